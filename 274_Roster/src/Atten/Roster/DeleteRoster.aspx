<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Atten_Roster_DeleteRoster" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
     
    <script src="../../navbar_files/jquery-3.7.0.min.js" type="text/javascript"></script>
  
    <script src="../../navbar_files/SpineLapp.js" language="javascript" type="text/javascript"></script>
    <script src="../../navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <script src="../../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>

    <script type="text/javascript">
        var strLblFromDt = 'From Date', strLblToDt = 'To Date';
        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open("../../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else {
                datepopup = window.open("../../GenericMultiSearch.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'hr') {
                datepopup = window.open("../../GenericMultiSearch.aspx?CallFrom=" + hdnQuery +
                    "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value +
                    "&reqfor=HR&FilterCond=" + document.getElementById(parntId + hdnFilter).value,
                    "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
            else {
                datepopup = window.open("../../GenericMultiSearch.aspx?CallFrom=" + hdnQuery +
                    "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value +
                    "&FilterCond=" + document.getElementById(parntId + hdnFilter).value,
                    "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }

        }

        function IMG1_onclick() {

        }
        function ValidateForm() {

            $('#' + parntId + 'lblMsg').text('');

            if ($('#' + parntId + 'chkDeleteForLeftEmp').is(':checked')) {
                strLblFromDt = 'Left From Date';
                strLblToDt = 'Left To Date';
            }
            else {
                strLblFromDt = 'From Date';
                strLblToDt = 'To Date';
            }


            if (ValidateDate('txtFromDate') == false) {
                messageMgr.ShowError("* " + strLblFromDt + " should be in dd-MMM-yy format.");
                return false;
            }

            if (ValidateDate('txtToDate') == false) {
                messageMgr.ShowError("* " + strLblToDt + " should be in dd-MMM-yy format.");
                return false;
            }

            if (ValidateDateGreaterThanToday('txtFromDate') == false) {
                messageMgr.ShowError("* " + strLblFromDt + " should be greater than Today's date.");
                return false;
            }

            if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                messageMgr.ShowError("* " + strLblFromDt + " can not be greater than " + strLblToDt + ".");
                return false;
            }

            if (document.getElementById(parntId + "lblErrMsg").innerHTML == "") {
                document.getElementById(parntId + "lblErrMsg").setAttribute("class", "");
            }

            document.getElementById(parntId + "btnView").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnView").disabled = true;
            document.getElementById(parntId + "btnClear").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');

            return true;
        }

        function dataTableinit() {
            $('.tblGrid').applyDataTable();
        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }
    </script>
    <style type="text/css">
        #Menu1 ul {
            margin: 0px;
            padding: 0px;
            list-style-type: none;
        }

            #Menu1 ul a:hover {
                font-weight: normal;
            }

            #Menu1 ul img.icon {
                vertical-align: middle;
                border-style: none;
            }

        .SpineTabBody td {
            width: auto !important;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" ScriptMode="Release">
    </asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel2" runat="server">
        <ContentTemplate>
            <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
                <tr>
                    <td class="SpineTD">
                        <asp:Label ID="lblFormHeader" runat="server" Text="Delete Roster"></asp:Label>
                    </td>
                </tr>
                <tr style="height: 40px">
                    <td>
                        <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                        <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Panel ID="pnlStandardFilter" runat="server">
                            <table>
                                <tr>
                                    <td>
                                        <table>
                                            <tr>
                                                <td style="width: 100px"></td>
                                                <td colspan="3">
                                                    <asp:CheckBox ID="chkDeleteForLeftEmp" runat="server" Text="Delete Roster for Left Employees"
                                                        AutoPostBack="true" data-newfeature="delRosterLeftEmp"
                                                        OnCheckedChanged="chkDeleteForLeftEmp_CheckedChanged" />
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="lblShiftAllocDt" runat="server" Text="From Date *"></asp:Label>
                                                </td>
                                                <td colspan="4">
                                                    <asp:TextBox ID="txtFromDate" runat="server" CssClass="input1" MaxLength="9" Width="123px"></asp:TextBox>
                                                    <input id="imagebtn1" runat="server" type="image" src="../../Images/dates.gif" style="border: 0; vertical-align: middle; height: 15px; width: 18px" />
                                                    <cc1:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" Enabled="True"
                                                        TargetControlID="txtFromDate" Format="dd-MMM-yy" PopupButtonID="imagebtn1">
                                                    </cc1:CalendarExtender>
                                                    &nbsp;&nbsp;&nbsp;
                                                    <asp:Label ID="lblShiftAllocToDt" runat="server" Text="To Date *"></asp:Label>
                                                    <asp:TextBox ID="txtToDate" runat="server" CssClass="input1" MaxLength="9" Width="123px"></asp:TextBox>
                                                    <input id="image2" runat="server" type="image" src="../../Images/dates.gif" style="border: 0; height: 15px; vertical-align: middle; width: 18px" />
                                                    <cc1:CalendarExtender ID="txtToDate_CalendarExtender" runat="server" Enabled="True"
                                                        TargetControlID="txtToDate" Format="dd-MMM-yy" PopupButtonID="image2">
                                                    </cc1:CalendarExtender>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                                </td>
                                                <td colspan="3">
                                                    <asp:TextBox ID="lGrade" runat="server" CssClass="input1" Width="360px" ReadOnly="true"></asp:TextBox>
                                                </td>
                                                <td>
                                                    <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                        <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="../../Images/emp1.gif"
                                                            width="16" height="16" />
                                                    </a>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                                </td>
                                                <td colspan="3">
                                                    <asp:TextBox ID="lBranch" runat="server" CssClass="input1" Width="360px" ReadOnly="true"></asp:TextBox>
                                                </td>
                                                <td>
                                                    <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                        <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="../../Images/emp1.gif"
                                                            width="16" height="16" />
                                                    </a>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                                                </td>
                                                <td colspan="3">
                                                    <asp:TextBox ID="lDept" runat="server" CssClass="input1" Width="360px" ReadOnly="true"></asp:TextBox>
                                                </td>
                                                <td>
                                                    <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                        <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="../../Images/emp1.gif"
                                                            width="16" height="16" />
                                                    </a>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                                                </td>
                                                <td colspan="3">
                                                    <asp:TextBox ID="lDivision" runat="server" CssClass="input1" Width="360px" ReadOnly="true"></asp:TextBox>
                                                </td>
                                                <td>
                                                    <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                                        <img id="Img5" align="middle" border="0" onclick="return IMG1_onclick()" src="../../Images/emp1.gif"
                                                            width="16" height="16" /></a>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                                                </td>
                                                <td colspan="3">
                                                    <asp:TextBox ID="lUnit" runat="server" CssClass="input1" Width="360px" ReadOnly="true"></asp:TextBox>
                                                </td>
                                                <td>
                                                    <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                        <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="../../Images/emp1.gif"
                                                            width="16" height="16" />
                                                    </a>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                                                </td>
                                                <td colspan="3">
                                                    <asp:TextBox ID="lCategory" runat="server" CssClass="input1" Width="360px" ReadOnly="true"></asp:TextBox>
                                                </td>
                                                <td>
                                                    <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                        <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="../../Images/emp1.gif"
                                                            width="16" height="16" />
                                                    </a>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                                </td>
                                                <td colspan="3">
                                                    <asp:TextBox ID="lGroup" runat="server" CssClass="input1" Width="360px" ReadOnly="true"></asp:TextBox>
                                                </td>
                                                <td>
                                                    <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                                        <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="../../Images/emp1.gif"
                                                            width="16" height="16" />
                                                    </a>
                                                </td>
                                            </tr>
                                            <tr style="height: 28px;">
                                                <td class="tdwidth">
                                                    <asp:Label ID="lblEmployeeStatus" runat="server" Text="Status" ToolTip="Employee Status"></asp:Label>
                                                </td>
                                                <td colspan="2">
                                                    <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0"
                                                        CellSpacing="0" AutoPostBack="true" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
                                                        <asp:ListItem Text="All" Value=""></asp:ListItem>
                                                        <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                                        <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                                        <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                                    </asp:RadioButtonList>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="Label11" runat="server" Text="Employee" ToolTip="Employee Name"></asp:Label>
                                                </td>
                                                <td colspan="3">
                                                    <asp:TextBox ID="lEmp" runat="server" CssClass="input1" Width="360px" ReadOnly="true"></asp:TextBox>
                                                </td>
                                                <td>
                                                    <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')">
                                                        <img id="imgEmp" align="middle" border="0" onclick="return IMG1_onclick()" src="../../Images/emp1.gif" />
                                                    </a>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td colspan="4">
                                                    <uc1:ExtraGroupFilter ID="ExtraGroupFilter1" runat="server" />
                                                </td>
                                                <td></td>
                                            </tr>
                                            <tr style="height: 10px">
                                                <td colspan="5"></td>
                                            </tr>
                                            <tr>
                                                <td colspan="5">
                                                    <table>
                                                        <tr>
                                                            <td>
                                                                <asp:Button ID="btnView" runat="server" CssClass="input1" Text="View"
                                                                    OnClientClick="return ValidateForm() " OnClick="btnView_Click" />
                                                                <asp:Button ID="btnClear" runat="server" CssClass="input1" Text="Reset" OnClick="btnClear_Click" />
                                                            </td>
                                                            <td>
                                                                <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel2" DisplayAfter="500">
                                                                    <ProgressTemplate>
                                                                        <img src="../../images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                                                                        <span class="repVwLoadMsg">Please wait..........</span>
                                                                    </ProgressTemplate>
                                                                </asp:UpdateProgress>
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr style="height: 20px">
                                    <td></td>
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
                                        <asp:HiddenField ID="hdnCall" runat="server" />
                                        <asp:HiddenField ID="hdnEmpStatus" runat="server" />
                                    </td>
                                </tr>
                            </table>
                        </asp:Panel>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Panel ID="pnlEmployeeGrid" runat="server">
                            <fieldset>
                                <legend>Select Employees to Delete Roster</legend>
                                <table style="width: 100%">
                                    <tr>
                                        <td>
                                            <table style="width: 100%">
                                                <tr>
                                                    <td>
                                                        <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal"
                                                            StaticSubMenuIndent="16px" ClientIDMode="Static" OnMenuItemClick="Menu1_MenuItemClick">
                                                            <LevelMenuItemStyles>
                                                                <asp:MenuItemStyle CssClass="AddPanelStyle" Font-Underline="False" />
                                                            </LevelMenuItemStyles>
                                                        </asp:Menu>
                                                    </td>
                                                    <td style="text-align: right">
                                                        <asp:Button ID="btnBack" runat="server" Text="&lt;&lt; Back" OnClick="btnBack_Click" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Panel ID="pnlFilter" runat="server" Visible="false">
                                                <table>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="lbl1" runat="server" Text="Search for ,"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:DropDownList ID="cboFields" runat="server" AutoPostBack="true"
                                                                OnSelectedIndexChanged="cboFields_SelectedIndexChanged">
                                                            </asp:DropDownList>
                                                        </td>
                                                        <td>
                                                            <asp:Label ID="Label3" runat="server" Text="="></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox ID="txtSearch" runat="server" CssClass="input1" AutoPostBack="true"
                                                                Width="380px" OnTextChanged="txtSearch_TextChanged"></asp:TextBox>
                                                        </td>
                                                        <td>
                                                            <asp:ImageButton ID="ImageButton1" runat="server" BorderColor="#3A63C2" BorderStyle="Solid"
                                                                BorderWidth="1px" ImageUrl="~/Images/go.png" Style="vertical-align: middle; text-align: left"
                                                                ToolTip="Refresh" OnClick="ImageButton1_Click" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td></td>
                                                        <td></td>
                                                        <td></td>
                                                        <td>
                                                            <asp:Label ID="Label1" runat="server" ForeColor="#004000"
                                                                Text="*  To filter dates, use MM/dd/yy format to get best result." Width="383px"></asp:Label>
                                                        </td>
                                                        <td></td>
                                                    </tr>
                                                </table>
                                            </asp:Panel>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <div class="container-table100">
                                                <div class="wrap-table100">
                                                    <div class="table100 ver1 m-b-110">
                                                        <asp:GridView ID="dgvEmployees" runat="server" AllowPaging="False" BackColor="White"
                                                            CssClass="tblGrid" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px"
                                                            CellPadding="3" DataSourceID="SqlDataSource1" Height="1px"
                                                            Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                            PageSize="25" OnRowDataBound="dgvEmployees_RowDataBound"
                                                            OnPageIndexChanged="dgvEmployees_PageIndexChanged" OnDataBound="dgvEmployees_DataBound">
                                                            <Columns>
                                                                <asp:TemplateField>
                                                                    <ItemTemplate>
                                                                        <asp:CheckBox ID="chkDetail" runat="server" CssClass="detailCheckbox chkSelectChild" />
                                                                    </ItemTemplate>
                                                                    <HeaderTemplate>
                                                                        <asp:CheckBox ID="chkHeader" runat="server" ClientIDMode="Static" onclick="CheckUnCheck(this)" />
                                                                    </HeaderTemplate>
                                                                </asp:TemplateField>
                                                            </Columns>
                                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                                            <RowStyle CssClass="tablerow" />
                                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                            <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                                        </asp:GridView>
                                                    </div>
                                                </div>
                                            </div>
                                            <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblSaveInfo2" runat="server" Font-Italic="True" Style="color: #006699;"
                                                Text="Note : Please Delete Roster for the Selected Employees before you change PAGE"></asp:Label>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="height: 10px"></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Button ID="btnDeleteRoster" runat="server" Text="Delete Roster" OnClick="btnDeleteRoster_Click" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:UpdateProgress ID="UpdateProgress2" runat="server" AssociatedUpdatePanelID="UpdatePanel2" DisplayAfter="500">
                                                <ProgressTemplate>
                                                    <img src="../../images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                                                    <span class="repVwLoadMsg">Please wait..........</span>
                                                </ProgressTemplate>
                                            </asp:UpdateProgress>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="height: 10px"></td>
                                    </tr>
                                    <tr>
                                        <td style="padding: 0px; margin: 0px; height: 40px;">
                                            <asp:Label ID="lblDeleteMsg" runat="server" ForeColor="#006699" CssClass="spnMsg" ClientIDMode="Static"></asp:Label>
                                            <asp:Label ID="lblDeleteErrMsg" runat="server" ForeColor="Red" CssClass="spnErrMsg" ClientIDMode="Static"></asp:Label>
                                        </td>
                                    </tr>
                                </table>
                            </fieldset>
                        </asp:Panel>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
    <script type="text/javascript">
        $(document).ready(function () {

            $('#' + parntId + 'btnDeleteRoster').on('click', function (e) {
                var cnt = 0;
                $('#lblDeleteMsg').text('');
                $('#lblDeleteErrMsg').text('');
                $('#' + parntId + 'dgvEmployees').find('.detailCheckbox').each(function (i, v) {
                    if ($(v).children(0).attr('checked'))
                        cnt++;
                });
                if (cnt == 0) {
                    $('#lblDeleteErrMsg').text('Select atleast one record.');
                    return false;
                }
                $(this).attr('disabled', true);
                __doPostBack('ctl00$BodyContentPlaceHolder$btnDeleteRoster', '');
            });

        });
    </script>
</asp:Content>
