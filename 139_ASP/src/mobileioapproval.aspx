<%@ Page Language="C#" MasterPageFile="~/Templates/AttendanceTemplate.master" AutoEventWireup="true" Inherits="MobileIOApproval" Title="Mobile I/O Approval" Codebehind="mobileioapproval.aspx.cs" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">

    <div id="outer">

        <div class="outer2">
            <table cellpadding="0" cellspacing="0">
                <tr>
                    <td>
                        <table>
                            <tr id="trFence" runat="server">
                                <td align="right">
                                    <div id="divApproveTop" runat="server">
                                        <!--The parent div may not visible in some pages-->
                                        <asp:Button CssClass="pull-left" Visible="false" runat="server" OnClientClick="return ValidateRemark(this);" OnClick="btnApprove_Click" ID="btnAppr1" Text="Approve" />

                                        <asp:Button CssClass="pull-left" Visible="false" runat="server" OnClientClick="return ValidateRemark(this);" OnClick="btnReject_Click" ID="btnReject1" Text="Reject" />

                                        <table style="float: left">
                                            <tr>
                                                <td>Status:
                                                </td>
                                                <td>
                                                    <asp:DropDownList CssClass="pull-left" ID="ddlActionTop" onchange="setActionDropdown(this);" runat="server">
                                                        <asp:ListItem Value="A">Approved</asp:ListItem>
                                                        <asp:ListItem Value="R">Rejected</asp:ListItem>
                                                    </asp:DropDownList>
                                                </td>
                                                <td>
                                                    <span class="pull-left custlblremark">Remark:</span>
                                                </td>
                                                <td>
                                                    <asp:TextBox CssClass="pull-left cust-remark" ID="txtRemarkTop" runat="server" onkeypress="return ValidLength('txtRemarkTop',99);" TextMode="MultiLine" MaxLength="100" Height="45px" Width="380px"></asp:TextBox>
                                                </td>
                                                <td>
                                                    <asp:Button CssClass="pull-left cbtnSave" OnClick="btnSaveTop_Click" ID="btnSaveTop" OnClientClick="return ValidateRemark(this);" runat="server" Text="Save" />

                                                </td>
                                            </tr>
                                        </table>

                                        &nbsp

                                    </div>
                                    <asp:Panel ID="dwnPanel" ClientIDMode="Static" runat="server">

                                        <div id="dwnLink">
                                            <span style="font-weight: bold">Utilites</span>
                                            <img alt="" src="../images/arrow2_green.png" />
                                        </div>
                                        <ul id="dwnOptions" style="z-index: 1;">
                                            <li id="liFenceFlag" runat="server">
                                                <img alt="" src="../Images/ico_right_arrow_20.gif" />
                                                <asp:LinkButton ID="lnkFenceFlag" Font-Bold="false" ForeColor="#006699" OnClientClick="ShowRestorePopup()" Text="Restore Fence Flag" ToolTip="Restore Fence Flag" runat="server"></asp:LinkButton>
                                            </li>
                                            <li>
                                                <img alt="" src="../Images/ico_right_arrow_20.gif" />
                                                <asp:LinkButton ID="lnkExportToExcel" Text="Export" Font-Bold="false" ForeColor="#006699" ToolTip="Export" OnClick="btnExport_Click" runat="server"></asp:LinkButton>
                                            </li>
                                        </ul>
                                    </asp:Panel>

                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        <div class="container-table100">
                            <div class="wrap-table100 table table-responsive">
                                <div class="table100 ver1 m-b-110 gridwidth1 ">
                                    <asp:GridView BackColor="White" ID="GridView1" BorderColor="#CCCCCC" BorderStyle="None"
                                        BorderWidth="1px" CellPadding="3" Height="1px"
                                        DataSourceID="SqlDataSource1" CssClass="tblGrid" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid" OnDataBound="GridView1_DataBound"
                                        OnRowDataBound="GridView1_RowDataBound" PageSize="10" AllowPaging="True" OnPageIndexChanging="GridView1_PageIndexChanging">
                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                        <RowStyle CssClass="tablerow" />
                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                        <PagerStyle BackColor="White" CssClass="Cust-Pager" ForeColor="#000066" HorizontalAlign="Left" />
                                        <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" Height="25px" />
                                        <Columns>
                                            <asp:TemplateField>
                                                <HeaderTemplate>
                                                    <asp:CheckBox ID="chkHeader" runat="server" onclick="CheckUnCheck(this);" />
                                                </HeaderTemplate>
                                                <ItemTemplate>
                                                    <asp:CheckBox ID="chkDetail" CssClass="chkSelectChild" runat="server" />
                                                </ItemTemplate>
                                            </asp:TemplateField>
                                        </Columns>
                                    </asp:GridView>
                                </div>
                            </div>
                        </div>
                        <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                    </td>
                </tr>
                <tr>
                    <td class="tdAlignLeft">
                    </td>
                </tr>
            </table>
        </div>
    </div>

    <asp:SqlDataSource ID="SqlDataSourceTemp" runat="server" ConnectionString="<%$ ConnectionStrings:SpineHR_Cache_USConnectionString %>">
        <SelectParameters>
            <asp:Parameter Name="ApproverCode" Type="Int32"></asp:Parameter>
            <asp:Parameter Name="LangCode" Type="String"></asp:Parameter>
        </SelectParameters>
    </asp:SqlDataSource>

</asp:Content>
