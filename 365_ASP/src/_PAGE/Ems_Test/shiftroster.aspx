<%@ Page Title="" Language="C#" MasterPageFile="~/mainMasterPage.master" AutoEventWireup="true" CodeFile="shiftroster.aspx.cs" Inherits="ShiftRoster" EnableEventValidation="false" enableViewState="false"  %>

<%@ Register TagPrefix="uc1" TagName="extragroupfilter" Src="extragroupfilter.ascx" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mainContent" runat="Server">
    <asp:ScriptManager EnablePartialRendering="false" ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <asp:MultiView ID="MultiView1" runat="server">
                                <asp:View ID="View3" runat="server">
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:Button ID="btnExportShiftListing" runat="server" Text="Export"></asp:Button>
                                                <asp:Button ID="btnBack" runat="server" Text="Back to selection" OnClick="btnBack_Click"></asp:Button>
                                                <asp:Panel ID="pnlGrid" runat="server">
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                        </tr>
                                    </table>
                                </asp:View>
                                <asp:View ID="View4" runat="server">
                                    <table style="width: 100%">
                                        <tr>
                                            <td style="height: 40px">
                                                <table width="100%" cellpadding="0" cellspacing="0">
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="Label6" runat="server" Font-Bold="false"></asp:Label>
                                                            <asp:Button ID="btnReportBack" runat="server" Text="Back to selection" Style="float: right;" OnClick="btnBack_Click"></asp:Button>
                                                        </td>
                                                        <td align="left">
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <hr />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <rsweb:ReportViewer ID="ReportViewer1" runat="server" Height="600px" Width="100%"></rsweb:ReportViewer>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                                <asp:View ID="View5" runat="server">
                                    <table width="100%">
                                        <tr style="height: 40px">
                                            <td style="padding-right: 0px">
                                                <table width="100%" border="0" cellpadding="0" cellspacing="0">
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="lblMsgShiftAlloc" runat="server" ForeColor="#006699" Text=""></asp:Label>
                                                            <asp:Button ID="Button1" runat="server" Text="Back to selection" Style="float: right;" OnClick="btnBack_Click"></asp:Button>
                                                            <asp:Button ID="btnExportAllocation" Visible="false" runat="server" Text="Export" Style="float: right;" OnClick="btnExportAllocation_Click"></asp:Button>
                                                        </td>
                                                        <td style="padding-right: 0px" align="left"></td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr style="background-color: #DFDFDF; height: 25px" align="center">
                                            <td>
                                                <asp:Label ID="lblFor" runat="server" Font-Bold="true" ForeColor="Black"></asp:Label>
                                            </td>
                                        </tr>
                                        <tr id="NameRow" style="height: 25px;" align="center">
                                            <td>
                                                <asp:Label ID="lblName" runat="server" Font-Underline="true" ForeColor="Maroon"></asp:Label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="padding-left: 0px">
                                                <asp:Panel CssClass="gridwidth1" ID="Panel2" runat="server">
                                                    <div class="container-table100">
                                                        <div class="wrap-table100">
                                                            <div class="table100 ver1 m-b-110">
                                                                <asp:GridView ID="GridView3" AllowPaging="True" CssClass="tblGrid1" PageSize="20" runat="server" Width="1800px"
                                                                    Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                                    OnDataBound="GridView3_DataBound" OnPageIndexChanging="GridView3_PageIndexChanging" OnRowDataBound="GridView3_RowDataBound">
                                                                    <PagerSettings Mode="NumericFirstLast" />
                                                                    <HeaderStyle CssClass="SpineTDLight" Height="35px" HorizontalAlign="Center" Font-Bold="false"></HeaderStyle>
                                                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                    <RowStyle CssClass="tablerow" />
                                                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                                    <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" CssClass="Cust-Pager" />
                                                                </asp:GridView>
                                                            </div>
                                                        </div>
                                                    </div>
                                                </asp:Panel>
                                                <asp:SqlDataSource ID="SqlDataSource3" runat="server"></asp:SqlDataSource>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                                <asp:View ID="View6" runat="server">
                                    <table>
                                        <tr>
                                            <td class="SpineTD padTop10 padBotm10">
                                                <asp:Label ID="lblRptName" runat="server"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Button ID="Button2" runat="server" Text="Back to selection" Style="float: right;" OnClick="btnBack_Click"></asp:Button>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="padding-left: 0px" colspan="2">
                                                <asp:Panel CssClass="gridwidth1" ID="Panel4" runat="server">
                                                    <div class="container-table100">
                                                        <div class="wrap-table100">
                                                            <div class="table100 ver1 m-b-110">
                                                                <asp:GridView ID="GridView2" ApplyStyleSheetSkin="true" DataKeyNames="FIRSTNAME"
                                                                    AllowPaging="True" CssClass="tblGrid1" PageSize="20" runat="server" Width="1150px">
                                                                    <PagerSettings Mode="NumericFirstLast" />
                                                                    <HeaderStyle CssClass="SpineTDLight" Height="35px" HorizontalAlign="Center" Font-Bold="false"></HeaderStyle>
                                                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                    <RowStyle CssClass="tablerow" />
                                                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                                    <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" CssClass="Cust-Pager" />
                                                                </asp:GridView>
                                                            </div>
                                                        </div>
                                                    </div>
                                                </asp:Panel>
                                                <asp:SqlDataSource ID="SqlDataSource2" runat="server"></asp:SqlDataSource>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
    </asp:MultiView>
    <asp:Panel ID="Panel5" runat="server">
         <table width="100%">
            <tr style="height: 40px">
                <td style="padding-right: 0px">
                    <table width="100%" border="0" cellpadding="0" cellspacing="0">
                        <tr>
                            <td>
                                <asp:Label ID="lblMsgSetSchedule" runat="server" ForeColor="#006699" Text=""></asp:Label>
                                <asp:Button ID="Button5" CssClass="lastbutton-less" runat="server" Text="Back to selection" OnClick="btnBack_Click" ></asp:Button>
                            </td>
                            <td style="padding-right: 0px" align="left"></td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr style="background-color: #DFDFDF; height: 25px" align="center">
                <td>
                    <asp:Label ID="Label7" runat="server" Font-Bold="true" ForeColor="Black" Text="For:"></asp:Label>
                </td>
            </tr>
            <tr id="Tr2" style="height: 25px;" align="center">
                <td>
                    <asp:Label ID="lblName1" runat="server" Font-Underline="true" ForeColor="Maroon"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <table>
                        <tr>
                            <td>
                                <asp:Label ID="lblRptName2" runat="server"></asp:Label>
                            </td>
                            <td>
                                <asp:Button ID="Button7" CssClass="lastbutton-less" runat="server" Text="Back to selection" OnClick="btnBack_Click" ></asp:Button>
                            </td>
                        </tr>
                        <tr>
                            <td style="padding-left: 0px" colspan="2">
                                <div class="container-table100">
                                    <div class="wrap-table100">
                                        <div class="table100 ver1 m-b-110">
                                            <asp:Panel CssClass="gridwidth1" ID="Panel6" runat="server">
                                                <asp:GridView ID="GridView4" ApplyStyleSheetSkin="true" DataKeyNames="FIRSTNAME"
                                                    AllowPaging="True" CssClass="tblGrid1" PageSize="20" runat="server" Width="1150px">
                                                    <PagerSettings Mode="NumericFirstLast" />
                                                    <HeaderStyle CssClass="SpineTDLight" Height="35px" HorizontalAlign="Center" Font-Bold="false"></HeaderStyle>
                                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                                    <RowStyle CssClass="tablerow" />
                                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                    <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" CssClass="Cust-Pager" />
                                                </asp:GridView>
                                                <asp:SqlDataSource ID="SqlDataSourceSetHours" runat="server"></asp:SqlDataSource>
                                            </asp:Panel>
                                        </div>
                                    </div>
                                </div>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
        </table>
    </asp:Panel>

</asp:Content>
