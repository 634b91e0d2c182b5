<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="Recruitment.AgencyMail" ValidateRequest="false"
    viewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="Content3" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">

    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />

    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    

    <script language="javascript" type="text/javascript">

        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function IMG1_onclick() {

        }
    </script>
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">

        function ValidateForm() {
            if (document.getElementById(parntId + "lblMsg") != null) {
                document.getElementById(parntId + "lblMsg").innerHTML = "";

                if (document.getElementById(parntId + "txtJobHead").value == "") {
                    messageMgr.ShowError("* Vacancy can not be blank.");
                    return false;
                }

                return true;
            }
        }
    </script>
</asp:Content>

<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <asp:ScriptManager ID="ScriptManager2" runat="server">
        </asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="LabelFormTitle" runat="server" ApplyStyleSheetSkin="True" Text="Send Email to Placement Agencies"></asp:Label>
                </td>
            </tr>
            <tr style="height: 40px">
                <td>
                    <asp:Label ID="lblMsg" runat="server" ApplyStyleSheetSkin="True" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <table style="width: 100%">
                        <tr>
                            <td style="width: 8%;">
                                <asp:Label ID="Label11" runat="server" ApplyStyleSheetSkin="True" Text="Vacancy For *"></asp:Label>
                            </td>
                            <td style="width: 50%;">
                                <asp:TextBox ID="txtJobHead" runat="server" ApplyStyleSheetSkin="True" CssClass="input1"
                                    MaxLength="100" Width="300px" ReadOnly="True"></asp:TextBox>
                                &nbsp;<asp:ImageButton ID="imgEmp0" runat="server" ApplyStyleSheetSkin="True" Height="16px"
                                    ImageUrl="~/Images/emp1.gif" OnClientClick="openSearch('hdnVacancyId','txtHFld','VacancyMaster');"
                                    Width="16px" />
                            </td>
                            <td align="right" style="width: 32%;">
                                <asp:Button ID="btnSendMail" OnClientClick="return ValidateForm();" runat="server" ApplyStyleSheetSkin="True"
                                    OnClick="btnSendMail_Click" Text="Send Email" />
                                <asp:Button ID="btnBack" runat="server" ApplyStyleSheetSkin="True" Text="Back" OnClick="btnBack_Click" />
                            </td>
                        </tr>
                        <tr>
                            <td colspan="3">
                                <hr />
                            </td>
                        </tr>
                        <tr>
                            <td colspan="3">
                                <asp:Panel ID="pnlGrid" runat="server" ApplyStyleSheetSkin="True" CssClass="gridwidth1">

                                    <asp:GridView ID="GridView1" runat="server" ApplyStyleSheetSkin="True" AllowPaging="True"
                                        BackColor="White" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px"
                                        CellPadding="3" DataKeyNames="RefId" DataSourceID="SqlDataSource1" Height="1px"
                                        OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged"
OnRowDataBound="GridView1_RowDataBound"
                                        Style="border-right: silver 1px solid; border-top: silver 1px solid; white-space: nowrap; border-left: silver 1px solid; border-bottom: silver 1px solid"
                                        Width="730px">
                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                        <RowStyle CssClass="tablerow" />
                                        <Columns>
                                            <asp:TemplateField>
                                                <HeaderTemplate>
                                                    <asp:CheckBox ApplyStyleSheetSkin="True" ID="chkAll" runat="server" AutoPostBack="True"
                                                        OnCheckedChanged="chkAll_CheckedChanged" />
                                                </HeaderTemplate>
                                                <ItemTemplate>
                                                    <asp:CheckBox ApplyStyleSheetSkin="True" ID="chkItem" runat="server" />
                                                </ItemTemplate>
                                            </asp:TemplateField>
                                            <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="~/Images/ico_edit16.gif"
                                                SelectText=" Edit " ShowSelectButton="True" Visible="False" />
                                        </Columns>
                                        <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" CssClass=" Cust-Pager"
                                            Height="40px" />
                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                        <HeaderStyle CssClass="SpineTDLight" Height="25px" Font-Bold="True" ForeColor="White" />
                                    </asp:GridView>
                                </asp:Panel>
                            </td>
                        </tr>
                        <tr>
                            <td colspan="3">
                                <asp:HiddenField ID="txtHFld" runat="server" />
                                <asp:HiddenField ID="hdnVacancyId" runat="server" OnValueChanged="hdnVacancyId_ValueChanged" />
                                <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td style="height: 20px"></td>
            </tr>
        </table>
    </div>
</asp:Content>
