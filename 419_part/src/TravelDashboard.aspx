<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="TravelDashboard.aspx.cs" Inherits="Expense_ExpenseDashboard" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <link href="../navbar_files/V502/CSS/Chart.min.css?v=602" rel="stylesheet" />
    <link href="../navbar_files/V502/CSS/TravelExpense.css?v=602" rel="stylesheet" />
    <link href="../navbar_files/V502/CSS/select2.min.css" rel="stylesheet" />
    <script src="../navbar_files/V502/select2.full.min.js"></script>
    <script src="../navbar_files/V502/Custom/apexcharts.js"></script>
    <script language="javascript" type="text/javascript">
        function OpenSingleSearch(ref, hdnfield, hdnQuery, hdnFilter) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery,
                "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'HR') { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else {
                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if ($("#" + parntId + "hdnCall").val() == "HOD") {
                hdnQuery = "TravelHODEmployeeList";
            }
            if (document.getElementById(parntId + 'hdnCall').value == 'HR') { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR" + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
        }

        function IMG1_onclick() {


        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div class="">
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody cTravelDash" width="750px">
            <tr>
                <td class="SpineTD SpineTD-Dash cTravelDash">
                    <asp:Label ID="lblHeading" runat="server" Text=""></asp:Label>
                </td>
            </tr>
            <tr class="padTop10 padBotm10">
                <td>
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr id="mainContent" runat="server">
                <td style="padding: 0px;">
                    <div class="cMainDiv">
                        <div class="BackColor-Filter">
                            <table class="tableFullWidth" style="background-color: #fff;">
                                <tr>
                                    <td style="width: 8%; padding: 5px;">For Year</td>
                                    <td style="padding: 5px;">
                                        <asp:DropDownList ID="ddlCalYear" runat="server" onChange="LoadTravelData();"></asp:DropDownList>
                                        <asp:CheckBox ID="chkSwitchYr" runat="server" Text="Switch to Calender year" AutoPostBack="true" OnCheckedChanged="chkSwitchYr_CheckedChanged" />
                                    </td>

                                    <td style="width: 5%; padding: 5px;">
                                        <div class="panel panel-default dvFilter">
                                            <div class="cpanel-heading" role="tab" id="headingOne">
                                                <a role="button" id="col1" style="color: black !important;" data-toggle="collapse"
                                                    data-parent="#accordion" href="#collapseOne" aria-expanded="true" aria-controls="collapseOne">
                                                    <i id="icon1" class="more-less glyphicon glyphicon-chevron-up" style="display: none"></i>
                                                    <i id="iconFilter" class="more-less fas fa-filter" title="Filter"></i>
                                                </a>

                                            </div>
                                        </div>
                                    </td>
                                </tr>
                            </table>
                        </div>

                        <div id="dvFilter" class="panel panel-default  col-md-12 cPan12 custRemoveBorder">
                            <div id="collapseOne" class="panel-collapse collapse" role="tabpanel" aria-labelledby="headingOne">
                                <div class="paddingLeft" style="background-color: #fff;">
                                    <table>
                                        <tr>
                                            <td class="paddingLeftTD">
                                                <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                            </td>
                                            <td colspan="3" class="paddingLeft">
                                                <asp:TextBox ID="lGrade" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                    <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td class="paddingLeftTD">
                                                <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                            </td>
                                            <td class="paddingLeftTD">
                                                <asp:TextBox ID="lBranch" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                    <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td class="paddingLeftTD">
                                                <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                                            </td>
                                            <td colspan="3" class="paddingLeftTD">
                                                <asp:TextBox ID="lDept" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                    <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td class="paddingLeftTD">
                                                <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                                            </td>
                                            <td colspan="3" class="paddingLeft">
                                                <asp:TextBox ID="lDivision" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                                    <img id="Img5" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" /></a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td class="paddingLeftTD">
                                                <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                                            </td>
                                            <td colspan="3" class="paddingLeftTD">
                                                <asp:TextBox ID="lUnit" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                    <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td class="paddingLeftTD">
                                                <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                                            </td>
                                            <td colspan="3" class="paddingLeftTD">
                                                <asp:TextBox ID="lCategory" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                    <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td class="paddingLeftTD">
                                                <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                            </td>
                                            <td colspan="3" class="paddingLeft">
                                                <asp:TextBox ID="lGroup" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                                    <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td class="tdwidth cStatusHeight_Filter paddingLeftTD">Status
                                            </td>
                                            <td colspan="2">

                                                <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0" CellSpacing="0"
                                                    CssClass="rdoEmpStat" AutoPostBack="true" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
                                                    <asp:ListItem Text="All" Value=""></asp:ListItem>
                                                    <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                                    <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                                    <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                                </asp:RadioButtonList>

                                            </td>
                                        </tr>
                                        <tr>
                                            <td class="paddingLeftTD">
                                                <asp:Label ID="lblEmpName" runat="server" Text="Employee"></asp:Label>
                                            </td>
                                            <td colspan="3" class="paddingLeftTD">
                                                <asp:TextBox ID="lEmp" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')">
                                                    <img id="img2" runat="server" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td colspan="3">
                                                <asp:Button ID="btnRefersh" runat="server" Text="Apply" OnClientClick="Refresh();" />
                                                <asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="btnReset_Click" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td colspan="3">
                                                <div class="NoteBody">
                                                    <b>* To Apply filter click on Apply Button.
                                                    </b>
                                                </div>
                                            </td>
                                        </tr>
                                    </table>
                                </div>
                            </div>
                        </div>
                    </div>
                </td>
            </tr>
            <tr id="mainContent2" runat="server">
                <td>

                    <div id="collapseTwo" class="panel-collapse collapse cTravelDash" role="tabpanel" aria-labelledby="headingTwo">
                        <div class="custPanelBody">
                            <div class="row">
                                <div class="panel panel-default col-md-12 cPan12" style="min-height: 152px;">
                                    <div class="panel-heading">
                                        <span class="cTopLabel Header-Title">Travel Request Count Summary</span>
                                        <div class="float-right">
                                            <span class="cTopLabel badge-num Header-Title">Travel Request Cancelled :
                                                        <span class="cSwitchLabel ">
                                                            <label id="lblTourCan" class="label-count"></label>
                                                        </span>
                                            </span>
                                        </div>
                                        <div class="float-right">
                                            <span class="cTopLabel badge-num Header-Title">Tour Count :
                                                        <span class="cSwitchLabel ">
                                                            <label id="lblTourCount" class="label-count"></label>
                                                        </span>
                                            </span>
                                        </div>
                                    </div>
                                    <div id="LoaderTravelReqSummary" class="cLoader"></div>
                                    <div id="divTravelReqSummary">
                                    </div>
                                </div>


                            </div>
                            <div class="row">
                                <div class="panel panel-default col-md-6 cPan6" id="Div3" runat="server" style="min-height: 152px">
                                    <div class="panel-heading">
                                        <span class="Header-Title" id="spToplbltxt" runat="server"></span>
                                        <div class=" pull-right">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <div class=" dropdown">
                                                            <a data-toggle="dropdown">
                                                                <i class="fas fa-grip-horizontal"></i>
                                                            </a>
                                                            <ul class="dropdown dropdown-menu pull-right">
                                                                <li>
                                                                    <a onclick="loadMonthWiseTravelReq('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadMonthWiseTravelReq('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadMonthWiseTravelReq('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadMonthWiseTravelReq('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadMonthWiseTravelReq('doughnut')">
                                                                        <img src="../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut Chart</a>
                                                                </li>
                                                            </ul>
                                                        </div>
                                                    </td>
                                                </tr>
                                            </table>
                                        </div>
                                    </div>
                                    <asp:UpdatePanel ID="UpdatePanel6" runat="server" UpdateMode="Conditional">
                                        <ContentTemplate>
                                            <div class="panel-body cPanelBody" style="min-height: 100px; height: auto;">
                                                <span class="lblFilter" id="lblFilter6"></span>
                                                <div id="LoaderChart6" class="cLoader Chart6"></div>
                                                <center>
                                                <div id="divChart6">
                                                </div>
                                                </center>
                                            </div>
                                        </ContentTemplate>
                                    </asp:UpdatePanel>
                                </div>
                                <div class="panel panel-default col-md-6 cPan6" id="Div2" runat="server" style="min-height: 152px">
                                    <div class="panel-heading">
                                        <span class="Header-Title" id="spnHeadToCitylbl" runat="server"></span>
                                        <div class=" pull-right">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <div class=" dropdown">
                                                            <a data-toggle="dropdown">
                                                                <i class="fas fa-grip-horizontal"></i>
                                                            </a>
                                                            <ul class="dropdown dropdown-menu pull-right">
                                                                <li>
                                                                    <a onclick="loadCityWiseTravel('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadCityWiseTravel('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadCityWiseTravel('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadCityWiseTravel('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadCityWiseTravel('doughnut')">
                                                                        <img src="../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut Chart</a>
                                                                </li>
                                                            </ul>
                                                        </div>
                                                    </td>
                                                </tr>
                                            </table>
                                        </div>
                                    </div>
                                    <asp:UpdatePanel ID="UpdatePanel5" runat="server" UpdateMode="Conditional">
                                        <ContentTemplate>
                                            <div class="panel-body cPanelBody" style="min-height: 100px; height: auto;">
                                                <span class="lblFilter" id="lblFilter5"></span>
                                                <div id="LoaderChart5" class="cLoader Chart5"></div>
                                                <center>
                                                <div id="divChart5">
                                                </div>
                                                </center>
                                            </div>
                                        </ContentTemplate>
                                    </asp:UpdatePanel>
                                </div>

                                <div class="panel panel-default col-md-6 cPan6" id="chart1" runat="server" style="min-height: 152px">
                                    <div class="panel-heading">
                                        <span class="Header-Title" id="spnTypeWiseTravelReqAprCount" runat="server"></span>
                                        <div class=" pull-right">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <div class=" dropdown">
                                                            <a data-toggle="dropdown">
                                                                <i class="fas fa-grip-horizontal"></i>
                                                            </a>
                                                            <ul class="dropdown dropdown-menu pull-right">
                                                                <li>
                                                                    <a onclick="loadTypeWiseTravelReq('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadTypeWiseTravelReq('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadTypeWiseTravelReq('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadTypeWiseTravelReq('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadTypeWiseTravelReq('doughnut')">
                                                                        <img src="../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut Chart</a>
                                                                </li>
                                                            </ul>
                                                        </div>
                                                    </td>
                                                </tr>
                                            </table>
                                        </div>
                                    </div>
                                    <asp:UpdatePanel ID="UpdatePanel2" runat="server" UpdateMode="Conditional">
                                        <ContentTemplate>
                                            <div class="panel-body cPanelBody" style="min-height: 100px; height: auto;">
                                                <span class="lblFilter" id="lblFilter1"></span>
                                                <div id="LoaderChart1" class="cLoader Chart1"></div>
                                                <center>
                                                <div id="divChart1">
                                                </div>
                                                </center>
                                            </div>
                                        </ContentTemplate>
                                    </asp:UpdatePanel>
                                </div>

                                <div class="panel panel-default col-md-6 cPan6" id="chart2" runat="server" style="min-height: 152px">
                                    <div class="panel-heading">
                                        <span class="Header-Title" id="spnGroupWiseTravelReqAprCnt" runat="server"></span>
                                        <div class=" pull-right">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <div class=" dropdown">
                                                            <a data-toggle="dropdown">
                                                                <i class="fas fa-grip-horizontal"></i>
                                                            </a>
                                                            <ul class="dropdown dropdown-menu pull-right">
                                                                <li>
                                                                    <a onclick="loadGroupWiseTravelReq('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadGroupWiseTravelReq('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadGroupWiseTravelReq('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadGroupWiseTravelReq('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadGroupWiseTravelReq('doughnut')">
                                                                        <img src="../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut Chart</a>
                                                                </li>
                                                            </ul>
                                                        </div>
                                                    </td>
                                                </tr>
                                            </table>
                                        </div>
                                    </div>
                                    <asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional">
                                        <ContentTemplate>
                                            <div class="panel-body cPanelBody" style="min-height: 100px; height: auto;">
                                                <span class="lblFilter" id="lblFilter2"></span>
                                                <div id="LoaderChart2" class="cLoader Chart2"></div>
                                                <center>
                                                <div id="divChart2">
                                                </div>
                                                </center>
                                            </div>
                                        </ContentTemplate>
                                    </asp:UpdatePanel>
                                </div>

                                <div class="panel panel-default col-md-6 cPan6" id="Div1" runat="server" style="min-height: 152px">
                                    <div class="panel-heading">
                                        <span class="Header-Title" id="spnModeWiseTravelReqAprCnt" runat="server"></span>
                                        <div class=" pull-right">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <div class=" dropdown">
                                                            <a data-toggle="dropdown">
                                                                <i class="fas fa-grip-horizontal"></i>
                                                            </a>
                                                            <ul class="dropdown dropdown-menu pull-right">
                                                                <li>
                                                                    <a onclick="laodModeWiseTravelReq('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="laodModeWiseTravelReq('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="laodModeWiseTravelReq('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="laodModeWiseTravelReq('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="laodModeWiseTravelReq('doughnut')">
                                                                        <img src="../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut Chart</a>
                                                                </li>
                                                            </ul>
                                                        </div>
                                                    </td>
                                                </tr>
                                            </table>
                                        </div>
                                    </div>
                                    <asp:UpdatePanel ID="UpdatePanel3" runat="server" UpdateMode="Conditional">
                                        <ContentTemplate>
                                            <div class="panel-body cPanelBody" style="min-height: 100px; height: auto;">
                                                <span class="lblFilter" id="lblFilter3"></span>
                                                <div id="LoaderChart3" class="cLoader Chart3"></div>
                                                <center>
                                                <div id="divChart3">
                                                </div>
                                                </center>
                                            </div>
                                        </ContentTemplate>
                                    </asp:UpdatePanel>
                                </div>

                                <div class="panel panel-default col-md-6 cPan6" id="chart4" runat="server" style="min-height: 152px">
                                    <div class="panel-heading">
                                        <span class="Header-Title" id="spnTop10TraveLEmpAprCnt" runat="server"></span>
                                        <div class=" pull-right">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <div class=" dropdown">
                                                            <a data-toggle="dropdown">
                                                                <i class="fas fa-grip-horizontal"></i>
                                                            </a>
                                                            <ul class="dropdown dropdown-menu pull-right">
                                                                <li>
                                                                    <a onclick="loadTopTenTravelEmp('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadTopTenTravelEmp('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadTopTenTravelEmp('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadTopTenTravelEmp('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                                </li>
                                                                <li>
                                                                    <a onclick="loadTopTenTravelEmp('doughnut')">
                                                                        <img src="../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut Chart</a>
                                                                </li>
                                                            </ul>
                                                        </div>
                                                    </td>
                                                </tr>
                                            </table>
                                        </div>
                                    </div>
                                    <asp:UpdatePanel ID="UpdatePanel4" runat="server" UpdateMode="Conditional">
                                        <ContentTemplate>
                                            <div class="panel-body cPanelBody" style="min-height: 100px; height: auto;">
                                                <span class="lblFilter" id="lblFilter4"></span>
                                                <div id="LoaderChart4" class="cLoader Chart4"></div>
                                                <center>
                                                <div id="divChart4">
                                                </div>
                                                </center>
                                            </div>
                                        </ContentTemplate>
                                    </asp:UpdatePanel>
                                </div>
                            </div>
                        </div>
                    </div>

                </td>
            </tr>

            <tr>
                <td>
                    <div class="panel-group cMainDiv" id="accordion" role="tablist" aria-multiselectable="true">
                        <table>
                            <tr>
                                <td style="position: absolute;"></td>
                                <td class="float-right"></td>
                            </tr>
                            <tr>
                                <td colspan="2" style="padding-top: 20px;">
                                    <div class="panel panel-default">

                                        <div class="cpanel-heading" role="tab" id="headingTwo" style="display: none;">
                                            <h4 class="panel-title" style="background-color: #c1bcbc; transform: none;">
                                                <a class="collapsed" role="button" style="color: black !important;" data-toggle="collapse" data-parent="#accordion" href="#collapseTwo" aria-expanded="false" aria-controls="collapseTwo">Travel Dashboard
                                                    <i id="icon2" class="more-less glyphicon glyphicon-chevron-down"></i>
                                                </a>
                                            </h4>
                                        </div>

                                    </div>
                                </td>
                            </tr>
                        </table>
                    </div>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:HiddenField ID="txtHFld" runat="server" />
                    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                    <asp:HiddenField ID="hdnFilterCond" runat="server" />
                    <asp:HiddenField ID="HdnCallFrom" runat="server" />
                    <asp:HiddenField ID="hdnEmpCode" runat="server" />
                    <asp:HiddenField ID="hdnISHOD" runat="server" />
                    <asp:HiddenField ID="hdnEmpList" runat="server" />
                    <asp:HiddenField ID="hdnShowTourOnTravelRequest" runat="server" />
                    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
                    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
                    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
                    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
                    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
                    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
                    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
                    <asp:HiddenField ID="hdnCall" runat="server" />
                    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
                    <asp:HiddenField ID="hdnToggleFilter" runat="server" />
                </td>
            </tr>
        </table>
        <div class="themeColor"></div>
    </div>

    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/V502/Js/Chart.min.js"></script>
    <script src="../navbar_files/V502/Js/jquery.waypoints.min.js"></script>
    <script src="../navbar_files/V502/Js/jquery.counterup.min.js"></script>
    <script src="../navbar_files/V502/Js/TravelDashboard.js?v=602"></script>
    <script src="../navbar_files/V502/Custom/apexcharts.js"></script>
</asp:Content>
