<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="OffenseReport.aspx.cs" Inherits="MISHR_OffenseReport" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript" language="javascript"></script>
    <script id="js" type="text/javascript" language="javascript">
        function Validateform() {
            if (document.getElementById(parntId + "DpReportType").value == "") {
                messageMgr.ShowError("* Select Report Type");
                return false;
            }

            if (ValidateDate('txtFromDate') == false && document.getElementById(parntId + "txtFromDate").value != "") {
                messageMgr.ShowError("* From Date' is not valid.");
                return false;
            }

            if (ValidateDate('txtToDate') == false && document.getElementById(parntId + "txtToDate").value != "") {
                messageMgr.ShowError("* 'To Date' is not valid.");
                return false;
            }

            if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                messageMgr.ShowError("* 'From date' can not be greater than 'To date'.");
                return false;
            }

            document.getElementById(parntId + "btnView").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnView").disabled = true;
            document.getElementById(parntId + "btnCancel").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');
        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");

        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&mStatus=" +
                document.getElementById(parntId + 'hdnEmpStatus').value + "&reqfor=HR&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function IMG1_onclick() {

        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server" ScriptMode="Release" EnablePartialRendering="false">
        </asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <asp:Panel ID="pnlReportForm" runat="server">
                    <table cellpadding="0px" cellspacing="0px" width="750px" class="SpineTabBody">
                        <tr>
                            <td class="SpineTD">
                                <asp:Label ID="Label1" runat="server" Text="Sickness/Offence/Achievement/Comments List Report"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td style="height: 40px">
                                <asp:Label ID="lblErrMsg" runat="server" Text="" ForeColor="Red"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table>
                                    <tr>
                                        <td style="width: 100px;">Report *
                                        </td>
                                        <td colspan="3">
                                            <asp:DropDownList ID="DpReportType" runat="server" Width="310px" AutoPostBack="true"
                                                OnSelectedIndexChanged="DpReportType_OnSelectedIndexChanged">
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="width: 100px;">From Date
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtFromDate" runat="server" CssClass="input1" MaxLength="9" Width="100px"></asp:TextBox>
                                            <cc1:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" Enabled="True"
                                                Format="dd-MMM-yy" PopupButtonID="imagebtn1" TargetControlID="txtFromDate">
                                            </cc1:CalendarExtender>
                                            <input type="image" id="imagebtn1" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                        </td>
                                        <td>To Date
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtToDate" runat="server" CssClass="input1" MaxLength="9" Width="112px"></asp:TextBox>
                                            <cc1:CalendarExtender ID="txtToDate_CalendarExtender" runat="server" Enabled="True"
                                                Format="dd-MMM-yy" PopupButtonID="imagebtn2" TargetControlID="txtToDate">
                                            </cc1:CalendarExtender>
                                            <input type="image" id="imagebtn2" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table>
                                    <tr>
                                        <td style="width: 100px;">
                                            <asp:Label ID="lblCompany" runat="server" Text="Company Name" ToolTip="Compnay Name"></asp:Label>
                                        </td>
                                        <td colspan="2">
                                            <asp:TextBox CssClass="input1" ID="txtCompanyName" runat="server" Width="310px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearchSingle('HdnCompany','txtHFld','Company')">
                                                <img id="imgCmp" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="width: 100px;">
                                            <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                        </td>
                                        <td colspan="2">
                                            <asp:TextBox CssClass="input1" ID="lGrade" runat="server" Width="310px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                        </td>
                                        <td colspan="2">
                                            <asp:TextBox CssClass="input1" ID="lBranch" runat="server" Width="310px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                                        </td>
                                        <td colspan="2">
                                            <asp:TextBox CssClass="input1" ID="lDept" runat="server" Width="310px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                                        </td>
                                        <td colspan="2">
                                            <asp:TextBox CssClass="input1" ID="lDivision" runat="server" Width="310px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                                <img id="Img5" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" /></a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                                        </td>
                                        <td colspan="2">
                                            <asp:TextBox CssClass="input1" ID="lUnit" runat="server" Width="310px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                                        </td>
                                        <td colspan="2">
                                            <asp:TextBox CssClass="input1" ID="lCategory" runat="server" Width="310px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                        </td>
                                        <td colspan="2">
                                            <asp:TextBox CssClass="input1" ID="lGroup" runat="server" Width="310px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                                <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr style="height: 28px;">
                                        <td class="tdwidth">
                                            <asp:Label ID="lblEmployeeStatus" runat="server" Text="Status"></asp:Label>
                                        </td>
                                        <td colspan="2">
                                            <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0"
                                                CellSpacing="0" AutoPostBack="true" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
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
                                        <td colspan="2">
                                            <asp:TextBox CssClass="input1" ID="lEmp" runat="server" Width="310px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')">
                                                <img id="imgEmp" runat="server" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label12" runat="server" Text="Supervisor" ToolTip="Supervisor"></asp:Label>
                                        </td>
                                        <td colspan="2">
                                            <asp:TextBox CssClass="input1" ID="lEmp0" runat="server" Width="310px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openEmployeeSearch('HdnEmp0','txtHFld','Employee','hdnFilterSupervisor')">
                                                <img id="imgEmp0" runat="server" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr id="trActionTaken" runat="server" visible="false">
                                        <td>
                                            <asp:Label ID="lblActionTaken" runat="server" Text="Action Taken" ToolTip="Action Taken"></asp:Label>
                                        </td>
                                        <td colspan="2">
                                            <asp:DropDownList CssClass="input1" ID="drpActionTaken" runat="server" Width="310px" ReadOnly="True"
                                                DataTextField="Action1" DataValueField="Action1">
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan="3">
                                            <asp:UpdatePanel ID="UpdatePanel2" runat="server">
                                                <ContentTemplate>
                                                    <uc1:ExtraGroupFilter ID="ExtraGroupFilter1" runat="server" />
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table>
                                    <tr>
                                        <td></td>
                                        <td>
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:Button ID="btnView" runat="server" CssClass="input1" Text="View"
                                                            OnClientClick="return Validateform();" OnClick="btnView_Click" />
                                                        <asp:Button ID="btnCancel" runat="server" CssClass="input1" Text="Reset" OnClick="btnCancel_Click" />
                                                    </td>
                                                    <td>
                                                        <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel1"
                                                            DisplayAfter="500">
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
                            </td>
                        </tr>
                        <tr>
                            <td style="height: 10px"></td>
                        </tr>
                    </table>
                </asp:Panel>
                <asp:Panel ID="pnlReportViewer" runat="server" Visible="false">
                    <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="98%">
                        <tr>
                            <td class="SpineTD">
                                <asp:Label ID="lblReportVwHeader" runat="server" Text="Offence Report"></asp:Label>
                            </td>
                        </tr>
                        <tr style="height: 40px">
                            <td>
                                <asp:Label ID="Label13" runat="server" CssClass="spnErrMsg" ForeColor="Red"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table style="width: 100%">
                                    <tr>
                                        <td style="height: 40px">
                                            <table width="100%" cellpadding="0" cellspacing="0">
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblMsg" runat="server" Font-Bold="false"></asp:Label>
                                                    </td>
                                                    <td align="right">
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
                            </td>
                        </tr>
                        <tr style="height: 20px">
                            <td></td>
                        </tr>
                    </table>
                </asp:Panel>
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
                <asp:HiddenField ID="HdnEmp0" runat="server" OnValueChanged="HdnEmp0_ValueChanged" />
                <asp:HiddenField ID="hdnFilterSupervisor" runat="server" />
                <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</asp:Content>
