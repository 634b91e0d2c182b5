<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="Booking_BookingAppr" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<asp:Content ID="HeadContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">

    <script src="../navbar_files/SpineLapp.js" language="javascript" type="text/javascript"></script>

    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <style type="text/css">
        .tabtd {
            padding-left: 8px;
        }
    </style>

    <script type="text/javascript">
        function dataTableinit() {
            DataTableConfig.defaultNoSort = [0];
            DataTableConfig.defaultSortCol = 1;
            $('.tblGrid').applyDataTable();
        }
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }
        function Validate() {
            document.getElementById(parntId + 'lblErrMsg').innerHTML = "";
            //added validation for category and subcategory for bug id 684
            if (document.getElementById(parntId + 'ddlCategory').value == "") {
                    messageMgr.ShowError("* Head Category can not be blank");

                    return false;
            }
            if (document.getElementById(parntId + 'ddlSubCategory').value == "") {
                    messageMgr.ShowError("* Category can not be blank.");

                    return false;
                }
            if (ValidateDate('txtfromdate') == false || document.getElementById(parntId + 'txtfromdate').value == "") {
                messageMgr.ShowError('* From Date should be in dd-MMM-yy Format.');
                return false;
            }
            if (ValidateDate('txtToDate') == false || document.getElementById(parntId + 'txtToDate').value == "") {
                 messageMgr.ShowError('* To Date should be in dd-MMM-yy Format.');
                return false;
            }
            if (CompdareDate('txtfromdate', 'txtToDate') == false) {
                 messageMgr.ShowError('* To Date should not be less than From date.');
                return false;
            }

            return true;
        }
    </script>

</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:UpdatePanel runat="server">
        <ContentTemplate>
            <table cellpadding="0" cellspacing="0" class="SpineTabBody">
                <tr>
                    <td class="SpineTD">
                        <asp:Label ID="lblHeader" runat="server" Text=""></asp:Label>
                    </td>
                </tr>
                <tr style="height: 40px">
                    <td>
                        <asp:Label ID="lblMsg" runat="server"></asp:Label>
                        <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:MultiView ID="MultiView1" runat="server">
                            <asp:View ID="AssetBooking" runat="server">
                                <table>
                                    <tr>
                                        <td>
                                            <div id="divdtl">
                                                <table>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="Label1" runat="server" Text="Head Category *"></asp:Label>
                                                        </td>
                                                        <td class="tabtd">
                                                            <asp:DropDownList ID="ddlCategory" runat="server" CssClass="input350" AutoPostBack="True"
                                                                OnSelectedIndexChanged="ddlCategory_SelectedIndexChanged">
                                                            </asp:DropDownList>
                                                            <asp:SqlDataSource ID="CategorySqlDataSource" runat="server"></asp:SqlDataSource>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="Label2" runat="server" Text="Category *"></asp:Label>
                                                        </td>
                                                        <td class="tabtd">
                                                            <asp:DropDownList ID="ddlSubCategory" runat="server" CssClass="input350" AutoPostBack="True"
                                                                OnSelectedIndexChanged="ddlSubCategory_SelectedIndexChanged">
                                                            </asp:DropDownList>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="Label3" runat="server" Text="Assets Name"></asp:Label>
                                                        </td>
                                                        <td class="tabtd">
                                                            <asp:DropDownList ID="ddlAssest" runat="server" CssClass="input350">
                                                            </asp:DropDownList>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="lblFromdate" runat="server" Text="From Date *"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <table width="100%">
                                                                <tr>
                                                                    <td>
                                                                        <asp:TextBox ID="txtfromdate" runat="server" MaxLength="9" Width="120px"></asp:TextBox>
                                                                        <cc1:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" Enabled="True"
                                                                            Format="dd-MMM-yy" PopupButtonID="imagebtn1" TargetControlID="txtFromDate">
                                                                        </cc1:CalendarExtender>
                                                                        <input id="imagebtn1" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                                                            type="image" align="middle" />
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="lblToDate" runat="server" Text="To Date *"></asp:Label>
                                                                    </td>
                                                                    <td>
                                                                        <asp:TextBox ID="txtToDate" runat="server" MaxLength="9" Width="120px"></asp:TextBox>
                                                                        <cc1:CalendarExtender ID="txtToDate_CalendarExtender" runat="server" Enabled="True"
                                                                            Format="dd-MMM-yy" PopupButtonID="imagebtn2" TargetControlID="txtToDate">
                                                                        </cc1:CalendarExtender>
                                                                        <input id="imagebtn2" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                                                            type="image" align="middle" />
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                        </td>
                                                        <td>
                                                            <asp:Button ID="btnShow" runat="server" Text="View" OnClientClick="return Validate()"
                                                                OnClick="btnShow_Click" />
                                                            <asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="btnReset_Click" />
                                                        </td>
                                                    </tr>
                                                </table>
                                            </div>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="height: 40px">
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <div id="dvDtl">
                                                <div class="noleft">
                                                    <h3>
                                                        <asp:Label ID="lblMonth" runat="server"></asp:Label>
                                                        <asp:Label ID="lblYear" runat="server"></asp:Label>
                                                    </h3>
                                                </div>
                                                <table class="table table-bordered inlineboder" id="tblCal">
                                                </table>
                                            </div>
                                        </td>
                                    </tr>
                                </table>
                            </asp:View>
                            <asp:View ID="VGrd" runat="server">
                                <table>
                                    <tr>
                                        <td>
                                            <asp:Panel ID="pnlGrid" runat="server" CssClass="gridwidth1">
                                                <div class="container-table100">
                                                    <div class="wrap-table100">
                                                        <div class="table100 ver1 m-b-110">
                                                            <asp:GridView ID="GridView1" CssClass="tblGrid" runat="server" AllowPaging="False"
                                                                BackColor="White" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3"
                                                                OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged"
                                                                DataKeyNames="Emp_code" DataSourceID="SqlDataSource1" Height="1px" PageSize="10"
                                                                Style="border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                                Width="740px" OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged">
                                                                <Columns>
                                                                    <asp:TemplateField>
                                                                        <HeaderTemplate>
                                                                            <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this)" />
                                                                        </HeaderTemplate>
                                                                        <ItemTemplate>
                                                                            <asp:CheckBox ID="chkItem" runat="server" CssClass="chkSelectChild" />
                                                                        </ItemTemplate>
                                                                    </asp:TemplateField>
                                                                </Columns>
                                                                <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                <RowStyle CssClass="tablerow" />
                                                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                                <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                                <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                                            </asp:GridView>
                                                        </div>
                                                    </div>
                                                </div>
                                            </asp:Panel>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblApproverRemark" runat="server" Text="Remark"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtApproverRemark" runat="server" TextMode="MultiLine" Rows="3"
                                                            Width="350px"></asp:TextBox>
                                                    </td>
                                                    <td>
                                                        <asp:Button ID="btnUpdate" CssClass="input1" runat="server" Text="Cancel Booking"
                                                            OnClick="btnUpdate_Click" />
                                                        <asp:Button ID="btnCancel" CssClass="input1" runat="server" Text="Back" OnClick="btnCancel_Click" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                            </asp:View>
                        </asp:MultiView>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:HiddenField ID="hdnEmpCode" runat="server" />
    <asp:HiddenField ID="hdnCallFrom" runat="server" />
    <asp:HiddenField ID="hdnHrCode" runat="server" />
</asp:Content>
