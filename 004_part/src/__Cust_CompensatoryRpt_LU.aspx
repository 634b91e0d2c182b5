<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="__Cust_CompensatoryRpt_LU.aspx.cs" Inherits="Cust_CompensatoryRpt_LU" Title="" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>

<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" language="javascript" type="text/javascript"></script>
    <style type="text/css">
        .TDHeight40 {
            height: 40px;
        }

        .Input365 {
            width: 365px;
        }

        .ImgCss {
            border: 0;
            width: 16px;
            height: 16px;
        }

        .ImgDate {
            border: 0;
            width: 18px;
            height: 15px;
        }

        .RecCount {
            color: #00529B !important;
            background-color: #BDE5F8 !important;
            background-image: url(../Images/Info.png) !important;
            display: block !important;
            border: 1px solid #CCCCCC !important;
            background-repeat: no-repeat !important;
            padding: 10px 10px 10px 40px;
        }
    </style>
    <script type="text/javascript" language="javascript">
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

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter, hdnEmpStatus) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            // pass status blank when its call from manager
            if (ref == "HdnEmp0") {
                $("#" + parntId + "hdnEmpStatus").val(hdnEmpStatus);
            }

            if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR&FilterCond=" + document.getElementById(parntId + hdnFilter).value + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
        }

        function IMG1_onclick() {

        }

        function ValidateForm() {

            if (ValidateDateAllowBlank('txtFromDate') == false) {
                messageMgr.ShowError("* For from date should be in dd-MMM-yy format.");
                return false;
            }

            if (ValidateDateAllowBlank('txtToDate') == false) {
                messageMgr.ShowError("* For to date should be in dd-MMM-yy format.");
                return false;
            }

            if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                messageMgr.ShowError("* For from date can not be greater than to date.");
                return false;
            }

            if (document.getElementById(parntId + "lblErrMsg").innerHTML == "") {
                document.getElementById(parntId + "lblErrMsg").setAttribute("class", "");
            }

            SpnDisableButton();

            __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');
            return true;
        }
    </script>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" ScriptMode="Release">
    </asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel2" runat="server">
        <ContentTemplate>
            <table class="SpineTabBody" cellpadding="0" cellspacing="0">
                <tr>
                    <td class="SpineTD">
                        <asp:Label ID="Label1" runat="server" Text="CO Encashment Report-HR"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td class="TDHeight40">
                        <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                        <asp:Label ID="lblMsg" runat="server"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:MultiView ID="MultiView1" runat="server">
                            <asp:View ID="lstDetails" runat="server">
                                <table>
                                    <tr>
                                        <td>Report Type
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="drpReportType" runat="server" AutoPostBack="True" OnSelectedIndexChanged="drpReportType_SelectedIndexChanged">
                                                <asp:ListItem Value="Details Report">Details Report</asp:ListItem>
                                                <asp:ListItem Value="Summary Report">Summary Report</asp:ListItem>
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label3" runat="server" Text="For From Date"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtFromDate" runat="server" CssClass="input1" MaxLength="9" Width="85px"></asp:TextBox>
                                            <input type="image" id="imagebtn1" src="../Images/dates.gif" class="ImgDate" />
                                            <cc1:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" Enabled="True"
                                                TargetControlID="txtFromDate" Format="dd-MMM-yy" PopupButtonID="imagebtn1">
                                            </cc1:CalendarExtender>
                                        </td>
                                        <td align="right">To Date
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtToDate" runat="server" CssClass="input1" MaxLength="9" Width="85px"></asp:TextBox>
                                            <input type="image" id="image2" src="../Images/dates.gif" class="ImgDate" />
                                            <cc1:CalendarExtender ID="txtToDate_CalendarExtender" runat="server" Enabled="True"
                                                TargetControlID="txtToDate" Format="dd-MMM-yy" PopupButtonID="image2">
                                            </cc1:CalendarExtender>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblPurpose" runat="server" Text="Purpose"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:DropDownList ID="drpCompOffCategory" runat="server">
                                                <asp:ListItem Value=""></asp:ListItem>
                                                <asp:ListItem Value="1">Additional Work</asp:ListItem>
                                                <asp:ListItem Value="3">Worked on Weekly Off</asp:ListItem>
                                                <asp:ListItem Value="4">Worked on paid Holiday</asp:ListItem>
                                            </asp:DropDownList>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblStatus" runat="server" Text="Status"></asp:Label>
                                        </td>
                                        <td colspan="4">
                                            <asp:DropDownList ID="drpStatus" runat="server">
                                                <asp:ListItem Value="">All</asp:ListItem>
                                                <asp:ListItem Value="I">In Process</asp:ListItem>
                                                <asp:ListItem Value="A">Approved</asp:ListItem>
                                                <asp:ListItem Value="R">Rejected</asp:ListItem>
                                                <asp:ListItem Value="L">Lapsed</asp:ListItem>
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblCompany" runat="server" Text="Company Name" ToolTip="Compnay Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="txtCompanyName" runat="server" CssClass="Input365" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearchSingle('HdnCompany','txtHFld','Company')">
                                                <img id="imgCmp" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lGrade" runat="server" CssClass="Input365" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                <img id="Img1" align="middle" class="ImgCss" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lBranch" runat="server" CssClass="Input365" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                <img id="Img3" align="middle" class="ImgCss" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lDept" runat="server" CssClass="Input365" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                <img id="Img4" align="middle" class="ImgCss" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lDivision" runat="server" CssClass="Input365" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                                <img id="Img5" align="middle" class="ImgCss" onclick="return IMG1_onclick()" src="../Images/emp1.gif" /></a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lUnit" runat="server" CssClass="Input365" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                <img id="Img6" align="middle" class="ImgCss" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lCategory" runat="server" CssClass="Input365" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                <img id="Img7" align="middle" class="ImgCss" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lGroup" runat="server" CssClass="Input365" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                                <img id="Img8" align="middle" class="ImgCss" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr style="height: 28px;">
                                        <td>
                                            <asp:Label ID="lblEmployeeStatus" runat="server" Text="Status" ToolTip="Employee Status"></asp:Label>
                                        </td>
                                        <td colspan="2">
                                            <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0" CellSpacing="0"
                                                AutoPostBack="True" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
                                                <asp:ListItem Text="All" Value=""></asp:ListItem>
                                                <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                                <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                                <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                            </asp:RadioButtonList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label11" runat="server" Text="Employee" ToolTip="Employee Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lEmp" runat="server" CssClass="Input365" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td class="tdNoLeft">
                                            <asp:ImageButton ID="imgEmp" runat="server" src="../Images/emp1.gif" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label12" runat="server" Text="Approver Employee"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lEmp0" runat="server" CssClass="input1" Width="365px" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td style="padding: 0px">
                                            <asp:ImageButton ID="imgEmp0" runat="server" src="../Images/emp1.gif" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan="4">
                                            <asp:UpdatePanel ID="UpdatePanel1" runat="server" style="padding-top: 20px;">
                                                <ContentTemplate>
                                                    <uc1:ExtraGroupFilter ID="ExtraGroupFilter1" runat="server" />
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr style="height: 10px">
                                        <td colspan="5"></td>
                                    </tr>
                                    <tr>
                                        <td colspan="5">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:Button ID="btnView" runat="server" data-disable="default" CssClass="input1" Text="View"
                                                            OnClientClick="return ValidateForm() " OnClick="btnView_Click" />
                                                        <asp:Button ID="btnClear" runat="server" data-disable="default" CssClass="input1" Text="Reset"
                                                            OnClick="btnClear_Click" />
                                                    </td>
                                                    <td>
                                                        <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel2" DisplayAfter="500">
                                                            <ProgressTemplate>
                                                                <img src="../images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                                                                <span class="repVwLoadMsg">Please wait..........</span>
                                                            </ProgressTemplate>
                                                        </asp:UpdateProgress>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                            </asp:View>
                            <asp:View ID="lstReport" runat="server">
                                <table cellpadding="0" cellspacing="0" class="SpineTabBody">
                                    <tr>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label13" runat="server" ForeColor="Red" CssClass="spnErrMsg"></asp:Label>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <table class="SpineTabBody" cellpadding="0" cellspacing="0">
                                                <tr>
                                                    <td class="TDHeight40">
                                                        <table class="SpineTabBody" cellpadding="0" cellspacing="0">
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblMsgRecCount" runat="server" CssClass="" Font-Bold="False"></asp:Label>
                                                                </td>
                                                                <td class="tdAlignRight">
                                                                    <asp:Button runat="server" Text="Back to selection" ID="btnBack" OnClick="btnBack_Click" />
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <hr />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" Height="600px">
                                                        </rsweb:ReportViewer>
                                                    </td>
                                                </tr>
                                            </table>
                                </table>
                            </asp:View>
                        </asp:MultiView>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:HiddenField ID="txtHFld" runat="server" />
                        <asp:HiddenField ID="hdnFilterCond" runat="server" />
                        <asp:HiddenField ID="hdnCall" runat="server" />
                        <asp:HiddenField ID="hdnType" runat="server" />
                        <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
                        <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
                        <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
                        <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
                        <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
                        <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
                        <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
                        <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                        <asp:HiddenField ID="HdnEmp0" runat="server" OnValueChanged="HdnEmp0_ValueChanged" />
                        <asp:HiddenField ID="hdnEmpStatus" runat="server" />
                        <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
                        <asp:HiddenField ID="hdnFilterCond0" runat="server" />
                    </td>
                </tr>
            </table>
        </ContentTemplate>
        <Triggers>
            <asp:PostBackTrigger ControlID="btnView" />
        </Triggers>
    </asp:UpdatePanel>
</asp:Content>
