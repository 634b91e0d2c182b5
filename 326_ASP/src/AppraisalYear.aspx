<%@ Page MasterPageFile="~/MasterPg.master" Language="C#" AutoEventWireup="true" CodeFile="AppraisalYear.aspx.cs"
    Inherits="AppraisalYear" Title="Add/Update Kra Category for PMS" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeaderContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript" src="../navbar_files/SpineTooltip.js"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript">
        function dataTableinit() {
            DataTableConfig.defaultSortOrder = 'desc';
            $('.tblGrid').applyDataTable();
        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').attr('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').attr('checked', false); }
        }
    </script>
    <script type="text/javascript" language="javascript">

        $(document).ready(function () {
            $('#dwnPanel').mouseenter(function () {
                $('#dwnOptions').show();
            });
            $('#dwnPanel').mouseleave(function () {
                $('#dwnOptions').hide();
            });
        });


        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilterCond) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR&FilterCond=" + document.getElementById(parntId + hdnFilterCond).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openSearchPMS(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;
            datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&FilterCond2=frgldefhr", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");

        }


        function IMG1_onclick() {

        }

        function ValidateData() {
            SpnDisableButton();
            __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');
        }
    </script>
    <style type="text/css">
        .style4 {
            height: 49px;
        }

        .style5 {
            height: 29px;
        }

        .apprMasterList {
            border: 1px solid #E2E2E2;
            background-color: #FFF9EC;
        }

        .AprPerPMSCategory:not(:empty) {
            background-color: #FFF9EC;
            padding-left: 4px;
        }

        #dwnOptions {
            list-style-type: none;
            margin: 0;
            padding: 0;
            display: none;
            width: 120px;
            position: absolute;
            text-align: left;
            box-shadow: 2px 2px 5px 0 #ccc;
            font-size: 12px !important;
            z-index: 999;
        }

        #dwnPanel li {
            padding-left: 4px;
            border: 1px #ECECEC solid;
            cursor: pointer;
            line-height: 28px;
            font-size: 12px;
        }

        #dwnPanel {
            background-color: #31b0d5;
            border-color: #269abc;
            line-height: 38px;
            width: 89px;
            height: 30px;
            color: #fff;
            font-size: 15px;
            text-align: center;
            cursor: pointer;
            margin-right: 50px;
        }

            #dwnPanel li {
                background-color: White;
                font-weight: normal;
                color: #006699;
            }

                #dwnPanel li:hover {
                    background-color: WhiteSmoke;
                }

            #dwnPanel div {
                background-color: #31b0d5;
                border-color: #269abc;
                color: White;
            }

        #dwnPanel1:hover #dwnLink {
            display: none;
        }

        #dwnPanel:hover #dwnOptions {
            display: block;
        }

        .input1 {
        }

        .PMSCatTable {
            width: 400px;
            background: #ffffff;
            box-shadow: -1px 1px 12px -2px rgba(0,0,0,0.75);
            border-top: solid 5px #ff7849;
        }

        .PMSCatTitleTR {
            color: #aaa;
            height: 23px;
            font-size: 18px;
            text-transform: uppercase;
            padding-left: 10px;
        }

        .PMSCatTitleTD {
            color: White;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePartialRendering="false">
        </asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
            <ContentTemplate>
                <table class="SpineTabBody" width="750px" cellpadding="0" cellspacing="0">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="Label10" runat="server" Text="Appraisal Period"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <div style="width: 100%; font-size: 12px !important;" id="divAtn" runat="server" visible="true" clientidmode="Static">
                                <table width="100%">
                                    <tr>
                                        <td class="tdNoLeft">
                                            <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                                                <ContentTemplate>
                                                    <table>
                                                        <tr>
                                                            <td class="padBotm10 padTop10 tdNoRight">
                                                                <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal" StaticSubMenuIndent="16px"
                                                                    OnMenuItemClick="Menu1_MenuItemClick">
                                                                    <Items>
                                                                        <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" ToolTip="Add New"
                                                                            Value="Add New"></asp:MenuItem>
                                                                        <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" ToolTip=" Delete"
                                                                            Value="Delete"></asp:MenuItem>
                                                                    </Items>
                                                                    <LevelMenuItemStyles>
                                                                        <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                                    </LevelMenuItemStyles>
                                                                </asp:Menu>
                                                            </td>
                                                            <td align="right" class="tdNoLeft">
                                                                <ul id="ddlOptions">
                                                                    <li class="dropdown">
                                                                        <a href="#" class="custCommonBtn dropdown-toggle cddlBtn" data-toggle="dropdown"><i class="fas fa-cog cCog"></i>Utility <b class="caret"></b></a>
                                                                        <ul class="dropdown-menu">
                                                                            <li>
                                                                                <asp:LinkButton ID="lnkSndEmailSlfAppraisal" runat="server" CssClass="cUtil" OnClick="lnkSndEmailSlfAppraisal_Click" ToolTip="Send Email to all the employees requesting to start self appraisal">Send Email - Self Appraisal</asp:LinkButton>
                                                                            </li>
                                                                            <li>
                                                                                <asp:LinkButton ID="lnkSndEmailAssignGoal" runat="server" CssClass="cUtil" OnClick="lnkSndEmailAssignGoal_Click" ToolTip="Send Email to all the employees requesting to start assigning goals">Send Email - Assign Goal</asp:LinkButton></li>
                                                                        </ul>
                                                                    </li>
                                                                </ul>
                                                                <table hidden>
                                                                    <tr>
                                                                        <td>
                                                                            <div id="dwnPanel">
                                                                                <div id="dwnLink">
                                                                                    <span>Send Email</span>
                                                                                </div>

                                                                            </div>
                                                                            <asp:Menu ID="Menu2" runat="server" Font-Bold="False" Orientation="Horizontal" StaticSubMenuIndent="16px"
                                                                                OnMenuItemClick="Menu1_MenuItemClick" Visible="false">
                                                                                <Items>
                                                                                    <asp:MenuItem ImageUrl="~/Images/download.gif" Text=" Send Mail - Self Appraisal"
                                                                                        ToolTip="Send Email to all the employees requesting to start self appraisal" Value="Send Mail"></asp:MenuItem>
                                                                                    <asp:MenuItem ImageUrl="~/Images/download.gif" Text=" Send Mail - Assign Goal"
                                                                                        ToolTip="Send Email to all the employees requesting to start assigning goals" Value="Send Mail Assign"></asp:MenuItem>
                                                                                </Items>
                                                                                <LevelMenuItemStyles>
                                                                                    <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                                                </LevelMenuItemStyles>
                                                                            </asp:Menu>
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                            <asp:UpdateProgress ID="UpdateProgress1" runat="server">
                                                <ProgressTemplate>
                                                    <img src="../images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                                                    <span class="repVwLoadMsg">Please wait..........</span>
                                                </ProgressTemplate>
                                            </asp:UpdateProgress>
                                        </td>
                                    </tr>
                                </table>
                            </div>
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</asp:Content>
