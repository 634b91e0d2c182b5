<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="EmpDocReports.aspx.cs" Inherits="EmpDocReports" MaintainScrollPositionOnPostBack="true" ViewStateEncryptionMode="Always" ValidateRequest="false" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="asp" %>
<%@ Register TagPrefix="rsweb" Assembly="Microsoft.ReportViewer.WebForms, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" Namespace="Microsoft.Reporting.WebForms" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <script src="navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script src="navbar_files/SpineLapp.js" type="text/javascript"></script>
    
    <script type="text/javascript">

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;
            datepopup = window.open("GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }


        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }


        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;
            datepopup = window.open("GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR&FilterCond=" + document.getElementById(parntId + hdnFilter).value + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function IMG1_onclick() { }

        function validateData() {

            document.getElementById(parntId + 'lblMsg').innerHTML = '';
            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';
            document.getElementById(parntId + 'lblMsg1').innerHTML = '';
            document.getElementById(parntId + 'lblErrMsg1').innerHTML = '';

            if (ValidateDateAllowBlank('txtFromDt') == false) {
                messageMgr.ShowError('* Submission From date should be in dd-MMM-yy format.');
                return false;
            }

            else if (ValidateDateAllowBlank('txtToDt') == false) {
                messageMgr.ShowError('* Submission To date should be in dd-MMM-yy format.');
                return false;
            }

            else if (CompdareDate('txtFromDt', 'txtToDt') == false) {
                messageMgr.ShowError('* Submission From date can not be greater than Submission To date.');
                return false;
            }
            else if (ValidateDateAllowBlank('txtApprFrmDt') == false) {
                messageMgr.ShowError('* Date of Join From date should be in dd-MMM-yy format.');
                return false;
            }

            else if (ValidateDateAllowBlank('txtApprToDt') == false) {
                messageMgr.ShowError('* Date of Join To date should be in dd-MMM-yy format.');
                return false;
            }

            else if (CompdareDate('txtApprFrmDt', 'txtApprToDt') == false) {
                messageMgr.ShowError('* Date of Join From date can not be greater than Date of Join To date.');
                return false;
            }

            return true;
        }

        $(document).ready(function () {
            PdfPreviewManager.CreatePopover('bottom');

        });
        function HidePopOver() {
            $('.message1').popover('hide');
        }

        function dataTableinit() {
            $('.tblGrid1').applyDataTable();
        }


        function ShowPopover(e) {
            var _this = e;
            $(_this).parent().popover('show');
        }

        $(document).ready(function () {
            $("a[title='Word']").parent().hide(); // Remove Word from export dropdown.
        });

    </script>
    <style type="text/css">
        /* pdf preview */

        .custPreview {
            font-size: 12px;
            font-style: italic;
            border-bottom: 1px dashed;
            color: #ea9844;
            margin-top: -6%;
            margin-left: 1%;
            font-weight: bold;
        }

        .box1 {
            position: relative;
            border-bottom: 1px dotted black;
        }

        .boxFrame {
            display: none;
            background-color: #555;
            color: #fff;
            text-align: center;
            padding: 5px;
            border-radius: 6px;
            position: absolute;
            z-index: 1;
            top: 8px;
            left: 0px;
            right: 100%;
            opacity: 1;
            transition: opacity 1s;
        }

        .box1:hover .boxFrame::after {
            content: '';
            position: absolute;
            top: 10%;
            left: 100%;
            margin-top: -5px;
            border-width: 5px;
            border-style: solid;
            border-color: transparent transparent transparent black;
        }

        .box1:hover .boxFrame {
            display: block;
            opacity: 1;
        }

        .pdfPreviewContainer {
            display: inline;
        }

        #tblReport TD {
            padding: 0 0px 0 0px !important;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <table class="SpineTabBody" cellpadding="0" cellspacing="0">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="Label1" runat="server" Text="Employee Document Reports"></asp:Label>
            </td>
        </tr>
        <tr>
            <td class="padTop10 padBotm10">
                <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                <asp:Label ID="lblMsg" runat="server"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:MultiView ID="MultiView1" runat="server">
                    <asp:View ID="lstEntry" runat="server">
                        <table>
                            <tr id="trsubmitiondate" runat="server">
                                <td colspan="2" class="">
                                    <table>
                                        <tr>
                                            <td style="width: 112px;">
                                                <asp:Label ID="Label22" runat="server" Text="Submission From Date"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtFromDt" runat="server" MaxLength="9" CssClass="input100"></asp:TextBox>
                                                <asp:CalendarExtender ID="txtFromDt_CalendarExtender" Enabled="True" runat="server" Format="dd-MMM-yy" PopupButtonID="imagebtn2" TargetControlID="txtFromDt"></asp:CalendarExtender>
                                                <input id="imagebtn2" src="Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                                    type="image" />&nbsp;
                                            </td>
                                            <td style="width: 90px" class="text-right">
                                                <asp:Label ID="Label23" runat="server" Text="To Date"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtToDt" runat="server" MaxLength="9" CssClass="input100"></asp:TextBox>
                                                <asp:CalendarExtender ID="txtToDt_CalendarExtender" Enabled="True" runat="server" Format="dd-MMM-yy" PopupButtonID="image3" TargetControlID="txtToDt"></asp:CalendarExtender>
                                                <input id="image3" src="Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                                    type="image" />
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr>
                                <td colspan="2" class="">
                                    <table>
                                        <tr>
                                            <td style="width: 112px;">
                                                <asp:Label ID="Label2" runat="server" Text="Date of Join From Date"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtApprFrmDt" runat="server" MaxLength="9" CssClass="input100"></asp:TextBox>
                                                <asp:CalendarExtender ID="txtApprFrmDt_CalendarExtender" Enabled="True" runat="server" Format="dd-MMM-yy" PopupButtonID="image1" TargetControlID="txtApprFrmDt"></asp:CalendarExtender>
                                                <input id="image1" src="Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                                    type="image" />&nbsp;
                                            </td>
                                            <td style="width: 90px" class="text-right">
                                                <asp:Label ID="Label3" runat="server" Text=" To Date"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtApprToDt" runat="server" MaxLength="9" CssClass="input100"></asp:TextBox>
                                                <asp:CalendarExtender ID="txtApprToDt_CalendarExtender" Enabled="True" runat="server" Format="dd-MMM-yy" PopupButtonID="image2" TargetControlID="txtApprToDt"></asp:CalendarExtender>
                                                <input id="image2" src="Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                                    type="image" />
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblCompany" runat="server" Text="Company Name" ToolTip="Compnay Name"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtCompanyName" runat="server" CssClass="input1" ReadOnly="True" Width="350px"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openSearchSingle('HdnCompany','txtHFld','Company')">
                                                    <img id="imgCmp" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>

                                        <tr>
                                            <td>
                                                <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lGrade" runat="server" CssClass="input1" ReadOnly="True" Width="350px"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                    <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lBranch" runat="server" CssClass="input1" ReadOnly="True" Width="350px"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                    <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lDept" runat="server" CssClass="input1" ReadOnly="True" Width="350px"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                    <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lDivision" runat="server" CssClass="input1" ReadOnly="True" Width="350px"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                                    <img id="Img5" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                        width="16" height="16" /></a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lUnit" runat="server" CssClass="input1" ReadOnly="True" Width="350px"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                    <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lCategory" runat="server" CssClass="input1" ReadOnly="True" Width="350px"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                    <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lGroup" runat="server" CssClass="input1" ReadOnly="True" Width="350px"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                                    <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr style="height: 28px;">
                                            <td class="cStatusHeight_Filter">Status
                                            </td>
                                            <td colspan="2">
                                                <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0" CellSpacing="0" AutoPostBack="True" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
                                                    <asp:ListItem Text="All" Value=""></asp:ListItem>
                                                    <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                                    <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                                    <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                                </asp:RadioButtonList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblEmp" runat="server" Text="Employee" ToolTip="Employee Name"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lEmp" runat="server" CssClass="input1" ReadOnly="True" Width="350px"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')">
                                                    <img id="Img9" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr id="trAuthorize" runat="server">
                                            <td>
                                                <asp:Label ID="lblIsAuthorize" runat="server" ToolTip="Authorize" Text="Authorize"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="ddlIsAuthorize" runat="server">
                                                </asp:DropDownList>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr id="trOrderBy" runat="server">
                                            <td>
                                                <asp:Label ID="lblOrderBy" runat="server" ToolTip="Order By" Text="Order By"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="ddlOrderby" runat="server">
                                                </asp:DropDownList>
                                            </td>
                                            <td></td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr id="trShowMasterColumn" runat="server">
                                <td colspan="2">
                                    <br />
                                    <fieldset>
                                        <legend>Show Masters Column</legend>
                                        <table>
                                            <tr>
                                                <td>
                                                    <asp:CheckBox ID="chkGrade" runat="server" Text="Grade" />
                                                </td>
                                                <td>
                                                    <asp:CheckBox ID="chkBranch" runat="server" Text="Branch" />
                                                </td>
                                                <td>
                                                    <asp:CheckBox ID="chkCategory" runat="server" Text="Category" />
                                                </td>
                                                <td>
                                                    <asp:CheckBox ID="chkGroup" runat="server" Text="Group" />
                                                </td>
                                                <td>
                                                    <asp:CheckBox ID="chkDivision" runat="server" Text="Division" />
                                                </td>
                                                <td>
                                                    <asp:CheckBox ID="chkUnit" runat="server" Text="Unit" />
                                                </td>
                                                <td>
                                                    <asp:CheckBox ID="chkDepartment" runat="server" Text="Department" />
                                                </td>
                                            </tr>
                                        </table>
                                    </fieldset>
                                </td>
                            </tr>
                            <tr>
                                <td style="padding-bottom: 10px;">
                                    <asp:Button ID="btnView" runat="server" Text="View" OnClick="btnView_Click" data-disable="default" OnClientClick="return validateData()" />
                                    <asp:Button ID="btnPrintDoc" runat="server" Text="Print Blank Form" OnClick="btnPrintDoc_Click" />
                                    <asp:Button ID="btnClear" runat="server" Text="Clear" data-disable="default" OnClick="btnClear_Click" />
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblMsg1" runat="server"></asp:Label>
                                    <asp:Label ID="lblErrMsg1" runat="server"></asp:Label>
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                    <asp:View ID="lstView" runat="server">
                        <table cellpadding="0" cellspacing="0" style="width: -webkit-fill-available;">
                            <tr>
                                <td style="text-align: right; padding: 0">
                                    <asp:Button ID="btnExportToExcel" runat="server" OnClick="btnExportToExcel_Click" Text="Export to Excel" />
                                    <asp:Button ID="btnBack" runat="server" OnClick="btnBack_Click" Text="Back To Selection" />
                                </td>
                            </tr>
                            <tr id="trDocview" runat="server">
                                <td colspan="2" class="padTop10">
                                    <div style="width: 1100px" class="table table-responsive">
                                        <asp:GridView ID="GridView1" runat="server" AllowPaging="True"
                                            BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" OnDataBound="GridView1_DataBound" OnPageIndexChanging="GridView1_PageIndexChanging"
                                            OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                            Height="1px" PageSize="10" CssClass="tblGrid">
                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                            <RowStyle CssClass="tablerow" />
                                            <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                            <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" />

                                        </asp:GridView>
                                    </div>
                                </td>
                            </tr>
                            <tr id="trEmpview" runat="server">
                                <td colspan="2" class="padTop10">
                                    <div style="width: 100%" class="table table-responsive">
                                        <div class="container-table100">
                                    <div class="wrap-table100">
                                        <div class="table100 ver1 m-b-110">
                                        <asp:GridView ID="GridView2" runat="server" AllowPaging="True" AutoGenerateColumns="False"
                                            BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" OnDataBound="GridView2_DataBound" OnPageIndexChanging="GridView2_PageIndexChanging"
                                            OnRowDataBound="GridView2_RowDataBound" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                            Height="1px" CssClass="tblGrid1">
                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                            <RowStyle CssClass="tablerow" />
                                            <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" CssClass=" Cust-Pager" />
                                            <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                            <Columns>
                                                <asp:BoundField HeaderText="Employee Code" DataField="emp_t_code" />
                                                <asp:BoundField HeaderText="Employee Name" DataField="emp_name" />
                                                <asp:TemplateField HeaderText="Grade">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblempgrade" runat="server" Text='<%# Eval("grade") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>

                                                <asp:TemplateField HeaderText="Branch">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblempbranch" runat="server" Text='<%# Eval("branch") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Department">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblempdept" runat="server" Text='<%# Eval("dept") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Print Doc">
                                                    <ItemTemplate>
                                                        <asp:HiddenField ID="hdnempCode" runat="server" Value='<%# Eval("emp_code") %>' />
                                                        <asp:LinkButton ID="btnPrint" runat="server" Text="Print" OnClick="btnPrint_Click">Print</asp:LinkButton>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                            </Columns>

                                        </asp:GridView>

                                    </div>
                                        </div>
                                            </div>
                                        </div>
                                </td>
                            </tr>
                        </table>
                    </asp:View>

                    <asp:View ID="viewreport" runat="server">
                        <table cellpadding="0" cellspacing="0" id="tblReport">
                                <tr>
                                <td style="text-align: right; padding: 0">
                                     <asp:Button ID="btnback_report" runat="server" style="float: right; display: inline-block;" Text="Back To List" OnClick="btnback_report_Click" />
                                </td>
                            </tr>
                            <tr>
                                <td>
                                     <rsweb:ReportViewer ID="ReportViewer1" runat="server" Height="600px" Width="100%"></rsweb:ReportViewer>
                                </td>
                            </tr>
                        </table>
                        
                    </asp:View>
                </asp:MultiView>
            </td>
        </tr>
        <tr>
            <td>
                <asp:HiddenField ID="txtHFld" runat="server" />
                <asp:HiddenField ID="hdnFilterCond" runat="server" />
                <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
                <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
                <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
                <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
                <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
                <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
                <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
                <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                <asp:HiddenField ID="hdnEmpStatus" runat="server" />
                <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
                <asp:HiddenField ID="hdnCall" runat="server" />
                <asp:HiddenField ID="hdnIsActive" runat="server" />
            </td>
        </tr>
    </table>


</asp:Content>
