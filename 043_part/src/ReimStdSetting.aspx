<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ReimStdSetting" ViewStateEncryptionMode="Always" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">

        function openCalendar(ref, hdnfield) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../ShowCalender.aspx", "Calender", "left=5,top=140,height=243,width=250,titlebar=0");

        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");

        }

    </script>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <table cellspacing="0" cellpadding="0" width="750px" class="SpineTabBody">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="Label3" runat="server" Text="Reimbursement Standard Settings"></asp:Label>
            </td>
        </tr>
        <tr>
            <td style="height: 40px">
                <asp:Label ID="lblErr" runat="server" ForeColor="Red" Text="" Visible="true"></asp:Label>
                <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <cc1:TabContainer ID="TabContainer1" runat="server" Width="100%">
                    <cc1:TabPanel ID="pnlGeneralSett" runat="server" HeaderText="General Settings">
                        <ContentTemplate>
                            <table style="width: 100%;">
                                <tr>
                                    <td>
                                        <table>
                                            <tr>
                                                <td style="height: 20px">
                                                    <asp:CheckBox ID="chkEmailAppr" runat="server" Text="Send Email to the Manager on Reimbursement Request Made" Visible="true" />
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style="height: 20px">
                                                    <asp:CheckBox ID="chkEmailEmp" runat="server" Text="Send Email to the Employee on Reimbursement Request Approved" Visible="true" />
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style="height: 20px">
                                                    <asp:CheckBox ID="chkSMSAppr" runat="server" Text="Send SMS to the Manager on Reimbursement Request Made" Visible="true" />
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style="height: 20px">
                                                    <asp:CheckBox ID="chkSMSEmp" runat="server" Text="Send SMS to the Employee on Reimbursement Request Approved" Visible="true" />
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style="height: 20px">
                                                    <asp:CheckBox ID="chkEmailSameStgAppr_Remi" runat="server" Text="Send Email to Manager(s) of same stage for action(Approved/Rejected) taken by other Manager." Visible="true" />
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style="height: 20px">
                                                    <asp:CheckBox ID="chkAttachmentMandatory" runat="server" Text="Attachment is Mandatory while making Reimbursement Voucher Entry" />
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:CheckBox runat="server" Text="Send Email Notification To Manager While Reimbursement Application Revoked by Employee" ID="chkSendRevokeEmailReim" />
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style="height: 20px">
                                                    <asp:CheckBox ID="chkQAS" runat="server" Text="Display QAS for each Reimbursement Head while making Reimbursement Voucher Entry" />
                                                    <br />
                                                    * Note: Only Active QAS Sheets will be displayed.
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                  
                                    <td style="padding-left: 0px;">
                                                      <br />

                                        <table style="width: 100%;">
                                            <tr>
                                                <td></td>
                                            </tr>
                                            <tr>
                                                <td style="padding-left: 0px;">
                                                    <table style="width: 100%;">
                                                        <tr style="height: 20px;">
                                                            <td class="SpineTDLight">
                                                                <asp:Label ID="Label4" runat="server" Text="Grade Wise Setup"></asp:Label>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td style="height: 10px;"></td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <table>
                                                                    <tr>
                                                                        <td>
                                                                            <asp:Label ID="lblGrade" runat="server" Text="Grade *"></asp:Label>
                                                                        </td>
                                                                        <td>
                                                                            <asp:TextBox ID="lGrade" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                                                        </td>
                                                                        <td>
                                                                            <asp:ImageButton ID="imgGrade" runat="server" ImageUrl="~/Images/emp1.gif" OnClientClick="javascript:openSearch('HdnGrade','txtHFld','Grade')" />
                                                                            
                                                                        </td>
                                                                        <td>&nbsp;<asp:Label ID="Label2" runat="server" Text="( Select grade, to apply the settings. )"></asp:Label>
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <asp:GridView ID="GridView1" runat="server" BackColor="White" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" DataKeyNames="sr_no" DataSourceID="SqlDataSource1" Width="730px"
                                                                    Style="border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid"
                                                                    OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound">
                                                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                    <RowStyle CssClass="tablerow" />
                                                                    <Columns>
                                                                        <asp:TemplateField>
                                                                            <HeaderTemplate>
                                                                                <asp:Label ID="Label1" runat="server" Text="Is Attachment Mandatory"></asp:Label>
                                                                            </HeaderTemplate>
                                                                            <ItemTemplate>
                                                                              <asp:CheckBox ID="chkIsattachmentmandatory" runat="server" />
                                                                            </ItemTemplate>
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField>
                                                                            <HeaderTemplate>
                                                                                <asp:Label ID="Label1" runat="server" Text="Claim Type"></asp:Label>
                                                                            </HeaderTemplate>
                                                                            <ItemTemplate>
                                                                                <asp:DropDownList ID="dpClaimMode" runat="server">
                                                                                    <asp:ListItem Value="A" Text="Any"></asp:ListItem>
                                                                                    <asp:ListItem Value="M" Text="Monthly"></asp:ListItem>
                                                                                    <asp:ListItem Value="Y" Text="Yearly"></asp:ListItem>
                                                                                </asp:DropDownList>
                                                                            </ItemTemplate>
                                                                        </asp:TemplateField>
                                                                    </Columns>
                                                                    <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                                    <HeaderStyle Height="25px" CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" Width="20px" />
                                                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                                </asp:GridView>
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                        </ContentTemplate>
                    </cc1:TabPanel>
                    <cc1:TabPanel ID="pnlLabelSett" runat="server" HeaderText="User defined caption">
                        <ContentTemplate>
                            <table>
                                <tr>
                                    <td>
                                        <asp:Label ID="Label5" runat="server" Text="Reimbursement Head"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtReimbursementHead" runat="server" MaxLength="255" CssClass="input300"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblNowClaiming" runat="server" Text="Now Claiming"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtNowClaiming" runat="server" MaxLength="255" CssClass="input300"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="Label6" runat="server" Text="Claimed Amt"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtClaimedAmt" runat="server" MaxLength="255" CssClass="input300"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="Label7" runat="server" Text="Approved Amt"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtApprovedAmount" runat="server" MaxLength="255" CssClass="input300"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="Label8" runat="server" Text="NonApproved Amt"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtNonApprovedAmount" runat="server" MaxLength="255" CssClass="input300"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblRemarks" runat="server" Text="Remarks"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtRemarks" runat="server" MaxLength="255" CssClass="input300"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblYearlyTotal" runat="server" Text="Yearly Total"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtYearlyTotal" runat="server" MaxLength="255" CssClass="input300"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblAvlbltoClaimAmt" runat="server" Text="Available to Claim Amt"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtAvlbltoClaimAmt" runat="server" MaxLength="255" CssClass="input300"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblAlreadyClaimed" runat="server" Text="Already Claimed"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtAlreadyClaimed" runat="server" MaxLength="255" CssClass="input300"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblBalAmt" runat="server" Text="Bal. Amt"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtBalAmt" runat="server" MaxLength="255" CssClass="input300"></asp:TextBox>
                                    </td>
                                </tr>
                            </table>
                        </ContentTemplate>
                    </cc1:TabPanel>
                </cc1:TabContainer>
            </td>
        </tr>
        <tr>
            <td style="padding-top: 15px">
                <asp:Button ID="btnSave" runat="server" CssClass="input1" Text="Save" ValidationGroup="grpNum" OnClick="btnSave_Click" />
                <asp:Button ID="btnCancel" runat="server" CssClass="input1" Text="Reset" OnClick="btnCancel_Click" />
            </td>
        </tr>
        <tr>
            <td style="height: 20px">
                <asp:HiddenField ID="txtHFld" runat="server" OnValueChanged="txtHFld_ValueChanged" />
                <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
                <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:C001 %>" ProviderName="<%$ ConnectionStrings:C001.ProviderName %>"></asp:SqlDataSource>
            </td>
        </tr>
    </table>
</asp:Content>
