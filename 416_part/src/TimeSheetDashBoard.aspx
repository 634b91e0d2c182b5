<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="TimeSheetDashBoard.aspx.cs" Inherits="Atten_TimeSheet_TimeSheetDashBoard" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />

    <script type="text/javascript" src="../../navbar_files/SpineLapp.js"></script>
    <script type="text/javascript" src="../../navbar_files/TimeSheetDash.js?v=602"></script>
    <link rel="stylesheet" type="text/css" href="../../navbar_files/TimeSheetDash.css?v=602" />
    <link href="../../navbar_files/V502/CSS/Chart.min.css?v=602" rel="stylesheet" />
    <script src="../../navbar_files/V502/Js/Chart.min.js"></script>

    <script type="text/javascript" language="javascript">
        function resetDll(srcCtrl, viewCtrl) {
            $(getFullJQId(srcCtrl) + ' option')[0].selected = true;
            $("#" + viewCtrl).trigger("click");
        }

        function resetparaDll(srcCtrl, srcCtrlAprcode, srcCtrlProj, srcCtrl1, srcCtrl2, srcCtrl3, srcCtrl4, srcCtrl5, viewCtrl) {
            $("#" + parntId + srcCtrl + " option:first").attr('selected', 'selected');
            $("#" + parntId + srcCtrlAprcode + " option:first").attr('selected', 'selected');
            $('#' + parntId + srcCtrlProj).val("");
            $("#" + parntId + srcCtrl1 + " option:first").attr('selected', 'selected');
            $("#" + parntId + srcCtrl2 + " option:first").attr('selected', 'selected');
            $("#" + parntId + srcCtrl3 + " option:first").attr('selected', 'selected');
            $("#" + parntId + srcCtrl4 + " option:first").attr('selected', 'selected');
            $("#" + parntId + srcCtrl5 + " option:first").attr('selected', 'selected');
            $("#" + viewCtrl).trigger("click");
        }

        function resetthreeparaDll(srcCtrl, srcCtrl1, srcCtrl2, viewCtrl) {
            $("#" + parntId + srcCtrl + " option:first").attr('selected', 'selected');
            $("#" + parntId + srcCtrl1 + " option:first").attr('selected', 'selected');
            $('#' + parntId + srcCtrl2).val("180");
            $("#" + viewCtrl).trigger("click");
        }



    </script>

    <script type="text/javascript" language="javascript">

        function showscroll(ctrlscroll) {
            if (ctrlscroll != null) {
                ctrlscroll.style.display = 'block';
            }
        }

        function hidescroll(ctrlscroll) {
            if (ctrlscroll != null) {
                ctrlscroll.style.display = 'none';
            }
        }

    </script>

    <style type="text/css">
        .box {
            width: 48% !important;
            height: 435px;
            vertical-align: top;
            background-color: #fff;
            text-align: left;
            padding-left: 0px;
            float: left;
            margin: 1%;
            padding-bottom: 4px;
            border-left: 1px solid #eae6e6;
            border-right: 1px solid #eae6e6;
            border-bottom: 1px solid #eae6e6;
            border-top: 1px solid #eae6e6;
        }

        }

        .UboxLine {
            border-left: 1px solid #f4f4f4;
            border-right: 1px solid #f4f4f4;
            border-bottom: 1px solid #f4f4f4;
            box-shadow: 0 9px 20px 1px rgba(0, 0, 0, 0.06);
            width: 523px;
        }

        .icons-demo .card-block .zmdi {
            font-size: 1.7rem;
            vertical-align: bottom;
            margin-right: 1rem;
        }

        .icons-demo .card-block .col-sm-4 {
            padding: 0.8rem 1.1rem;
        }

            .icons-demo .card-block .col-sm-4:hover {
                background: rgba(0, 0, 0, 0.03);
            }

        .div3color {
            background-color: #97a9b5 !important;
        }

        .div6color {
            background-color: #97a9b5 !important;
        }

        .div10color {
            background-color: #97a9b5 !important;
        }

        .div8color {
            background-color: #97a9b5 !important;
        }

        .div1color {
            background-color: #97a9b5 !important;
        }

        .perfm-ct-head-above {
            font-size: 17px;
            line-height: 40px;
            color: #37d5d5;
            text-transform: uppercase;
        }

        .perfm-ct-head-equal {
            font-size: 17px;
            line-height: 40px;
            color: #a986e6;
            text-transform: uppercase;
        }

        .perfm-ct-head-below {
            font-size: 17px;
            line-height: 40px;
            color: #e39690;
            text-transform: uppercase;
        }

        .abovecount {
            color: #37d5d5;
            font-size: 49px;
            text-align: left;
            line-height: 40px;
            margin-left: -27px
        }

        .equalcount {
            color: #a986e6;
            font-size: 49px;
            text-align: left;
            line-height: 40px;
            margin-left: -27px
        }

        .belowcount {
            color: #e39690;
            font-size: 49px;
            text-align: left;
            line-height: 40px;
            margin-left: -27px;
        }

        .cn-num {
            font-size: 30px;
            color: #fff;
        }

        .cntic {
            font-size: 60px !important;
        }

        .count-div {
            margin-top: 30px;
        }
    </style>
    <style type="text/css">
        .HeaderCss {
            font-size: 26px;
            vertical-align: middle;
            color: #638618;
            font-family: 'SEGOEUIL' !important;
            padding-bottom: 8px;
        }
    </style>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <table cellpadding="0" cellspacing="0" class="SpineTabBody cLeaveDash" width="750px">
        <tr>
            <td class="SpineTD SpineTD-Dash">
                <asp:Label ID="lblHeader" runat="server" CssClass="" Text=""></asp:Label>
            </td>
        </tr>
        <tr>
            <td id="tbLeaveStats" runat="server" clientidmode="Static">
                <div class="row">
                    <div class="panel panel-default col-md-6 cPan6" id="div1" runat="server">
                        <div class="panel-heading">
                            <span class="cTopLabel"><span id="spnAvgRevenue" runat="server"></span></span>
                            <div class=" pull-right">
                                <table>
                                    <tr>
                                        <td>
                                            <div class="cFilterPnl dropdown Filter1">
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
                                                                <td>Year
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="ddlMainFilter1" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td></td>
                                                                <td>
                                                                    <input type="button" name="name" id="btnView1" value="View"
                                                                        onclick="TimeSheetAverageRevenueNew('')" />
                                                                    <input type="button" name="name" id="btnReset1" value="Reset"
                                                                        onclick="resetDll('ddlMainFilter1', 'btnView1')" />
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
                                                        <a onclick="TimeSheetAverageRevenueNew('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="TimeSheetAverageRevenueNew('horizontalBar')"><i class="fa fa-bar-chart"
                                                            style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="TimeSheetAverageRevenueNew('line')"><i class="fa fa-line-chart"></i>&nbsp; Line
                                        Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="TimeSheetAverageRevenueNew('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie
                                        Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="TimeSheetAverageRevenueNew('doughnut')">
                                                            <img src="../../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut
                                        Chart</a>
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
                            <div data-charttype="bar" id="divChart1">
                            </div>
                        </div>
                    </div>

                    <div class="panel panel-default col-md-6 cPan6" id="div2" runat="server">
                        <div class="panel-heading">
                            <span class="cTopLabel"><span id="spnPerFormanceCount" runat="server"></span></span>
                            <div class=" pull-right">
                                <table>
                                    <tr>
                                        <td>
                                            <div class="cFilterPnl dropdown Filter5">
                                                <a data-toggle="dropdown">
                                                    <i class="fa fa-filter "></i>
                                                </a>
                                                <div class="dropdown-menu pull-right ">
                                                    <div class="divSettings" id="divSettings5">
                                                        <table class="divSettings-Table2">
                                                            <tr>
                                                                <td colspan="2">
                                                                    <asp:Label ID="Label18" runat="server"></asp:Label>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>Value
                                                                </td>
                                                                <td>
                                                                    <asp:TextBox ID="txtValue" runat="server" Width="179px" Text="180" MaxLength="5"></asp:TextBox>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>Year
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="ddlMainFilter5" runat="server"></asp:DropDownList>
                                                                    Month
                                                <asp:DropDownList ID="ddlMainFilter6" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td></td>
                                                                <td>
                                                                    <input type="button" id="btnView5" name="name" value="View"
                                                                        onclick="TSPerformanceCount()" />
                                                                    <input type="button" name="name" id="btnReset5" value="Reset"
                                                                        onclick="resetthreeparaDll('ddlMainFilter5', 'ddlMainFilter6', 'txtValue', 'btnView5')" />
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
                        <div class="panel-body cPanelBody" style="min-height: 100px; height: auto;">
                            <asp:Label ID="Label20" runat="server" Text=""></asp:Label>
                            <asp:Label ID="lblMsg1" runat="server"></asp:Label>
                            <div class="text-center h3">
                                <asp:Label ID="Label21" runat="server" Visible="false" Text="Details not available"></asp:Label>
                            </div>
                            <div id="divCount" runat="server" class="performanceCount" style="padding-top: 50px;">
                                <div class="count-div">
                                    <div class="col-lg-12">
                                        <div class="col-lg-5 col-lg-offset-2">
                                            <div class="perfm-ct-head-above">
                                                Above Avg. <i class="fa fa-level-up-alt cntic"></i>
                                            </div>
                                        </div>
                                        <div class="col-lg-2">
                                            <div class="abovecount">
                                                <label for="lblabove180" />
                                            </div>
                                        </div>
                                    </div>
                                </div>
                                <div style="clear: both;">
                                </div>
                                <div class="count-div">
                                    <div class="col-lg-12">
                                        <div class="col-lg-5 col-lg-offset-2">
                                            <div class="perfm-ct-head-equal">
                                                Equal Avg..
                            <i style="vertical-align: middle;" class="fa fa-equals cntic"></i>
                                            </div>
                                        </div>
                                        <div class="col-lg-2">
                                            <div class="equalcount">
                                                <label for="lblequal180" />
                                            </div>
                                        </div>
                                    </div>
                                </div>
                                <div style="clear: both;">
                                </div>
                                <div class="count-div">
                                    <div class="col-lg-12">
                                        <div class="col-lg-5 col-lg-offset-2">
                                            <div class="perfm-ct-head-below">
                                                Below Avg. <i class="fa fa-level-down-alt cntic"
                                                    style="vertical-align: -webkit-baseline-middle; padding-top: 16px;"></i>
                                            </div>
                                        </div>
                                        <div class="col-lg-2">
                                            <div class="belowcount">
                                                <label for="lblbelow180" />
                                            </div>
                                        </div>
                                    </div>
                                </div>
                                <div style="clear: both;">
                                </div>
                                <br />
                                <br />
                                <br />
                                <br />
                                <br />
                            </div>
                        </div>
                    </div>

                    <div class="panel panel-default col-md-6 cPan6" id="div3" runat="server">
                        <div class="panel-heading">
                            <span class="cTopLabel"><span id="spnInvoicablehours" runat="server"></span></span>
                            <div class=" pull-right">
                                <table>
                                    <tr>
                                        <td>
                                            <div class="cFilterPnl dropdown Filter2">
                                                <a data-toggle="dropdown">
                                                    <i class="fa fa-filter "></i>
                                                </a>
                                                <div class="dropdown-menu pull-right ">
                                                    <div class="divSettings" id="divSettings2">
                                                        <table class="divSettings-Table">
                                                            <tr>
                                                                <td colspan="2">
                                                                    <asp:Label ID="lblMsgFilter2" runat="server"></asp:Label>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>Year
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="ddlMainFilter2" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>Project Name
                                                                </td>
                                                                <td>
                                                                    <asp:TextBox ID="txtProjName" runat="server" CssClass="txt__ProjectName"></asp:TextBox>
                                                                    <ajaxToolkit:AutoCompleteExtender runat="server" TargetControlID="txtProjName"
                                                                        MinimumPrefixLength="2" EnableCaching="true" CompletionSetCount="10"
                                                                        CompletionInterval="1" ServiceMethod="SearchProjectName"
                                                                        CompletionListCssClass="AutoCompFixedHeight" FirstRowSelected="true">
                                                                    </ajaxToolkit:AutoCompleteExtender>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblGrpAcc1" runat="server" Text=""></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="ddlGroupAccNo1" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblGrpAcc2" runat="server" Text=""></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="ddlGroupAccNo2" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblGrpAcc3" runat="server" Text=""></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="ddlGroupAccNo3" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblGrpAcc4" runat="server" Text=""></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="ddlGroupAccNo4" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblGrpAcc5" runat="server" Text=""></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="ddlGroupAccNo5" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td></td>
                                                                <td>
                                                                    <input type="button" id="btnView2" name="name" value="View"
                                                                        onclick="TimeSheetInvoicablehoursNew('')" />
                                                                    <input type="button" name="name" id="btnReset2" value="Reset"
                                                                        onclick="resetparaDll('ddlMainFilter2', '', 'txtProjName', 'ddlGroupAccNo1', 'ddlGroupAccNo2', 'ddlGroupAccNo3', 'ddlGroupAccNo4', 'ddlGroupAccNo5', 'btnView2')" />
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
                                                        <a onclick="TimeSheetInvoicablehoursNew('bar')"><i class="fa fa-bar-chart"></i>&nbsp;
                                        Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="TimeSheetInvoicablehoursNew('horizontalBar')"><i class="fa fa-bar-chart"
                                                            style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="TimeSheetInvoicablehoursNew('line')"><i
                                                            class="fa fa-line-chart"></i>&nbsp; Line
                                        Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="TimeSheetInvoicablehoursNew('pie')"><i class="fa fa-pie-chart"></i>&nbsp;
                                        Pie
                                        Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="TimeSheetInvoicablehoursNew('doughnut')">
                                                            <img src="../../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut
                                        Chart</a>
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
                            <div data-charttype="bar" id="divChart2">
                            </div>
                        </div>
                    </div>

                    <div class="panel panel-default col-md-6 cPan6" id="div4" runat="server">
                        <div class="panel-heading">
                            <span class="cTopLabel"><span id="spnEmpDefaulters" runat="server"></span></span>
                            <div class=" pull-right">
                                <table>
                                    <tr>
                                        <td>
                                            <div class="cFilterPnl dropdown Filter3">
                                                <a data-toggle="dropdown">
                                                    <i class="fa fa-filter "></i>
                                                </a>
                                                <div class="dropdown-menu pull-right ">
                                                    <div class="divSettings" id="divSettings3">
                                                        <table class="divSettings-Table">
                                                            <tr>
                                                                <td colspan="2">
                                                                    <asp:Label ID="Label5" runat="server"></asp:Label>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>Year
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="ddlMainFilter3" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>Project Name
                                                                </td>
                                                                <td>
                                                                    <asp:TextBox ID="txtEmpDefProjName" runat="server" CssClass="txt__ProjectName"></asp:TextBox>
                                                                    <ajaxToolkit:AutoCompleteExtender ID="AutoCompleteExtender1" runat="server"
                                                                        TargetControlID="txtEmpDefProjName" MinimumPrefixLength="2" EnableCaching="true"
                                                                        CompletionSetCount="10" CompletionInterval="1" ServiceMethod="SearchProjectName"
                                                                        CompletionListCssClass="AutoCompFixedHeight" FirstRowSelected="true">
                                                                    </ajaxToolkit:AutoCompleteExtender>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblGroupAccNo1" runat="server"></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="GroupAccNo1" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblGroupAccNo2" runat="server" Text=""></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="GroupAccNo2" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblGroupAccNo3" runat="server" Text=""></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="GroupAccNo3" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblGroupAccNo4" runat="server" Text=""></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="GroupAccNo4" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblGroupAccNo5" runat="server" Text=""></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="GroupAccNo5" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td></td>
                                                                <td>
                                                                    <input type="button" id="btnView3" name="name" value="View"
                                                                        onclick="TimeSheetEmployeeDefaultersNew('')" />
                                                                    <input type="button" name="name" id="btnReset3" value="Reset"
                                                                        onclick="resetparaDll('ddlMainFilter3', '', 'txtEmpDefProjName', 'GroupAccNo1', 'GroupAccNo2', 'GroupAccNo3', 'GroupAccNo4', 'GroupAccNo5', 'btnView3')" />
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
                                                        <a onclick="TimeSheetEmployeeDefaultersNew('bar')"><i class="fa fa-bar-chart"></i>&nbsp;
                                        Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="TimeSheetEmployeeDefaultersNew('horizontalBar')"><i class="fa fa-bar-chart"
                                                            style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="TimeSheetEmployeeDefaultersNew('line')"><i
                                                            class="fa fa-line-chart"></i>&nbsp; Line
                                        Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="TimeSheetEmployeeDefaultersNew('pie')"><i class="fa fa-pie-chart"></i>&nbsp;
                                        Pie
                                        Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="TimeSheetEmployeeDefaultersNew('doughnut')">
                                                            <img src="../../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut
                                        Chart</a>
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
                            <div id="LoaderChart3" class="cLoader cChart3"></div>
                            <div data-charttype="bar" id="divChart3">
                            </div>
                        </div>
                    </div>

                    <div class="panel panel-default col-md-6 cPan6" id="div5" runat="server">
                        <div class="panel-heading">
                            <span class="cTopLabel"><span id="spnHodDefaulters" runat="server"></span></span>
                            <div class=" pull-right">
                                <table>
                                    <tr>
                                        <td>
                                            <div class="cFilterPnl dropdown Filter4">
                                                <a data-toggle="dropdown">
                                                    <i class="fa fa-filter "></i>
                                                </a>
                                                <div class="dropdown-menu pull-right ">
                                                    <div class="divSettings" id="divSettings4">
                                                        <table class="divSettings-Table">
                                                            <tr>
                                                                <td colspan="2">
                                                                    <asp:Label ID="Label9" runat="server"></asp:Label>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>Year
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="ddlMainFilter4" runat="server" onchange="fillApproverEmpName()"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>Manager Name
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="drpApr_Emp_Code" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>Project Name
                                                                </td>
                                                                <td>
                                                                    <asp:TextBox ID="txtHODprojName" runat="server" CssClass="txt__ProjectName"></asp:TextBox>
                                                                    <ajaxToolkit:AutoCompleteExtender ID="AutoCompleteExtender2" runat="server"
                                                                        TargetControlID="txtHODprojName" MinimumPrefixLength="2" EnableCaching="true"
                                                                        CompletionSetCount="10" CompletionInterval="1" ServiceMethod="SearchProjectName"
                                                                        CompletionListCssClass="AutoCompFixedHeight" FirstRowSelected="true">
                                                                    </ajaxToolkit:AutoCompleteExtender>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblHODGroupAccNo1" runat="server" Text=""></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="HODGroupAccNo1" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblHODGroupAccNo2" runat="server" Text=""></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="HODGroupAccNo2" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblHODGroupAccNo3" runat="server" Text=""></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="HODGroupAccNo3" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblHODGroupAccNo4" runat="server" Text=""></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="HODGroupAccNo4" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblHODGroupAccNo5" runat="server" Text=""></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="HODGroupAccNo5" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td></td>
                                                                <td>
                                                                    <input type="button" id="btnView4" name="name" value="View"
                                                                        onclick="TimeSheetHODPendingListNew('')" />
                                                                    <input type="button" name="name" id="btnReset4" value="Reset"
                                                                        onclick="resetparaDll('ddlMainFilter4', 'drpApr_Emp_Code', 'txtHODprojName', 'HODGroupAccNo1', 'HODGroupAccNo2', 'HODGroupAccNo3', 'HODGroupAccNo4', 'HODGroupAccNo5', 'btnView4')" />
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
                                                        <a onclick="TimeSheetHODPendingListNew('bar')"><i class="fa fa-bar-chart"></i>&nbsp;
                                        Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="TimeSheetHODPendingListNew('horizontalBar')"><i class="fa fa-bar-chart"
                                                            style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="TimeSheetHODPendingListNew('line')"><i
                                                            class="fa fa-line-chart"></i>&nbsp; Line
                                        Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="TimeSheetHODPendingListNew('pie')"><i class="fa fa-pie-chart"></i>&nbsp;
                                        Pie
                                        Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="TimeSheetHODPendingListNew('doughnut')">
                                                            <img src="../../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut
                                        Chart</a>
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
                            <div id="LoaderChart4" class="cLoader cChart4"></div>
                            <div data-charttype="bar" id="divChart4">
                            </div>
                        </div>
                    </div>
                </div>
            </td>
        </tr>
    </table>
    <table>
        <tr>
            <td></td>
        </tr>
        <tr class="row">
            <td style="background: #f1f3f6;">
            </td>
        </tr>
        <tr>
            <td></td>
        </tr>
    </table>
</asp:Content>
