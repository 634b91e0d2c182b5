<%@ Page Language="C#" AutoEventWireup="true" CodeFile="ManDaysAnalysis.aspx.cs" EnableEventValidation="false" ViewStateEncryptionMode="Always" Inherits="Atten_ManDaysAnalysis" ValidateRequest="false" MaintainScrollPositionOnPostback="true" MasterPageFile="~/MasterPg.master" %>

<%@ Register Src="../UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter"
    TagPrefix="uc2" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms"
    TagPrefix="rsweb" %>
<asp:Content ID="Content3" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript">

        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();

            $('.cFreezeTbl').FreezeColumns({ TotalColumns: 2 });
        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;
            datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;

            if (document.getElementById(parntId + "cboRptType").value == "Daywise Attendance Summary") {
                hdnQuery = "EmpStatus";
                if ($('#' + parntId + 'hdnCallFrm').val() == 'hr') { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
                else { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            }
            else {
                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery +
                    "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value +
                    "&reqfor=HR&FilterCond=" + document.getElementById(parntId + hdnFilter).value,
                    "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }

        }

        function ValidateForm() {
            if (document.getElementById(parntId + "cboRptType").value == "CostCenter Wise Mandays/OT Report") {
                if (document.getElementById(parntId + "drpBasedOn").value == '') {
                    messageMgr.ShowError("* Based on value can not be blank.");
                    return false;
                }
            }

            if (document.getElementById(parntId + "cboRptType").value == "Man Hour Analysis"
                || document.getElementById(parntId + "cboRptType").value == "Leave Ratio Analysis"
                || document.getElementById(parntId + "cboRptType").value == "CostCenter Wise Mandays/OT Report") {
                if (document.getElementById(parntId + "lblErrMsg").innerHTML == "") {
                    document.getElementById(parntId + "lblErrMsg").setAttribute("class", "warning");
                }

                if (ValidateDate("txtFromDt") == false) {
                    messageMgr.ShowError('* From date should be in dd-MMM-yy format.');
                    return false;
                }

                if (ValidateDate("txtToDt") == false) {
                    messageMgr.ShowError("* To date should be in dd-MMM-yy format.");
                    return false;
                }

                if (CompdareDate("txtFromDt", "txtToDt") == false) {
                    messageMgr.ShowError("* From date can not be greater than to date.");
                    return false;
                }
            }
            else if (document.getElementById(parntId + "cboRptType").value == "Employee Count Analysis") {

                if (document.getElementById(parntId + "drpBasedOn").value == '') {
                    messageMgr.ShowError("* Based on value can not be blank.");
                    return false;
                }
                else if (document.getElementById(parntId + "txtForDate").value == '') {
                    messageMgr.ShowError("* For date can not be blank.");
                    return false;
                }
                else if (ValidateDate('txtForDate') == false) {
                    messageMgr.ShowError("* For date should be in dd-MMM-yy format.");
                    return false;
                }
            }
            else if (document.getElementById(parntId + "cboRptType").value == "Daywise Attendance Summary") {
                if (document.getElementById(parntId + "txtForDate").value == '') {
                    messageMgr.ShowError("* For date can not be blank.");
                    return false;
                }
                else if (ValidateDate('txtForDate') == false) {
                    messageMgr.ShowError("* For date should be in dd-MMM-yy format.");
                    return false;
                }
            }
            document.getElementById(parntId + "btnShow").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnShow").disabled = true;
            document.getElementById(parntId + "btnReset").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnShow', '');
            return true;
        }

    </script>
    <style type="text/css">
        .ManDaysWidth {
            width: 110px;
        }

        .linote li {
            list-style-type: inherit !important;
        }
    </style>
</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server" ScriptMode="Release">
        </asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <Triggers>
                <asp:PostBackTrigger ControlID="btnShow" />
                <asp:PostBackTrigger ControlID="btnReset" />
                <asp:PostBackTrigger ControlID="btnBack" />
                <asp:PostBackTrigger ControlID="btnExportToExcel" />
            </Triggers>
            <ContentTemplate>
                <asp:Panel ID="pnlReportForm" runat="server">
                    <table cellpadding="0" cellspacing="0" width="750px" class="SpineTabBody">
                        <tr>
                            <td class="SpineTD">
                                <asp:Label ID="Label1" runat="server" Text="Analysis Report"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td style="height: 40px;">
                                <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table>
                                    <tr>
                                        <td class="ManDaysWidth">
                                            <asp:Label ID="Label3" runat="server" Text="Report Type"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:DropDownList ID="cboRptType" runat="server" AutoPostBack="True"
                                                OnSelectedIndexChanged="cboRptType_SelectedIndexChanged" Width="300px">
                                            </asp:DropDownList>
                                            <br />
                                            <asp:Label ID="lblNote" runat="server"></asp:Label>
                                            <br />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan="4" style="padding-left: 0px">
                                            <asp:Panel ID="pnlEmployeeCountAnalysis" runat="server">
                                                <table>
                                                    <tr>
                                                        <td class="ManDaysWidth">
                                                            <asp:Label ID="lblBasedOn" runat="server" Text="Based on *"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:DropDownList ID="drpBasedOn" runat="server">
                                                            </asp:DropDownList>
                                                        </td>
                                                    </tr>
                                                    <tr id="trForDate" runat="server">
                                                        <td class="ManDaysWidth">
                                                            <asp:Label ID="lblForDate" runat="server" Text="For date *"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox ID="txtForDate" runat="server" CssClass="input1" MaxLength="9" Width="85px"></asp:TextBox>
                                                            <input type="image" id="image5" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                                            <ajaxToolkit:CalendarExtender ID="txtAttenForDate_CalendarExtender" runat="server"
                                                                Enabled="True" TargetControlID="txtForDate" Format="dd-MMM-yy" PopupButtonID="image5">
                                                            </ajaxToolkit:CalendarExtender>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </asp:Panel>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan="4" style="padding-left: 0px">
                                            <asp:Panel ID="pnlShiftGender" runat="server">
                                                <table>
                                                    <tr>
                                                        <td class="ManDaysWidth">
                                                            <asp:Label ID="Label4" runat="server" Text="Shift"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:DropDownList ID="drpShifts" runat="server" DataSourceID="SqlDataSource2"
                                                                DataTextField="ShiftCode" DataValueField="ShiftId">
                                                            </asp:DropDownList>
                                                            <asp:SqlDataSource ID="SqlDataSource2" runat="server"></asp:SqlDataSource>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class="ManDaysWidth">
                                                            <asp:Label ID="Label5" runat="server" Text="Gender"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:DropDownList ID="drpGender" runat="server">
                                                            </asp:DropDownList>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </asp:Panel>
                                        </td>
                                    </tr>
                                    <tr id="trPeriod" runat="server">
                                        <td>
                                            <asp:Label ID="Label2" runat="server" Text="Period"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:DropDownList ID="cboPeriod" runat="server" DataSourceID="SqlDataSource1"
                                                DataTextField="AttenYear" DataValueField="AttenYear" Width="300px">
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr id="trDt" runat="server">
                                        <td>
                                            <asp:Label ID="lblFromDt" runat="server" Text="From Date *"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtFromDt" runat="server" Width="80px"></asp:TextBox>
                                            <ajaxToolkit:CalendarExtender ID="txtFromDt_CalendarExtender" runat="server" Enabled="True"
                                                TargetControlID="txtFromDt" PopupButtonID="IMG1" Format="dd-MMM-yy">
                                            </ajaxToolkit:CalendarExtender>
                                            <input type="image" id="IMG1" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                        </td>
                                        <td>
                                            <asp:Label ID="lblToDt" runat="server" Text="To Date *"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtToDt" runat="server" Width="80px"></asp:TextBox>
                                            <ajaxToolkit:CalendarExtender ID="txtToDt_CalendarExtender" runat="server" Enabled="True"
                                                TargetControlID="txtToDt" PopupButtonID="IMG2" Format="dd-MMM-yy">
                                            </ajaxToolkit:CalendarExtender>
                                            <input type="image" id="IMG2" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr id="trGenFilter" runat="server">
                            <td class="tdNoLeft">
                                <table>
                                    <tr>
                                        <td>
                                            <table>
                                                <tr>
                                                    <td class="ManDaysWidth">
                                                        <asp:Label ID="lblCompany" runat="server" Text="Company Name" ToolTip="Compnay Name"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtCompanyName" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                                                        <a href="javascript:openSearchSingle('HdnCompany','txtHFld','Company')">
                                                            <img id="imgCmp" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                                width="16" height="16" />
                                                        </a>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td class="ManDaysWidth">
                                                        <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="lGrade" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                                                        <asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="../Images/emp1.gif" OnClientClick="openSearch('HdnGrade','txtHFld','Grade')" />
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="lBranch" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                                                        <asp:ImageButton ID="ImageButton3" runat="server" ImageUrl="../Images/emp1.gif" OnClientClick="openSearch('HdnBranch','txtHFld','Branch')" />
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="lDept" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                                                        <asp:ImageButton ID="ImageButton4" runat="server" ImageUrl="../Images/emp1.gif" OnClientClick="openSearch('HdnDept','txtHFld','Department')" />
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="lDivision" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                                                        <asp:ImageButton ID="ImageButton5" runat="server" ImageUrl="../Images/emp1.gif" OnClientClick="openSearch('HdnDivision','txtHFld','Division')" />
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="lUnit" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                                                        <asp:ImageButton ID="ImageButton6" runat="server" ImageUrl="../Images/emp1.gif" OnClientClick="openSearch('HdnUnit','txtHFld','Unit')" />
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="lCategory" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                                                        <asp:ImageButton ID="ImageButton7" runat="server" ImageUrl="../Images/emp1.gif" OnClientClick="openSearch('HdnCategory','txtHFld','Category')" />
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="lGroup" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                                                        <asp:ImageButton ID="ImageButton8" runat="server" ImageUrl="../Images/emp1.gif" OnClientClick="openSearch('HdnGroup','txtHFld','Group')" />
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label11" runat="server" Text="Status" ToolTip="Employee Status"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:RadioButtonList ID="rdoEmp" runat="server" CellPadding="0" CellSpacing="0" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged" AutoPostBack="true"
                                                            RepeatDirection="Horizontal">
                                                            <asp:ListItem Text="All" Value=""></asp:ListItem>
                                                            <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                                            <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                                            <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                                        </asp:RadioButtonList>
                                                    </td>
                                                    <td class="tdAlignBottom"></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label6" runat="server" Text="Employee" ToolTip="Employee Name"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="lEmp" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                                                        <asp:ImageButton ID="ImageButton9" runat="server" ImageUrl="../Images/emp1.gif" OnClientClick="openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')" />
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                <td colspan="3" style="padding-bottom:10px;">
                                                    <asp:CheckBox ID="chkGetReportFromArchiveData" OnCheckedChanged="chkGetReportFromArchiveData_CheckedChanged" AutoPostBack="true" runat="server" Text="Get Report From Archive Data" />
                                                </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:UpdatePanel ID="UpdatePanel2" runat="server">
                                                <ContentTemplate>
                                                    <uc2:ExtraGroupFilter ID="ExtraGroupFilter1" runat="server" />
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr id="trGrp" runat="server">
                            <td>
                                <table>
                                    <tr>
                                        <td class="ManDaysWidth">
                                            <asp:Label ID="lblGrpBy" runat="server" Text="Group By"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="cboGrp" runat="server">
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td style="height: 5px;">
                                <asp:HiddenField ID="txtHFld" runat="server" />
                                <asp:HiddenField ID="hdnFilterCond" runat="server" />
                                <asp:HiddenField ID="HdnGrade" OnValueChanged="HdnGrade_ValueChanged" runat="server" />
                                <asp:HiddenField ID="HdnBranch" OnValueChanged="HdnBranch_ValueChanged" runat="server" />
                                <asp:HiddenField ID="HdnDept" OnValueChanged="HdnDept_ValueChanged" runat="server" />
                                <asp:HiddenField ID="HdnDivision" OnValueChanged="HdnDivision_ValueChanged" runat="server" />
                                <asp:HiddenField ID="HdnUnit" OnValueChanged="HdnUnit_ValueChanged" runat="server" />
                                <asp:HiddenField ID="HdnCategory" OnValueChanged="HdnCategory_ValueChanged" runat="server" />
                                <asp:HiddenField ID="HdnGroup" OnValueChanged="HdnGroup_ValueChanged" runat="server" />
                                <asp:HiddenField ID="HdnEmp" OnValueChanged="HdnEmp_ValueChanged" runat="server" />
                                <asp:HiddenField ID="hdnCall" Value="hr" runat="server" />
                                <asp:HiddenField ID="hdnEmpStatus" Value="0" runat="server" />
                                <asp:HiddenField ID="HdnCompany" OnValueChanged="HdnCompany_ValueChanged" runat="server" />
                                <asp:HiddenField ID="hdnBasedOnName" runat="server" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table>
                                    <tr>
                                        <td class="ManDaysWidth"></td>
                                        <td>
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:Button ID="btnShow" runat="server" Text="Show" OnClick="btnShow_Click" OnClientClick="return ValidateForm();" />
                                                        <asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="btnReset_Click" />
                                                    </td>
                                                    <td>
                                                        <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel1"
                                                            DisplayAfter="500">
                                                            <ProgressTemplate>
                                                                <img src="../images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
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
                    </table>
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                </asp:Panel>
                <asp:Panel ID="pnlReportViewer" runat="server" Visible="False">
                    <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="98%">
                        <tr>
                            <td class="SpineTD">
                                <asp:Label ID="lblReportVwHeader" runat="server" Text="Analysis Report"></asp:Label>
                            </td>
                        </tr>
                        <tr style="height: 40px">
                            <td>
                                <asp:Label ID="Label13" runat="server" ForeColor="Red" CssClass="spnErrMsg"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table style="width: 100%">
                                    <tr>
                                        <td style="height: 40px">
                                            <table width="100%" cellpadding="0" cellspacing="0">
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblMsg" runat="server" Font-Bold="False"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:Button ID="btnBack" Text="Back to selection" runat="server" OnClick="btnBack_Click" />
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
                                            <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" Height="600px" />
                                        </td>
                                    </tr>
                                </table>
                                <tr style="height: 20px">
                                    <td></td>
                                </tr>
                    </table>
                </asp:Panel>
                <asp:Panel ID="pnlGridRpt" runat="server" Visible="False">
                    <table cellpadding="0" cellspacing="0" class="SpineTabBody">
                        <tr>
                            <td class="SpineTD">
                                <asp:Label ID="lblGridRptHead" runat="server"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table style="width: 100%">
                                    <tr>
                                        <td style="height: 40px">
                                            <table width="100%" cellpadding="0" cellspacing="0">
                                                <tr>
                                                    <td align="right">
                                                        <asp:Button ID="btnExportToExcel" Text="Export To Excel " runat="server" OnClick="btnExportToExcel_Click" />
                                                        <asp:Button ID="BtnBack1" Text="Back to selection" runat="server" OnClick="btnBack_Click" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblInnerNote" runat="server"></asp:Label>
                                                    </td>

                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Panel runat="server" CssClass="gridwidth1" Height="600px">
                                                <div class="container-table100">
                                                    <div class="wrap-table100">
                                                        <div class="table100 ver1 m-b-110">
                                                            <asp:GridView ID="GridView1" runat="server" BackColor="White" BorderWidth="1px" CellPadding="3"
                                                                Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; white-space: nowrap; border-bottom: #cccccc 1px solid"
                                                                Width="740px" OnPageIndexChanging="GridView1_PageIndexChanging" AllowPaging="True"
                                                                OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound"
                                                                CssClass="tblGrid cFreezeTbl">
                                                                <PagerSettings Mode="NumericFirstLast" />
                                                                <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                <RowStyle CssClass="tablerow" />
                                                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                                <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" CssClass="Cust-Pager" />
                                                                <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px"
                                                                    ForeColor="White" />
                                                            </asp:GridView>
                                                        </div>
                                                    </div>
                                                </div>
                                            </asp:Panel>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                    </table>
                </asp:Panel>
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</asp:Content>
