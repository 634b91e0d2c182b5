<%@ Page MaintainScrollPositionOnPostBack="true" Language="C#" MasterPageFile="~/MasterPg.master"
    AutoEventWireup="true" CodeFile="nomineeDetails.aspx.cs" Inherits="nomineeDetails"
    ViewStateEncryptionMode="Always" ValidateRequest="false" %>

<%@ Register Src="~/UserControls/UserAgreement.ascx" TagName="UserAgreement" TagPrefix="uc1" %>
<%@ Register Src="~/UserControls/PrivacyPolicy.ascx" TagName="PrivacyPolicy" TagPrefix="uc2" %>
<%@ Register Src="~/UserControls/Disclaimer.ascx" TagName="Disclaimer" TagPrefix="uc3" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script type="text/javascript" language="javascript">

        function dataTableinit() {

            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();  // mandatory
        }
    </script>
</asp:Content>
<asp:Content ID="Content2" runat="server" ContentPlaceHolderID="BodyContentPlaceHolder">
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeading" runat="server" Text="Nominee Details" ApplyStyleSheetSkin="true"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 40px">
                    <asp:Label ID="lblmsg1" runat="server" Text="" ApplyStyleSheetSkin="true"></asp:Label>
                </td>
            </tr>
            <tr>
                <td class="Alt">
                    <asp:Panel ID="pnlGrid" runat="server" ApplyStyleSheetSkin="true" CssClass="gridwidth1">
                        <div class="container-table100">
                            <div class="wrap-table100">
                                <div class="table100 ver1 m-b-110">
                                    <asp:GridView ID="GridView2" ApplyStyleSheetSkin="true" runat="server" AllowPaging="false"
                                        ForeColor="#333333" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid;
                                        border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid" CellPadding="3"
                                        DataSourceID="SqlDataSource2" CssClass="tblGrid" OnDataBound="GridView2_DataBound"
                                        OnRowDataBound="GridView2_RowDataBound" PageSize="8" Width="740px" OnPageIndexChanged="GridView2_PageIndexChanged">
                                        <AlternatingRowStyle BackColor="White" />
                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                        <RowStyle CssClass="tablerow" />
                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                        <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                        <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White">
                                        </HeaderStyle>
                                    </asp:GridView>
                                </div>
                            </div>
                        </div>
                    </asp:Panel>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:SqlDataSource ID="SqlDataSource2" runat="server">
                    </asp:SqlDataSource>
                </td>
            </tr>
            <tr style="height: 20px">
                <td></td>
            </tr>
        </table>
        <asp:HiddenField ID="hdnGccLicense" runat="server" />
    </div>
</asp:Content>
