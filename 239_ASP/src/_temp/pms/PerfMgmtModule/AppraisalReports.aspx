<%@ Page Title="" Language="C#" MasterPageFile="~/pms/MasterPage/iFrameTemplate.master" AutoEventWireup="true"
    CodeFile="AppraisalReports.aspx.cs" Inherits="AppraisalReports" %>

<%@ Register Src="extragroupfilter.ascx" TagName="extragroupfilter" TagPrefix="uc6" %>


<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms"
    TagPrefix="rsweb" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <asp:Panel runat="server" ID="pnlReportViewer" Visible="false">
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="98%">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblReportVwHeader" runat="server" Text=""></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <table style="width: 100%">
                        <tr>
                            <td style="height: 40px">
                                <table width="100%" cellpadding="0" cellspacing="0">
                                    <tr>
                                        <td class="tdNoLeft" style="width: 70%">
                                            <b>
                                                <asp:Label ID="Label13" runat="server" Text="" Visible="False"></asp:Label>
                                            </b>&nbsp;
                                            <asp:Label ID="lblMsg" runat="server" Font-Bold="false"></asp:Label>
                                        </td>
                                        <td align="right">
                                            <asp:Button ID="btnBack" runat="server" Text="Back to selection" OnClick="btnBack_Click" />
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
                                <asp:Panel runat="server" ID="pnlEmpNote">
                                    <div class="NoteHead">
                                        Note * <span style="font-weight: normal; font-size: 9pt;">I here by agree with the proceedings
                                            done during this appraisal calendar and will abide by the targets given and consequent
                                            of the same. </span>
                                        <div style="margin-top: 4px;">
                                            <asp:Button ID="btnEmpAgree" runat="server" Text="I Agree" OnClick="btnEmpAgree_Click" /></div>
                                    </div>
                                </asp:Panel>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" Height="600px">
                                </rsweb:ReportViewer>
                            </td>
                        </tr>
                        <tr style="height: 20px">
                            <td>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
        </table>
    </asp:Panel>
    <asp:Panel ID="pnlReportViewerGrid" runat="server" Visible="false">
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="98%">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblReportVwHeaderGrid" runat="server" Text=""></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <table style="width: 100%">
                        <tr>
                            <td style="height: 40px">
                                <table width="100%" cellpadding="0" cellspacing="0">
                                    <tr>
                                        <td class="tdNoLeft" style="width: 70%">
                                            <asp:Label ID="lblGridTotalRecord" runat="server" Style="font-weight: bold; font-size: 12px;
                                                background-color: #F5F5F5; padding: 5px;"></asp:Label>
                                        </td>
                                        <td align="right" style="width: 15%">
                                            <asp:Panel ID="dwnPanel" runat="server" ClientIDMode="Static">
                                                <div id="dwnLink">
                                                    <span style="font-weight: bold">Export</span>
                                                    <img alt="" src="../images/arrow2_green.png" /></div>
                                                <ul id="dwnOptions">
                                                    <li>
                                                        <img alt="" src="../Images/ico_right_arrow_20.gif" />
                                                        <asp:LinkButton ID="btnExportExcel" runat="server" Font-Bold="false" ForeColor="#006699"
                                                            OnClick="btnExportExcel_Click">Excel</asp:LinkButton></li>
                                                </ul>
                                            </asp:Panel>
                                        </td>
                                        <td align="right" style="width: 15%">
                                            <asp:Button ID="btnBackGrid" runat="server" Text="Back to selection" OnClick="btnBackGrid_Click" /></td>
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
                                <asp:Panel ID="pnlGrid" runat="server" ScrollBars="Auto" Height="400px" Width="1100px">
                                    <asp:GridView ID="GridView1" runat="server" BackColor="White" BorderColor="#CCCCCC"
                                        BorderStyle="None" BorderWidth="1px" CellPadding="6" Height="1px" Style="border-right: #cccccc 1px solid;
                                        border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                        Width="100%" AllowPaging="True" PageSize="50" 
                                        ondatabound="GridView1_DataBound"
                                        onpageindexchanging="GridView1_PageIndexChanging" 
                                        onrowdatabound="GridView1_RowDataBound" CssClass="tblGrid">
                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                        <RowStyle CssClass="tablerow" />
                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" BackColor="#C8E1D0" Font-Bold="True" ForeColor="White" />
                                        <HeaderStyle CssClass="SpineTDLight" />
                                    </asp:GridView>
                                </asp:Panel>
                            </td>
                        </tr>
                        <tr style="height: 20px">
                            <td>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
        </table>
    </asp:Panel>
    <asp:Panel ID="pnlGoalCodeExport" runat="server">
        <table class="tableFullWidth">
            <tr>
                <td class="tdAlignRight" style="padding-bottom: 5px;">
                    <asp:Panel ID="dwnPanel1" runat="server" ClientIDMode="Static">
                        <div id="dwnLink1">
                            <span style="font-weight: bold">Utility</span>
                            <img alt="" src="../images/arrow2_green.png" />
                        </div>
                        <ul id="dwnOptions1" style="width: 120px">
                            <li>
                                <img alt="" src="../Images/ico_right_arrow_20.gif" />
                                <asp:LinkButton ID="btnExportExcelGoalCode" runat="server" Font-Bold="false" ForeColor="#006699"
                                    OnClick="btnExportExcelGoalCode_Click">Export to Excel</asp:LinkButton></li>
                        </ul>
                    </asp:Panel>
                </td>
            </tr>
        </table>
    </asp:Panel>
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="Accordionpanel" runat="Server">
    &nbsp;
    <br />
    <uc6:extragroupfilter ID="Extragroupfilter1" runat="server" />
</asp:Content>
