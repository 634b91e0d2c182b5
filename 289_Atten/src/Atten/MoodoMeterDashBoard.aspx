<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    CodeFile="MoodoMeterDashBoard.aspx.cs" Inherits="Atten_MoodoMeterDashBoard" EnableEventValidation="false" ValidateRequest="false" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<%@ Register TagPrefix="asp11" Namespace="AjaxControlToolkit" Assembly="AjaxControlToolkit" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <link href="../navbar_files/MoodoMeterDash.css?v=602" rel="stylesheet" type="text/css" />
    <script src="../navbar_files/jquery.tinyscrollbar.js" type="text/javascript"></script>
    <script type="text/javascript" src="../navbar_files/SpineLapp.js"></script>
    <script type="text/javascript" src="../navbar_files/MoodoMeterDash.js?v=602"></script>
    <link href="../navbar_files/V502/CSS/Chart.min.css?v=602" rel="stylesheet" />
    <script src="../navbar_files/V502/Js/Chart.min.js"></script>
    <script type="text/javascript" language="javascript">

        function dataTableinit() {

            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable(); // mandatory
            $('.tblGrid2').applyDataTable(); // mandatory
            $('.tblGrid3').applyDataTable(); // mandatory
            $('.tblGrid4').applyDataTable(); // mandatory
        }

    </script>

    <style type="text/css">
        .custBtn {
            color: #fff;
            font-size: 15px;
            -moz-border-radius: 3px;
            border-radius: 3px;
            border-radius: 50px;
            border-radius: 4px;
            min-width: 100px;
        }

        .gridCol {
            font-size: 15px;
            border: 1px #e7e4e4 solid;
            vertical-align: middle;
            height: 30px;
            border-top: none;
        }

        .ExeColor {
            background-color: #F0F1FF;
        }

        .HappyColor {
            background-color: #fff8f0;
        }

        .AvgColor {
            background-color: #F0F1FF;
        }

        .BadColor {
            background-color: #fff0f2;
        }

        .WorstColor {
            background-color: #f0fffe;
        }

        .alignRight {
            float: right;
        }
    </style>

</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">

    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>

    <table cellpadding="0" cellspacing="0" class="SpineTabBody cLeaveDash" width="750px">
        <tr>
            <td class="SpineTD SpineTD-Dash">
                <asp:Label runat="server" ID="lblHeader" Text="Moodo Meter Dashboard"></asp:Label>
            </td>
        </tr>
        <tr>
            <td clientidmode="Static">
                <div class="row">

                    <div class="panel panel-default col-md-6 cPan6" runat="server">
                        <div class="panel-heading">
                            <span class="cTopLabel ">Date/Month wise Moodo </span>

                            <div class=" pull-right">
                                <table>
                                    <tr>
                                        <td>
                                            <div class="cFilterPnl dropdown Filter1">
                                                <asp:CascadingDropDown ID="CascadingDropDown1" runat="server" TargetControlID="ddlMainFilter1" Category="MainFilter"
                                                    ServicePath="../GarsaLinService.asmx" ServiceMethod="GetMasterValues" LoadingText="[Loading Main Filter]" PromptText="--Select--">
                                                </asp:CascadingDropDown>
                                                <asp:CascadingDropDown ID="CascadingDropDown2" runat="server" TargetControlID="ddlFilter1" Category="Filter"
                                                    ServicePath="../GarsaLinService.asmx" ServiceMethod="GetMasterDetails" ParentControlID="ddlMainFilter1" PromptText="--Select--">
                                                </asp:CascadingDropDown>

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
                                                                        <asp:Label ID="Label2" runat="server" Text="Filter Head"></asp:Label>
                                                                    </span>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="ddlMainFilter1" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <span class="filterLabel">
                                                                        <asp:Label ID="Label1" runat="server" Text="Filter By"></asp:Label></span>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="ddlFilter1" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td></td>
                                                                <td>
                                                                    <asp:Button ID="btnFilter1" runat="server" Text="Filter" OnClientClick="return getLoadGraph1('','Filter1')" />
                                                                    <asp:Button ID="btnReset1" runat="server" Text="Reset" OnClientClick="return getLoadGraph1('','Filter1',true);" />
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
                                                        <a onclick="getLoadGraph1('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getLoadGraph1('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getLoadGraph1('line')"><i class="fa fa-line-chart"></i>&nbsp; Line Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getLoadGraph1('pie')"><i class="fa fa-pie-chart"></i>&nbsp; Pie Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getLoadGraph1('doughnut')">
                                                            <img src="../navbar_files/V502/Images/donut-chart.png" />&nbsp; Doughnut Chart</a>
                                                    </li>
                                                </ul>

                                            </div>
                                        </td>
                                    </tr>
                                </table>
                            </div>

                            <div id="diviDate" class=" pull-right">
                                <a class="custBtn" style="margin-right: -4px;" onclick="getLoadGraph1('','',false,'Prev')">
                                    <span style="background-color: #b5acac; color: white;"><</span>
                                </a>
                                <a style="border: 1px solid #d7d7d7; color: #716b6b;">
                                    <asp:Label ID="lblDate" runat="server" Font-Bold="true" Text="Label"></asp:Label>
                                </a>

                                <asp:HiddenField ID="hdnCurrentMonth" runat="server" />
                                <a class="custBtn" onclick="getLoadGraph1('','',false,'Nxt')">
                                    <span style="background-color: #b5acac; color: white;">></span>
                                </a>
                            </div>

                            <div class="float-right ">
                                <span class="cSwitchLabel cTopLabel">View By: Date</span>
                                <label class="switch">
                                    <input type="checkbox" class="chkSwitch" id="chkDtMnthWiseMoodo" onchange="chkSwitchType();" />
                                    <div></div>
                                </label>
                                <span class="cSwitchLabel cTopLabel">Month</span>
                            </div>

                        </div>
                        <div class="panel-body cPanelBody" style="min-height: 100px; height: auto;">
                            <span class="lblFilter" id="lblFilter1"></span>
                            <div id="LoaderChart1" class="cLoader cChart1"></div>
                            <div data-charttype="line" id="divChart1">
                            </div>
                        </div>
                    </div>

                    <div class="panel panel-default col-md-6 cPan6" runat="server">
                        <div class="panel-heading">
                            <span class="cTopLabel">Date wise Moodo Meter</span>

                            <div class="pull-right">
                                <table>
                                    <tr>
                                        <td>
                                            <div class="cFilterPnl dropdown Filter2">
                                                <asp:CascadingDropDown ID="CascadingDropDown5" runat="server" TargetControlID="ddlMainFilter2" Category="MainFilter"
                                                    ServicePath="../GarsaLinService.asmx" ServiceMethod="GetMasterValues" LoadingText="[Loading Main Filter]" PromptText="--Select--">
                                                </asp:CascadingDropDown>
                                                <asp:CascadingDropDown ID="CascadingDropDown6" runat="server" TargetControlID="ddlFilter2" Category="Filter"
                                                    ServicePath="../GarsaLinService.asmx" ServiceMethod="GetMasterDetails" ParentControlID="ddlMainFilter2" PromptText="--Select--">
                                                </asp:CascadingDropDown>
                                                <a data-toggle="dropdown">
                                                    <i class="fa fa-filter"></i>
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
                                                                        <asp:Label ID="Label6" runat="server" Text="Filter Head"></asp:Label>
                                                                    </span>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="ddlMainFilter2" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <span class="filterLabel">
                                                                        <asp:Label ID="Label7" runat="server" Text="Filter By"></asp:Label>
                                                                    </span>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ClientIDMode="Static" ID="ddlFilter2" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td></td>
                                                                <td>
                                                                    <asp:Button ClientIDMode="Static" ID="btnFilter2" runat="server" Text="Filter" OnClick="btnFilter2_Click" />
                                                                    <asp:Button ClientIDMode="Static" ID="btnReset2" runat="server" Text="Reset" OnClick="btnReset2_Click" />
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

                            <div class=" pull-right">
                                As Per
                                <asp:DropDownList ClientIDMode="Static" ID="drpSelected" runat="server" Style="height: 25px; margin: 0px;" AutoPostBack="true" OnSelectedIndexChanged="drpSelected_SelectedIndexChanged">
                                </asp:DropDownList>
                                <asp:DropDownList ClientIDMode="Static" ID="drpMonth" runat="server" Style="height: 25px; margin: 0px;" AutoPostBack="true" OnSelectedIndexChanged="drpMonth_SelectedIndexChanged">
                                </asp:DropDownList>
                                <asp:DropDownList ClientIDMode="Static" ID="drpYear" runat="server" Style="height: 25px; margin: 0px;" AutoPostBack="true" OnSelectedIndexChanged="drpYear_SelectedIndexChanged">
                                </asp:DropDownList>
                            </div>

                        </div>

                        <div class="panel-body cPanelBody" style="min-height: 100px; height: auto;">
                            <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                                <Triggers>
                                    <asp:AsyncPostBackTrigger ControlID="btnFilter2" />
                                    <asp:AsyncPostBackTrigger ControlID="btnReset2" />
                                    <asp:AsyncPostBackTrigger ControlID="drpMonth" />
                                    <asp:AsyncPostBackTrigger ControlID="drpYear" />
                                    <asp:AsyncPostBackTrigger ControlID="drpSelected" />
                                </Triggers>
                                <ContentTemplate>

                                    <asp:Label ID="lblChart3Filter" runat="server" class="lblFilter"></asp:Label>
                                    <div class="text-center">
                                        <h3 id="lblGraph3Msg" runat="server" visible="false">Details not available</h3>
                                    </div>

                                    <asp:Panel ID="pnlMoodoCnt" runat="server">
                                        <div style="height: 380px; overflow: auto">

                                            <div class="container-table100">
                                                <div class="wrap-table100">
                                                    <div class="table100 ver1 m-b-110">
                                                        <asp:GridView ID="GridView1" runat="server" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                            PageIndex="10" CellPadding="4" ForeColor="#333333" GridLines="None"
                                                            OnPageIndexChanging="GridView1_PageIndexChanging" AlternatingRowStyle-BackColor="White" FooterStyle-BackColor="White" FooterStyle-ForeColor="#000066" RowStyle-CssClass="tablerow" SelectedRowStyle-CssClass="SpineSelectorRowstyle" PagerStyle-BackColor="White" PagerStyle-HorizontalAlign="Left" PagerStyle-ForeColor="#000066" PagerStyle-CssClass="Cust-Pager" CssClass="tblGrid"
                                                            Height="28px" Width="740px" PageSize="8" AllowPaging="True" HeaderStyle-CssClass="SpineTDLight" HeaderStyle-Font-Bold="true" HeaderStyle-Height="25px" HeaderStyle-ForeColor="White">
                                                        </asp:GridView>
                                                    </div>
                                                </div>
                                            </div>

                                        </div>
                                    </asp:Panel>

                                    <asp:Panel ID="pnlMoodoPercentage" runat="server">
                                        <div style="height: 370px; overflow: auto">

                                            <div class="container-table100">
                                                <div class="wrap-table100">
                                                    <div class="table100 ver1 m-b-110">
                                                        <asp:GridView ID="GridView2" runat="server" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                            PageIndex="10" CellPadding="4" ForeColor="#333333" GridLines="None"
                                                            OnPageIndexChanging="GridView2_PageIndexChanging" AlternatingRowStyle-BackColor="White" FooterStyle-BackColor="White" FooterStyle-ForeColor="#000066" RowStyle-CssClass="tablerow" SelectedRowStyle-CssClass="SpineSelectorRowstyle" PagerStyle-BackColor="White" PagerStyle-HorizontalAlign="Left" PagerStyle-ForeColor="#000066" PagerStyle-CssClass="Cust-Pager" CssClass="tblGrid2"
                                                            Height="28px" Width="740px" AllowPaging="True" PageSize="8" HeaderStyle-CssClass="SpineTDLight" HeaderStyle-Font-Bold="true" HeaderStyle-Height="25px" HeaderStyle-ForeColor="White">
                                                        </asp:GridView>
                                                    </div>
                                                </div>
                                            </div>

                                        </div>
                                    </asp:Panel>

                                </ContentTemplate>
                            </asp:UpdatePanel>
                        </div>

                    </div>

                    <div class="panel panel-default col-md-6 cPan6" runat="server">
                        <div class="panel-heading">
                            <span class="cTopLabel">Month Wise (Percentage / Count)</span>

                            <div class="pull-right">
                                <table>
                                    <tr>
                                        <td>
                                            <div class="cFilterPnl dropdown Filter3">
                                                <asp:CascadingDropDown ID="CascadingDropDown7" runat="server" TargetControlID="ddlMainFilter3" Category="MainFilter"
                                                    ServicePath="../GarsaLinService.asmx" ServiceMethod="GetMasterValues" LoadingText="[Loading Main Filter]" PromptText="--Select--">
                                                </asp:CascadingDropDown>
                                                <asp:CascadingDropDown ID="CascadingDropDown8" runat="server" TargetControlID="ddlFilter3" Category="Filter"
                                                    ServicePath="../GarsaLinService.asmx" ServiceMethod="GetMasterDetails" ParentControlID="ddlMainFilter3" PromptText="--Select--">
                                                </asp:CascadingDropDown>
                                                <a data-toggle="dropdown">
                                                    <i class="fa fa-filter"></i>
                                                </a>
                                                <div class="dropdown-menu pull-right">
                                                    <div class="divSettings" id="divSettings3">
                                                        <table class="divSettings-Table">
                                                            <tr>
                                                                <td colspan="2">
                                                                    <asp:Label ID="lblMsgFilter3" runat="server"></asp:Label>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <span class="filterLabel">
                                                                        <asp:Label ID="Label8" runat="server" Text="Filter Head"></asp:Label>
                                                                    </span>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="ddlMainFilter3" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <span class="filterLabel">
                                                                        <asp:Label ID="Label9" runat="server" Text="Filter By"></asp:Label>
                                                                    </span>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ClientIDMode="Static" ID="ddlFilter3" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td></td>
                                                                <td>
                                                                    <asp:Button ClientIDMode="Static" ID="btnFilter3" runat="server" Text="Filter" OnClick="btnFilter3_Click" />
                                                                    <asp:Button ClientIDMode="Static" ID="btnReset3" runat="server" Text="Reset" OnClick="btnReset3_Click" />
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

                            <div class=" pull-right">
                                As Per
                                <asp:DropDownList ClientIDMode="Static" ID="drpMnthSelected" runat="server" Style="height: 25px; margin: 0px;" AutoPostBack="true" OnSelectedIndexChanged="drpMnthSelected_SelectedIndexChanged">
                                </asp:DropDownList>
                                <asp:DropDownList ClientIDMode="Static" ID="drpMonth1" runat="server" Style="height: 25px; margin: 0px;" AutoPostBack="true" OnSelectedIndexChanged="drpMonth1_SelectedIndexChanged">
                                </asp:DropDownList>
                                <asp:DropDownList ClientIDMode="Static" ID="drpYear1" runat="server" Style="height: 25px; margin: 0px;" AutoPostBack="true" OnSelectedIndexChanged="drpYear1_SelectedIndexChanged">
                                </asp:DropDownList>
                            </div>

                        </div>
                        <div class="panel-body cPanelBody" style="min-height: 100px; height: auto;">
                            <asp:UpdatePanel ID="UpdatePanel2" runat="server">
                                <Triggers>
                                    <asp:AsyncPostBackTrigger ControlID="btnFilter3" />
                                    <asp:AsyncPostBackTrigger ControlID="btnReset3" />
                                    <asp:AsyncPostBackTrigger ControlID="drpMonth1" />
                                    <asp:AsyncPostBackTrigger ControlID="drpYear1" />
                                    <asp:AsyncPostBackTrigger ControlID="drpMnthSelected" />
                                </Triggers>
                                <ContentTemplate>

                                    <asp:Label ID="Label10" runat="server" class="lblFilter"></asp:Label>
                                    <div class="text-center">
                                        <h3 id="lblGraph4Msg" runat="server" visible="false">Details not available</h3>
                                    </div>

                                    <asp:Panel ID="pnlMnthByTotal" Visible="true" runat="server">
                                        <div style="height: 380px; overflow: auto">

                                            <div class="container-table100">
                                                <div class="wrap-table100">
                                                    <div class="table100 ver1 m-b-110">
                                                        <asp:GridView ID="GridView3" runat="server" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                            PageIndex="10" CellPadding="4" ForeColor="#333333" GridLines="None"
                                                            OnPageIndexChanging="GridView3_PageIndexChanging" AlternatingRowStyle-BackColor="White" FooterStyle-BackColor="White" FooterStyle-ForeColor="#000066" RowStyle-CssClass="tablerow" SelectedRowStyle-CssClass="SpineSelectorRowstyle" PagerStyle-BackColor="White" PagerStyle-HorizontalAlign="Left" PagerStyle-ForeColor="#000066" PagerStyle-CssClass="Cust-Pager" CssClass="tblGrid3"
                                                            Height="28px" Width="740px" PageSize="8" AllowPaging="True" HeaderStyle-CssClass="SpineTDLight" HeaderStyle-Font-Bold="true" HeaderStyle-Height="25px" HeaderStyle-ForeColor="White">
                                                        </asp:GridView>
                                                    </div>
                                                </div>
                                            </div>

                                        </div>
                                    </asp:Panel>

                                    <asp:Panel ID="pnlMnthByPer" Visible="true" runat="server">
                                        <div style="height: 380px; overflow: auto">

                                            <div class="container-table100">
                                                <div class="wrap-table100">
                                                    <div class="table100 ver1 m-b-110">
                                                        <asp:GridView ID="GridView4" runat="server" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                            PageIndex="10" CellPadding="4" ForeColor="#333333" GridLines="None"
                                                            OnPageIndexChanging="GridView4_PageIndexChanging" AlternatingRowStyle-BackColor="White" FooterStyle-BackColor="White" FooterStyle-ForeColor="#000066" RowStyle-CssClass="tablerow" SelectedRowStyle-CssClass="SpineSelectorRowstyle" PagerStyle-BackColor="White" PagerStyle-HorizontalAlign="Left" PagerStyle-ForeColor="#000066" PagerStyle-CssClass="Cust-Pager" CssClass="tblGrid4"
                                                            Height="28px" Width="740px" PageSize="8" AllowPaging="True" HeaderStyle-CssClass="SpineTDLight" HeaderStyle-Font-Bold="true" HeaderStyle-Height="25px" HeaderStyle-ForeColor="White">
                                                        </asp:GridView>
                                                    </div>
                                                </div>
                                            </div>

                                        </div>
                                    </asp:Panel>

                                </ContentTemplate>
                            </asp:UpdatePanel>
                        </div>
                    </div>

                    <div class="panel panel-default col-md-6 cPan6" runat="server">
                        <div class="panel-heading">
                            <span class="cTopLabel ">Month wise Moodo (From last 6 month)</span>

                            <div class=" pull-right">
                                <table>
                                    <tr>
                                        <td>
                                            <div class="cFilterPnl dropdown Filter4">
                                                <asp:CascadingDropDown ID="CascadingDropDown3" runat="server" TargetControlID="ddlMainFilter4" Category="MainFilter"
                                                    ServicePath="../GarsaLinService.asmx" ServiceMethod="GetMasterValues" LoadingText="[Loading Main Filter]" PromptText="--Select--">
                                                </asp:CascadingDropDown>
                                                <asp:CascadingDropDown ID="CascadingDropDown4" runat="server" TargetControlID="ddlFilter4" Category="Filter"
                                                    ServicePath="../GarsaLinService.asmx" ServiceMethod="GetMasterDetails" ParentControlID="ddlMainFilter4" PromptText="--Select--">
                                                </asp:CascadingDropDown>

                                                <a data-toggle="dropdown">
                                                    <i class="fa fa-filter "></i>
                                                </a>
                                                <div class="dropdown-menu pull-right ">

                                                    <div class="divSettings" id="divSettings4">
                                                        <table class="divSettings-Table">
                                                            <tr>
                                                                <td colspan="2">
                                                                    <asp:Label ID="lblMsgFilter4" runat="server"></asp:Label>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <span class="filterLabel">
                                                                        <asp:Label ID="Label5" runat="server" Text="Filter Head"></asp:Label>
                                                                    </span>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="ddlMainFilter4" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <span class="filterLabel">
                                                                        <asp:Label ID="Label11" runat="server" Text="Filter By"></asp:Label></span>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="ddlFilter4" runat="server"></asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td></td>
                                                                <td>
                                                                    <asp:Button ID="btnFilter4" runat="server" Text="Filter" OnClientClick="return getLoadGraph4('','Filter4')" />
                                                                    <asp:Button ID="btnReset4" runat="server" Text="Reset" OnClientClick="return getLoadGraph4('','Filter4',true);" />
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
                                                        <a onclick="getLoadGraph4('bar')"><i class="fa fa-bar-chart"></i>&nbsp; Bar Chart</a>
                                                    </li>
                                                    <li>
                                                        <a onclick="getLoadGraph4('horizontalBar')"><i class="fa fa-bar-chart" style="transform: rotate(90deg);"></i>&nbsp; Horizontal Bar Chart</a>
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
                            <div id="LoaderChart4" class="cLoader cChart1"></div>
                            <div data-charttype="line" id="divChart4">
                            </div>
                        </div>
                    </div>


                </div>
            </td>
        </tr>

        <tr>
            <td>
                <asp:HiddenField ID="hdnTodayDt" runat="server" />
                <asp:HiddenField ID="hdnCurrMonth" runat="server" />
                <asp:HiddenField ID="hdnSelectedDate" runat="server" />
                <asp:HiddenField ID="hdnCallFrom" runat="server" />
            </td>
        </tr>
    </table>
    <script type="text/javascript" language="javascript">
        $(document).ready(function () {
            $('#' + parntId + 'diviMonth').hide();
        });
    </script>
</asp:Content>
