<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    CodeBehind="TransferEmployeeToShift.aspx.cs" Inherits="Atten_Roster_TransferEmployeeToShift"
    ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../../navbar_files/jquery-1.8.3.min.js" type="text/javascript"></script>
    <script src="../../navbar_files/SpineLapp.js" language="javascript" type="text/javascript"></script>
    <script type="text/javascript">
        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'hr')
            { datepopup = window.open("../../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else {
                datepopup = window.open("../../GenericMultiSearch.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'hr')
            { datepopup = window.open("../../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else
            { datepopup = window.open("../../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
        }

        function IMG1_onclick() {

        }
        function ValidateForm() {
            if (ValidateDateAllowBlank('txtFromDate') == false) {
                document.getElementById(parntId + "lblErrMsg").innerHTML = "* Request from date should be in dd-MMM-yy format.";
                return false;
            }

            if (ValidateDateAllowBlank('txtToDate') == false) {
                document.getElementById(parntId + "lblErrMsg").innerHTML = "* Request to date should be in dd-MMM-yy format.";
                return false;
            }

            if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                document.getElementById(parntId + "lblErrMsg").innerHTML = "* Request from date can not be greater than to date.";
                return false;
            }
            if (document.getElementById(parntId + "lblErrMsg").innerHTML == "") {
                document.getElementById(parntId + "lblErrMsg").setAttribute("class", "");
            }
            document.getElementById(parntId + "btnView").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnView").disabled = true;
            document.getElementById(parntId + "btnClear").disabled = true;
            document.getElementById(parntId + "btnBackToPage").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');

            return true;
        }
        
    
    </script>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server" ScriptMode="Release">
        </asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <asp:Panel ID="vwReportForm" runat="server">
                    <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
                        <tr>
                            <td class="SpineTD">
                                <asp:Label ID="lblFormHeader" runat="server" Text="Transfer Employee by Shift List Report"></asp:Label>
                            </td>
                        </tr>
                        <tr style="height: 40px">
                            <td>
                                <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label4" runat="server" Text="Request Date"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtFromDate" runat="server" CssClass="input1" MaxLength="9" Width="85px"></asp:TextBox>
                                            <input type="image" id="imagebtn1" src="../../Images/dates.gif" style="border: 0;
                                                height: 15px; width: 18px" />
                                            <cc1:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" Enabled="True"
                                                TargetControlID="txtFromDate" Format="dd-MMM-yy" PopupButtonID="imagebtn1">
                                            </cc1:CalendarExtender>
                                        </td>
                                        <td align="right">
                                            To Date
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtToDate" runat="server" CssClass="input1" MaxLength="9" Width="85px"></asp:TextBox>
                                            <input type="image" id="image2" src="../../Images/dates.gif" style="border: 0; height: 15px;
                                                width: 18px" />
                                            <cc1:CalendarExtender ID="txtToDate_CalendarExtender" runat="server" Enabled="True"
                                                TargetControlID="txtToDate" Format="dd-MMM-yy" PopupButtonID="image2">
                                            </cc1:CalendarExtender>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label6" runat="server" Text="Shift Code"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="cboShiftCode" runat="server" DataSourceID="SqlDataSource1"
                                                DataValueField="ShiftId" DataTextField="ShiftCode" AutoPostBack="true"
                                                OnSelectedIndexChanged="cboShiftCode_SelectedIndexChanged">
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblLBShiftTime" runat="server" Text="Shift Time"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lblShiftTime" runat="server" ReadOnly="true"></asp:TextBox>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lGrade" runat="server" CssClass="input1" Width="310px" ReadOnly="true"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="../../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lBranch" runat="server" CssClass="input1" Width="310px" ReadOnly="true"></asp:TextBox><a
                                                href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="../../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lDept" runat="server" CssClass="input1" Width="310px" ReadOnly="true"></asp:TextBox><a
                                                href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="../../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lDivision" runat="server" CssClass="input1" Width="310px" ReadOnly="true"></asp:TextBox><a
                                                href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                                <img id="Img5" align="middle" border="0" onclick="return IMG1_onclick()" src="../../Images/emp1.gif"
                                                    width="16" height="16" /></a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lUnit" runat="server" CssClass="input1" Width="310px" ReadOnly="true"></asp:TextBox><a
                                                href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="../../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lCategory" runat="server" CssClass="input1" Width="310px" ReadOnly="true"></asp:TextBox><a
                                                href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="../../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lGroup" runat="server" CssClass="input1" Width="310px" ReadOnly="true"></asp:TextBox><a
                                                href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                                <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="../../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label11" runat="server" Text="Employee" ToolTip="Employee Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lEmp" runat="server" CssClass="input1" Width="310px" ReadOnly="true"></asp:TextBox><a
                                                href="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')">
                                                <img id="imgEmp" runat="server" align="middle" border="0" onclick="return IMG1_onclick()"
                                                    src="../../Images/emp1.gif" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan="4">
                                            <uc1:ExtraGroupFilter ID="ExtraGroupFilter1" runat="server" />
                                        </td>
                                    </tr>
                                    <tr style="height: 10px">
                                        <td colspan="4">
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan="4">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:Button ID="btnView" runat="server" CssClass="input1" Text="View" OnClientClick="return ValidateForm() "
                                                            OnClick="btnView_Click" />
                                                        <asp:Button ID="btnClear" runat="server" CssClass="input1" Text="Clear" OnClick="btnClear_Click" />
                                                        <asp:Button ID="btnBackToPage" runat="server" CssClass="input1" Text="Back To Shift Transfer"
                                                            OnClick="btnBackToPage_Click" />
                                                    </td>
                                                    <td>
                                                        <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel1"
                                                            DisplayAfter="500">
                                                            <ProgressTemplate>
                                                                <img src="../../images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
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
                        <tr style="height: 20px">
                            <td>
                            </td>
                        </tr>
                        <tr>
                            <td>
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
                                <asp:HiddenField ID="hdnCall" runat="server" />
                                <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                            </td>
                        </tr>
                    </table>
                </asp:Panel>
                <asp:Panel ID="vwReportViewer" runat="server" Visible="false">
                    <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="98%">
                        <tr>
                            <td class="SpineTD">
                                <asp:Label ID="lblReportVwHeader" runat="server" Text="Transfer Employee by Shift List Report"></asp:Label>
                            </td>
                        </tr>
                        <tr style="height: 20px">
                            <td>
                                <asp:Label ID="Label2" runat="server" ForeColor="Red"></asp:Label>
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
                                <tr style="height: 20px">
                                    <td>
                                    </td>
                                </tr>
                    </table>
                </asp:Panel>
                <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
            </ContentTemplate>
            <Triggers>
                <asp:PostBackTrigger ControlID="btnView" />
                <asp:PostBackTrigger ControlID="btnClear" />
            </Triggers>
        </asp:UpdatePanel>
    </div>
</asp:Content>
