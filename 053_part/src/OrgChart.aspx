<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    CodeFile="OrgChart.aspx.cs" Inherits="OrgChart" MaintainScrollPositionOnPostBack="true" ViewStateEncryptionMode="Always" ValidateRequestMode="Disabled" %>

<%@ Register Src="../UserControls/Disclaimer.ascx" TagName="Disclaimer" TagPrefix="ucDisclaimer" %>
<%@ Register Src="../UserControls/PrivacyPolicy.ascx" TagName="PrivacyPolicy" TagPrefix="ucPrivacyPolicy" %>
<%@ Register Src="../UserControls/UserAgreement.ascx" TagName="UserAgreement" TagPrefix="ucUserAgreement" %>
<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <link href="../navbar_files/jquery.orgchart.css?v=602" rel="stylesheet" type="text/css" />
    <style type="text/css">
        body {
            background-color: White !important;
        }

        .orgChartDiv {
            width: 1080px;
            height: auto;
            min-height: 548px;
        }

        .container {
            border: 0 !important;
            box-shadow: 5px 5px 6px 3px #FFFFFF !important;
            border-radius: 0 !important;
            background-color: white !important;
            margin-left: 0% !important;
            margin-right: 0% !important;
            padding: 0px !important;
        }

    </style>
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<div id="OrgChartNewFeatureTag" style="display: inline"
        data-newfeature="407_385_229">
    </div>
    

    <asp:ScriptManager ID="ScriptManager1" runat="server" AllowCustomErrorsRedirect="False">
    </asp:ScriptManager>


    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <Triggers>
            <asp:PostBackTrigger ControlID="btnExportToPDf" />
        </Triggers>
        <ContentTemplate>
            <table class="SpineTabBody" cellpadding="0" cellspacing="0">
                <tr>
                    <td class="SpineTD">
                        <asp:Label ID="lblHeader" Text="Org Chart" runat="server"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td class="TDHeight40">
                        <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                        <asp:Label ID="lblMsg" runat="server"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td class="padTop10">
                        <table>
                            <tr>
                                <td>

                                    <table class="SpineTabBody">
                                        <tr>
                                            <td>
                                                <asp:Panel ID="pnlFilters" runat="server">
                                                    <table>
                                                        <tr>
                                                            <td>
                                                                <asp:Label ID="Label2" runat="server" Text="Direction"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:DropDownList ID="drpDirection" runat="server">
                                                                    <asp:ListItem Value=""></asp:ListItem>
                                                                    <asp:ListItem Value="U">Upward</asp:ListItem>
                                                                    <asp:ListItem Value="D">Downward</asp:ListItem>
                                                                </asp:DropDownList>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="lblEmployee" runat="server" Text="Employee"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:TextBox ID="lEmployee" CssClass="input1" ReadOnly="true" runat="server" Width="350px"></asp:TextBox>
                                                            </td>
                                                            <td>
                                                                <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','ORGEMP','hdnFilterCond')">
                                                                    <img id="Img2" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                                        width="16" height="16" />
                                                                </a>
                                                            </td>
                                                            <td>
                                                                <input id="btnView" type="button" value="View" onclick="ShowChart()" />
                                                                <asp:Button ID="btnClear" runat="server" Text="Reset" OnClick="btnClear_Click" />
                                                            </td>
                                                        </tr>
                                                        <tr style="height: 28px; display: none;">
                                                            <td class="tdwidth cStatusHeight_Filter">Status
                                                            </td>
                                                            <td colspan="2">
                                                                <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal"
                                                                    CellPadding="0" CellSpacing="0" AutoPostBack="True"
                                                                    OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
                                                                    <asp:ListItem Text="All" Value=""></asp:ListItem>
                                                                    <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                                                    <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                                                    <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                                                </asp:RadioButtonList>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td></td>
                                                            <td></td>
                                                        </tr>
                                                    </table>
                                                </asp:Panel>
                                            </td>
                                            <td style="float: right;">
                                                <asp:Menu ID="Menu1" runat="server" Font-Bold="False"
                                                    OnMenuItemClick="Menu1_MenuItemClick" Orientation="Horizontal">
                                                    <Items>
                                                        <asp:MenuItem ImageUrl="~/Images/Filter.png" Value="Filter Data" Text=" Filter Data"
                                                            ToolTip="Filter Data"></asp:MenuItem>
                                                    </Items>
                                                    <LevelMenuItemStyles>
                                                        <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                    </LevelMenuItemStyles>
                                                </asp:Menu>
                                            </td>
                                        </tr>
                                    </table>


                                    <div style="float: right; margin-top: -40px;">
                                        <asp:Label ID="lblDirection" runat="server" Style="font-size: 15px; font-weight: bold; display: none;"></asp:Label>

                                        <input id="btnBack" type="button" style="float: right; display: none;" value="Back" />

                                        <asp:Button ID="btnExportToPDf" OnClientClick="return ViewChart();" Style="float: right; display: none;" Text="Export To PDf" runat="server" OnClick="btnExportToPDf_Click" />
                                    </div>
                                    <asp:Panel ID="pnlPrint" runat="server" style="float:right; margin-right:10px;">
                                        <img alt="" src="../images/print.gif" onclick="return Button1_onclick()" style="cursor: pointer" />
                                    </asp:Panel>
                                </td>

                            </tr>
                            <tr>
                                <td>
                                    <asp:Panel ID="pnlHRLine" runat="server">
                                    </asp:Panel>
                                </td>
                            </tr>
                            <tr>
                                <td></td>
                            </tr>
                            <tr>
                                <td>
                                    <table class="tblOrgChart">
                                        <tr>
                                            <td>
                                                <div id="divPrintContent">
                                                <div id="orgChart" class="orgChartDiv table table-responsive" onload="ValidationFunction()">
                                                </div>
                                                    </div>
                                            </td>
                                        </tr>
                                    </table>
                                     
                                </td>
                            </tr>
                        </table>
                    </td>
                    <td></td>
                </tr>
                <tr>
                    <td>
                        <asp:HiddenField ID="txtHFld" runat="server" />
                        <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                        <asp:HiddenField ID="hdnFilterCond" runat="server" />
                        <asp:HiddenField ID="hdnEmpStatus" runat="server" />
                        <asp:HiddenField ID="hdnCall" runat="server" />
                        <asp:HiddenField ID="hdnChartView" runat="server" />
                        <asp:HiddenField ID="hdnIsPostBack" runat="server" />
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>

    <script src="../navbar_files/jquery.orgchart.js" type="text/javascript"></script>
    <script src='../navbar_files/SpineLapp.js' type='text/javascript'></script>
    <script type="text/javascript">

        function ShowChart() {
            var pEmpCode = $("#" + parntId + "HdnEmp").val();
            var pDirection = $("#" + parntId + "drpDirection").val();

            if ($("#" + parntId + "pnlFilters").is(":visible") == true) {
                $("#" + parntId + "pnlFilters").css("background-color", "#f7efef");
            }

            if ($("#" + parntId + "HdnEmp").val() != "" && $("#" + parntId + "drpDirection :selected").text() == "") {
                messageMgr.ShowError("* Please select Direction.");
                return false;
            }
            else if ($("#" + parntId + "HdnEmp").val() == "" && $("#" + parntId + "drpDirection :selected").text() != "") {
                messageMgr.ShowError("* Please select Employee.");
                return false;
            }
            else {
                $('.tblOrgChart').show();

                try {
                    $.ajax({
                        type: "POST",
                        url: "OrgChart.aspx/PrepareOrgChartNew",
                        data: '{EmpCode:' + JSON.stringify(pEmpCode) + '}',
                        data: '{EmpCode:' + JSON.stringify(pEmpCode) + ',Direction:' + JSON.stringify(pDirection) + '}',
                        contentType: "application/json; charset=utf-8",
                        dataType: "json",
                        async: false,
                        success: function (response) {

                            var testData = JSON.parse(response.d);

                            if (response.d) {
                                if (response.d.length <= 2) {
                                    $('#orgChart').html('<span class="spnMsg">No details found</span>').css('overflow', 'hidden');
                                    if ($('.newfeature')) { $('.newfeature').css('display', 'none'); }
                                }
                                else {
                                    org_chart = $('#orgChart').orgChart({
                                        data: testData,
                                        showControls: false,
                                        allowEdit: false,
                                        onAddNode: function (node) {
                                            org_chart.newNode(node.data.id);
                                        },
                                        onDeleteNode: function (node) {
                                            org_chart.deleteNode(node.data.id);
                                        },
                                        onClickNode: function (node) {

                                        },
                                        newNodeText: 'Add Child'
                                    });
                                }
                            }
                        },
                        faliure: function (response) { }
                    });
                    // highlight Left Employee
                    $('#orgChart b').parent().parent().attr('title', 'Resigned');
                    $('#orgChart b').parent().css('background-color', '#FFD7DE');
                    $('#orgChart b').parent().parent().css('background-color', '#FFD7DE');
                    $('#orgChart b').parent().parent().css('background', 'linear-gradient(to bottom, #FFD7DE 0%, #FFD7DE 100%) repeat scroll 0% 0% transparent');
                    $('#orgChart b').css('font-weight', 'normal');

                    if ($("#" + parntId + "drpDirection :selected").text() != "") {
                        $("#" + parntId + "lblDirection").text("Direction : " + $("#" + parntId + "drpDirection :selected").text());
                    }
                    else {
                        $("#" + parntId + "lblDirection").text("");
                    }


                } catch (e) {

                }
            }
        }

        $(document).ready(function () {

            ShowChart();
            if ($("#" + parntId + "hdnIsPostBack").val() == "N") {
                ViewChart('hide');
            }
        });

        function ViewChart(pAction) {
            $('.tblOrgChart').show();
            ShowChart();
            if (pAction == "hide") {
                $("#" + parntId + "pnlFilters").hide();
            }
            else {
                $("#" + parntId + "pnlFilters").show();
                $("#" + parntId + "pnlFilters").css("background-color", "#f7efef");
            }
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery
                + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value,
                "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function IMG1_onclick() { }

        function Button1_onclick() {
            PrintOrgchart();
        }

        function PrintOrgchart() {
                printWindow = window.open(' ', ' ', "mywindow", "location=0,status=0,scrollbars=1,resizable=1");

                var strContent = "<html><head>";
             strContent = strContent + "<title" + "></title>";
             strContent = strContent + " <link href='../navbar_files/jquery.orgchart.css?v=602' rel='stylesheet' type='text/css' /> ";
                strContent = strContent + " <style type='text/css'>body, table, tr, td, span, div{font-family: Verdana;font-size: 9px;}</style> ";

                strContent = strContent + "<script type='text/javascript' language='javascript'>";
                strContent = strContent + " function PrintForm1() {";
                strContent = strContent + " var btn = document.getElementById('btnPrint');";
                strContent = strContent + " btn.style.visibility = 'hidden'; ";
                strContent = strContent + " window.print(); }";
                strContent = strContent + " <";
                strContent = strContent + "/";
                strContent = strContent + "script>";

                strContent = strContent + "</head><body><form id='form1'>";
                strContent = strContent + "<div style='width:100%;text-align:right;'>";
                strContent = strContent + "<img alt='' src='../Images/print.gif' id='btnPrint' style='cursor: pointer' onclick='PrintForm1();'/>";

                strContent = strContent + "</div>";
                strContent = strContent + "<div style='text-align: center; font-size: 15px;'><b>";
                strContent = strContent + "Organization Chart";
                strContent = strContent + "</b></div><br/>";
                strContent = strContent + "<div style='width:100%;'>";

                var newsDiv = document.createElement('div');
                newsDiv.innerHTML = document.getElementById('divPrintContent').innerHTML;
                for (var i = 0; i < newsDiv.childNodes.length; i++) {
                    if (newsDiv.childNodes[i].id == 'newsRelatedAd')
                        newsDiv.childNodes[i].className = "Invisible";
                }
                strContent = strContent + newsDiv.innerHTML;
                strContent = strContent + "</div>";
                strContent = strContent + "</form></body>";
                printWindow.document.write(strContent);

                printWindow.document.close();
                printWindow.focus();



        }

    </script>
</asp:Content>
