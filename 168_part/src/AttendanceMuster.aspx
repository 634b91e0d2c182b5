<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" ViewStateEncryptionMode="Always"
    AutoEventWireup="true" CodeBehind="AttendanceMuster.aspx.cs" Inherits="Atten_AttendanceMuster"
    MaintainScrollPositionOnPostBack="true" ValidateRequest="false"
    Title="SPINEHRMS(OH):Attendance Muster" %>

<asp:Content ID="Content2" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <style type="text/css">
        .clsHide {
            display: none;
        }

        .txtPortion, .txtOthrs, .txtnOtHrs {
            text-align: right;
            width: 40px;
        }

        .SpineTDLight {
            font-weight: bold;
        }

        .clsError {
            border: 1px solid red;
        }

        .clsChange {
            background-color: #FFF796;
        }

        .pagination {
            font-family: 'SEGOEUIL' !important;
            font-size: 10px;
            padding: 4px 6px 4px 0px;
            background-color: #fff;
            color: #313031;
        }

            .pagination a {
                color: #0030ce;
                text-decoration: none;
                padding: 4px 6px 4px 6px;
                margin: 0px 3px;
                border: 1px solid #b7d8ee;
            }

            .pagination span {
                padding: 4px 6px 4px 6px;
            }

            .pagination a:hover, .pagination a:active {
                color: #0066a7;
                border: 1px solid #b7d8ee;
                background-color: #d2eaf6;
            }

        .chkList {
            border: 1px solid #eee;
            padding: 0px 5px 0px 5px;
            margin-top: 5px;
            height: 39px;
        }

        .NoteBody {
            font-size: 13px;
        }

        .custLockedEntries {
            height: 25px;
            margin-bottom: 6px;
            border: 1px solid #e7e4e4;
            width: 24%;
        }

        .bullet {
            display: list-item;
            list-style-type: disc;
            list-style-position: inside;
        }

        /*Freeze Style*/
        .cFreezeTable .SpineTDLight td {
            color: white !important;
        }

        .verticalRepHeader .cFreezeCommonHeader,
        .verticalRepHeader tr:nth-child(1) td {
            top: 0;
            z-index: 2;
            position: sticky;
        }

        .cFreezeCommonHeader {
            z-index: 3 !important;
        }

        .verticalRepHeader th th {
            top: 32px;
            z-index: 2;
            position: sticky;
        }

        .verticalRepHeader tr:nth-child(3) th {
            top: 64px;
            z-index: 2;
            position: sticky;
        }

        .verticalRepHeader tr th {
            top: 32px;
            z-index: 2;
            position: sticky;
        }

        .lnkDisable {
            pointer-events: none;
            background-color: #cccccc;
        }
    </style>
    <script src="../navbar_files/SpineLapp.js" language="javascript" type="text/javascript"></script>
</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>

    <script language="javascript" type="text/javascript">
        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else {
                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            if (document.getElementById(parntId + hdnFilter).value.length > maxFilterCondnLength) {
                messageMgr.ShowError(maxFilterCondnLengthExceedMsg);
                return;
            }

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'hr') {
                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=Employee&reqfor=HR" +
                    "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value +
                    "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
            else {
                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery +
                    "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value +
                    "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
        }

        function ValidateForm() {
            $('#' + parntId + 'lblInfoMsg').text('');
            $('#' + parntId + 'lblErrMsg').text('');

            if (ValidateDate('txtFromDate') == false) {
                messageMgr.ShowError("* From date should be in dd-MMM-yy format.");
                return false;
            }

            if (ValidateDate('txtToDate') == false) {
                messageMgr.ShowError("* To date should be in dd-MMM-yy format.");
                return false;
            }

            if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                messageMgr.ShowError("* From date can not be greater than To date.");
                return false;
            }

            if (document.getElementById(parntId + "lblErrMsg").innerHTML == "") {
                document.getElementById(parntId + "lblErrMsg").setAttribute("class", "");
            }
            $('#tdLoadOnOk').show();

            document.getElementById(parntId + "btnOK").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnOK").disabled = true;
            document.getElementById(parntId + "btnClear").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnOK', '');
            return true;
        }
        function IMG1_onclick() {

        }
    </script>
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="lblFormHeading" runat="server" Text="Muster Entry"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <div class="NoteHead" id="divHead" runat="server">
                                Note *
                            </div>
                            <div class="NoteBody" id="divNote" runat="server">
                            </div>
                        </td>
                    </tr>
                    <tr style="height: 40px;">
                        <td>
                            <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red" Text=""></asp:Label>
                            <asp:Label ID="lblInfoMsg" runat="server" ForeColor="#006699"
                                Text="" CssClass="spnMsg"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Panel ID="pnlForm" runat="server">
                                <table width="100%">
                                    <tr>
                                        <td align="right">
                                            <asp:Button ID="btnImport" runat="server" Text="Muster Import" OnClick="btnImport_Click" />
                                        </td>
                                    </tr>
                                </table>

                                <table>
                                    <tr>
                                        <td colspan="3" style="padding-left: 0px;">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label4" runat="server" Text="From Date *"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtFromDate" runat="server" CssClass="input1" MaxLength="9" Width="106px"></asp:TextBox>
                                                        <input type="image" id="imagebtn1" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                                        <ajaxToolkit:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" Enabled="True"
                                                            TargetControlID="txtFromDate" Format="dd-MMM-yy" PopupButtonID="imagebtn1">
                                                        </ajaxToolkit:CalendarExtender>
                                                    </td>
                                                    <td align="right">To Date *
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtToDate" runat="server" CssClass="input1" MaxLength="9" Width="106px"></asp:TextBox>
                                                        <input type="image" id="image2" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                                        <ajaxToolkit:CalendarExtender ID="txtToDate_CalendarExtender" runat="server" Enabled="True"
                                                            TargetControlID="txtToDate" Format="dd-MMM-yy" PopupButtonID="image2">
                                                        </ajaxToolkit:CalendarExtender>
                                                    </td>
                                                    <td></td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    
                                    <tr>
                                        <td style="width: 82px">
                                            <asp:Label ID="lblCompany" runat="server" Text="Company Name"
                                                ToolTip="Compnay Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="txtCompanyName" runat="server" CssClass="input1"
                                                Width="310px" ReadOnly="True"></asp:TextBox>
                                            <a href="javascript:openSearchSingle('HdnCompany','txtHFld','Company')">
                                                <img id="imgCmp" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td style="width: 82px">
                                            <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lGrade" runat="server" CssClass="input1"
                                                Width="310px" ReadOnly="True"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" /></a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lBranch" runat="server" CssClass="input1"
                                                Width="310px" ReadOnly="True"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" /></a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lDept" runat="server" CssClass="input1" Width="310px"
                                                ReadOnly="True"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" /></a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lDivision" runat="server" CssClass="input1"
                                                Width="310px" ReadOnly="True"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                                <img id="Img5" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" /></a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lUnit" runat="server" CssClass="input1" Width="310px"
                                                ReadOnly="True"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" /></a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lCategory" runat="server" CssClass="input1"
                                                Width="310px" ReadOnly="True"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" /></a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lGroup" runat="server" CssClass="input1"
                                                Width="310px" ReadOnly="True"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                                <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" /></a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr style="height: 28px;">
                                        <td class="tdwidth">
                                            <asp:Label ID="lblEmployeeStatus" runat="server" Text="Status"></asp:Label>
                                        </td>
                                        <td colspan="2">
                                            <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal"
                                                CellPadding="0" CellSpacing="0" AutoPostBack="true"
                                                OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
                                                <asp:ListItem Text="All" Value=""></asp:ListItem>
                                                <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                                <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                                <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                            </asp:RadioButtonList>
                                        </td>
                                    </tr>
                                    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label11" runat="server" Text="Employee" ToolTip="Employee Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lEmp" runat="server" CssClass="input1" Width="310px"
                                                ReadOnly="True"></asp:TextBox>
                                            <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','AttendanceEmployee','hdnFilterCond')">
                                                <img id="imgEmp" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label9" runat="server" Text="Order by"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:DropDownList ID="cboOrder" runat="server" TabIndex="9" Width="310px">
                                            </asp:DropDownList>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr runat="server" visible="False">
                                        <td></td>
                                        <td colspan="3">
                                            <asp:CheckBox ID="chkDefaultVal" runat="server" TabIndex="10"
                                                Text="Display Default Value As" AutoPostBack="True" OnCheckedChanged="chkDefaultVal_CheckedChanged" />
                                            <asp:DropDownList ID="cboList" runat="server" DataSourceID="SqlDataSource2"
                                                DataTextField="UserAttenType">
                                            </asp:DropDownList>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td colspan="3">
                                            <asp:CheckBox ID="chkAlternate" runat="server" TabIndex="11"
                                                Text="Display Alternate attendance type" Checked="true" AutoPostBack="True"
                                                OnCheckedChanged="chkAlternate_CheckedChanged" />
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td colspan="3">
                                            <asp:CheckBox ID="chkOvertime" runat="server" TabIndex="12"
                                                Text="Display Over time details" AutoPostBack="True" OnCheckedChanged="chkOvertime_CheckedChanged" />
                                        </td>
                                        <td></td>
                                    </tr>

                                    <tr>
                                        <td style="vertical-align: top; padding-top: 12px;">User Day Type
                                        </td>
                                        <td colspan="3">
                                            <asp:CheckBoxList ID="chkAttenTypes" runat="server" CssClass="chkList"
                                                RepeatColumns="7" RepeatDirection="Horizontal" RepeatLayout="Table">
                                            </asp:CheckBoxList>
                                        </td>
                                    </tr>
                                    <tr style="height: 10px">
                                        <td></td>
                                        <td colspan="4"></td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td colspan="4">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:Button ID="btnOK" runat="server" CssClass="input1" Text="Ok"
                                                            OnClientClick="return ValidateForm();" OnClick="btnOK_Click" />
                                                        <asp:Button ID="btnClear" runat="server" CssClass="input1" Text="Reset"
                                                            OnClick="btnClear_Click" />
                                                    </td>
                                                    <td id="tdLoadOnOk">
                                                        <img src="../images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                                                        <span class="repVwLoadMsg">Please wait..........</span>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                            </asp:Panel>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Panel ID="pnlGrid" runat="server" Visible="False">
                                <table>

                                    <tr style="font-weight: bold; text-align: center; height: 36px;">
                                        <td>
                                            <label id="lblEmpNameCode">
                                            </label>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="border: 1px solid #cccccc">
                                            <asp:Panel ID="pnlPager" runat="server" CssClass="pagination">
                                                <table>
                                                    <tr>
                                                        <td>
                                                            <asp:LinkButton ID="btnFirst" runat="server" ToolTip="First"
                                                                Text="<<" OnClick="btnFirst_Click"></asp:LinkButton>
                                                            <asp:LinkButton ID="btnPrev" runat="server" ToolTip="Previous" Text="< "
                                                                OnClick="btnPrev_Click"></asp:LinkButton>
                                                            <asp:Label ID="lblPageIndex" runat="server" Text="1" Style="padding-right: 0"></asp:Label>
                                                            <asp:Label ID="lblTotalPages" runat="server" Style="padding-left: 0"
                                                                Text=""></asp:Label>

                                                            <asp:LinkButton ID="btnNext" runat="server" ToolTip="Next" Text="> "
                                                                OnClick="btnNext_Click"></asp:LinkButton>
                                                            <asp:LinkButton ID="btnLast" runat="server" ToolTip="Last"
                                                                Text=" >>" OnClick="btnLast_Click"></asp:LinkButton>
                                                            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                                                                <asp:TextBox ID="txtGo" runat="server" Style="width: 40px; text-align: right"></asp:TextBox>
                                                            <asp:Button ID="btnGo" runat="server" Text="Go" OnClick="btnGo_Click" />
                                                        </td>
                                                        <td id="tdLoadOnGo">
                                                            <img src="../images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                                                            <span class="repVwLoadMsg">Please wait..........</span>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </asp:Panel>
                                            <asp:Label ID="lblGridErrMsg1" runat="server" ForeColor="Red"
                                                Text="" CssClass="spnErrMsg"></asp:Label>
                                            <asp:Label ID="lblGridInfoMsg1" runat="server" ForeColor="#006699"
                                                Text="" CssClass="spnMsg"></asp:Label>
                                            <br />
                                            <br />
                                            <div id="divMusterGrid" style="display: none; width: 1050px; height: 480px; overflow: scroll; border: 1px solid #CCC;">
                                                <asp:GridView ID="gvReport" EnableTheming="True" runat="server" AllowPaging="True"
                                                    BackColor="White" PageSize="50" EnableViewState="False" CellPadding="3" Height="1px"
                                                    OnRowCreated="gvReport_RowCreated" CssClass="gvReportdiv cFreezeTbl2">
                                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                    <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                    <HeaderStyle CssClass="SpineTDLight" />
                                                    <PagerSettings Visible="False" />
                                                </asp:GridView>
                                            </div>
                                        </td>
                                    </tr>
                                    <tr style="height: 5px">
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:CheckBox ID="chkIsLockData" runat="server" ViewStateMode="Disabled"
                                                Text="Lock above data while saving" />
                                        </td>
                                    </tr>
                                    <tr style="height: 5px">
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:Button ID="btnSave" runat="server" CssClass="input1" Text="Save"
                                                            OnClick="btnSave_Click" />
                                                        <asp:Button ID="btnBack" runat="server" CssClass="input1" Text="Back"
                                                            OnClick="btnBack_Click" />
                                                    </td>
                                                    <td id="tdLoadOnSave">
                                                        <img src="../images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                                                        <span class="repVwLoadMsg">Please wait..........</span>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblGridErrMsg" runat="server" ForeColor="Red" Text=""
                                                CssClass="spnErrMsg"></asp:Label>
                                            <asp:Label ID="lblGridInfoMsg" runat="server" ForeColor="#006699"
                                                Text="" CssClass="spnMsg"></asp:Label>
                                        </td>
                                    </tr>
                                </table>
                            </asp:Panel>
                        </td>
                    </tr>
                    <tr style="height: 20px">
                        <td></td>
                    </tr>
                    <tr>
                        <td id="tdTemplates">
                            <div style="display: none">
                                <asp:DropDownList ID="DropDownList1" runat="server" CssClass="ddlAttenType"
                                    DataSourceID="SqlDataSource2" DataTextField="UserAttenType" DataValueField="SpineType">
                                </asp:DropDownList>
                            </div>
                            <div style="display: none">
                                <input type="text" class="txtPortion" />
                            </div>
                            <div style="display: none">
                                <input type="text" class="txtOthrs" />
                            </div>
                            <div style="display: none">
                                <input type="text" class="txtnOtHrs" />
                            </div>
                            <asp:HiddenField ID="txtHFld" runat="server" />
                            <asp:HiddenField ID="hdnFilterCond" runat="server" />
                            <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
                            <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
                            <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
                            <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
                            <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
                            <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
                            <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
                            <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                            <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
                            <asp:HiddenField ID="hdnCall" runat="server" Value="hr" />
                            <asp:SqlDataSource ID="SqlDataSource2" runat="server"></asp:SqlDataSource>
                            <asp:HiddenField ID="hdnDisplayAltAtten" runat="server" Value="1" />
                            <asp:HiddenField ID="hdnDisplayOTDetails" runat="server" Value="0" />
                            <asp:HiddenField ID="hdnTotalCols" runat="server" Value="0" />
                            <asp:HiddenField ID="hdnDefaultType" runat="server" />
                            <asp:HiddenField ID="hdnTotalPages" runat="server" />
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
            <Triggers>
                <asp:PostBackTrigger ControlID="btnOK" />
                <asp:PostBackTrigger ControlID="btnGo" />
                <asp:PostBackTrigger ControlID="btnFirst" />
                <asp:PostBackTrigger ControlID="btnPrev" />
                <asp:PostBackTrigger ControlID="btnNext" />
                <asp:PostBackTrigger ControlID="btnLast" />
            </Triggers>
        </asp:UpdatePanel>
    </div>
    <script type="text/javascript">
        var lstMusterData = [];
        $(document).ready(function () {
            var $ele;
            var obj = {};
            var staticCols = 2; //columns that are static starting from zero : empcode,empname,emptcode
            var IsDisabled = true;

            var totCols = parseInt($('#' + parntId + 'hdnTotalCols').val()) - 1;    //total no. of columns

            //no of columns generated for each date
            var totEditCols = 5;
            if ($('#' + parntId + 'hdnDisplayAltAtten').val() == '1')
                totEditCols += 4;
            if ($('#' + parntId + 'hdnDisplayOTDetails').val() == '1')
                totEditCols += 4;

            //hiding the loaders
            $('#tdLoadOnOk, #tdLoadOnSave, #tdLoadOnGo').hide();

            //code to hide columns and inserting associated controls in td elements
            //loop runs on each row
            $('#' + parntId + 'gvReport>tbody>tr').each(function (j, v) {

                var attrDate = "";

                //hiding empcode
                if ($(v).find('td').eq(0).attr('colspan') == undefined) $(v).find('td').eq(0).addClass('clsHide notEmpCode');

                if (!$(v).hasClass('SpineTDLight')) {       //skip if row is header
                    var i = staticCols;

                    //loop to run for columns of a particular date
                    while (totCols > i) {
                        i += 1; //daylock
                        if ($(v).find('td').eq(i).attr('colspan') == undefined) $(v).find('td').eq(i).addClass('clsHide');

                        if (parseInt($(v).find('td').eq(i).html()).toString() == "NaN")
                            IsDisabled = false;
                        else if (parseInt($(v).find('td').eq(i).html()) == 1)
                            IsDisabled = true;
                        else
                            IsDisabled = false;

                        //lock salary processed records
                        if ($(v).find('td[lock=true]').length > 0) { IsDisabled = true; }

                        var ctrlComboAttenType = $('#tdTemplates').find('.ddlAttenType').attr('disabled', IsDisabled).parent().clone().html();
                        var ctrlTxtPortion = $('#tdTemplates').find('.txtPortion').attr('disabled', IsDisabled).parent().clone().html();
                        var ctrlComboAttenType2 = ctrlComboAttenType.replace('ddlAttenType', 'ddlAttenType2');

                        var ctrlTxtOthrs = $('#tdTemplates').find('.txtOthrs').attr('disabled', IsDisabled).parent().clone().html();
                        var ctrlTxtnOtHrs = $('#tdTemplates').find('.txtnOtHrs').attr('disabled', IsDisabled).parent().clone().html();


                        i += 1; //date 
                        if ($(v).find('td').eq(i).attr('colspan') == undefined) $(v).find('td').eq(i).addClass('clsHide');

                        attrDate = $(v).find('td').eq(i).text();

                        i += 1; //srno
                        if ($(v).find('td').eq(i).attr('colspan') == undefined) $(v).find('td').eq(i).addClass('clsHide');
                        i += 1; //datype1
                        if ($(v).find('td').eq(i).attr('colspan') == undefined) $(v).find('td').eq(i).addClass('clsHide');
                        i += 1; //datype1ctrl
                        $(v).find('td').eq(i).html(ctrlComboAttenType);
                        //Set AttrDate to Fetch while setting ddl from header
                        $(v).find('td').eq(i).find('.ddlAttenType').attr("data-date", attrDate);

                        if ($('#' + parntId + 'hdnDisplayAltAtten').val() == '1') {
                            i += 1; //portion
                            if ($(v).find('td').eq(i).attr('colspan') == undefined) $(v).find('td').eq(i).addClass('clsHide');
                            i += 1; //portionCtrl
                            $(v).find('td').eq(i).html(ctrlTxtPortion);
                            i += 1; //datype2
                            if ($(v).find('td').eq(i).attr('colspan') == undefined) $(v).find('td').eq(i).addClass('clsHide');
                            i += 1; //datype2ctrl
                            $(v).find('td').eq(i).html(ctrlComboAttenType2);
                            //Set AttrDate to Fetch while setting ddl from header
                            $(v).find('td').eq(i).find('.ddlAttenType2').attr("data-date", attrDate);
                        }
                        if ($('#' + parntId + 'hdnDisplayOTDetails').val() == '1') {
                            i += 1; //othrs
                            if ($(v).find('td').eq(i).attr('colspan') == undefined) $(v).find('td').eq(i).addClass('clsHide');
                            i += 1; //othrsctrl
                            $(v).find('td').eq(i).html(ctrlTxtOthrs);
                            i += 1; //nothrs
                            if ($(v).find('td').eq(i).attr('colspan') == undefined) $(v).find('td').eq(i).addClass('clsHide');
                            i += 1; //nothrsctrl
                            $(v).find('td').eq(i).html(ctrlTxtnOtHrs);
                        }

                    }
                }
            });

            //Add Atten Type 1
            $(".custHeaderType1").each(function (i, e) {
                var HeaderHTML = "";
                var attrDate = "";
                HeaderHTML = "<span>";
                HeaderHTML += $(e).text();
                HeaderHTML += "</span><br/>"
                HeaderHTML += $('#tdTemplates').find('.ddlAttenType').attr('disabled', IsDisabled).parent().clone().html();
                HeaderHTML = HeaderHTML.replace("ddlAttenType", "ddlAttenTypeHeader1");
                $(e).html(HeaderHTML);
            });

            //Add Atten Type 2
            $(".custHeaderType2").each(function (i, e) {
                var HeaderHTML = "";
                var attrDate = "";
                HeaderHTML = "<span>";
                HeaderHTML += $(e).text();
                HeaderHTML += "</span><br/>"
                HeaderHTML += $('#tdTemplates').find('.ddlAttenType').attr('disabled', IsDisabled).parent().clone().html();
                HeaderHTML = HeaderHTML.replace("ddlAttenType", "ddlAttenTypeHeader2");
                $(e).html(HeaderHTML);
            });

            $('.ddlAttenTypeHeader1').on('change', function () {
                var ele = this;
                var attrDate = $(ele).parent().attr("data-date");
                var dropDowns = $(".ddlAttenType[data-date='" + attrDate + "']").not(':disabled');
                var selectedOption = ele.options[ele.selectedIndex].text;

                dropDowns.find('option').filter(function () {
                    return $(this).html() == selectedOption
                }).prop('selected', 'selected');
                dropDowns.change();
            });

            $('.ddlAttenTypeHeader1').prop('disabled', false);
            $('.ddlAttenTypeHeader2').prop('disabled', false);

            $('.ddlAttenTypeHeader2').on('change', function () {
                var ele = this;
                var attrDate = $(ele).parent().attr("data-date");
                var dropDowns = $(".ddlAttenType2[data-date='" + attrDate + "']").not(':disabled');
                var selectedOption = ele.options[ele.selectedIndex].text;

                dropDowns.find('option').filter(function () {
                    return $(this).html() == selectedOption
                }).prop('selected', 'selected');
                dropDowns.change();
            });

            $('#divMusterGrid').show();

            //working of different events of ctrols in the page
            $(document).ready(function () {
                $('.ddlAttenType').each(function (i, v) {
                    if ($(v).parent().prev().html() == "&nbsp;" || $(v).parent().prev().html() == "---") {
                        $(v).val('---');
                        $(v).find('option').filter(function () { return $(this).html() == $('#' + parntId + 'hdnDefaultType').val() }).prop('selected', 'selected');
                    }
                    else {
                        $(v).find('option').filter(function () { return $(this).html() == $(v).parent().prev().html() }).prop('selected', 'selected');
                    }
                });
                $('.ddlAttenType2').each(function (i, v) {
                    $(v).val('---');
                    $(v).find('option').filter(function () { return $(this).html() == $(v).parent().prev().html() }).prop('selected', 'selected');
                });
                $('.txtPortion').each(function (i, v) {
                    if (parseFloat($(v).parent().prev().html()).toString() == "NaN")
                        $(v).val('1.00');
                    else if (parseFloat($(v).parent().prev().html()) == 0)
                        $(v).val('1.00');
                    else
                        $(v).val(parseFloat($(v).parent().prev().html()).toFixed(2));
                });
                $('.txtOthrs, .txtnOtHrs').each(function (i, v) {
                    if (parseFloat($(v).parent().prev().html()).toString() == "NaN")
                        $(v).val('0.00');
                    else
                        $(v).val(parseFloat($(v).parent().prev().html()).toFixed(2));
                });

                $('.txtPortion,  .txtOthrs, .txtnOtHrs').on('keydown', function (e) {
                    return AllowDecimalOnly(e);
                });

                $('.ddlAttenType').on('change', function () {
                    SetColorofChange($(this).parent());
                });

                $('.txtPortion').on('change', function () {
                    SetColorofChange($(this).parent().prev().prev());
                });

                $('.ddlAttenType2').on('change', function () {
                    SetColorofChange($(this).parent().prev().prev().prev().prev());
                });
                $('.txtOthrs').on('change', function () {
                    if ($('#' + parntId + 'hdnDisplayAltAtten').val() == '1') {
                        SetColorofChange($(this).parent().prev().prev().prev().prev().prev().prev());
                    }
                    else {
                        SetColorofChange($(this).parent().prev().prev());
                    }
                });

                $('.txtnOtHrs').on('change', function () {
                    if ($('#' + parntId + 'hdnDisplayAltAtten').val() == '1') {
                        SetColorofChange($(this).parent().prev().prev().prev().prev().prev().prev().prev().prev());
                    }
                    else {
                        SetColorofChange($(this).parent().prev().prev().prev().prev());
                    }
                });

                FreezeColumn();
            });

            $('#' + parntId + 'txtGo').on('keydown', function (e) {
                return AllowNumericOnly(e);
            });
            $('#' + parntId + 'btnGo').on('click', function () {
                if (parseInt($('#' + parntId + 'txtGo').val().trim()).toString() == "NaN") {
                    $('#' + parntId + 'txtGo').val('');
                    return false;
                }
                else if (parseInt($('#' + parntId + 'txtGo').val()).toString() == "0") {
                    $('#' + parntId + 'txtGo').val('');
                    return false;
                }
                else if (parseInt($('#' + parntId + 'lblPageIndex').text()) == parseInt($('#' + parntId + 'txtGo').val())) {
                    $('#' + parntId + 'txtGo').val('');
                    return false;
                }
                else if (Number(getValById('txtGo')) > Number(getValById('hdnTotalPages')) || Number(getValById('txtGo')) < 1) {
                    messageMgr.ShowInfo('Please enter page between 1 and ' + getValById('hdnTotalPages'));
                    return false;
                }
                else {
                    $('#tdLoadOnGo').show();
                    DisableGridPanelButtons();
                    __doPostBack('ctl00$BodyContentPlaceHolder$btnGo', '');
                    return true;
                }
            });

            $('#' + parntId + 'btnFirst, #' + parntId + 'btnPrev, #' + parntId + 'btnNext, #' + parntId + 'btnPrev, #' + parntId + 'btnLast').on('click', function () {
                $('#tdLoadOnGo').show();
                DisableGridPanelButtons();
            });

            $('#' + parntId + 'gvReport>tbody>tr:not(tr.SpineTDLight)').on('mouseover', function () {
                $ele = $(this);
                $('#lblEmpNameCode').text($ele.find('td').eq(1).html() + ' - ' + $ele.find('td').eq(2).html());
            });

            $('#' + parntId + 'gvReport>tbody>tr').on('mouseout', function () {
                $('#lblEmpNameCode').text(' ');
            });

            //Code of Saving data
            $('#' + parntId + 'btnSave').on('click', function (e) {
                e.preventDefault();
                $('#' + parntId + 'lblGridErrMsg').text('');
                $('#' + parntId + 'lblGridInfoMsg').text('');
                $('#' + parntId + 'lblGridErrMsg1').text('');
                $('#' + parntId + 'lblGridInfoMsg1').text('');

                $('#' + parntId + 'btnSave').attr('disabled', true);
                $('#' + parntId + 'btnBack').attr('disabled', true);

                $('#' + parntId + 'gvReport tr').find('.clsError').removeClass('clsError');

                lstMusterData = [];
                var bValid = true;

                //validating data and adding data to object
                $('#' + parntId + 'gvReport tr').each(function (i, v) {
                    var i = staticCols;
                    while (totCols > i) {
                        //(i + 5) refers to datype1ctrl i.e. dropdown for datype1
                        if (!$(v).hasClass('SpineTDLight') && $(v).find('td').eq((i + 5)).find('select').eq(0).val() != '---') {
                            if ($(v).find('td').eq((i + 5)).find('select').eq(0).attr('disabled') == undefined ||
                                $(v).find('td').eq((i + 5)).find('select').eq(0).attr('disabled') == false) {

                                if (bValid) {
                                    if (!ValidateMusterEntry($(v).find('td').eq((i + 5)))) { bValid = false; break; }
                                    AddEntryToMusterData($(v).find('td').eq((i + 5)));
                                }
                            }
                        }
                        i += totEditCols;
                    }
                });

                //if invalid data found
                if (!bValid) {
                    $('#' + parntId + 'btnSave').attr('disabled', false);
                    $('#' + parntId + 'btnBack').attr('disabled', false);
                    return false;
                }

                //if no data found to save
                if (lstMusterData.length == 0) {
                    $('#' + parntId + 'lblGridErrMsg, #' + parntId + 'lblGridErrMsg1').text('No changes found to save.');
                    $('#' + parntId + 'btnSave').attr('disabled', false);
                    $('#' + parntId + 'btnBack').attr('disabled', false);
                    return false;
                }



                //constucting data to send to server
                var objMusterSaveDetails = {};
                objMusterSaveDetails['HasAltAttenType'] = parseInt($('#' + parntId + 'hdnDisplayAltAtten').val());
                objMusterSaveDetails['HasOtDetails'] = parseInt($('#' + parntId + 'hdnDisplayOTDetails').val());
                objMusterSaveDetails['LockData'] = $('#' + parntId + 'chkIsLockData').is(':checked') ? 1 : 0;
                objMusterSaveDetails['lstMusterData'] = lstMusterData;

                $('#tdLoadOnSave').show();

                //ajax call to send whole data to be saved to database
                $.ajax({
                    type: "POST",
                    url: 'AttendanceMuster.aspx/SaveAttenMusterData',
                    contentType: 'application/json',
                    data: "{ 'objMusterSaveDetails' : " + JSON.stringify(objMusterSaveDetails) + " }",
                    dataType: "json",
                    success: function (res) {
                        if (res.d) {
                            messageMgr.ShowSuccess('Record saved successfully.');
                            $('#' + parntId + 'gvReport tr').find('.clsChange').each(function (i, v) {
                                $(v).removeClass('clsChange');
                                if ($('#' + parntId + 'chkIsLockData').is(':checked'))
                                    $(v).find('input, select').attr('disabled', true);
                            });
                        }
                        else
                            messageMgr.ShowError('Record not saved');
                    },
                    error: function (err) {
                        if (err.status == "401") {
                            $('#' + parntId + 'btnBack').attr('disabled', false).trigger('click');
                        }
                        else
                            $('#' + parntId + 'lblGridErrMsg, #' + parntId + 'lblGridErrMsg1').text('Save unsuccessful. Data is not in proper format.');
                    }
                }).done(function () {
                    $('#' + parntId + 'btnSave').attr('disabled', false);
                    $('#' + parntId + 'btnBack').attr('disabled', false);
                    $('#tdLoadOnSave').hide();
                });

            });
        });

        //adding of each entry of muster of a particular employee on particular date
        function AddEntryToMusterData($ele) {
            obj = {};
            obj['emp_code'] = $ele.parent().find('td').eq(0).html();

            obj['Dt'] = $ele.prev().prev().prev().html();

            obj['srno'] = $ele.prev().prev().html();

            obj['DAType1'] = $ele.find('select').eq(0).val();
            obj['UDAType1'] = $ele.find('option:selected').text();

            if ($('#' + parntId + 'hdnDisplayAltAtten').val() == '1') {
                $ele = $ele.next().next();
                obj['Portion'] = $ele.find('input').eq(0).val();
                $ele = $ele.next().next();
                obj['DAType2'] = $ele.find('select').eq(0).val();
                obj['UDAType2'] = $ele.find('option:selected').text();
            }

            if ($('#' + parntId + 'hdnDisplayOTDetails').val() == '1') {
                $ele = $ele.next().next();
                obj['OtHrs'] = $ele.find('input').eq(0).val();
                $ele = $ele.next().next();
                obj['nOtHrs'] = $ele.find('input').eq(0).val();
            }
            lstMusterData.push(obj);
        }

        //changing the color and also validating input for columns of particular date and particular employee
        // param $ele always expects the td element that contains DAType1 ctrl in it
        function SetColorofChange($ele) {
            $ele.addClass('clsChange');

            //if alternate daytype and portion is shown
            if ($('#' + parntId + 'hdnDisplayAltAtten').val() == '1') {
                $ele = $ele.next().next();
                $($ele).addClass('clsChange');

                //validating portion on change
                var pPortion = parseFloat($ele.find('input').eq(0).val()).toFixed(2);
                if (pPortion.toString() == "NaN")
                    pPortion = parseFloat("1.00").toFixed(2);
                $ele.find('input').eq(0).val(pPortion);
                if (!ValidatePortion(pPortion))
                    $ele.find('input').addClass('clsError');
                else
                    $ele.find('input').removeClass('clsError');

                $ele = $ele.next().next();
                $($ele).addClass('clsChange');
            }

            //if otdetails are shown
            if ($('#' + parntId + 'hdnDisplayOTDetails').val() == '1') {
                $ele = $ele.next().next();
                $($ele).addClass('clsChange');

                //validating OT Hrs on change
                var pHrs = parseFloat($ele.find('input').eq(0).val()).toFixed(2);
                if (pHrs.toString() == "NaN")
                    pHrs = parseFloat("0.00").toFixed(2);
                $ele.find('input').eq(0).val(pHrs);
                if (!ValidateHrs(pHrs))
                    $ele.find('input').addClass('clsError');
                else
                    $ele.find('input').removeClass('clsError');


                $ele = $ele.next().next();
                $($ele).addClass('clsChange');

                //validating LT Hrs on change
                var pHrs = parseFloat($ele.find('input').eq(0).val()).toFixed(2);
                if (pHrs.toString() == "NaN")
                    pHrs = parseFloat("0.00").toFixed(2);
                $ele.find('input').eq(0).val(pHrs);
                if (!ValidateHrs(pHrs))
                    $ele.find('input').addClass('clsError');
                else
                    $ele.find('input').removeClass('clsError');
            }
        }

        //validating a muster entry for a particular employee for a particular date
        // param $ele always expects the td element that contains DAType1 ctrl in it
        function ValidateMusterEntry($ele) {
            if (!$ele.hasClass('clsChange')) $ele.addClass('clsChange');

            var uDAType1 = "", uDAType2 = "", txtgvPortion = "";

            uDAType1 = $ele.find('.ddlAttenType').val();
            uDAType2 = $ele.next().next().next().next().find('.ddlAttenType2').val();
            txtgvPortion = $ele.next().next().find('.txtPortion').val();

            if (uDAType1 == "---" && uDAType2 == "---") {
                $('#' + parntId + 'lblGridErrMsg, #' + parntId + 'lblGridErrMsg1').text(' Please check User Type 1 and User Type 2, both type can not be ---');
                $ele.find('input').addClass('clsError');
                return false;
            }

            else if (parseInt(txtgvPortion) == 1 && (uDAType2 == "---" && uDAType1 == "---")) {
                $('#' + parntId + 'lblGridErrMsg, #' + parntId + 'lblGridErrMsg1').text(' Please check User Type 2, type 2 should be ---');
                $ele.find('input').addClass('clsError');
                return false;
            }

            else if (parseInt(txtgvPortion) == 0.50 && (uDAType1 == "---" || uDAType2 == "---")) {
                $('#' + parntId + 'lblGridErrMsg, #' + parntId + 'lblGridErrMsg1').text(' Please check User Type 1 and User Type 2');
                $ele.find('input').addClass('clsError');
                return false;
            }

            else if (parseInt(txtgvPortion) == 1 && (uDAType1 != "---" && uDAType2 != "---")) {
                $('#' + parntId + 'lblGridErrMsg, #' + parntId + 'lblGridErrMsg1').text(' Portion Can not be 1 ');
                $ele.find('input').addClass('clsError');
                return false;
            }
            if ($('#' + parntId + 'hdnDisplayAltAtten').val() == '1') {
                $ele = $ele.next().next();
                if (!$ele.hasClass('clsChange')) $ele.addClass('clsChange');
                if (!ValidatePortion(parseFloat($ele.find('input').eq(0).val()).toFixed(2))) {
                    $('#' + parntId + 'lblGridErrMsg, #' + parntId + 'lblGridErrMsg1').text('Part Can be either 1.00 or 0.50');
                    $ele.find('input').addClass('clsError');
                    return false;
                }
                $ele = $ele.next().next();
                if (!$ele.hasClass('clsChange')) $ele.addClass('clsChange');
            }
            if ($('#' + parntId + 'hdnDisplayOTDetails').val() == '1') {
                $ele = $ele.next().next();
                if (!$ele.hasClass('clsChange')) $ele.addClass('clsChange');
                if (!ValidateHrs(parseFloat($ele.find('input').eq(0).val()).toFixed(2))) {
                    $('#' + parntId + 'lblGridErrMsg, #' + parntId + 'lblGridErrMsg1').text('Minutes in O.T. is valid from 0 to 59');
                    $ele.find('input').addClass('clsError');
                    return false;
                }
                $ele = $ele.next().next();
                if (!$ele.hasClass('clsChange')) $ele.addClass('clsChange');
                if (!ValidateHrs(parseFloat($ele.find('input').eq(0).val()).toFixed(2))) {
                    $('#' + parntId + 'lblGridErrMsg, #' + parntId + 'lblGridErrMsg1').text('Minutes in L.T. is valid from 0 to 59');
                    $ele.find('input').addClass('clsError');
                    return false;
                }
            }
            return true;
        }

        //fn to validate portion
        function ValidatePortion(pPortion) {
            if (pPortion > 1)
                return false;
            else if (pPortion == 0)
                return false;
            else if (parseInt((pPortion.toString().split('.')[1] + '00').slice(0, 2)) != 0 &&
                parseInt((pPortion.toString().split('.')[1] + '00').slice(0, 2)) != 50) {
                return false;
            }
            else
                return true;
        }

        //fn to validate Hrs
        function ValidateHrs(pHrs) {
            if (parseInt((pHrs.toString().split('.')[1] + '00').slice(0, 2)) > 59) {
                return false;
            }
            else
                return true;
        }

        function DisableGridPanelButtons() {
            $('#' + parntId + 'btnSave').attr('disabled', true);
            $('#' + parntId + 'btnBack').attr('disabled', true);

            $('#' + parntId + 'btnGo').attr('disabled', true);
        }

        //hide loader on each postback
        function pageLoad() {
            $('#tdLoadOnOk, #tdLoadOnSave, #tdLoadOnGo').hide();
        }

        function FreezeColumn() {
            $('.cFreezeTbl2').FreezeColumns({ TotalColumns: 3, });
            //To Freeze header 
            $('.cFreezeTbl2').addClass("verticalRepHeader")

            //REMOVE COLUMN CLASS FROM HEADER
            $('.cFreezeTbl2 tr:nth-child(2) td:nth-child(-n+3)').removeClass('cFreezeCommonCol');
            $('.cFreezeTbl2 tr:nth-child(3) th:nth-child(-n+3)').removeClass('cFreezeCommonHeader');
            $('.cFreezeTbl2 tr:nth-child(1) td:nth-child(-n+3)').removeClass('cFreezeCommonCol');

            //ADD HEADER CLASS AND GIVE BG COLOR
            $('.cFreezeTbl2 tr:nth-child(1) td:nth-child(-n+3)').addClass('cFreezeCommonHeader FreezeBg');
            $('.cFreezeTbl2 tr:nth-child(2) th').addClass('FreezeBg')
            var strColor = $('.SpineTDLight').css('background-color') + ' !important';

            $('.FreezeBg').css('background-color', strColor);

            $('table.cFreezeTbl2 tr td').filter(':nth-child(2)').css('left', '-1px')

            const EmpCodeLeft = parseInt($($('table.cFreezeTbl2 tr td').filter(':nth-child(2)')[1]).css('width'));

            $('table.cFreezeTbl2 tr td').filter(':nth-child(3)').css('left', EmpCodeLeft + 'px')

        }
    </script>
</asp:Content>
