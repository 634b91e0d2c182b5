<%@ page title="" language="C#" masterpagefile="~/MasterPg.master" autoeventwireup="true" inherits="SortlistedCan" enableeventvalidation="false" %>
<%@ import Namespace="SpineHR" %>

<asp:content id="HeaderContent" contentplaceholderid="HeadContent" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>

    <script src="../navbar_files/tableManager.js"></script>
    <script src="../navbar_files/fancyTable.js"></script>
    <style type="text/css">
        .canA, .canA:hover {
            text-decoration: none;
            font-weight: normal;
            color: #006699;
            cursor: pointer;
            font-size: 12px;
            text-decoration: underline;
        }
        table.dataTable thead th, table.dataTable thead td {
            border: none;
        }

        .font16 {
            font-size: 16px !important;
            color: grey;
        }

        .font13 {
            font-size: 13px !important;
        }

        .vacancyInfo {
            width:11%;
        }
    </style>
    <script language="javascript" type="text/javascript">

        function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var HRCodeFilter = "&Emp_CodeHR=" + $('#' + parntId + 'hdnHRCode').val();

            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value + HRCodeFilter, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function IMG1_onclick() {

        }

        function ShowCanDetails(canId) {
            if (canId != '') {
                window.open("ViewCandidateInfo.aspx?reqCode=" + canId, "_blank", "menubar=no,toolbar=no,left=20,top=20,height=600,width=750,scrollbars=1");
            }
        }
    </script>
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">

        function ValidateForm() {
            try {
                document.getElementById(parntId + "lblMsg").innerHTML = "";
                if (document.getElementById(parntId + "lblErrMsg") != null) {
                    document.getElementById(parntId + "lblErrMsg").innerHTML = "";
                    var isChecked = false;
                    var mGrid = document.getElementById(parntId + 'GridView1');

                    if (document.getElementById(parntId + "txtJobHead").value == "") {

                        messageMgr.ShowError('* Vacancy can not be blank.');
                        return false;
                    }

                    for (i = 0; i < mGrid.rows.length; i++) {
                        if (mGrid.rows[i].cells[0].getElementsByTagName('input')[0].checked == true) {
                            isChecked = true; break;
                        }
                    }

                    if (isChecked == false) {

                        messageMgr.ShowInfo('Please select a record.');
                        return false;
                    }

                    return true;
                }
            }
            catch (ex) { }
        }

        function dataTableinit() {
            $('.tblGrid').applyDataTable();
        }


        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        function CheckUnCheck_Rep(ctrl) {
            var tblRowCount = $('.tablemanager').find('tbody > tr:not([style*="display: none"])').length;
            if ($(ctrl).is(':checked')) {
                $($('.tablemanager').find('tbody > tr:not([style*="display: none"])')).each(function (i, v) {
                    $(v).find('[type=checkbox]').prop('checked', true);
                });
            }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }
    </script>
    <style type="text/css">
        :root {
            --size: 50px;
            --bord: 10px;
        }

        .chart {
            width: var(--size);
            height: var(--size);
            margin: 1em auto;
            border-radius: 50%;
            background-image: conic-gradient(lightseagreen var(--value), lightgrey var(--value));
            position: relative;
            display: flex;
            justify-content: center;
            align-items: center;
        }

            .chart::after {
                content: "";
                position: absolute;
                left: 50%;
                top: 50%;
                transform: translate(-50%, -50%);
                width: calc(100% - var(--bord));
                height: calc(100% - var(--bord));
                background: white;
                border-radius: inherit;
            }

        p {
            position: relative;
            z-index: 1;
            font-size: 1em;
        }

        .x-60 {
        }

        .text-Center {
            text-align: center;
            font-size: 11px;
        }

        .spnClass {
            color: #776f6f;
            font-size: 20px;
            text-align: center;
        }

        font15 {
            font-size: 15px;
        }

        .font11 {
            font-size: 11px;
            width: 50px;
        }

        .FullWidth {
            width: 100%;
            display: table;
            margin-bottom: 10px;
            background-color: white;
        }

        .table-row {
            display: table-row;
        }

        .table-cell {
            display: table-cell;
            margin-left: 5px;
        }

        .txtSearch {
            width: 80%;
            float: left;
            border: 1px solid #b7acac;
            border-radius: 5px;
        }

        .btnSearch {
            margin-left: -15px;
        }

        .bgCircle {
            padding-top: 8px;
            height: 45px;
            background-color: #e6e8eb;
            width: 50px;
        }

        .txtmr {
            margin-right: 20px;
        }

        .tblStatus {
            float: right;
            margin-top: 10px;
            margin-right: 25px;
        }

        .font-weight {
            font-weight: bold;
        }

        .bgColor {
            background-color: #e9e9e9;
            padding: 5px;
        }

        .margin-left {
            margin-left: 15px;
        }

        .margin-rigth {
            margin-right: 15px;
        }

        .clsnotes {
            font-size: 15px;
            text-align: left;
            font-size: small;
        }

        .divStatus {
            float: right;
            margin-top: -30px;
            margin-right: 10px;
        }

        .search-box-container input {
            padding: 5px 20px 5px 5px;
        }

        .search-box-container:after {
            content: "\f002";
            font-family: FontAwesome;
            margin-left: -25px;
            margin-right: 25px;
        }

        .nowrapWords {
            width: 335px;
            overflow: hidden;
            white-space: nowrap;
            text-overflow: ellipsis;
            display: inline-block;
            padding-left: 5px;
            vertical-align: text-bottom;
        }

        .divPager {
            padding: 0px 0px 15px 15px;
        }

        .pl-0 {
            padding-left: 0px !important;
        }

        .h100 {
            height: 150px !important;
            width: 150px !important
        }

        .wordbreak {
            white-space: break-spaces;
        }

        .fa-eye {
            float: none !important;
            color: #4179dc !important;
        }

        .fa-mobile {
            color: #4179dc;
        }

        .fa-download {
            color: #4179dc;
        }

        .p-5 {
            padding: 5px !important;
        }

        .lbltext-black label {
            color: #5d5d5d !important;
        }

        .w-90 {
            width: 90% !important;
        }

        .fa-linkedin:before {
            content: "\f08c";
        }

        .custbg-info {
            border-radius: 26px;
            width: 54px;
            letter-spacing: 2px;
            border: 1px solid;
            margin-left: 45px;
            margin-top: 10px;
            display: inline-block;
            color: #4179dc;
            background-color: #85b1ff40;
        }
    </style>

</asp:content>
<asp:content id="Content1" contentplaceholderid="ContentPlaceHolder1" runat="Server">
    <div>
        <asp:ScriptManager ID="ScriptManager2" runat="server">
        </asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeader" runat="server"></asp:Label>
                </td>
            </tr>
            <tr style="height: 40px">
                <td class="padTop10 padBotm10">
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <table width="100%">
                        <tr>
                            <td>
                                <table class="full-width">
                                    <tr>
                                        <td style="width: 10%">
                                            <asp:Label ID="Label11" runat="server" Text="Vacancy For "></asp:Label>
                                        </td>
                                        <td class="tdNoLeft" style="width: 20%">
                                            <asp:TextBox ID="txtJobHead" runat="server" 
                                                CssClass="input1" MaxLength="100" Width="100%" ReadOnly="true"></asp:TextBox></td>
                                        <td style="width: 5%">
                                            <asp:ImageButton ID="imgEmp0" runat="server" 
                                                Height="16px" ImageUrl="~/Images/emp1.gif" OnClientClick="OpenSingleSearchWithFilter('hdnVacancyId','txtHFld','VacancyMaster','hdnFilter');"
                                                Width="16px" />
                                             
                                             </td>
                                        <td style="width: 15%">
                                            <asp:Menu ID="Menu1" runat="server" 
                                                Font-Bold="false" OnMenuItemClick="Menu1_MenuItemClick" 
                                                Style="float: right !important; margin-left: 430px;" 
                                                Orientation="Horizontal" StaticSubMenuIndent="16px">
                                                <LevelMenuItemStyles>
                                                    <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                </LevelMenuItemStyles>
                                            </asp:Menu>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <div>
                                    <div class="col-sm-2 vacancyInfo">
                                        <div class="chart x-60">
                                            <p>
                                                <asp:Label ID="lblGoodProf" runat="server" CssClass="GoodProfileLabel"></asp:Label>%
                                            </p>
                                        </div>
                                        <div class="text-Center">
                                            Good Profiles
                                        </div>
                                    </div>
                                    <div class="col-xs-2 m-t-md vacancyInfo">
                                        <div class="text-Center bgCircle">
                                            <span class="spnClass">
                                                <asp:Label ID="lblNoPost" runat="server"></asp:Label>
                                            </span>
                                        </div>
                                        <div class="font11">No. of Post</div>
                                    </div>
                                    <div class="col-xs-2 m-t-md vacancyInfo">
                                        <div class="text-Center bgCircle">
                                            <span class="spnClass">
                                                <asp:Label ID="lblAppliedCnt" runat="server"></asp:Label>
                                            </span>
                                        </div>
                                        <div class="font11">No. of Applicants</div>
                                    </div>
                                    <div class="col-xs-2 m-t-md vacancyInfo">
                                        <div class="text-Center bgCircle">
                                            <span class="spnClass">
                                                <asp:Label ID="lblShortListedCnt" runat="server"></asp:Label>
                                            </span>
                                        </div>
                                        <div class="font11">No. of Shortlisted</div>
                                    </div>
                                    <div class="col-xs-2 m-t-md vacancyInfo">
                                        <div class="text-Center bgCircle">
                                            <span class="spnClass">
                                                <asp:Label ID="lblInterView" runat="server"></asp:Label>
                                            </span>
                                        </div>
                                        <div class="font11">No. of Interview</div>
                                    </div>
                                    <div class="col-xs-2 m-t-md vacancyInfo">
                                        <div class="text-Center bgCircle">
                                            <span class="spnClass">
                                                <asp:Label ID="lblSelected" runat="server"></asp:Label>
                                            </span>
                                        </div>
                                        <div class="font11">No. of Selected</div>
                                    </div>
                                    <div class="col-xs-2 m-t-md vacancyInfo">
                                        <div class="text-Center bgCircle">
                                            <span class="spnClass">
                                                <asp:Label ID="lblOffered" runat="server"></asp:Label>
                                            </span>
                                        </div>
                                        <div class="font11">No. of Offered</div>
                                    </div>
                                    <div class="col-xs-2 m-t-md vacancyInfo">
                                        <div class="text-Center bgCircle">
                                            <span class="spnClass">
                                                <asp:Label ID="lblJoined" runat="server"></asp:Label>
                                            </span>
                                        </div>
                                        <div class="font11">No. of Joined</div>
                                    </div>
                                </div>
                                <div style="clear: both"></div>
                                <asp:Panel ID="PIntro" runat="server" Width="100%">
                                    <div class="divStatus">
                                        <table class="tableStatus">
                                            <tr>
                                                <td class="tdWidth40">
                                                    <asp:Label ID="LblHL" runat="server" Text="High:" Font-Size="12px" Font-Bold="true"></asp:Label></td>
                                                <td onclick="self.location.href = 'SortlistedCan.aspx?Type=1&TabIndex=1';" class="cursor tdWidth30" style="border-width: 1px;border-style: inherit; width:15px" bgcolor="#88E1E6">
                                                    <asp:Label ID="lblIPHigh" runat="server" Font-Size="12px" Font-Bold="true"></asp:Label></td>
                                                <td class="tdWidth40">
                                                    <asp:Label ID="LblMM" runat="server" Text="Medium:" Font-Size="12px" Font-Bold="true"></asp:Label></td>
                                                <td onclick="self.location.href = 'SortlistedCan.aspx?Type=2&TabIndex=1';" class="cursor tdWidth30" style="border-width: 1px;border-style: inherit; width:15px" bgcolor="#CCFFCC">
                                                    <asp:Label ID="lblIPMed" runat="server" Font-Size="12px" Font-Bold="true"></asp:Label></td>
                                                <td class="tdWidth40">
                                                    <asp:Label ID="LblLL" runat="server" Text="Low:" Font-Size="12px" Font-Bold="true"></asp:Label></td>
                                                <td onclick="self.location.href = 'SortlistedCan.aspx?Type=3&TabIndex=1';" class="cursor tdWidth30" style="border-width: 1px;border-style: inherit; width:15px" bgcolor="Gray">
                                                    <asp:Label ID="lblIPLow" runat="server" Font-Size="12px" Font-Bold="true"></asp:Label></td>
                                            </tr>
                                        </table>
                                    </div>
                                    <asp:MultiView ID="MultiView1" runat="server">
                                        <asp:View ID="View1" runat="server">
                                                    <asp:GridView  ID="GridView1" runat="server"  
                                                        AutoGenerateColumns="False" ForeColor="Black" PageSize="3" 
                                                        AllowPaging="True" AllowSorting="True" OnRowCommand="GridView1_RowCommand" 
                                                        ViewStateMode="Enabled">
                                                        <Columns>
                                                        </Columns>
                                                        <HeaderStyle CssClass="datagrid_header" />
                                                        <AlternatingRowStyle CssClass="datagrid_alter" />
                                                    </asp:GridView>
                                        </asp:View>
                                    </asp:MultiView>
                                </asp:Panel>

                            </td>
                        </tr>

                    </table>
                </td>
            </tr>
        </table>
    </div>
    <div>
        <asp:HiddenField ID="hdnVacancyId" runat="server" ViewStateMode="Enabled"/>
        <asp:HiddenField ID="hdnDueDate" runat="server" ViewStateMode="Enabled"/>
        <asp:HiddenField ID="txtHFld" runat="server" ViewStateMode="Enabled"/>
        <asp:HiddenField ID="hdnEmpCode" runat="server" />
        <asp:HiddenField ID="hdnEmpType" runat="server" />
        <asp:HiddenField ID="hdnJobCode" runat="server" />
        <asp:HiddenField ID="hdnType" runat="server" />
        <asp:HiddenField ID="hdnSortType" runat="server" ViewStateMode="Enabled"/>
        <asp:HiddenField ID="hdnSortCol" runat="server" ViewStateMode="Enabled"/>
        <asp:HiddenField ID="hdnGroupBy" runat="server" ViewStateMode="Enabled"/>
        <asp:HiddenField ID="hdnSqlStr" runat="server" ViewStateMode="Enabled"/>
        <asp:HiddenField ID="hdnHRCode" runat="server" ViewStateMode="Enabled"/>
        <asp:HiddenField ID="hdnRefNo" runat="server" ViewStateMode="Enabled"/>
        <asp:HiddenField ID="HdnIsIdp" runat="server" />
    </div>
    <asp:HiddenField ID="hdnPrevSortField" runat="server" ViewStateMode="Enabled"/>
    <asp:HiddenField ID="hdnPrevSortDir" runat="server" ViewStateMode="Enabled"/>
</asp:content>
