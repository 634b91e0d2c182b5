<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="LeaveDashboardNew.aspx.cs" Inherits="Leave_LeaveDashboardNew" EnableEventValidation="false" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <link href="../navbar_files/V502/CSS/Chart.min.css?v=602" rel="stylesheet" />
    <link href="../navbar_files/V502/CSS/LeaveDashboard.css?v=602" rel="stylesheet" />
    <script src="../navbar_files/V502/Js/LeaveDashboard.js?v=602"></script>
    <link href="../navbar_files/V502/CSS/select2.min.css" rel="stylesheet" />
    <script src="../navbar_files/V502/select2.full.min.js"></script>
    <script src="../navbar_files/V502/Js/Chart.min.js"></script>

</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server" ClientIDMode="Static">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <table cellpadding="0" cellspacing="0" class="SpineTabBody cLeaveDash" width="750px">
            <tr>
                <td class="SpineTD SpineTD-Dash">
                    <asp:Label ID="lblHeading" runat="server" Text=""></asp:Label>
                </td>
            </tr>
            <tr style="display: none" class="tdInfo_ErrMsg">
                <td>
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <div class="row">
                        <div id="tbLeaveStats" runat="server" class="panel panel-default smallCardPan col-md-12 cPan12 no-borders no-padding">
                            <div class="smallCardPan" style="min-height: 100px; height: auto;">

                                <div class="col-xl-3 col-lg-3 smallCard-Card first" id="divTotPendLeaveAppCount" runat="server">
                                    <div class="card l-bg-cherry">
                                        <div class="card-statistic-3 p-4">
                                            <div class="card-icon card-icon-large"><i class="fas fa-hourglass"></i></div>
                                            <div class="mb-4">
                                                <h5 class="card-title mb-0">Overall Pending Application Count</h5>
                                            </div>
                                            <div class=" align-items-center mb-2 d-flex">
                                                <h2 class="d-flex align-items-center mb-0">
                                                    <asp:Label ID="lblOverAllInProcessCnt" runat="server" Text=""></asp:Label>
                                                </h2>
                                            </div>

                                        </div>
                                    </div>
                                </div>

                                <div class="col-xl-3 col-lg-3 smallCard-Card" id="divCurrMnthPendLeaveAppCount" runat="server">
                                    <div class="card l-bg-blue-dark">
                                        <div class="card-statistic-3 p-4">
                                            <div class="card-icon card-icon-large"><i class="fas fa-hourglass-start"></i></div>
                                            <div class="mb-4">
                                                <h5 class="card-title mb-0">Current Month Pending Application Count</h5>
                                            </div>
                                            <div class=" align-items-center mb-2 d-flex">
                                                <h2 class="d-flex align-items-center mb-0">
                                                    <asp:Label ID="lblCurrMnthInProcessCnt" runat="server" Text=""></asp:Label>
                                                </h2>
                                            </div>
                                        </div>
                                    </div>
                                </div>

                                <div class="col-xl-3 col-lg-3 smallCard-Card" id="divPastMnthPendLeaveAppCount" runat="server">
                                    <div class="card l-bg-green-dark">
                                        <div class="card-statistic-3 p-4">
                                            <div class="card-icon card-icon-large"><i class="far fa-clock"></i></div>
                                            <div class="mb-4">
                                                <h5 class="card-title mb-0">Past Month Pending Application Count</h5>
                                            </div>
                                            <div class=" align-items-center mb-2 d-flex">
                                                <h2 class="d-flex align-items-center mb-0">
                                                    <asp:Label ID="lblPastMnthInProcessCnt" runat="server" Text=""></asp:Label>
                                                </h2>
                                            </div>
                                        </div>
                                    </div>
                                </div>

                                <div class="col-xl-3 col-lg-3 smallCard-Card last" id="divPastMnthLeaveReqCount" runat="server">
                                    <div class="card l-bg-orange-dark">
                                        <div class="card-statistic-3 p-4">
                                            <div class="card-icon card-icon-large"><i class="fas fa-clock"></i></div>
                                            <div class="mb-4">
                                                <h5 class="card-title mb-0">Past Month Request Count </h5>
                                            </div>
                                            <div class="align-items-center mb-2 d-flex">
                                                <h2 class="d-flex align-items-center mb-0">
                                                    <asp:Label ID="lblPastMnthLeaveApp" runat="server" Text=""></asp:Label>
                                                </h2>
                                            </div>
                                        </div>
                                    </div>
                                </div>

                            </div>
                        </div>

                        <div id="chart2" runat="server" class="panel panel-default col-md-12 cPan12" style="min-height: 152px;">
                            <div class="panel-heading">
                                <span class="cTopLabel ">Comparison of Leave Count for Last 12 Months</span>
                                <div class="pull-right">
                                    <table>
                                        <tr>
                                            <td>
                                                <div class="cFilterPnl dropdown Filter2">
                                                    <ajaxToolKit:CascadingDropDown runat="server" ID="CascadingDropDown3" TargetControlID="ddlMainFilter2" Category="MainFilter"
                                                        LoadingText="[Loading Main Filter]" PromptText="--Select--" ServicePath="../GarsaLinService.asmx" ServiceMethod="GetMasterValues">
                                                    </ajaxToolKit:CascadingDropDown>
                                                    <ajaxToolKit:CascadingDropDown runat="server" ID="CascadingDropDown4" TargetControlID="ddlFilter2" Category="Filter" PromptText="--Select--"
                                                        ParentControlID="ddlMainFilter2" ServicePath="../GarsaLinService.asmx" ServiceMethod="GetMasterDetails">
                                                    </ajaxToolKit:CascadingDropDown>
                                                    <a data-toggle="dropdown">
                                                        <i class="fa fa-filter "></i>
                                                    </a>
                                                    <div class="dropdown-menu pull-right">
                                                        <div class="divSettings" id="divSettings2">
                                                            <table class="divSettings-Table">
                                                                <tr>
                                                                    <td colspan="2">
                                                                        <asp:Label ID="lblMsgFilter2" runat="server"></asp:Label>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <span class="filterLabel">
                                                                            <asp:Label ID="Label3" runat="server" Text="Filter Head"></asp:Label></span>
                                                                    </td>
                                                                    <td>
                                                                        <asp:DropDownList ID="ddlMainFilter2" runat="server"></asp:DropDownList>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <span class="filterLabel">
                                                                            <asp:Label ID="Label4" runat="server" Text="Filter By"></asp:Label></span>
                                                                    </td>
                                                                    <td>
                                                                        <asp:DropDownList ID="ddlFilter2" runat="server"></asp:DropDownList>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td></td>
                                                                    <td>
                                                                        <asp:Button ID="btnFilter2" runat="server" Text="Filter"
                                                                            OnClientClick="return getLeaveComaparison('','Filter2')" />
                                                                        <asp:Button ID="btnReset2" runat="server" Text="Reset"
                                                                            OnClientClick="return getLeaveComaparison('','Filter2',true);" />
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
                                                    <ul data-charttype="bar" class="dropdown dropdown-menu pull-right">
                                                        <li>
                                                            <a onclick="getLeaveComaparison('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                        </li>
                                                        <li>
                                                            <a onclick="getLeaveComaparison('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                        </li>
                                                        <li>
                                                            <a onclick="getLeaveComaparison('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                        </li>
                                                        <li>
                                                            <a onclick="getLeaveComaparison('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                        </li>
                                                        <li>
                                                            <a onclick="getLeaveComaparison('doughnut')">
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
                                <span class="lblFilter" id="lblFilter2"></span>
                                <div id="LoaderChart2" class="cLoader cChart2"></div>
                                <center>
                                   <div data-charttype="bar" id="divChart2"></div>
                               </center>
                            </div>
                        </div>


                        <div id="chart1" runat="server" class="panel panel-default col-md-6 cPan6" style="min-height: 152px">
                            <div class="panel-heading">
                                <span class="cTopLabel ">Current Year Leave Count By Leave Type</span>
                                <div class=" pull-right">
                                    <table>
                                        <tr>
                                            <td>
                                                <div class="cFilterPnl dropdown Filter1">
                                                    <ajaxToolKit:CascadingDropDown runat="server" ID="CascadingDropDown1" TargetControlID="ddlMainFilter1" Category="MainFilter"
                                                        LoadingText="[Loading Main Filter]" PromptText="--Select--" ServicePath="../GarsaLinService.asmx" ServiceMethod="GetMasterValues">
                                                    </ajaxToolKit:CascadingDropDown>
                                                    <ajaxToolKit:CascadingDropDown runat="server" ID="CascadingDropDown2" TargetControlID="ddlFilter1" Category="Filter" PromptText="--Select--"
                                                        ParentControlID="ddlMainFilter1" ServicePath="../GarsaLinService.asmx" ServiceMethod="GetMasterDetails">
                                                    </ajaxToolKit:CascadingDropDown>
                                                    <a data-toggle="dropdown">
                                                        <i class="fa fa-filter "></i>
                                                    </a>
                                                    <div class="dropdown-menu pull-right ">
                                                        <div class="divSettings" id="divSettings1">
                                                            <table class="divSettings-Table">
                                                                <tr>
                                                                    <td colspan="2">
                                                                        <asp:Label ID="lblMsgFilter1" runat="server"></asp:Label>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <span class="filterLabel">
                                                                            <asp:Label ID="Label2" runat="server" Text="Filter Head"></asp:Label></span>
                                                                    </td>
                                                                    <td>
                                                                        <asp:DropDownList ID="ddlMainFilter1" runat="server" CssClass="cSelect2"></asp:DropDownList>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <span class="filterLabel">
                                                                            <asp:Label ID="Label1" runat="server" Text="Filter By"></asp:Label></span>
                                                                    </td>
                                                                    <td>
                                                                        <asp:DropDownList ID="ddlFilter1" runat="server" CssClass="cSelect2"></asp:DropDownList>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td></td>
                                                                    <td>
                                                                        <asp:Button ID="btnFilter1" runat="server" Text="Filter"
                                                                            OnClientClick="return getLeaveTypes('','Filter1')" />
                                                                        <asp:Button ID="btnReset1" runat="server" Text="Reset"
                                                                            OnClientClick="return getLeaveTypes('','Filter1',true);" />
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
                                                            <a onclick="getLeaveTypes('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                        </li>
                                                        <li>
                                                            <a onclick="getLeaveTypes('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                        </li>
                                                        <li>
                                                            <a onclick="getLeaveTypes('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                        </li>
                                                        <li>
                                                            <a onclick="getLeaveTypes('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                        </li>
                                                        <li>
                                                            <a onclick="getLeaveTypes('doughnut')">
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
                                <span class="lblFilter" id="lblFilter1"></span>
                                <div id="LoaderChart1" class="cLoader cChart1"></div>

                                <div data-charttype="pie" id="divChart1">
                                </div>
                            </div>
                        </div>

                        <div id="chart3" runat="server" class="panel panel-default col-md-6 cPan6" style="min-height: 152px">
                            <div class="panel-heading">
                                <span class="cTopLabel ">Comparison of Leave % for Last 5 Years</span>
                                <span></span>
                                <div class="pull-right">
                                    <table>
                                        <tr>
                                            <td>
                                                <div class="cFilterPnl dropdown  Filter3">
                                                    <ajaxToolKit:CascadingDropDown runat="server" ID="CascadingDropDown5" TargetControlID="ddlMainFilter3" Category="MainFilter"
                                                        LoadingText="[Loading Main Filter]" PromptText="--Select--" ServicePath="../GarsaLinService.asmx" ServiceMethod="GetMasterValues">
                                                    </ajaxToolKit:CascadingDropDown>
                                                    <ajaxToolKit:CascadingDropDown runat="server" ID="CascadingDropDown6" TargetControlID="ddlFilter3" Category="Filter" PromptText="--Select--"
                                                        ParentControlID="ddlMainFilter3" ServicePath="../GarsaLinService.asmx" ServiceMethod="GetMasterDetails">
                                                    </ajaxToolKit:CascadingDropDown>
                                                    <a data-toggle="dropdown">
                                                        <i class="fa fa-filter "></i>
                                                    </a>

                                                    <div class="dropdown-menu pull-right">
                                                        <div class="divSettings" id="divSetting3">
                                                            <table class="divSettings-Table">
                                                                <tr>
                                                                    <td colspan="2">
                                                                        <asp:Label ID="lblMsgFilter3" runat="server"></asp:Label>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <span class="filterLabel">
                                                                            <asp:Label ID="Label6" runat="server" Text="Filter Head"></asp:Label></span>
                                                                    </td>
                                                                    <td>
                                                                        <asp:DropDownList ID="ddlMainFilter3" runat="server"></asp:DropDownList>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <span class="filterLabel">
                                                                            <asp:Label ID="Label7" runat="server" Text="Filter By"></asp:Label></span>
                                                                    </td>
                                                                    <td>
                                                                        <asp:DropDownList ID="ddlFilter3" runat="server"></asp:DropDownList>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td></td>
                                                                    <td>
                                                                        <asp:Button ID="btnFilter3" runat="server" Text="Filter"
                                                                            OnClientClick="return getLeaveComaparison5Years('','Filter3')" />
                                                                        <asp:Button ID="btnReset3" runat="server" OnClientClick="return getLeaveComaparison5Years('','Filter3',true);"
                                                                            Text="Reset" />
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
                                                            <a onclick="getLeaveComaparison5Years('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                        </li>
                                                        <li>
                                                            <a onclick="getLeaveComaparison5Years('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                        </li>
                                                        <li>
                                                            <a onclick="getLeaveComaparison5Years('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                        </li>
                                                        <li>
                                                            <a onclick="getLeaveComaparison5Years('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                        </li>
                                                        <li>
                                                            <a onclick="getLeaveComaparison5Years('doughnut')">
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
                                <span class="lblFilter" id="lblFilter3"></span>
                                <div id="LoaderChart3" class="cLoader Chart3"></div>
                                <div data-charttype="line" id="divChart3">
                                </div>
                            </div>
                        </div>

                        <div id="divChartByTopLeaveTakers" runat="server" class="panel panel-default col-md-6 cPan6" style="min-height: 152px">
                            <ajaxToolKit:CascadingDropDown runat="server" ID="CascadingDropDown11" TargetControlID="ddlMainFilter4" Category="MainFilter"
                                LoadingText="[Loading Main Filter]" PromptText="--Select--" ServicePath="../GarsaLinService.asmx" ServiceMethod="GetMasterValues">
                            </ajaxToolKit:CascadingDropDown>
                            <ajaxToolKit:CascadingDropDown runat="server" ID="CascadingDropDown12" TargetControlID="ddlFilter4" Category="Filter" PromptText="--Select--"
                                ParentControlID="ddlMainFilter4" ServicePath="../GarsaLinService.asmx" ServiceMethod="GetMasterDetails">
                            </ajaxToolKit:CascadingDropDown>
                            <div class="panel-heading">
                                <table class="full-width">
                                    <tr>
                                        <td>
                                            <span class="cTopLabel ">
                                                <asp:Label ID="lblTop10Leave" runat="server" Text="Label"></asp:Label></span>
                                            <span></span>
                                        </td>
                                        <td>
                                            <div class="pull-right">
                                                <div class="cFilterPnl dropdown  Filter4">
                                                    <a data-toggle="dropdown">
                                                        <i class="fa fa-filter "></i>
                                                    </a>

                                                    <div class="dropdown-menu pull-right">
                                                        <div class="divSettings" id="divSetting4">
                                                            <table class="divSettings-Table">
                                                                <tr>
                                                                    <td colspan="2">
                                                                        <asp:Label ID="lblMsgFilter4" runat="server"></asp:Label>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <span class="filterLabel">
                                                                            <asp:Label ID="Label9" runat="server" Text="Show Top"></asp:Label></span>
                                                                    </td>
                                                                    <td>
                                                                        <asp:TextBox ID="txtEmpCnt" runat="server" Width="50px" MaxLength="4" CssClass="alignRight">10</asp:TextBox>
                                                                        <span>&nbsp; <b>Employees</b> </span>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <span class="filterLabel">
                                                                            <asp:Label ID="Label5" runat="server" Text="Filter Head"></asp:Label></span>
                                                                    </td>
                                                                    <td>
                                                                        <asp:DropDownList ID="ddlMainFilter4" runat="server"></asp:DropDownList>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <span class="filterLabel">
                                                                            <asp:Label ID="Label8" runat="server" Text="Filter By"></asp:Label></span>
                                                                    </td>
                                                                    <td>
                                                                        <asp:DropDownList ID="ddlFilter4" runat="server"></asp:DropDownList>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td></td>
                                                                    <td>
                                                                        <asp:Button ID="btnFilter4" runat="server" Text="Filter"
                                                                            OnClick="btnFilter4_Click" ClientIDMode="Static" />
                                                                        <asp:Button ID="btnReset4" runat="server" Text="Reset" OnClientClick="Reset('Filter4');"
                                                                            OnClick="btnReset4_Click" ClientIDMode="Static" />
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </div>
                                                    </div>
                                                </div>
                                            </div>
                                        </td>
                                    </tr>
                                </table>
                            </div>
                            <div class="panel-body cPanelBody" style="min-height: 100px; height: auto;">

                                <h3 class="text-center" id="lblCh4Msg" runat="server" visible="false">Details not available</h3>
                                <asp:UpdatePanel ID="UpdatePanel2" runat="server" UpdateMode="Conditional">
                                    <ContentTemplate>
                                        <div>
                                            <asp:Label ID="lblChart4Filter" runat="server" Text=""></asp:Label>
                                        </div>
                                        <div class="chartDefaultMsg">
                                        </div>
                                        <asp:Panel ID="pnlEmpInfo" runat="server" CssClass="empPnl" Visible="true">
                                            <span>Total Count of Employees : 3024 <span>&nbsp; &nbsp;&nbsp; Top 10 Employees having high leave </span>
                                                <table>
                                                    <%
                                                        int empCount = 0;
                                                        for (int i = 0; i < dtEmpInfo.Rows.Count; i++)
                                                        {
                                                            if (empCount == cntEmployee)
                                                                break;
                                                            empCount = i + 1;
                                                    %>
                                                    <tr>
                                                        <td style="width: 15%">
                                                            <img src="<%: dtEmpInfo.Rows[i]["photo"] %>" height="100" width="100" />
                                                            </td>
                                                        <td  style="width: 15%">
                                                            <span><b>Emp Name </b></span>
                                                            </td>
                                                        <td  style="width: 23%" >
                                                            <span>&nbsp;:&nbsp; <%: dtEmpInfo.Rows[i]["emp_name"].ToString() %> </span>
                                                            </td>
                                                        <td style="width: 10%">
                                                            <span><b>Emp </b></span>
                                                            </td>
                                                        <td style="width: 10%">
                                                            <span>&nbsp;:&nbsp; <%: dtEmpInfo.Rows[i]["emp_t_code"].ToString() %> </span>
                                                            </td>
                                                        <td style="width: 18%">
                                                            <span><b>Total Leave Taken  </b></span>
                                                            </td>
                                                        <td style="width: 7%">
                                                            <span>&nbsp;:&nbsp;<%: dtEmpInfo.Rows[i]["LeaveCount"].ToString() %> </span>
                                                            </td>
                                                        <td style="width: 10%">
                                                            <span><b>Last Month Leave</b></span>
                                                            </td>
                                                        <td  style="width: 8%">
                                                            <span>&nbsp;:&nbsp; <%: dtEmpInfo.Rows[i]["PrevMonthCnt"].ToString() %></span>
                                                        </td>
                                                    </tr>
                                                    <%} %>
                                                </table>
                                            </span>
                                        </asp:Panel>
                                    </ContentTemplate>
                                    <Triggers>
                                        <asp:AsyncPostBackTrigger ControlID="btnFilter4" />
                                        <asp:AsyncPostBackTrigger ControlID="btnReset4" />
                                    </Triggers>
                                </asp:UpdatePanel>
                            </div>
                        </div>
                </td>
            </tr>
        </table>
    </div>
    <div>
        <div class="themeColor" style="display: none"></div>
        <asp:HiddenField ID="hdnCallFrom" runat="server" />
        <asp:HiddenField ID="hdnGRBR" runat="server" />
    </div>
</asp:Content>
