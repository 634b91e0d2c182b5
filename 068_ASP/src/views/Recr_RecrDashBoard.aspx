<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Recr_RecrDashBoard.aspx.cs" Inherits="Recr_RecrDashBoard" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>Spine - Dashboard</title>
    <script src="../Navbar_files/V502/Js/jq-2.2.3.js"></script>
    <script src="../Script/Dashboard.js?v=3"></script>
    <script src="../BootStrap/Assets/js/Chart.js"></script>
    <link href="../Navbar_files/V502/Css/Common/Style.css" rel="stylesheet" />
    <style>
        /*--Chart Scroll--*/
        .rightDivConetnt {
            width: 100%;
            float: left;
            overflow-x: auto;
        }

            .rightDivConetnt .row {
                min-width: 900px;
            }

        .cPan6 {
            width: 46%;
            float: left;
        }

        .cPan8 {
            width: 68%;
            float: left;
        }

        .cPan4 {
            width: 120%;
            float: left;
        }

        .cPan7 {
            width: 61.5%;
            float: left;
        }

        /*--Chart Scroll--*/
    </style>
</head>
<body>
    <form id="form1" runat="server">
        <div class="panel cPanel">
            <div class="panel-heading cPanelHead">
                <div class='col-md-12 cPanelTitle'>
                    <table style="width: 100%">
                        <tbody>
                            <tr>
                                <td>
                                    <asp:Label ID="Label1" runat="server" Text="RECRUITMENT DASHBOARD" Style="margin-top: 5px;" CssClass="model-title"></asp:Label>
                                    <asp:Button ID="Button1" Text="Dashboard" runat="server" CssClass="btn btn-registration" OnClientClick="save();return false;" Style="margin-left:32%" />
                                    <asp:Button ID="Button2" Text="My Task" runat="server" CssClass="btn btn-registration" OnClientClick="save();return false;" />
                                </td>
                                <td style="text-align: right;">
                                    <div id="divTodaytm"></div>
                                </td>
                            </tr>
                        </tbody>
                    </table>
                </div>

                <!--Dashboard Slider-->
                <div id="divSlider">
                    <div class="cCenter dvUlThumbOpacityOuter">
                        <div style="margin:34px 0 0 21px;">
                            <table>
                                <tr>

                                    <td class="switch">
                                        <input id="tbl1_chkbx" class="cmn-toggle cmn-toggle-round-flat" runat="server" type="checkbox" onclick="cheked1(this)" />
                                        <label for="tbl1_chkbx"></label>
                                        <div class="cActive">Recruitment Efficiency (Time to Hire)</div>
                                    </td>
                                </tr>

                                <tr>

                                    <td class="switch">
                                        <input id="tbl2_chkbx" class="cmn-toggle cmn-toggle-round-flat" runat="server" type="checkbox" onclick="cheked2(this)" />
                                        <label for="tbl2_chkbx"></label>
                                        <div class="cActive">Recruitment Efficiency (Cost to Hire)</div>
                                    </td>
                                </tr>

                                <tr>

                                    <td class="switch">
                                        <input id="tbl3_chkbx" class="cmn-toggle cmn-toggle-round-flat" runat="server" type="checkbox" onclick="cheked3(this)" />
                                        <label for="tbl3_chkbx"></label>
                                        <div class="cActive">Successful Hires</div>
                                    </td>
                                </tr>

                                <tr>

                                    <td class="switch">
                                        <input id="tbl4_chkbx" class="cmn-toggle cmn-toggle-round-flat" runat="server" type="checkbox" onclick="cheked4(this)" />
                                        <label for="tbl4_chkbx"></label>
                                        <div class="cActive">Hiring Source Effectiveness</div>
                                    </td>
                                </tr>

                                <tr>
                                    <td class="switch">
                                        <input id="tbl4_chkbx1" class="cmn-toggle cmn-toggle-round-flat" runat="server" type="checkbox" onclick="cheked5(this)" />
                                        <label for="tbl4_chkbx1"></label>
                                        <div class="cActive">Pending Requisition</div>
                                    </td>

                                </tr>

                            </table>
                        </div>
                    </div>
                </div>
                <!--Dashboard Slider-->
            </div>
            <div class="panel-default rightDivConetnt">
                <div class="panel-body cPanelBody">
                    <div class="thumbnail">
                        <div class="row" id="divMain" runat="server" tabindex="1">
                            <div class="panel panel-default col-md-6 cPan6" id="chart1">
                                <div class="panel-heading">
                                    Time to Hire (Monthly)
                                    <div class="pull-right">
                                        <table>
                                            <tr>

                                                <td>
                                                    <div class="cFilterPnl dropdown  Filter1">
                                                        <a data-toggle="dropdown">
                                                            <i class="fa fa-filter "></i>
                                                        </a>

                                                        <div class="dropdown-menu pull-right cPan11">
                                                            <div class="divSettings" id="divSetting1">
                                                                <table class="divSettings-Table">
                                                                    <tr>
                                                                        <td class="colspan2">

                                                                            <span class="UpdateProgressLeaves">
                                                                            </span>&nbsp;
                                                                            <span class="filterLabel">
                                                                                <asp:Label ID="Label2" runat="server" Text="Branch"></asp:Label>
                                                                            </span>

                                                                            <input class="cFilterTextBox" id="txtBranch" runat="server" onkeypress="onTxtBranchClickCS(this)"
                                                                                type="text" autocomplete="off" data-toggle="dropdown" onblur="onTxtBranchBlurCS(this)" />

                                                                            <div class="dropdown-menu cFilterUL" id="ulBranch">

                                                                                <div class="divFilterContainer">
                                                                                </div>
                                                                            </div>
                                                                            <input type="text" id="hdnBranch" runat="server" style="display: none" />
                                                                        </td>

                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            <span class="filterLabel">
                                                                                <asp:Label ID="Label3" runat="server" Text="Year "></asp:Label>
                                                                            </span>
                                                                        </td>
                                                                        <td>
                                                                            <asp:DropDownList ID="ddlMainFilter1" runat="server"></asp:DropDownList>
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td></td>
                                                                        <td>
                                                                            <input type="button" id="btnView1" name="name"
                                                                                value="View" onclick="TimeBranch('bar','Filter1') ; TimeIndMonthly('bar', 'Filter1')" />
                                                                            <input type="button" name="name" id="btnReset1"
                                                                                value="Reset" onclick="TimeBranch('bar', 'Filter1', true) ; TimeIndMonthly('bar', 'Filter1',true)" />
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </div>
                                                        </div>
                                                    </div>
                                                </td>

                                            </tr>
                                        </table>
                                    </div>
                                </div>
                                <div class="panel-body cPanelBody">
                                    <span class="lblFilter" id="lblFilter1"></span>
                                    <div id="LoaderChart1" class="cLoader Chart1"></div>
                                    <center>
                                    <div class="pull-top">
                                         <table>
                                            <tr><td style="font-size:20px"> <span id="count"></span> Days</td></tr>
                                            <tr><td>
                                              <div id="divChart1">
                    </div>
                        </center>
                                            </div>
                                            </tr>
                                            </td>
                                        </table>
                                    </div>
                              
                        </div>
                        <div id="chart2" class="panel panel-default col-md-6 cPan6">
                            <asp:HiddenField ID="hdnchart2" runat="server" />
                            <div class="panel-heading">
                                Time to Hire (Yearly)
                            <div class="pull-right">
                                <table>
                                    <tr>

                                        <td>

                                            <div class="cFilterPnl dropdown  Filter2">
                                                <a data-toggle="dropdown">
                                                    <i class="fa fa-filter "></i>
                                                </a>

                                                <div class="dropdown-menu pull-right">
                                                    <div class="divSettings" id="divSetting2">
                                                        <table class="divSettings-Table">
                                                            <tr>
                                                                <td colspan="2">

                                                                    <span class="UpdateProgressLeaves">
                                                                    </span>&nbsp;
                                                                        <span class="filterLabel">
                                                                            <asp:Label ID="Label11" runat="server" Text="Branch"></asp:Label>
                                                                        </span>

                                                                    <input class="cFilterTextBox" id="txtBranch2" runat="server" onkeypress="onTxtBranchClickCS2(this)"
                                                                        type="text" autocomplete="off" data-toggle="dropdown" onblur="onTxtBranchBlurCS2(this)" />

                                                                    <div class="dropdown-menu cFilterUL" id="ulBranch2">

                                                                        <div class="divFilterContainer1">
                                                                        </div>
                                                                    </div>
                                                                    <input type="text" id="hdnBranch2" runat="server" style="display: none" />
                                                                </td>

                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <span class="filterLabel">
                                                                        <asp:Label ID="Label12" runat="server" Text="Year"></asp:Label>
                                                                    </span>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="ddlMainFilter2" runat="server">
                                                                    </asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td></td>
                                                                <td>
                                                                    <input type="button" id="btnView2" name="name"
                                                                        value="View" onclick="ChartTimeIndYearly('bar', 'Filter2') ; ChartTimeBranchYearly('bar', 'Filter2')" />
                                                                    <input type="button" name="name" id="btnReset2"
                                                                        value="Reset" onclick="ChartTimeIndYearly('bar','Filter2',true) ; ChartTimeBranchYearly('bar', 'Filter2',true)" />

                                                                </td>
                                                            </tr>
                                                        </table>
                                                    </div>
                                                </div>
                                            </div>

                                        </td>

                                        <td>
                                            <div class=" dropdown">
                                                <a data-toggle="dropdown">
                                                    <i class="fas fa-grip-horizontal"></i>
                                                </a>
                                                <ul class="dropdown dropdown-menu pull-right">
                                                    <li>
                                                        <a onclick="ChartTimeIndYearly('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="ChartTimeIndYearly('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="ChartTimeIndYearly('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="ChartTimeIndYearly('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="ChartTimeIndYearly('doughnut')">
                                                            <img src="../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut Chart</a>
                                                    </li>
                                                </ul>
                                            </div>
                                        </td>
                                    </tr>
                                </table>
                            </div>
                            </div>
                            <div class="panel-body cPanelBody">
                                <span class="lblFilter" id="lblFilter2"></span>
                                 <div id="LoaderChart2" class="cLoader Chart2"></div>
                                <center>
                                    <div class="pull-top">
                                            <table>
                                                <tr>
                                                    <td style="font-size:20px"> <span id="spnTimeYr"></span> Days</td>
                                                </tr>
                                                <tr>
                                                    <td>
                            <div id="divChart2"></div>
                        </center>
                                                        </div>
                                                        </td>
                                                </tr>
                                            </table>
                                        </div>
                        </div>
                                        
                            <div class="panel panel-default col-md-6 cPan6" id="chart3">
                                <div class="panel-heading">
                                    Cost to Hire (Monthly)
                                <div class="pull-right">
                                    <table>
                                        <tr>

                                            <td>
                                                <div class="cFilterPnl dropdown  Filter3">
                                                    <a data-toggle="dropdown">
                                                        <i class="fa fa-filter "></i>
                                                    </a>

                                                    <div class="dropdown-menu pull-right cPan11">
                                                        <div class="divSettings" id="divSetting3">
                                                            <table class="divSettings-Table">
                                                                <tr>
                                                                    <td colspan="2">

                                                                        <span class="UpdateProgressLeaves">
                                                                        </span>&nbsp;
                                                                            <span class="filterLabel">
                                                                                <asp:Label ID="Label6" runat="server" Text="Branch"></asp:Label>
                                                                            </span>

                                                                        <input class="cFilterTextBox" id="txtBranch3" runat="server" onkeypress="onTxtBranchClickCS3(this)"
                                                                            type="text" autocomplete="off" data-toggle="dropdown" onblur="onTxtBranchBlurCS3(this)" />

                                                                        <div class="dropdown-menu cFilterUL" id="ulBranch3">

                                                                            <div class="divFilterContainer2">
                                                                            </div>
                                                                        </div>
                                                                        <input type="text" id="hdnBranch3" runat="server" style="display: none" />
                                                                    </td>

                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <span class="filterLabel">
                                                                            <asp:Label ID="Label13" runat="server" Text="Year "></asp:Label>
                                                                        </span>
                                                                    </td>
                                                                    <td>
                                                                        <asp:DropDownList ID="ddlMainFilter3" runat="server"></asp:DropDownList>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td></td>
                                                                    <td>
                                                                        <input type="button" id="btnView3" name="name"
                                                                            value="View" onclick="CostHireBranch('bar', 'Filter3') ; CostHireIndMonthly('bar', 'Filter3')" />
                                                                        <input type="button" name="name" id="btnReset3"
                                                                            value="Reset" onclick="CostHireBranch('bar', 'Filter3' , true) ; CostHireIndMonthly('bar', 'Filter3',true)" />

                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </div>
                                                    </div>
                                                </div>
                                            </td>

                                            <td>
                                                <div class=" dropdown">
                                                    <a data-toggle="dropdown">
                                                        <i class="fas fa-grip-horizontal"></i>
                                                    </a>
                                                    <ul class="dropdown dropdown-menu pull-right">
                                                        <li>
                                                            <a onclick="CostHireBranch('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                        </li>
                                                        <li>
                                                            <a onclick="CostHireBranch('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                        </li>
                                                        <li>
                                                            <a onclick="CostHireBranch('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                        </li>
                                                        <li>
                                                            <a onclick="CostHireBranch('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                        </li>
                                                        <li>
                                                            <a onclick="CostHireBranch('doughnut')">
                                                                <img src="../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut Chart</a>
                                                        </li>
                                                    </ul>
                                                </div>
                                            </td>
                                        </tr>
                                    </table>
                                </div>
                                </div>
                                <div class="panel-body cPanelBody">
                                    <span class="lblFilter" id="lblFilter3"></span>
                                    <div id="LoaderChart3" class="cLoader Chart3"></div>
                                    <center>
                                    <div class="pull-top">
                                         <table>
                                            <tr>
                                             <td style="font-size:20px"> £ <span id="spnCostToHire"></span> </td></tr>
                                            <tr><td>
                                            <div id="divChart3">
                    </div></center>
                    </div>
                        </td>
                    </tr>
                    </table>
                    </div>
                    
                            </div>

                            <div class="panel panel-default col-md-6 cPan6" id="chart4" runat="server" style="min-height: 152px">
                                <asp:HiddenField ID="hdnchart4" runat="server" />
                                <div class="panel-heading">
                                    Cost to Hire (Yearly)
                                    <span id="spnCostToHireYr" runat="server" class="cTopLabel"></span>
                                    <span></span>
                                    <div class="pull-right">
                                        <table>
                                            <tr>
                                                <td>
                                                    <div class="cFilterPnl dropdown  Filter4">
                                                        <a data-toggle="dropdown">
                                                            <i class="fa fa-filter "></i>
                                                        </a>

                                                        <div class="dropdown-menu pull-right">
                                                            <div class="divSettings" id="divSetting4">
                                                                <table class="divSettings-Table">
                                                                    <tr>
                                                                        <td colspan="2">

                                                                            <span class="UpdateProgressLeaves">
                                                                            </span>&nbsp;
                                                                            <span class="filterLabel">
                                                                                <asp:Label ID="Label4" runat="server" Text="Branch"></asp:Label>
                                                                            </span>

                                                                            <input class="cFilterTextBox" id="txtBranch4" onkeypress="onTxtBranchClickCS4(this)"
                                                                                type="text" autocomplete="off" data-toggle="dropdown" onblur="onTxtBranchBlurCS4(this)" />

                                                                            <div class="dropdown-menu cFilterUL" id="ulBranch4">

                                                                                <div class="divFilterContainer3">
                                                                                </div>
                                                                            </div>
                                                                            <input type="text" id="hdnBranch4" style="display: none" />
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            <span class="filterLabel">
                                                                                <asp:Label ID="Label5" runat="server" Text="Year"></asp:Label></span>
                                                                        </td>
                                                                        <td>
                                                                            <asp:DropDownList ID="ddlMainFilter4" runat="server">
                                                                            </asp:DropDownList>
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td></td>
                                                                        <td>
                                                                            <input type="button" id="btnView4" name="name" value="View" onclick="CostHireYearly('bar', 'Filter4')" />
                                                                            <input type="button" name="name" id="btnReset4" value="Reset" onclick="CostHireYearly('bar', 'Filter4', true)" />
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </div>
                                                        </div>
                                                    </div>
                                                </td>
                                                <td>
                                                    <div class=" dropdown">
                                                        <a data-toggle="dropdown">
                                                            <i class="fas fa-grip-horizontal"></i>
                                                        </a>
                                                        <ul class="dropdown dropdown-menu pull-right">
                                                            <li>
                                                                <a onclick="CostHireYearly('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                            </li>
                                                            <li>
                                                                <a onclick="CostHireYearly('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                            </li>
                                                            <li>
                                                                <a onclick="CostHireYearly('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                            </li>
                                                            <li>
                                                                <a onclick="CostHireYearly('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                            </li>
                                                            <li>
                                                                <a onclick="CostHireYearly('doughnut')">
                                                                    <img src="../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut Chart</a>
                                                            </li>
                                                        </ul>
                                                    </div>
                                                </td>
                                            </tr>
                                        </table>
                                    </div>
                                </div>
                                <div class="panel-body cPanelBody" style="min-height: 100px; height: auto;">
                                    <span class="lblFilter" id="lblFilter4"></span>
                                    <div id="LoaderChart4" class="cLoader Chart4"></div>
                                    <center>
                            <div id="divChart4">
                            </div>
                            </center>
                                </div>
                            </div>

                            <div class="panel panel-default col-md-6 cPan6" id="chart5" runat="server" style="min-height: 152px">
                                <asp:HiddenField ID="hdnchart5" runat="server" />
                                <div class="panel-heading">
                                    <span id="spnEmpLeftMnth" runat="server" class="cTopLabel"></span>
                                    <span></span>
                                    <div class="pull-right">
                                        <table>
                                            <tr>
                                                <td>
                                                    <div class="cFilterPnl dropdown  Filter5">
                                                        <a data-toggle="dropdown">
                                                            <i class="fa fa-filter "></i>
                                                        </a>

                                                        <div class="dropdown-menu pull-right">
                                                            <div class="divSettings" id="divSetting5">
                                                                <table class="divSettings-Table">
                                                                    <tr>
                                                                        <td colspan="2">
                                                                            <asp:Label ID="Label7" runat="server"></asp:Label>
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            <span class="filterLabel">
                                                                                <asp:Label ID="Label8" runat="server" Text="Year"></asp:Label></span>
                                                                        </td>
                                                                        <td>
                                                                            <asp:DropDownList ID="ddlMainFilter5" runat="server">
                                                                            </asp:DropDownList>
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td></td>
                                                                        <td>
                                                                            <input type="button" id="btnView5" name="name" value="View" onclick="RecrEmpLeftMonthly('bar', 'Filter5')" />
                                                                            <input type="button" name="name" id="btnReset5" value="Reset" onclick="RecrEmpLeftMonthly('bar', 'Filter5', true)" />
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </div>
                                                        </div>
                                                    </div>
                                                </td>
                                                <td>
                                                    <div class=" dropdown">
                                                        <a data-toggle="dropdown">
                                                            <i class="fas fa-grip-horizontal"></i>
                                                        </a>
                                                        <ul class="dropdown dropdown-menu pull-right">
                                                            <li>
                                                                <a onclick="RecrEmpLeftMonthly('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                            </li>
                                                            <li>
                                                                <a onclick="RecrEmpLeftMonthly('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                            </li>
                                                            <li>
                                                                <a onclick="RecrEmpLeftMonthly('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                            </li>
                                                            <li>
                                                                <a onclick="RecrEmpLeftMonthly('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                            </li>
                                                            <li>
                                                                <a onclick="RecrEmpLeftMonthly('doughnut')">
                                                                    <img src="../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut Chart</a>
                                                            </li>
                                                        </ul>
                                                    </div>
                                                </td>
                                            </tr>
                                        </table>
                                    </div>
                                </div>
                                <div class="panel-body cPanelBody" style="min-height: 100px; height: auto;">
                                    <span class="lblFilter" id="lblFilter5"></span>
                                    <div id="LoaderChart5" class="cLoader Chart5"></div>
                                    <center>
                            <div id="divChart5">
                            </div>
                            </center>
                                </div>
                            </div>

                            <div class="panel panel-default col-md-6 cPan6" id="chart6" runat="server" style="min-height: 152px">
                                <asp:HiddenField ID="hdnchart6" runat="server" />
                                <div class="panel-heading">
                                    <span id="spnEmpLeftYr" runat="server" class="cTopLabel"></span>
                                    <span></span>
                                    <div class="pull-right">
                                        <table>
                                            <tr>
                                                <td>
                                                    <div class="cFilterPnl dropdown  Filter6">
                                                        <a data-toggle="dropdown">
                                                            <i class="fa fa-filter "></i>
                                                        </a>

                                                        <div class="dropdown-menu pull-right">
                                                            <div class="divSettings" id="divSetting6">
                                                                <table class="divSettings-Table">
                                                                    <tr>
                                                                        <td colspan="2">
                                                                            <asp:Label ID="Label9" runat="server"></asp:Label>
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            <span class="filterLabel">
                                                                                <asp:Label ID="Label10" runat="server" Text="Year"></asp:Label></span>
                                                                        </td>
                                                                        <td>
                                                                            <asp:DropDownList ID="ddlMainFilter6" runat="server">
                                                                            </asp:DropDownList>
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td></td>
                                                                        <td>
                                                                            <input type="button" id="btnView6" name="name" value="View" onclick="RecrEmpLeftYearly('bar', 'Filter6')" />
                                                                            <input type="button" name="name" id="btnReset6" value="Reset" onclick="RecrEmpLeftYearly('bar', 'Filter6', true)" />
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </div>
                                                        </div>
                                                    </div>
                                                </td>
                                                <td>
                                                    <div class=" dropdown">
                                                        <a data-toggle="dropdown">
                                                            <i class="fas fa-grip-horizontal"></i>
                                                        </a>
                                                        <ul class="dropdown dropdown-menu pull-right">
                                                            <li>
                                                                <a onclick="RecrEmpLeftYearly('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                            </li>
                                                            <li>
                                                                <a onclick="RecrEmpLeftYearly('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                            </li>
                                                            <li>
                                                                <a onclick="RecrEmpLeftYearly('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                            </li>
                                                            <li>
                                                                <a onclick="RecrEmpLeftYearly('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                            </li>
                                                            <li>
                                                                <a onclick="RecrEmpLeftYearly('doughnut')">
                                                                    <img src="../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut Chart</a>
                                                            </li>
                                                        </ul>
                                                    </div>
                                                </td>
                                            </tr>
                                        </table>
                                    </div>
                                </div>
                                <div class="panel-body cPanelBody" style="min-height: 100px; height: auto;">
                                    <span class="lblFilter" id="lblFilter6"></span>
                                    <div id="LoaderChart6" class="cLoader Chart6"></div>
                                    <center>
                            <div id="divChart6">
                            </div>
                            </center>
                                </div>
                            </div>

                        </div>
                    </div>
                </div>
            </div>
        </div>
    </form>
</body>
<script>
    $(document).ready(function () {
        recruitment('bar');
        TimeBranch('bar');
        TimeIndMonthly('bar');
        ChartTimeIndYearly('bar');
        ChartTimeBranchYearly('bar');
        CostHireBranch('bar');
        CostHireIndMonthly('bar');
        CostHireIndYearly('bar');
        CostHireBranchYearly('bar');
        RecrEmpLeftMonthly('bar');
        RecrEmpLeftYearly('bar');



    });


    //---Chart Filter Onclick
    function ChartTimeIndYearly(ChartTimeToHireYearly, Filter, Reset) {
         $(".Chart1").css("display", "block");
               if ($('.' + Filter).hasClass("open"))
            $("." + Filter).removeClass("open");
        $('.' + Filter).find('a').click();
        if (Filter == undefined)
            Filter = 'Filter2';
        var unitintrno = $("#ctl00_ContentPlaceHolder1_ddlUnit").val();
        var index = $("#ctl00_ContentPlaceHolder1_ddlMainFilter1").val();

        var exp = $('#txtBranch2').val();

        var branch = (exp == '' ? null : unitintrno);
        if (Reset)
            index = null;

        Ajax(basePath() + '/views/Recr_RecrDashBoard.aspx/ChartTimeYearly', { 'selectedMonth': 0, 'selectedYear': 2, 'chartType': ChartTimeToHireYearly }, 'json', true, function (response) {
            var configdata = { labels: response.xAxis, data: response.yAxis, backgroundColors: [], borderColors: [], dataset: [], filter: Filter, label: ['Time to Hire (Yearly)'], Chart: response.ChartTimeToHireYearly, Title: 'Time to Hire Days'};
            for (var i = 0; i < 6; i++) {
                configdata.backgroundColors.push("green");
                configdata.borderColors.push("#efefef");
            }
            $('#count').text(response.count)
            $("#spnTimeYr").text(response.spnTimeYr);
            $('.Chart1').css('display', 'none');
            var legendColor = [];
            $.each(response.dataSet, function (i, dt) {
                legendColor.push(dt);
            });
            var IndStackedBarChart = {
                labels: configdata.labels,
                datasets: response.dataSet
            }
            if (ChartTimeToHireYearly == 'horizontalBar') {
                ChartTimeToHireYearly = 'bar'
                DrawChart("chart2", {
                    type: ChartTimeToHireYearly,
                    data: IndStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'y',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter,
                            },
                        },

                        scales: {

                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Time to Hire in Days'
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Year',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            } else {
                DrawChart("chart2", {
                    type: ChartTimeToHireYearly,
                    data: IndStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'x',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter,
                            },
                        },

                        scales: {

                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Year',
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Time to Hire in Days',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            }




            if (Reset) { $('#ul_Branch2 input').removeAttr('checked'); $('#txtBranch2').val('') }
        })


    }

    function ChartTimeBranchYearly(ChartTimeToHireYearly, Filter, Reset) {
         $(".Chart3").css("display", "block");
               if ($('.' + Filter).hasClass("open"))
            $("." + Filter).removeClass("open");
        $('.' + Filter).find('a').click();
        if (Filter == undefined)
            Filter = 'Filter2';
        var unitintrno = $("#txtBranch2").attr("data-branchIDs");
        var index = $("#ctl00_ContentPlaceHolder1_ddlMainFilter2").val();
        if (Reset)
            index = null;

        var exp = $('#txtBranch2').val();
        var exp = $('#txtBranch2').val();

        var branch = (exp == '' ? null : unitintrno);
        Ajax(basePath() + '/views/Recr_RecrDashBoard.aspx/MainChartTimeYearly', { 'intrUnitNo': branch, 'selectedYear': index, 'chartType': ChartTimeToHireYearly }, 'json', true, function (response) {
            var configdata = { labels: response.xAxis, data: response.yAxis, backgroundColors: [], borderColors: [], dataset: [], filter: Filter, label: ['Time to Hire - Branch wise (Yearly)'], Title: 'Time to Hire Days'};
            for (var i = 0; i < 6; i++) {
                configdata.backgroundColors.push("green");
                configdata.borderColors.push("#efefef");
            }
            $('#count').text(response.count)
            $('.Chart3').css('display', 'none');

            var legendColor = [];
            $.each(response.dataSet, function (i, dt) {
                legendColor.push(dt);
            });
            var MainStackedBarChart = {
                labels: configdata.labels,
                datasets: response.dataSet
            }
            if (response.spnTimeYr1 == null) {
                $("#spnTimeYr").text('0');
            } else {
                $("#spnTimeYr").text(response.spnTimeYr1);
            }

            if (ChartTimeToHireYearly == 'horizontalBar') {
                ChartTimeToHireYearly = 'bar'
                DrawChart("chart2", {
                    type: ChartTimeToHireYearly,
                    data: MainStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'y',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter,
                            },
                        },

                        scales: {
                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Time to Hire in Days'
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Branch',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            } else {
                DrawChart("chart2", {
                    type: ChartTimeToHireYearly,
                    data: MainStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'x',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter,
                            },
                        },

                        scales: {

                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Branch'
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Time to Hire in Days',
                                    Color: 'red'
                                }
                            }
                        }
                    },
                });
            }
            if (Reset) { $('#ctl00_ContentPlaceHolder1_ddlMainFilter2').val(''); $('#txtBranch2').val(''); }
        })
    }
    //--End----Chart Filter Onclick

    //---Chart Filter Onclick
    function CostHireIndYearly(ChartCostToHireYearly, Filter, Reset) {
         $(".Chart5").css("display", "block");
        if ($('.' + Filter).hasClass("open"))
            $("." + Filter).removeClass("open");
        $('.' + Filter).find('a').click();
        if (Filter == undefined)
            Filter = 'Filter3';
        var unitintrno = $("#ctl00_ContentPlaceHolder1_ddlUnit").val();
        var index = $("#ctl00_ContentPlaceHolder1_ddlMainFilter3").val();

        var exp = $('#txtBranch3').val();

        var branch = (exp == '' ? null : unitintrno);
        if (Reset)
            index = null;

        Ajax(basePath() + '/views/Recr_RecrDashBoard.aspx/CostToHireYearly', { 'selectedMonth': 0, 'selectedYear': 2, 'chartType': ChartCostToHireYearly }, 'json', true, function (response) {
            var configdata = { labels: response.xAxis, data: response.yAxis, backgroundColors: [], borderColors: [], dataset: [], filter: Filter, label: ['Time to Hire (Yearly)'], Title: 'Cost to Hire' };
            for (var i = 0; i < 6; i++) {
                configdata.backgroundColors.push("green");
                configdata.borderColors.push("#efefef");
            }
            $('.Chart5').css('display', 'none');

            if (response.spnCostToHireYr != null) {
                $("#spnCostToHireYr").text(response.spnCostToHireYr);
            } else {
                $("#spnCostToHireYr").text('£' + '0.00');
            }
            var legendColor = [];
            $.each(response.dataSet, function (i, dt) {
                legendColor.push(dt);
            });
            var IndStackedBarChart = {
                labels: configdata.labels,
                datasets: response.dataSet
            }

            if (ChartCostToHireYearly == 'horizontalBar') {
                ChartCostToHireYearly = 'bar'
                DrawChart("chart4", {
                    type: ChartCostToHireYearly,
                    data: IndStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'y',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter,
                            },
                        },

                        scales: {
                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Cost to Hire in Pounds (£)'
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Year',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            } else {
                DrawChart("chart4", {
                    type: ChartCostToHireYearly,
                    data: IndStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'x',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter,
                            },
                        },

                        scales: {

                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Year',
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Cost to Hire in Pounds (£)',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            }

            if (Reset) { $('#ul_Branch3 input').removeAttr('checked'); $('#txtBranch3').val('') }
        });
    }

    function CostHireBranchYearly(ChartCostToHireYearly, Filter, Reset) {
               $(".Chart7").css("display", "block");
        if ($('.' + Filter).hasClass("open"))
            $("." + Filter).removeClass("open");
        $('.' + Filter).find('a').click();
        if (Filter == undefined)
            Filter = 'Filter4';
        var unitintrno = $("#txtBranch4").attr("data-branchIDs");
        var index = $("#ctl00_ContentPlaceHolder1_ddlMainFilter4").val();

        if (Reset)
            index = null;

        var exp = $('#txtBranch4').val();

        var branch = (exp == '' ? null : unitintrno);
        Ajax(basePath() + '/views/Recr_RecrDashBoard.aspx/MainCostToHireYearly', { 'intrUnitNo': branch, 'selectedYear': index, 'chartType': ChartCostToHireYearly }, 'json', true, function (response) {
            var configdata = { labels: response.xAxis, data: response.yAxis, backgroundColors: [], borderColors: [], dataset: [], filter: Filter, label: ['Time to Hire - Branch wise (Yearly)'] , Title: 'Cost to Hire'};
            for (var i = 0; i < 6; i++) {
                configdata.backgroundColors.push("green");
                configdata.borderColors.push("#efefef");
            }
            
            $('.Chart7').css('display', 'none');

            var legendColor = [];
            $.each(response.dataSet, function (i, dt) {
                legendColor.push(dt);
            });
            var MainStackedBarChart = {
                labels: configdata.labels,
                datasets: response.dataSet
            }

            if (response.spnCostToHireYr1 != null) {
                $("#spnCostToHireYr").text(response.spnCostToHireYr1);
            } else {
                $("#spnCostToHireYr").text('£' + '0.00');
            }

            if (ChartCostToHireYearly == 'horizontalBar') {
                ChartCostToHireYearly = 'bar'
                DrawChart("chart4", {
                    type: ChartCostToHireYearly,
                    data: MainStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'y',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter,
                            },
                        },

                        scales: {
                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Cost to Hire in Pounds (£)',
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Branch',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            } else {
                DrawChart("chart4", {
                    type: ChartCostToHireYearly,
                    data: MainStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'x',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter,
                            },
                        },

                        scales: {

                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Branch'
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Cost to Hire in Pounds (£)',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            }
            if (Reset) { $('#ctl00_ContentPlaceHolder1_ddlMainFilter4').val(''); $('#txtBranch4').val(''); }
        })

    }
    function RecrEmpLeftMonthly(RecrEmpLeftMth, Filter, Reset) {
         $(".Chart9").css("display", "block");
        if ($('.' + Filter).hasClass("open"))
            $("." + Filter).removeClass("open");
        $('.' + Filter).find('a').click();
        if (Filter == undefined)
            Filter = 'Filter5';
        var selectedYear = $("#ctl00_ContentPlaceHolder1_ddlMainFilter5").val();
        var unitintrno = $("#ctl00_ContentPlaceHolder1_ddlUnit").val();
        var index = $("#ctl00_ContentPlaceHolder1_ddlMainFilter5").val();

        var exp = $('#txtBranch5').val();

        var branch = (exp == '' ? null : unitintrno);
        if (Reset)
            index = null;

        Ajax(basePath() + '/views/Recr_RecrDashBoard.aspx/Empleftyearlynew', { 'selectedMonth': 0, 'selectedYear': selectedYear, 'chartType': RecrEmpLeftMth }, 'json', true, function (response) {
            var configdata = { labels: response.xAxis, data: response.yAxis, backgroundColors: [], borderColors: [], dataset: [], filter: Filter, label: ['Time to Hire (Yearly)'], Title: 'Employees Left'};
            for (var i = 0; i < 6; i++) {
                configdata.backgroundColors.push("green");
                configdata.borderColors.push("#efefef");
            }
            var legendColor = [];
            $.each(response.dataSet, function (i, dt) {
                legendColor.push(dt);
            });
            var IndStackedBarChart = {
                labels: configdata.labels,
                datasets: response.dataSet
            }
            $('.Chart9').css('display', 'none');
            $("#spnEmpLeftMnth").text(response.spnEmpLeftMnth)

            if (RecrEmpLeftMth == 'horizontalBar') {
                RecrEmpLeftMth = 'bar'
                DrawChart("chart5", {
                    type: RecrEmpLeftMth,
                    data: IndStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'y',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter,
                            },
                        },

                        scales: {
                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Employees Left'
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Month',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            } else {
                DrawChart("chart5", {
                    type: RecrEmpLeftMth,
                    data: IndStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'x',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter,
                            },
                        },

                        scales: {

                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Month',
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Employees Left',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            }
            if (Reset) { $('#ctl00_ContentPlaceHolder1_ulBranch5 input').removeAttr('checked'); $('#ctl00_ContentPlaceHolder1_txtBranch5').val('') }
        });
    }

    function RecrEmpLeftYearly(RecrEmpLeftYr, Filter, Reset) {
         $(".Chart11").css("display", "block");
        if ($('.' + Filter).hasClass("open"))
            $("." + Filter).removeClass("open");
        $('.' + Filter).find('a').click();
        if (Filter == undefined)
            Filter = 'Filter6';
        var unitintrno = $("#txtBranch6").attr("data-branchIDs");
        var index = $("#ctl00_ContentPlaceHolder1_ddlMainFilter6").val();

        var exp = $('#txtBranch6').val();

        var branch = (exp == '' ? null : unitintrno);
        if (Reset)
            index = null;

        Ajax(basePath() + '/views/Recr_RecrDashBoard.aspx/MainEmpleftyearlynew', { 'intrUnitNo': branch, 'selectedYear': index, 'chartType': RecrEmpLeftYr }, 'json', true, function (response) {
            var configdata = { labels: response.xAxis, data: response.yAxis, backgroundColors: [], borderColors: [], dataset: [], filter: Filter, label: ['Time to Hire - Branch wise (Yearly)'], Title: 'Employees Left' };
            for (var i = 0; i < 6; i++) {
                configdata.backgroundColors.push("green");
                configdata.borderColors.push("#efefef");
            }
            var legendColor = [];
            $.each(response.dataSet, function (i, dt) {
                legendColor.push(dt);
            });
            var MainStackedBarChart = {
                labels: configdata.labels,
                datasets: response.dataSet
            }
            $('.Chart11').css('display', 'none');
            $("#spnEmpLeftYr").text(response.spnEmpLeftYr)

            if (RecrEmpLeftYr == 'horizontalBar') {
                RecrEmpLeftYr = 'bar'
                DrawChart("chart6", {
                    type: RecrEmpLeftYr,
                    data: MainStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'y',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter,
                            },
                        },

                        scales: {
                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Employees Left',
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Year',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            } else {
                DrawChart("chart6", {
                    type: RecrEmpLeftYr,
                    data: MainStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'x',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter,
                            },
                        },

                        scales: {

                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Year',
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Employees Left',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            }
            if (Reset) { $('#ctl00_ContentPlaceHolder1_ddlMainFilter6').val(''); $('#txtBranch6').val(''); }
        });
    }





    //---Chart Filter Onclick

    function CostHireYearly(CostHireType, Filter, Reset) {

      
        if ($('.' + Filter).hasClass("open"))
            $("." + Filter).removeClass("open");
        $('.' + Filter).find('a').click();
        if (Filter == undefined)
            Filter = 'Filter4';
        var unitintrno = $("#ctl00_ContentPlaceHolder1_ddlUnit").val();
        var index = $("#ctl00_ContentPlaceHolder1_ddlMainFilter4").val();

        var exp = $('#txtBranch4').val();

        var branch = (exp == '' ? null : unitintrno);
        if (Reset)
            index = null;

        Ajax(basePath() + '/views/Recr_RecrDashBoard.aspx/CostToHireYearly', { 'selectedMonth': 0, 'selectedYear': 2, 'chartType': CostHireType }, 'json', true, function (response) {
            var configdata = { labels: response.xAxis, data: response.yAxis, backgroundColors: [], borderColors: [], dataset: [], filter: Filter, label: ['Time to Hire (Yearly)'], Chart: response.CostHireType, Title: "Cost to Hire" };
            for (var i = 0; i < 6; i++) {
                configdata.backgroundColors.push("green");
                configdata.borderColors.push("#efefef");
            }

            var legendColor = [];
            $.each(response.dataSet, function (i, dt) {
                legendColor.push(dt);
            });
            var IndStackedBarChart = {
                labels: configdata.labels,
                datasets: response.dataSet
            }

            if (CostHireType == 'horizontalBar') {
                CostHireType = 'bar'
                DrawChart("chart4", {
                    type: CostHireType,
                    data: IndStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'y',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter,
                            },
                        },

                        scales: {
                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Cost to Hire'
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Year',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            } else {
                DrawChart("chart4", {
                    type: CostHireType,
                    data: IndStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'x',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter,
                            },
                        },

                        scales: {

                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Year',
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Cost to Hire',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            }

            if (Reset) { $('#ul_Branch4 input').removeAttr('checked'); $('#txtBranch4').val('') }
        });
    }


    function CostHireBranch(CostHireType, Filter, Reset) {

    
        if ($('.' + Filter).hasClass("open"))
            $("." + Filter).removeClass("open");
        $('.' + Filter).find('a').click();
        if (Filter == undefined)
            Filter = 'Filter3';
        var unitintrno = $("#txtBranch3").attr("data-branchIDs");
        var index = $("#ctl00_ContentPlaceHolder1_ddlMainFilter3").val();

        if (Reset)
            index = null;

        var exp = $('#txtBranch3').val()
        var branch = (exp == '' ? null : unitintrno);

        Ajax(basePath() + '/views/Recr_RecrDashBoard.aspx/MainCostToHireYearly', { 'intrUnitNo': branch, 'selectedYear': index, 'chartType': CostHireType }, 'json', true, function (response) {
            var configdata = { labels: response.xAxis, data: response.yAxis, backgroundColors: [], borderColors: [], dataset: [], filter: Filter, label: ['Time to Hire - Branch wise (Yearly)'], Chart: response.CostHireType, Title: "Cost to Hire" };
            for (var i = 0; i < 6; i++) {
                configdata.backgroundColors.push("green");
                configdata.borderColors.push("#efefef");
            }

            var legendColor = [];
            $.each(response.dataSet, function (i, dt) {
                legendColor.push(dt);
            });
            var MainStackedBarChart = {
                labels: configdata.labels,
                datasets: response.dataSet
            }

            if (response.spnCostToHireYr1 != null) {
                $("#spnCostToHireYr").text(response.spnCostToHireYr1);
            } else {
                $("#spnCostToHireYr").text('£' + '0.00');
            }

            if (CostHireType == 'horizontalBar') {
                CostHireType = 'bar'
                DrawChart("chart3", {
                    type: CostHireType,
                    data: MainStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'y',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter
                            },
                        },

                        scales: {
                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Cost to Hire in Pounds (£)',
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Branch',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            } else {
                DrawChart("chart3", {
                    type: CostHireType,
                    data: MainStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'x',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter
                            },
                        },

                        scales: {

                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Branch'
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Cost to Hire in Pounds (£)',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            }
            if (Reset) { $('#ctl00_ContentPlaceHolder1_ddlMainFilter3').val(''); $('#txtBranch3').val(''); }
        })
    }




    //---Chart Filter Onclick
    function CostHireIndMonthly(CostHireTypeMth, Filter, Reset) {

   
        if ($('.' + Filter).hasClass("open"))
            $("." + Filter).removeClass("open");
        $('.' + Filter).find('a').click();
        if (Filter == undefined)
            Filter = 'Filter3';
        var selectedYear = $("#ctl00_ContentPlaceHolder1_ddlMainFilter3").val();
        var unitintrno = $("#ctl00_ContentPlaceHolder1_ddlUnit").val();
        var index = $("#ctl00_ContentPlaceHolder1_ddlMainFilter3").val();

        var exp = $('#txtBranch3').val();

        var branch = (exp == '' ? null : unitintrno);
        if (Reset)
            index = null;

        Ajax(basePath() + '/views/Recr_RecrDashBoard.aspx/CostToHireMonthly', { 'selectedMonth': 0, 'selectedYear': selectedYear, 'chartType': CostHireTypeMth }, 'json', true, function (response) {
            var configdata = { labels: response.xAxis, data: response.yAxis, backgroundColors: [], borderColors: [], dataset: [], filter: Filter, label: ['Time to Hire (Yearly)'], Chart: response.CostHireType, Title: "Cost to Hire" };
            for (var i = 0; i < 6; i++) {
                configdata.backgroundColors.push("green");
                configdata.borderColors.push("#efefef");
            }
            var legendColor = [];
            $.each(response.dataSet, function (i, dt) {
                legendColor.push(dt);
            });
            var IndStackedBarChart = {
                labels: configdata.labels,
                datasets: response.dataSet
            }
            $("#spnCostToHire").text(response.spnCostToHire)

            if (CostHireTypeMth == 'horizontalBar') {
                CostHireTypeMth = 'bar'
                DrawChart("chart3", {
                    type: CostHireTypeMth,
                    data: IndStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'y',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter
                            },
                        },

                        scales: {
                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Cost to Hire in Pounds (£)'
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Month',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            } else {
                DrawChart("chart3", {
                    type: CostHireTypeMth,
                    data: IndStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'x',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter
                            },
                        },

                        scales: {

                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Month',
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Cost to Hire in Pounds (£)',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            }
            if (Reset) { $('#ctl00_ContentPlaceHolder1_ulBranch3 input').removeAttr('checked'); $('#txtBranch3').val('') }
        });
    }
    //---Onclick Filter
    function TimeBranch(ChartType, Filter, Reset) {
      
        if ($('.' + Filter).hasClass("open"))
            $("." + Filter).removeClass("open");
        $('.' + Filter).find('a').click();
        if (Filter == undefined)
            Filter = 'Filter1';
        var unitintrno = $("#txtBranch").attr("data-branchIDs");
        var index = $("#ctl00_ContentPlaceHolder1_ddlMainFilter1").val();

        if (Reset)
            index = null;

        var exp = $('#txtBranch').val()
        var branch = (exp == '' ? null : unitintrno);


        Ajax(basePath() + '/views/Recr_RecrDashBoard.aspx/MainTimetoHireDataYearlyNew', { 'intrUnitNo': branch, 'selectedYear': index, 'chartType': ChartType }, 'json', true, function (response) {
            var configdata = { labels: response.xAxis, data: response.yAxis, backgroundColors: [], borderColors: [], dataset: [], filter: Filter, label: ['Time to Hire - Branch wise (Yearly)'], Title: "Time to Hire Days", spnTimeCount: response.spnTimeCount };
            for (var i = 0; i < 6; i++) {
                configdata.backgroundColors.push("green");
                configdata.borderColors.push("#efefef");
            }
            var legendColor = [];
            $.each(response.dataSet, function (i, dt) {
                legendColor.push(dt);
            });
            var MainStackedBarChart = {
                labels: configdata.labels,
                datasets: response.dataSet
            }
            if (response.spnTimeCount != null) {
                $("#count").text(response.spnTimeCount);
            } else {
                $("#count").text('0');
            }

            if (ChartType == 'horizontalBar') {
                ChartType = 'bar'
                DrawChart("chart1", {
                    type: ChartType,
                    data: MainStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'y',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter
                            },
                        },
                        scales: {
                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Time to Hire in Days'
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Branch',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            } else {
                DrawChart("chart1", {
                    type: ChartType,
                    data: MainStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'x',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter
                            },
                        },

                        scales: {

                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Branch'
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Time to Hire in Days',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            }

            if (Reset) { $('#ctl00_ContentPlaceHolder1_ddlMainFilter1').val(''); $('#txtBranch').val(''); }
        })
    }
    //---End Onclick Filter

    //---Filter Yearly

    function TimeIndMonthly(TimeToHireMth, Filter, Reset) {

      
        if ($('.' + Filter).hasClass("open"))
            $("." + Filter).removeClass("open");
        $('.' + Filter).find('a').click();
        if (Filter == undefined)
            Filter = 'Filter1';
        var selectedYear = $("#ctl00_ContentPlaceHolder1_ddlMainFilter1").val();
        var unitintrno = $("#ctl00_ContentPlaceHolder1_ddlUnit").val();
        var index = $("#ctl00_ContentPlaceHolder1_ddlMainFilter1").val();

        var exp = $('#txtBranch').val();

        var branch = (exp == '' ? null : unitintrno);
        if (Reset)
            index = null;

        Ajax(basePath() + '/views/Recr_RecrDashBoard.aspx/Timetohireyearlynew', { 'selectedMonth': 0, 'selectedYear': selectedYear, 'chartType': TimeToHireMth }, 'json', true, function (response) {
            var configdata = { labels: response.xAxis, data: response.yAxis, backgroundColors: [], borderColors: [], dataset: [], filter: Filter, label: ['Time to Hire (Yearly)'], Chart: response.TimeToHireMth, Title: "Time to Hire Days", spnTimeCount: response.spnTimeCount };
            for (var i = 0; i < 6; i++) {
                configdata.backgroundColors.push("green");
                configdata.borderColors.push("#efefef");
            }

            var legendColor = [];
            $.each(response.dataSet, function (i, dt) {
                legendColor.push(dt);
            });
            var IndStackedBarChart = {
                labels: configdata.labels,
                datasets: response.dataSet
            }

            if (response.spnTimeCount != null) {
                $("#count").text(response.spnTimeCount);
            } else {
                $("#count").text('0');
            }

            if (TimeToHireMth == 'horizontalBar') {
                TimeToHireMth = 'bar'
                DrawChart("chart1", {
                    type: TimeToHireMth,
                    data: IndStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'y',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter,
                            },
                        },

                        scales: {
                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Time to Hire in Days'
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Month',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            } else {
                DrawChart("chart1", {
                    type: TimeToHireMth,
                    data: IndStackedBarChart,
                    options: {
                        maintainAspectRatio: false,
                        indexAxis: 'x',
                        plugins: {
                            title: {
                                display: true,
                                text: configdata.Title + ' ' + '-' + ' ' + configdata.filter,
                            },
                        },

                        scales: {

                            x: {
                                stacked: true,
                                title: {
                                    display: true,
                                    text: 'Month',
                                }
                            },
                            y: {
                                stacked: true, title: {
                                    display: true,
                                    text: 'Time to Hire in Days',
                                    Color: 'red'
                                }
                            }
                        }
                    },

                });
            }

            if (Reset) { $('#ctl00_ContentPlaceHolder1_ulBranch1 input').removeAttr('checked'); $('#txtBranch').val('') }
        });
    }
</script>
</html>
