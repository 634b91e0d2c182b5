<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="ADM_OrgChartList" StylesheetTheme="SkinFile"
    EnableEventValidation="false" ViewStateEncryption="Always" ValidateRequest="false"
    MaintainScrollPositionOnPostback="true" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">

    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>

    <script src="../navbar_files/jquery.orgchart.js" type="text/javascript"></script>

    <link href="../Styles/jquery.orgchart.css?v=602" rel="stylesheet" type="text/css" />

    <style type="text/css">
        .orgChartViewSelection
        {
            display: none;
            padding-left: 10px;
            font-size: 15px;
            color: #444444;
        }
        
        .orgChartDiv
        {
            width: 1100px;
            overflow: scroll;
        }
        
        .dvOrgChartList th
        {
            font-size: 14px;
            padding-bottom: 4px;
            padding-top: 4px;
            border: 1px solid #CCCCCC;
        }
        
        .dvOrgChartList td
        {
            font-size: 14px;
            padding-bottom: 4px;
            padding-top: 4px;
            border-bottom: 1px solid #CCCCCC;
            border-left: 1px solid #CCCCCC;
        }
        
        .dvOrgChartList table
        {
            border-collapse: collapse;
        }
        
        .dvOrgChartList
        {
            border-left: 1px solid #CCCCCC;
            border-right: 1px solid #CCCCCC;
        }
        
        .OrgChartTDExpand, .dvOrgChartList tr td:first-child
        {
            padding-left: 0px;
            border-left: none;
        }
        
        .OrgChartTDLoc_Branch, .dvOrgChartList tr td:last-child
        {
            padding-right: 0px;
            border-right: none;
        }
        
        .OrgChartTR_HighLight
        {
            background-color: #FFEFC0;
        }
        
        .OrgChartTR_UnHighLight
        {
            background-color: #FFFFFF;
        }
        
        .OrgChartGetSubordinates
        {
            margin-left: 4px;
            border: 1px solid #CCCCCC;
            padding: 1px 6px 1px 6px;
            font-size: 15px;
            font-weight: bold;
            cursor: pointer;
        }
        
        .OrgChartExpand_CollapseAll
        {
            padding-bottom: 10px;
            font-size: 13px;
            text-align: right;
        }
        
        .OrgChartGetEmpInfo
        {
            text-decoration: underline;
            cursor: pointer;
        }
        
        .OrgChartGetEmpInfoCurrent
        {
            color: #006699;
        }
        
        .OrgChartGetEmpInfoResigned
        {
            color: red;
        }
        
        span[title='Expand']
        {
            background-color: #A8CA67;
            color: white;
        }
        
        span[title='Collapse']
        {
            background-color: #D06757;
            color: white;
        }
        
        .OrgChartTDParent
        {
            padding-top: 0 !important;
            padding-bottom: 0 !important;
            border: 0 !important;
        }
        
        .OrgChartEmpPhoto
        {
            height: 18px;
            width: 20px;
        }
        
        .OrgChartTDExpand
        {
            width: 4%;
        }
        
        .OrgChartTDPhoto
        {
            width: 3%;
            text-align: center;
        }
        
        .OrgChartTDName
        {
            width: 30%;
        }
        
        .OrgChartTDDesig
        {
            width: 20%;
        }
        
        .OrgChartTDDept
        {
            width: 20%;
        }
        
        .OrgChartTDLoc_Branch
        {
            width: 20%;
        }
        
        .OrgChartSelectedChild
        {
            background-color: #FFF6E9;
        }
        
        /*-----------------Employee information panel----------------------*/
        
        #divModelbackdrop
        {
            display: none;
            position: absolute;
            top: 0;
            left: 0;
            width: 100%;
            height: 100% !important;
            background: #4D4D4D;
            opacity: .80;
            filter: alpha(opacity=80);
            z-index: 90;
        }
        #divInfoPanel
        {
            display: none;
            position: absolute;
            top: 20%;
            left: 23%;
            width: 55%;
            background: whitesmoke;
            z-index: 100;
            box-shadow: 7px 12px 10px 0 #4A4A4A;
            border: 1px solid #858585;
            border-radius: 4px;
            overflow: visible !important;
        }
        
        .OrgChartPopUpContainer
        {
            border-collapse: collapse;
        }
        
        .OrgChartPopUpEmpDetail, .OrgChartPopUpEmpPhoto
        {
            vertical-align: top;
            padding: 15px;
        }
        
        .OrgChartPopUpEmpDetail
        {
            width: 80%;
        }
        
        .OrgChartPopUpEmpPhoto
        {
            width: 20%;
            text-align: right;
        }
        
        .OrgChartPopUpEmpPhoto img
        {
            height: 130px;
            width: 130px;
            border: 1px solid #ADADAD;
        }
        
        .OrgChartPopUpEmpDetailCaption, .OrgChartPopUpEmpDetailData
        {
            font-size: 14px;
            word-spacing: 5px;
            line-height: 18px;
        }
        
        .OrgChartPopUpEmpDetailCaption
        {
            font-weight: bold;
        }
        
        /*-----------------Tool Tip----------------------*/
        
        .OrgChartTooltip
        {
            position: relative;
            display: inline-block;
            padding-left: 5px;
        }
        
        .OrgChartTooltip .OrgChartTooltiptext
        {
            visibility: hidden;
            width: 550px;
            background-color: #FDF8DE;
            color: #000000;
            border-radius: 6px;
            border: 1px solid #B7B7B7;
            padding: 8px;
            position: absolute;
            z-index: 1;
            top: 150%;
            left: 53%;
            margin-left: -60px;
            font-weight: normal;
        }
        
        .OrgChartTooltip:hover .OrgChartTooltiptext
        {
            visibility: visible;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label SkinID="captionlblSmall" ID="lblHeader" runat="server" Text="Organization Chart Corporate View"></asp:Label>
                    <div class="orgChartViewSelection">
                        <label>
                            <input id="rdoListView" type="radio" name="orgChart" value="List View" />
                            Corporate View
                        </label>
                        <label>
                            <input id="rdoTreeView" type="radio" name="orgChart" value="Tree View" />
                            Tree View
                        </label>
                    </div>
                </td>
            </tr>
            <tr>
                <td class="tdInfo_ErrMsg">
                    <asp:Label ID="lblMsg" SkinID="InfoMessage" runat="server" ForeColor="#006699"></asp:Label>
                    <asp:Label ID="lblErrMsg" SkinID="InfoMessage" runat="server" ForeColor="Red"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <div id="divTreeView">
                        <div id="orgChart" class="orgChartDiv" onload="ValidationFunction()">
                        </div>
                    </div>
                    <div id="divlistView">
                        <table class="tableFullWidth">
                            <tr>
                                <td class="OrgChartExpand_CollapseAll">
                                    <asp:CheckBox ID="chkExpand_Collapse" runat="server" SkinID="CmpField" Text="Expand All" />
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <div id="divOrgChartList" class="dvOrgChartList">
                                        <table class="tableFullWidth" id="tblOrgChartList">
                                        </table>
                                    </div>
                                </td>
                            </tr>
                        </table>
                    </div>
                </td>
            </tr>
            <tr>
                <td class="spineTDFooter">
                </td>
            </tr>
        </table>
    </div>
    <div id="divModelbackdrop">
    </div>
    <div id="divInfoPanel">
    </div>

    <script type="text/javascript">
        //------------------------ List View ------------------------------------------//
        $(document).ready(function () {

            $('#divTreeView').css('display', 'none');
            $('#divlistView').css('display', 'none');

            $('#rdoTreeView').on('click', function () {
                $('#divlistView').css('display', 'none');

                loadOrgChartTreeView();

                $('#divTreeView').css('display', 'block');
            });

            $('#rdoListView').on('click', function () {
                $('#divTreeView').css('display', 'none');

                //------------ Display first level Employee(s) 
                $('#tblOrgChartList').html(''); // Reset;
                $('#' + parntId + 'chkExpand_Collapse:checkbox').attr('checked', false);
                loadOrganizationChart('parent', 0, '', null);

                $('#divlistView').css('display', 'block');
            });

            // Show list view by default
            $('#rdoListView').trigger('click');

            //------------ Show/Hide Employee(s) data when user clicks on (+) Expand button / (-) Collapse button
            $('#tblOrgChartList').on('click', '.OrgChartGetSubordinates', function () {

                try {
                    $('tr').removeClass('OrgChartSelectedChild');

                    if ($(this).text() == '-') {
                        $(this).text('+').attr('title', 'Expand');
                        $(this).parent().parent().next().fadeOut();
                    }
                    else {
                        $(this).text('-').attr('title', 'Collapse');

                        if ($(this).attr('data-displayed') == 'N') {
                            loadOrganizationChart('child', 0, '', $(this));
                            $(this).parent().parent().next().show();
                            $(this).parent().parent().next().hide();

                        }

                        $(this).parent().parent().next().addClass('OrgChartSelectedChild');

                        $(this).parent().parent().next().fadeIn();
                    }
                } catch (e) { }

            });

            //----------- Show Employee Information in model popup
            $('#tblOrgChartList').on('click', '.OrgChartGetEmpInfo', function () {
                showEmployeeInfo($(this));
            });

            //----------- Highlight top level head employee(s) on mouse enter and unhighlight on mouse leave
            $('#tblOrgChartList').on({
                mouseenter: function () {
                    var headEmpId = $(this).attr('data-HeadEmpId');
                    highLightHeadEmp(headEmpId, true);
                },
                mouseleave: function () {
                    var headEmpId = $(this).attr('data-HeadEmpId');
                    highLightHeadEmp(headEmpId, false);
                }
            }, '.OrgChartGetEmpInfo');

            //----------- Close Employee information model popup
            $(document).on('click', '#imgClosePnl', function () {
                $('#divModelbackdrop').fadeOut(200);
                $('#divInfoPanel').fadeOut(200);
                $('body').css('overflow', 'scroll');
                $(window).scrollTop($('#divInfoPanel').attr('data-Offset'));
            });

            //----------- Expand all / Collapse all
            $(document).on('click', '#' + parntId + 'chkExpand_Collapse', function () {
                if ($(this).is(':checked')) {

                    $('span[title="Expand"]').trigger('click');
                    $(this).next().text('Collapse All');
                    $('tr').removeClass('OrgChartSelectedChild');

                } else {

                    $('span[title="Collapse"]').trigger('click');
                    $(this).next().text('Expand All');
                }
            });

        });

        //----------- Highlight rows function
        function highLightHeadEmp(pHeadEmpId, pDoHighlight) {

            try {
                if ($('tr span[data-EmpId=' + pHeadEmpId + ']')) {
                    if (pDoHighlight) {
                        $('tr span[data-EmpId=' + pHeadEmpId + ']').parent().parent().addClass('OrgChartTR_HighLight');
                    } else {
                        $('tr span[data-EmpId=' + pHeadEmpId + ']').parent().parent().removeClass('OrgChartTR_HighLight');
                    }

                    if ($('tr span[data-EmpId=' + pHeadEmpId + ']')) {
                        if ($('tr span[data-EmpId=' + pHeadEmpId + ']')[1]) {
                            var headEmpId = $($('tr span[data-EmpId=' + pHeadEmpId + ']')[1]).attr('data-HeadEmpId');
                            if (headEmpId != 0) {
                                highLightHeadEmp(headEmpId, pDoHighlight);
                            }
                        }
                    }
                }
            } catch (e) { }

        }

        function loadOrganizationChart(pForLevel, pHeadEmpCode, pHeadEmpName, pCtrl) {

            try {

                if (pForLevel == 'child' && pCtrl) {
                    pHeadEmpCode = $(pCtrl).attr('data-EmpId'); //******* EmpId becomes HeadEmpCode to fetch data under him/her
                    pHeadEmpName = $(pCtrl).attr('data-EmpName'); //******* EmpName becomes HeadEmpName for employee under him/her
                }

                var chartParameter = {
                    'pForLevel': pForLevel,
                    'pHeadEmpCode': pHeadEmpCode,
                    'pHeadEmpName': pHeadEmpName
                };

                $.ajax({

                    type: 'POST',
                    contentType: 'application/json; charset=utf-8',
                    url: 'OrgChartList.aspx/GetOrganizationChartData',
                    data: JSON.stringify(chartParameter),
                    dataType: 'json',
                    async: false
                }).done(function (result) {

                    if (pForLevel == 'parent') {
                        $('#tblOrgChartList').append(result.d);

                        if ($('#tblOrgChartList tr').length == 0) {
                            $('.OrgChartExpand_CollapseAll').css('display', 'none');
                        }
                    }
                    else if (pForLevel == 'child' && pHeadEmpCode != 0 && pCtrl != null) {
                        $(result.d).insertAfter($(pCtrl).parent().parent());
                        $(pCtrl).attr('data-displayed', 'Y');
                    }

                    if ($('#' + parntId + 'chkExpand_Collapse').is(':checked')) {
                        setTimeout(function () {
                            if ($('span[title="Expand"]')) {
                                if ($('span[title="Expand"]').length > 0) {
                                    $('span[title="Expand"]').trigger('click');
                                    $('tr').removeClass('OrgChartSelectedChild');
                                }
                            }
                        }, 1);
                    }

                    }).fail(function (result) {
                        messageMgr.ShowError('* Some error occurred while processing chart....');
                }).always(function (result) {

                });

            } catch (e) { }

        }

        function showEmployeeInfo(ctrl) {
            try {

                $('#divInfoPanel').html('');
                var pEmpCode = $(ctrl).attr('data-EmpId');
                var pHeadEmpName = $(ctrl).attr('data-HeadEmpName');

                if (pEmpCode != 0) {

                    var empinfoParameter = {
                        'pEmpCode': pEmpCode,
                        'pHeadEmpName': pHeadEmpName
                    };

                    $.ajax({
                        type: 'POST',
                        contentType: 'application/json; charset=utf-8',
                        url: 'OrgChartList.aspx/GetEmployeeInfo',
                        data: JSON.stringify(empinfoParameter),
                        dataType: 'json'
                    }).done(function (result) {
                        $('#divInfoPanel').html(result.d);
                        }).fail(function (result) {
                            messageMgr.ShowError('* Some error occurred while processing employee information....');
                        });

                    $('#divModelbackdrop').fadeIn(200);
                    $('#divInfoPanel').slideDown(500);

                    document.getElementById('divModelbackdrop').style.height = document.body.clientHeight + 'px';

                    $('body').css('overflow', 'hidden');
                    $('#divInfoPanel').attr('data-Offset', $(window).scrollTop());
                    $(window).scrollTop($('#divInfoPanel').offset().top - 100);
                }
            }
            catch (e)
            { }
        }


        //---------------------------- Tree View -----------------------------------
        function loadOrgChartTreeView() {

            try {
                $.ajax({
                    type: "POST",
                    url: "OrgChartList.aspx/PrepareOrgChartNew",
                    contentType: "application/json; charset=utf-8",
                    dataType: "json",
                    async: false,
                    success: function (response) {

                        var testData = JSON.parse(response.d);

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
                    },
                    faliure: function (response) { }
                });

                // Highlight resigned employees
                $('#orgChart b').parent().parent().attr('title', 'Resigned');
                $('#orgChart b').parent().css('background-color', '#FFD7DE');
                $('#orgChart b').parent().parent().css('background-color', '#FFD7DE');
                $('#orgChart b').parent().parent().css('background', 'linear-gradient(to bottom, #FFD7DE 0%, #FFD7DE 100%) repeat scroll 0% 0% transparent');
                $('#orgChart b').css('font-weight', 'normal');

            } catch (e) {

            }

        }
        
    </script>

</asp:Content>
