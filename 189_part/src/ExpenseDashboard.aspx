<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="ExpenseDashboard.aspx.cs" Inherits="Expense_ExpenseDashboard" EnableEventValidation="false" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <link href="../navbar_files/V502/CSS/Chart.min.css?v=602" rel="stylesheet" />
    <link href="../navbar_files/V502/CSS/ExpenseDashboard.css?v=602" rel="stylesheet" />
    <link href="../navbar_files/V502/CSS/select2.min.css" rel="stylesheet" />
    <script src="../navbar_files/V502/select2.full.min.js"></script>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody cExpenseDash" width="750px">
            <tr>
                <td class="SpineTD SpineTD-Dash">
                    <asp:Label ID="lblHeading" runat="server" Text=""></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <div>
                        <div class="NoteBody">
                            <b>Note :</b> All amount will round off to 2 decimal.
                        </div>
                    </div>
                </td>
            </tr>
            <tr class="padTop10 padBotm10">
                <td>
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr id="mainContent" runat="server">
                <td>
                    <div class="cMainDiv">
                        <div class="BackColor-Filter">
                            <table class="tableFullWidth">
                                <tr>
                                    <td style="width: 6%; padding: 5px;">For Year
                                    </td>
                                    <td style="width: 18%; padding: 5px;">
                                        <asp:DropDownList ID="ddlCalYear" runat="server" onChange="MainFun();"></asp:DropDownList>
                                    </td>
                                    <td style="width: 13%; padding: 5px;">View Data Based On
                                    </td>
                                    <td style="width: 12%; padding: 5px;">
                                        <asp:DropDownList ID="ddlDate" runat="server" onChange="MainFun();"></asp:DropDownList>
                                    </td>
                                    <td style="width: 22%; padding: 5px; vertical-align: bottom;">
                                        <div class="float-right ">
                                            <span class="cSwitchLabel cTopLabel">View In: Lakhs</span>
                                            <label class="switch">
                                                <input type="checkbox" class="chkSwitchTop" id="chkCommon" onchange="chkAllSwitch();" />
                                                <div></div>
                                            </label>
                                            <span class="cSwitchLabel cTopLabel">Thousands</span>
                                        </div>
                                        <asp:Button ID="btnRefersh" runat="server" Style="display: none;" Text="Refresh" OnClientClick="MainFun();return false;" />
                                    </td>

                                    <td class="text-right">
                                        <div>
                                            <div class="cpanel-heading" role="tab" id="headingOne">
                                                <a role="button" id="col1" style="color: black !important;" data-toggle="collapse"
                                                    data-parent="#accordion" href="#collapseOne" aria-expanded="true" aria-controls="collapseOne">
                                                    <i id="icon1" class="more-less glyphicon glyphicon-chevron-up" style="display: none"></i>
                                                    <i id="iconFilter" style="color: black" class="more-less fas fa-filter" title="Filter"></i>
                                                </a>
                                            </div>
                                        </div>
                                    </td>
                                </tr>
                            </table>
                        </div>

                        <div id="dvFilter">
                            <div id="collapseOne" class="panel panel-collapse collapse " role="tabpanel" data-parent="#parentAccordion" aria-labelledby="headingOne">
                                <div class="panel-body">
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox ID="lGrade" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                    <img id="Img1" align="middle" border="0" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lBranch" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                    <img id="Img3" align="middle" border="0" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox ID="lDept" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                    <img id="Img4" align="middle" border="0" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox ID="lDivision" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                                    <img id="Img5" align="middle" border="0" src="../Images/emp1.gif"
                                                        width="16" height="16" /></a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox ID="lUnit" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                    <img id="Img6" align="middle" border="0" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox ID="lCategory" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                    <img id="Img7" align="middle" border="0" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox ID="lGroup" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                                    <img id="Img8" align="middle" border="0" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td class="tdwidth cStatusHeight_Filter">Status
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
                                            <td>
                                                <asp:Label ID="lblEmpName" runat="server" Text="Employee"></asp:Label></td>
                                            <td colspan="3">
                                                <asp:TextBox ID="lEmp" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')">
                                                    <img id="img2" runat="server" align="middle" border="0" src="../Images/emp1.gif" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td colspan="3">
                                                <asp:Button ID="btnApply" runat="server" Text="Apply" />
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

                        <div id="collapseTwo" class="panel-collapse collapse in" role="tabpanel" data-parent="#parentAccordion" aria-labelledby="headingTwo">
                            <div id="divChart" class="cChartDiv">
                                <div class="row">
                                    <div class="" style="min-height: 152px; padding-top: 20px">
                                        <div id="LoaderExpenseStatusSummary" class="cLoader"></div>
                                        <div id="divExpenseStatusSummary">
                                        </div>
                                    </div>


                                    <div class="panel panel-default col-md-12 cPan12" style="min-height: 152px; padding: 0px;">
                                        <div class="panel-heading">
                                            <select id="ddlMonthWiseExpense" style="display: none;" onchange="getMonthWiseExpenseData();">
                                                <option value="line">Line</option>
                                                <option value="bar">Bar</option>
                                                <option value="doughnut">Doughnut</option>
                                                <option value="pie">Pie</option>
                                                <option value="radar">Radar</option>
                                                <option value="polarArea">Polar Area</option>
                                            </select>
                                            <span class="cTopLabel cTopLabel">Month Wise Expense Approved Amount</span>

                                            <span id="MonthWiseTotal"></span>
                                            <div class="float-right ">
                                                <span class="cSwitchLabel cTopLabel">View In: Lakhs</span>
                                                <label class="switch">
                                                    <input type="checkbox" class="chkSwitch" id="chkMonthWiseExpense" onchange="getMonthWiseExpenseData();" />
                                                    <div></div>
                                                </label>
                                                <span class="cSwitchLabel cTopLabel">Thousands</span>
                                            </div>


                                        </div>
                                        <div class="panel-body cPanelBody" style="min-height: 100px; height: auto;">
                                            <div id="LoaderMonthWiseExpense" class="cLoader cMonthWiseExp"></div>
                                            <div class="cMonthWise">
                                            </div>
                                        </div>
                                    </div>
                                </div>

                                <div class="row">
                                    <div class="panel panel-default col-md-6 cPan6" runat="server" visible="false">
                                        <div class="panel-heading">
                                            <select id="ddlExpenseStatusSummary" style="display: none" onchange="getExpenseStatusSummary();">
                                                <option value="line">Line</option>
                                                <option value="bar">Bar</option>
                                                <option value="doughnut" selected>Doughnut</option>
                                                <option value="pie">Pie</option>
                                                <option value="radar">Radar</option>
                                                <option value="polarArea">Polar Area</option>
                                            </select>
                                            <span class="cTopLabel link_text">Expense Status Summary
                                            </span>


                                        </div>
                                        <div class="panel-body cPanelBody">
                                        </div>
                                    </div>

                                    <div class="panel panel-default col-md-6 cPan6">

                                        <asp:HiddenField ID="hdnExpHeadWise1" runat="server" Value="bar" />

                                        <div class="panel-heading">
                                            <span class="cTopLabel cTopLabel">Expense Head Wise
                                        Approved Amount
                                            </span>
                                            &nbsp 
                                   

                                             <div class=" dropdown float-right">
                                                 <a data-toggle="dropdown">
                                                     <i class="fas fa-grip-horizontal"></i>
                                                 </a>
                                                 <ul class="dropdown dropdown-menu pull-right">
                                                     <li>
                                                         <a onclick="getExpenseTypes('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                     </li>
                                                     <li>
                                                         <a onclick="getExpenseTypes('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                     </li>
                                                     <li>
                                                         <a onclick="getExpenseTypes('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                     </li>
                                                     <li>
                                                         <a onclick="getExpenseTypes('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                     </li>
                                                     <li>
                                                         <a onclick="getExpenseTypes('doughnut')">
                                                             <img src="../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut Chart</a>
                                                     </li>
                                                 </ul>
                                             </div>

                                        </div>



                                        <div class="cfilter">
                                            Month:
                                          <select id="ddlMonthExpenseTypes" style="min-width: 150px" class="cSelect2" onchange="getExpenseTypes('FromSwitch');">
                                              <option value="0">All</option>
                                              <option value="1">Jan</option>
                                              <option value="2">Feb</option>
                                              <option value="3">Mar</option>
                                              <option value="4">Apr</option>
                                              <option value="5">May</option>
                                              <option value="6">Jun</option>
                                              <option value="7">Jul</option>
                                              <option value="8">Aug</option>
                                              <option value="9">Sep</option>
                                              <option value="10">Oct</option>
                                              <option value="11">Nov</option>
                                              <option value="12">Dec</option>
                                          </select>


                                            <div class="float-right cSwitch">

                                                <span class="cSwitchLabel cTopLabel">View In: Lakhs</span>
                                                <label class="switch">
                                                    <input type="checkbox" class="chkSwitch" id="chkExpenseTypes" onchange="getExpenseTypes('FromSwitch');" />
                                                    <div></div>
                                                </label>
                                                <span class="cSwitchLabel cTopLabel">Thousands</span>
                                            </div>
                                        </div>



                                        <div class="panel-body cPanelBody">
                                            <div id="LoaderExpenseTypes" class="cLoader"></div>
                                            <div id="divExpenseTypes"></div>
                                        </div>
                                    </div>

                                    <div class="panel panel-default col-md-6 cPan6">
                                        <asp:HiddenField ID="hdnExpHeadWise2" runat="server" Value="bar" />
                                        <div class="panel-heading">
                                            <select id="ddlTopTenEmp" style="display: none;" onchange="getTopTenEmpExpenseApprovedAmount('bar');">
                                                <option value="line">Line</option>
                                                <option value="bar">Bar</option>
                                                <option value="horizontalBar" selected>'Horizontal Bar'</option>
                                                <option value="doughnut">Doughnut</option>
                                                <option value="pie">Pie</option>
                                                <option value="radar">Radar</option>
                                                <option value="polarArea">Polar Area</option>
                                            </select>
                                            <span class="cTopLabel cTopLabel">Top 10 Employee(s) Wise 
                                        
                                        Expense Approved Amount
                                            </span>


                                            <div class=" dropdown float-right">
                                                <a data-toggle="dropdown">
                                                    <i class="fas fa-grip-horizontal"></i>
                                                </a>
                                                <ul class="dropdown dropdown-menu pull-right">
                                                    <li>
                                                        <a onclick="getTopTenEmpExpenseApprovedAmount('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getTopTenEmpExpenseApprovedAmount('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getTopTenEmpExpenseApprovedAmount('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getTopTenEmpExpenseApprovedAmount('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getTopTenEmpExpenseApprovedAmount('doughnut')">
                                                            <img src="../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut Chart</a>
                                                    </li>
                                                </ul>
                                            </div>


                                        </div>
                                        <div class="cfilter">
                                            <div class="float-right cSwitch">
                                                <span class="cSwitchLabel cTopLabel">View In: Lakhs</span>
                                                <label class="switch">
                                                    <input type="checkbox" class="chkSwitch" id="chkTopTenEmp" onchange="getTopTenEmpExpenseApprovedAmount('FromSwitch');" />
                                                    <div></div>
                                                </label>
                                                <span class="cSwitchLabel cTopLabel">Thousands</span>
                                            </div>
                                        </div>
                                        <div class="panel-body cPanelBody">
                                            <div id="LoaderTopTenEmp" class="cLoader"></div>
                                            <div id="divTopTenEmp"></div>
                                        </div>
                                    </div>

                                    <div class="panel panel-default col-md-6 cPan6">

                                        <asp:HiddenField ID="hdnExpHeadWise3" runat="server" Value="bar" />

                                        <div class="panel-heading">
                                            <select id="ddlTopTenExpName" style="display: none" onchange="getTopTenExpenseType('bar');">
                                                <option value="line">Line</option>
                                                <option value="bar">Bar</option>
                                                <option value="doughnut">Doughnut</option>
                                                <option value="horizontalBar" selected>'Horizontal Bar'</option>
                                                <option value="pie">Pie</option>
                                                <option value="radar">Radar</option>
                                                <option value="polarArea">Polar Area</option>
                                            </select>

                                            <span class="cTopLabel cTopLabel">Top 10 Expense(s) Head
                                        Wise Approved Amount
                                            </span>

                                            <div class=" dropdown float-right">
                                                <a data-toggle="dropdown">
                                                    <i class="fas fa-grip-horizontal"></i>
                                                </a>
                                                <ul class="dropdown dropdown-menu pull-right">
                                                    <li>
                                                        <a onclick="getTopTenExpenseType('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getTopTenExpenseType('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getTopTenExpenseType('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getTopTenExpenseType('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getTopTenExpenseType('doughnut')">
                                                            <img src="../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut Chart</a>
                                                    </li>
                                                </ul>
                                            </div>


                                        </div>
                                        <div class="cfilter">
                                            <div class="float-right">
                                                <span class="cSwitchLabel cTopLabel">View In: Lakhs</span>
                                                <label class="switch">
                                                    <input type="checkbox" class="chkSwitch" id="chkTopTenExpName" onchange="getTopTenExpenseType('FromSwitch');" />
                                                    <div></div>
                                                </label>
                                                <span class="cSwitchLabel cTopLabel">Thousands</span>
                                            </div>
                                        </div>
                                        <div class="panel-body cPanelBody">
                                            <div id="LoaderTopTenExpName" class="cLoader"></div>
                                            <div id="divTopTenExpName"></div>
                                        </div>
                                    </div>

                                    <div class="panel panel-default col-md-6 cPan6 cTopTenExpApprover">

                                        <asp:HiddenField ID="hdnExpHeadWise4" runat="server" Value="bar" />

                                        <div class="panel-heading">
                                            <select id="ddlTopTenExpApprover" style="display: none" onchange="getTopTenExpenseApprover('bar');">
                                                <option value="line">Line</option>
                                                <option value="bar" selected>Bar</option>
                                                <option value="horizontalBar">'Horizontal Bar'</option>
                                                <option value="doughnut">Doughnut</option>
                                                <option value="pie">Pie</option>
                                                <option value="radar">Radar</option>
                                                <option value="polarArea">Polar Area</option>
                                            </select>
                                            <span class="cTopLabel cTopLabel">Top 10 Manager(s) Wise Expense
                                        Approved/Rejected Amount
                                            </span>


                                            <div class=" dropdown float-right">
                                                <a data-toggle="dropdown">
                                                    <i class="fas fa-grip-horizontal"></i>
                                                </a>
                                                <ul class="dropdown dropdown-menu pull-right">
                                                    <li>
                                                        <a onclick="getTopTenExpenseApprover('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getTopTenExpenseApprover('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                    </li>
                                                </ul>
                                            </div>


                                        </div>
                                        <div class="cfilter">
                                            <div class="float-right">
                                                <span class="cSwitchLabel cTopLabel">View In: Lakhs</span>
                                                <label class="switch">
                                                    <input type="checkbox" class="chkSwitch" id="chkTopTenExpApprover" onchange="getTopTenExpenseApprover('FromSwitch');" />
                                                    <div></div>
                                                </label>
                                                <span class="cSwitchLabel cTopLabel">Thousands</span>
                                            </div>
                                        </div>
                                        <div class="panel-body cPanelBody">
                                            <div id="LoaderTopTenExpApprover" class="cLoader"></div>
                                            <div id="divTopTenExpApprover"></div>
                                        </div>
                                    </div>

                                    <div class="panel panel-default col-md-6 cPan6 cTopTenExpApproverCount">

                                        <div class="panel-heading">
                                            <select id="ddlTopTenExpApproverCount" style="display: none" onchange="getTopTenExpenseApproverCount('bar');">
                                                <option value="line">Line</option>
                                                <option value="bar" selected>Bar</option>
                                                <option value="horizontalBar">'Horizontal Bar'</option>
                                                <option value="doughnut">Doughnut</option>
                                                <option value="pie">Pie</option>
                                                <option value="radar">Radar</option>
                                                <option value="polarArea">Polar Area</option>
                                            </select>
                                            <span class="cTopLabel cTopLabel">Top 10 Manager(s) Wise Expense Application Approved/Rejected Count
                                            </span>

                                            <div class="float-right" style="display: none">
                                                <span class="cSwitchLabel cTopLabel">View In: Lakhs</span>
                                                <label class="switch">
                                                    <input type="checkbox" class="chkSwitch" id="chkTopTenExpApproverCount" onchange="getTopTenExpenseApproverCount();" />
                                                    <div></div>
                                                </label>
                                                <span class="cSwitchLabel cTopLabel">Thousands</span>
                                            </div>


                                            <div class=" dropdown float-right">
                                                <a data-toggle="dropdown">
                                                    <i class="fas fa-grip-horizontal"></i>
                                                </a>
                                                <ul class="dropdown dropdown-menu pull-right">
                                                    <li>
                                                        <a onclick="getTopTenExpenseApproverCount('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getTopTenExpenseApproverCount('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                    </li>
                                                </ul>
                                            </div>

                                        </div>
                                        <div class="panel-body cPanelBody">
                                            <span class="NoteBody">Following chart is based on action date.</span>
                                            <div id="LoaderTopTenExpApproverCount" class="cLoader"></div>
                                            <div id="divTopTenExpApproverCount"></div>

                                        </div>
                                    </div>

                                    <div class="panel panel-default col-md-6 cPan6">
                                        <asp:HiddenField ID="hdnExpHeadWise5" runat="server" Value="bar" />
                                        <div class="panel-heading">
                                            <table class="hidden" style="width: 100%;">
                                                <tr>
                                                    <td style="display: none">
                                                        <select id="ddlExpHeadWise" onchange="getExpHeadWise('bar');">
                                                            <option value="line" selected>Line</option>
                                                            <option value="bar">Bar</option>
                                                            <option value="horizontalBar">'Horizontal Bar'</option>
                                                            <option value="doughnut">Doughnut</option>
                                                            <option value="pie">Pie</option>
                                                            <option value="radar">Radar</option>
                                                            <option value="polarArea">Polar Area</option>
                                                        </select>
                                                    </td>
                                                </tr>
                                            </table>
                                            <span class="cTopLabel">Month Wise Expense
                                        Head Approved Amount
                                            </span>

                                            <div class=" dropdown float-right">
                                                <a data-toggle="dropdown">
                                                    <i class="fas fa-grip-horizontal"></i>
                                                </a>
                                                <ul class="dropdown dropdown-menu pull-right">
                                                    <li>
                                                        <a onclick="getExpHeadWise('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getExpHeadWise('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getExpHeadWise('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getExpHeadWise('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getExpHeadWise('doughnut')">
                                                            <img src="../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut Chart</a>
                                                    </li>
                                                </ul>
                                            </div>


                                        </div>
                                        <div class="cfilter">
                                            <asp:DropDownList ID="ddlExpenseHead" runat="server" CssClass="cSelect2" Style="min-width: 150px" DataSourceID="SqlDataSource1" onchange="getExpHeadWise('FromSwitch');"></asp:DropDownList>

                                            <div class="float-right cSwitch">
                                                <span class="cSwitchLabel cTopLabel">View In: Lakhs</span>
                                                <label class="switch">
                                                    <input type="checkbox" class="chkSwitch" id="chkExpHeadWise" onchange="getExpHeadWise('FromSwitch');" />
                                                    <div></div>
                                                </label>
                                                <span class="cSwitchLabel cTopLabel">Thousands</span>
                                            </div>
                                        </div>
                                        <div class="panel-body cPanelBody">


                                            <div id="LoaderExpHeadWise" class="cLoader"></div>
                                            <div id="divExpHeadWise"></div>
                                        </div>
                                    </div>

                                    <div class="panel panel-default col-md-6 cPan6">
                                        <asp:HiddenField ID="hdnExpHeadWise6" runat="server" Value="bar" />
                                        <div class="panel-heading">
                                            <div class="hidden">
                                                <select id="ddlEmpWiseExpense" class="hidden" onchange="getEmpWiseExpense('bar');">
                                                    <option value="line" selected>Line</option>
                                                    <option value="bar">Bar</option>
                                                    <option value="horizontalBar">'Horizontal Bar'</option>
                                                    <option value="doughnut">Doughnut</option>
                                                    <option value="pie">Pie</option>
                                                    <option value="radar">Radar</option>
                                                    <option value="polarArea">Polar Area</option>
                                                </select>
                                                <table runat="server" visible="false">
                                                    <tr>
                                                        <td style="display: none"></td>
                                                        <td style="display: none">
                                                            <asp:TextBox runat="server" placeholder=" Employee" ID="txtEmp" CssClass="input1 input250" Width="270px" ReadOnly="true"></asp:TextBox>
                                                            <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')">
                                                                <asp:Image ImageUrl="../Images/emp1.gif" ID="imgEmp" runat="server" align="middle" border="0" Width="16px" Height="16px" />
                                                            </a>
                                                        </td>
                                                        <td>

                                                            <asp:Label ID="Label10" runat="server" Text=""></asp:Label>
                                                        </td>
                                                        <td></td>
                                                        <td></td>
                                                    </tr>
                                                </table>
                                            </div>

                                            <span class="cTopLabel">Month Wise Employee
                                                    Expense Approved Amount
                                            </span>


                                            <div class=" dropdown float-right">
                                                <a data-toggle="dropdown">
                                                    <i class="fas fa-grip-horizontal"></i>
                                                </a>
                                                <ul class="dropdown dropdown-menu pull-right">
                                                    <li>
                                                        <a onclick="getEmpWiseExpense('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getEmpWiseExpense('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getEmpWiseExpense('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getEmpWiseExpense('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getEmpWiseExpense('doughnut')">
                                                            <img src="../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut Chart</a>
                                                    </li>
                                                </ul>
                                            </div>

                                        </div>
                                        <div class="cfilter">
                                            <asp:DropDownList ID="ddlEmployee" runat="server" CssClass="cSelect2 ddlEmployee" Style="min-width: 200px; max-width: 300px;" onchange="getEmpWiseExpense('FromSwitch');"></asp:DropDownList>

                                            <div class="float-right cSwitch">
                                                <span class="cSwitchLabel cTopLabel">View In: Lakhs</span>
                                                <label class="switch">
                                                    <input type="checkbox" class="chkSwitch" id="chkEmpWiseExpense" onchange="getEmpWiseExpense('FromSwitch');" />
                                                    <div></div>
                                                </label>
                                                <span class="cSwitchLabel cTopLabel">Thousands</span>
                                            </div>
                                        </div>
                                        <div class="panel-body cPanelBody">
                                            <div id="LoaderEmpWiseExpense" class="cLoader"></div>
                                            <div id="divEmpWiseExpense"></div>
                                        </div>
                                    </div>
                                </div>
                            </div>
                        </div>

                    </div>
                </td>
            </tr>
        </table>
        <div>

            <asp:HiddenField ID="hdnFilterCond" runat="server" />
            <asp:HiddenField ID="HdnCallFrom" runat="server" />
            <asp:HiddenField ID="hdnEmpCode" runat="server" />
            <asp:HiddenField ID="hdnISHOD" runat="server" />

            <asp:HiddenField ID="txtHFld" runat="server" />
            <asp:HiddenField ID="hdnCall" runat="server" />

            <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
            <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
            <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
            <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
            <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
            <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
            <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
            <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
            <asp:HiddenField ID="hdnEmpStatus" runat="server" />

        </div>
        <div class="themeColor"></div>
    </div>

    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/V502/Js/Chart.min.js"></script>
    <script src="../navbar_files/V502/Js/jquery.waypoints.min.js"></script>
    <script src="../navbar_files/V502/Js/jquery.counterup.min.js"></script>
    <script src="../navbar_files/V502/Js/ExpenseDashboard.js?v=603"></script>
</asp:Content>
