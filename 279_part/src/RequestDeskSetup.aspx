<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="RequestDeskSetup.aspx.cs" Inherits="MISHR_RequestDeskSetup" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>

<%@ Register Src="~/UserControls/Disclaimer.ascx" TagPrefix="uc1" TagName="Disclaimer" %>
<%@ Register Src="~/UserControls/UserAgreement.ascx" TagPrefix="uc1" TagName="UserAgreement" %>
<%@ Register Src="~/UserControls/PrivacyPolicy.ascx" TagPrefix="uc1" TagName="PrivacyPolicy" %>


<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <style type="text/css">
        .MISHRStdSettInput500 {
            width: 500px;
        }

        .MISHRStdSettPaddingTop {
            padding-top: 10px;
        }

        .MISHRStdSettNote {
            padding-left: 15px;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <table width="750px" cellspacing="0" cellpadding="0" id="TABLE1" class="SpineTabBody">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeader" runat="server" ApplyStyleSheetSkin="False" Text="Request Desk Setup" />
                </td>
            </tr>
            <tr>
                <td style="height: 40px;" class="padTop10 padBotm10">
                    <asp:Label ID="lblMsg1" runat="server" ApplyStyleSheetSkin="False" ForeColor="#5D7B9D">
                    </asp:Label>
                    <asp:Label ID="lblErrMsg" runat="server" ApplyStyleSheetSkin="False" ForeColor="Red">
                    </asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Panel ID="Panel1" runat="server" ApplyStyleSheetSkin="False">
                        <fieldset style="border: 1px solid #dddddd; margin-top: 15px">
                            <legend><b>Request Desk settings</b></legend>
                            <table>
                                <tr>
                                    <td>
                                        <asp:CheckBox ID="chkSendRevokeEmailRequestDesk" runat="server" ApplyStyleSheetSkin="False" Text="Send Email Notification To Manager While Request Desk Application Is Revoked By Employee" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>Restrict Employee to add Request desk application if Confirmation Pending count
                                        greater then Equal to
                                        <asp:TextBox ID="txtPendingCount" runat="server"
                                            ApplyStyleSheetSkin="False" Style="width: 10%" onkeypress="return OnlyNumber();"
                                            MaxLength="4"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:CheckBox ID="chkDisplayReqPrefix" runat="server" ApplyStyleSheetSkin="False"
                                            Text="Display request category prefix while making request" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:CheckBox ID="chkEmailSameStgAppr" runat="server" ApplyStyleSheetSkin="False"
                                            Text="Send Email to Manager(s) of same stage for action(Approved/Rejected) taken by other Manager" />
                                    </td>
                                </tr>

                            </table>
                        </fieldset>
                    </asp:Panel>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Panel ID="Panel2" runat="server" ApplyStyleSheetSkin="False">
                        <fieldset style="border: 1px solid #dddddd; margin-top: 15px">
                            <legend><b>User defined caption</b></legend>
                            <div>
                                <asp:GridView ID="GridView1" runat="server" ApplyStyleSheetSkin="False" BackColor="White"
                                    BorderColor="#CCCCCC" AutoGenerateColumns="False" BorderStyle="None" BorderWidth="1px"
                                    CellPadding="3" DataKeyNames="IsVisible" Width="730px" Style="border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid"
                                    OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound">
                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                    <RowStyle CssClass="tablerow" />
                                    <Columns>
                                        <asp:TemplateField>
                                            <HeaderTemplate>
                                                <asp:Label ID="Label12" runat="server" ApplyStyleSheetSkin="False" Text="Is Visible"></asp:Label>
                                            </HeaderTemplate>
                                            <ItemTemplate>
                                                <asp:CheckBox ID="chkIsattachmentmandatory" runat="server" ApplyStyleSheetSkin="False" />
                                                <asp:HiddenField ID="hfChkboxValue" runat="server" Value='<%# Eval("ChkName") %>' />
                                                 <asp:HiddenField ID="hdnIsVisible" runat="server" Value='<%# Eval("IsVisible") %>' />
                                                 <asp:HiddenField ID="hdnCaptionValue" runat="server" Value='<%# Eval("CaptionName") %>' />
                                            </ItemTemplate>
                                        </asp:TemplateField>
                                        <asp:TemplateField>
                                            <HeaderTemplate>
                                                <asp:Label ID="Label1" runat="server" ApplyStyleSheetSkin="False" Text="Data Type"></asp:Label>
                                            </HeaderTemplate>
                                            <ItemTemplate>
                                                <asp:Label ID="lblDataType" runat="server" ApplyStyleSheetSkin="False" Text='<%# Eval("DataType") %>'></asp:Label>
                                            </ItemTemplate>
                                        </asp:TemplateField>
                                        <asp:TemplateField>
                                            <HeaderTemplate>
                                                <asp:Label ID="Label13" runat="server" ApplyStyleSheetSkin="False" Text="Caption"></asp:Label>
                                            </HeaderTemplate>
                                            <ItemTemplate>
                                                <asp:textbox ID="txtCaptionValue" runat="server" ApplyStyleSheetSkin="False" Text='<%# Eval("Caption") %>' MaxLength="100"></asp:textbox>
                                            </ItemTemplate>
                                        </asp:TemplateField>
                                    </Columns>
                                    <PagerStyle BackColor="White" BorderColor="#CCCCCC" ForeColor="#000066" HorizontalAlign="Left" />
                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                    <HeaderStyle Height="25px" CssClass="SpineTDLight" Font-Bold="True" ForeColor="White"
                                        Width="20px" />
                                </asp:GridView>

                            </div>
                        </fieldset>
                    </asp:Panel>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Button ID="btnSave1" runat="server" Visible="True"
                        Text="Save" ApplyStyleSheetSkin="False" OnClick="btnSave1_Click" />
                </td>
            </tr>
            <tr>
                <td style="height: 20px">
                    <asp:HiddenField ID="HdnCallFrom" runat="server" />
                </td>
            </tr>
        </table>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server">
        </asp:SqlDataSource>
    </div>
</asp:Content>
