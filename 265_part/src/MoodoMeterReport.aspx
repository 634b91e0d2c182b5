<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ADM_MoodoMeterReport" EnableEventValidation="false" EnableViewState="true" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <link href="../navbar_files/themes/base/jquery.ui.all.css" rel="stylesheet" type="text/css" />
    <script src="../navbar_files/jquery-ui.js?v=607" type="text/javascript"></script>
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <style>
        .container-table100 {
            max-width: 1300px !important;
        }

        #dwnOptions {
            list-style-type: none;
            margin: 0;
            padding: 0;
            display: none;
            width: 80px;
            position: absolute;
            text-align: left;
            box-shadow: 2px 2px 5px 0 #ccc;
            z-index: 10;
        }

        #dwnPanel:hover #dwnOptions {
            display: block;
        }

        .chkList {
            border: 1px solid #eee;
            padding: 0px 5px 0px 5px;
            margin-top: 5px;
            height: 39px;
        }

        .gridview-scroll {
            width: auto; /* Ensures GridView expands to fit content */
            table-layout: auto; /* Allows table columns to expand as needed */
        }

        .SpineTDLight {
            position: sticky;
            top: 0; 
            z-index: 2; 
            text-align: center;
            color:white !important;
        }
        SpineTDLight td{
            color:white !important
        }
            .GridDateRow th {
                text-align: center;
            }

        .GridDateRow{
            position: sticky;
            top: 32px;
        }
    </style>
    <script type="text/javascript">

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        function ValidateData() {
            $('#' + parntId + 'lblMsg').text('');
            $('#' + parntId + 'lblErrMsg').text('');

            if (ValidateDateAllowBlank('txtFromDate') == false) {
                messageMgr.ShowError('* From Date should be in dd-MMM-yy format.');
                return false;
            }
            if (ValidateDateAllowBlank('txtToDate') == false) {
                messageMgr.ShowError('* To Date should be in dd-MMM-yy format.');
                return false;
            }

            if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                messageMgr.ShowError('* From Date can not be greater than To Date.');
                return false;
            }

            SpnDisableButton();

            __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');

            return true;
        }
        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;
            datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;
            datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery +
                "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value +
                "&FilterCond=" + document.getElementById(parntId + hdnFilter).value,
                "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        // Convert Grid To Data Table
        function dataTableinit() {
            $('.tblGrid').applyDataTable(); // mandatory
        }

    </script>
    <style type="text/css">
        #ui-datepicker-div {
            display: none !important;
        }

        .Width750 {
            width: 750px;
        }

        .datepicker {
            width: 85px;
        }
    </style>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>

            <table class="SpineTabBody">
                <tr style="border-bottom: 1px solid #DEDEDE;">
                    <td class="SpineTD">

                        <asp:Label runat="server"> Reports > Moodo Meter Report</asp:Label>
                    </td>

                </tr>
                <tr id="trErrorMsg" runat="server">
                    <td class="tdInfo_ErrMsg padTop10 padBotm10">
                        <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                        <asp:Label ID="lblMsg" runat="server"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td>
                        <table>
                            <tr id="trRowSelection" runat="server">
                                <td>
                                    <asp:Label ID="lblDispSelectionFrRow" runat="server" Text="Selection for Row"></asp:Label>
                                </td>
                                <td colspan="3">
                                    <asp:CheckBoxList ID="chkRowSelection" runat="server" CssClass="chkList" RepeatColumns="9" RepeatDirection="Horizontal" RepeatLayout="Table">
                                    </asp:CheckBoxList>
                                </td>
                            </tr>
                            <tr id="trRowFormandToDate" runat="server">
                                <td>
                                    <asp:Label ID="Label5" runat="server" Text="From Date"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtFromDate" runat="server" MaxLength="9" CssClass="inputDate"></asp:TextBox>
                                    <asp:ImageButton ID="ImageButton10" runat="server" ImageUrl="../Images/dates.gif" />
                                    <cc1:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" Format="dd-MMM-yy"
                                        Enabled="True" TargetControlID="txtFromDate" PopupButtonID="ImageButton10">
                                    </cc1:CalendarExtender>
                                    <asp:Label ID="Label2" runat="server" Text="To Date"></asp:Label>
                                    <asp:TextBox ID="txtToDate" runat="server" MaxLength="9" CssClass="inputDate"></asp:TextBox>
                                    <asp:ImageButton ID="ImageButton11" runat="server" ImageUrl="../Images/dates.gif" />
                                    <cc1:CalendarExtender ID="Calendarextender1" runat="server" Format="dd-MMM-yy"
                                        Enabled="True" TargetControlID="txtToDate" PopupButtonID="ImageButton11">
                                    </cc1:CalendarExtender>
                                </td>
                                <td colspan="4"></td>
                            </tr>


                            <tr id="trRowGender" runat="server">
                                <td>
                                    <asp:Label ID="lblGrade" runat="server" Text="Grade"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox CssClass="input300" ID="lGrade" runat="server" ReadOnly="True"></asp:TextBox>
                                    <asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="../Images/emp1.gif" OnClientClick="openSearch('HdnGrade','txtHFld','Grade')" />
                                </td>
                                <td colspan="4"></td>
                            </tr>
                            <tr id="trRowBranch" runat="server">
                                <td>
                                    <asp:Label ID="lblBranch" runat="server" Text="Branch"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox CssClass="input300" ID="lBranch" runat="server" ReadOnly="True"></asp:TextBox>
                                    <asp:ImageButton ID="ImageButton3" runat="server" ImageUrl="../Images/emp1.gif" OnClientClick="openSearch('HdnBranch','txtHFld','Branch')" />
                                </td>
                                <td colspan="4"></td>
                            </tr>
                            <tr id="trRowDepartment" runat="server">
                                <td>
                                    <asp:Label ID="lblDepartment" runat="server" Text="Department"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox CssClass="input300" ID="lDept" runat="server" ReadOnly="True"></asp:TextBox>
                                    <asp:ImageButton ID="ImageButton4" runat="server" ImageUrl="../Images/emp1.gif" OnClientClick="openSearch('HdnDept','txtHFld','Department')" />
                                </td>
                                <td colspan="4"></td>
                            </tr>
                            <tr id="trRowDivision" runat="server">
                                <td>
                                    <asp:Label ID="lblDivision" runat="server" Text="Division"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox CssClass="input300" ID="lDivision" runat="server" ReadOnly="True"></asp:TextBox>
                                    <asp:ImageButton ID="ImageButton5" runat="server" ImageUrl="../Images/emp1.gif" OnClientClick="openSearch('HdnDivision','txtHFld','Division')" />
                                </td>
                                <td colspan="4"></td>
                            </tr>
                            <tr id="trRowUnit" runat="server">
                                <td>
                                    <asp:Label ID="lblUnit" runat="server" Text="Unit"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox CssClass="input300" ID="lUnit" runat="server" ReadOnly="True"></asp:TextBox>
                                    <asp:ImageButton ID="ImageButton6" runat="server" ImageUrl="../Images/emp1.gif" OnClientClick="openSearch('HdnUnit','txtHFld','Unit')" />
                                </td>
                                <td colspan="4"></td>
                            </tr>
                            <tr id="trRowCategory" runat="server">
                                <td>
                                    <asp:Label ID="lblCategory" runat="server" Text="Category"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox CssClass="input300" ID="lCategory" runat="server" ReadOnly="True"></asp:TextBox>
                                    <asp:ImageButton ID="ImageButton7" runat="server" ImageUrl="../Images/emp1.gif" OnClientClick="openSearch('HdnCategory','txtHFld','Category')" />
                                </td>
                                <td colspan="4"></td>
                            </tr>
                            <tr id="trRowGroup" runat="server">
                                <td>
                                    <asp:Label ID="lblGroup" runat="server" Text="Group"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox CssClass="input300" ID="lGroup" runat="server" ReadOnly="True"></asp:TextBox>
                                    <asp:ImageButton ID="ImageButton8" runat="server" ImageUrl="../Images/emp1.gif" OnClientClick="openSearch('HdnGroup','txtHFld','Group')" />
                                </td>
                                <td colspan="4"></td>
                            </tr>
                            <tr id="trRowEmpStatus" runat="server" style="height: 28px;">
                                <td class="tdwidth tdAlignTop">
                                    <asp:Label ID="lblEmployeeStatus" runat="server" Text="Status"></asp:Label>
                                </td>
                                <td>
                                    <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0" CellSpacing="0"
                                        AutoPostBack="True" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
                                        <asp:ListItem Text="All" Value=""></asp:ListItem>
                                        <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                        <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                        <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                    </asp:RadioButtonList>
                                </td>
                                <td colspan="4"></td>
                            </tr>
                            <asp:HiddenField ID="HiddenField1" runat="server" />
                            <tr id="trRowEmp" runat="server">
                                <td>
                                    <asp:Label ID="Label11" runat="server" Text="Employee"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox CssClass="input300" ID="lEmp" runat="server" ReadOnly="True"></asp:TextBox>
                                    <asp:ImageButton ID="ImageButton9" runat="server" ImageUrl="../Images/emp1.gif" OnClientClick="openEmployeeSearch('HdnEmp','txtHFld','EmpStatus','hdnFilterCond')" />
                                </td>
                                <td colspan="4"></td>
                            </tr>
                            <tr id="trRowBtn" runat="server">
                                <td></td>
                                <td colspan="2" class="MobIOPed">
                                    <asp:Button ID="btnView" runat="server" Text="View" OnClientClick="return ValidateData();" data-disable="default" OnClick="btnView_Click" />
                                    <asp:Button ID="btnReset" runat="server" Text="Reset" data-disable="default" OnClick="btnReset_Click" />
                                </td>
                                <td colspan="4"></td>
                            </tr>


                            <asp:HiddenField ID="hdnConfigId" runat="server" />
                            <asp:HiddenField ID="hdnCreatedOn" runat="server" />
                            <asp:HiddenField ID="hdnCreatedBy" runat="server" />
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
                            <asp:HiddenField ID="hdnCall" runat="server" Value="hr" />
                            <asp:HiddenField ID="hdnEmpStatus" runat="server" Value="" />
                        </table>
                    </td>
                </tr>
                <table style="width: 100%;">
                    <tr style="float: right;">
                        <td>
                            <div>
                                <asp:Button ID="btnExportExcel" runat="server" Text="Export To Excel" data-disable="default" OnClick="btnExportExcel_Click" />
                                <asp:Button ID="btnBack" runat="server" Text="Back" data-disable="default" OnClick="btnBack_Click" />
                            </div>
                        </td>
                    </tr>
                </table>
                <table>
                    <tr>
                        <td>
                            <asp:Panel ID="Panel1" runat="server" ScrollBars="Auto" Width="1100px">
                                <div class="container-table100">
                                    <div class="wrap-table100">
                                        <div class="table100 ver1 m-b-110">
                                            <asp:GridView ID="gvReport" runat="server" CellPadding="4" CssClass="tblGrid1 cFreezeTbl1"
                                                Style="border-right: #cccccc 1px solid; border-left: #cccccc 1px solid; border-top: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                Width="98%" OnRowDataBound="gvReport_RowDataBound" OnRowCreated="gvReport_RowCreated">
                                                <HeaderStyle HorizontalAlign="Center" />
                                                <HeaderStyle CssClass="SpineTDLight" ForeColor="White" />
                                            </asp:GridView>
                                        </div>
                                    </div>
                                </div>
                                <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                            </asp:Panel>
                        </td>
              
                    </tr>
                </table>

            </table>

        </ContentTemplate>
        <Triggers>
            <asp:PostBackTrigger ControlID="btnExportExcel" />
            <asp:PostBackTrigger ControlID="btnView" />
        </Triggers>
    </asp:UpdatePanel>
</asp:Content>
