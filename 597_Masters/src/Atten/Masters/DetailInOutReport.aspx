<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Atten_DetailInOutReport" EnableViewState="true" ValidateRequest="False"
    ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="asp" %>
<%@ Register Src="~/UserControls/PrivacyPolicy.ascx" TagName="UCPrivacyPolicy" TagPrefix="uc1" %>
<%@ Register Src="~/UserControls/UserAgreement.ascx" TagName="UCUserAgreement" TagPrefix="uc2" %>
<%@ Register Src="~/UserControls/Disclaimer.ascx" TagName="UCDisclaimer" TagPrefix="uc3" %>
<%@ Register Src="~/UserControls/Pay99MasterFilter.ascx" TagName="UCPayMasterFilter"
    TagPrefix="uc5" %>
<asp:Content ContentPlaceHolderID="HeadContentPlaceHolder" ID="HtmlContent" runat="server"
    Visible="true">
    <script src="../../navbar_files/SpineLapp.js" language="javascript" type="text/javascript"></script>
    <script language="javascript" type="text/javascript">

        function ValidateForm() {
            if (document.getElementById("cboReportType").value == "Shift Report") {
                if (document.getElementById("txtDt").value.trim() != "") {
                    if (ValidateDate('txtDt') == false) {
                        document.getElementById("lblErrMsg").innerHTML = "* Date should be in dd-MMM-yy format."
                        return false;
                    }
                }
            }
            else {
                if (document.getElementById("txtFromDate").value.trim() != "") {
                    if (ValidateDate('txtFromDate') == false) {
                        document.getElementById("lblErrMsg").innerHTML = "* From date should be in dd-MMM-yy format."
                        return false;
                    }
                }
                else {
                    document.getElementById("lblErrMsg").innerHTML = "* From date should not be blank.";
                    return false;
                }

                if (document.getElementById("txtToDate").value.trim() != "") {
                    if (ValidateDate('txtToDate') == false) {
                        document.getElementById("lblErrMsg").innerHTML = "* To date should be in dd-MMM-yy format."
                        return false;
                    }
                }
                else {
                    document.getElementById("lblErrMsg").innerHTML = "* To date should not be blank.";
                    return false;
                }

                if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                    document.getElementById("lblErrMsg").innerHTML = "* From date can not be greater than to date.";
                    return false;
                }
            }
            return true;
        }

        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(hdnfield).value = ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }
        function openEmployeeSearch(ref, hdnfield, hdnQuery, sts, hdnFilter) {

            var a = document.getElementById(sts);
            document.getElementById(hdnfield).value = ref;
            var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&mStatus=" + document.getElementById(sts).value + "&FilterCond=" + document.getElementById(hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }
        
    </script>
</asp:Content>
<asp:Content ContentPlaceHolderID="BodyContentPlaceHolder" ID="HTMLContent1" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <table style="width: 675px">
            <tr>
                <td class="SpineTD" colspan="2" forcolor="FFFFFF" style="height: 20px; text-align: left">
                    <span style="color: white">
                        <asp:Label ID="Label2" runat="server" Style="text-align: left" CssClass="SpineTD"
                            Font-Bold="true" Text="Attendance Reports" Height="19px" ForeColor="White"></asp:Label></span>
                </td>
            </tr>
            <tr>
                <td colspan="2" style="vertical-align: middle; text-align: left; height: 15px;">
                    &nbsp;
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="Label20" runat="server" Text="Report Type" Font-Bold="false" Height="22px"
                        Width="100px"></asp:Label>
                </td>
                <td>
                    <asp:DropDownList ID="cboReportType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboReportType_SelectedIndexChanged">
                    </asp:DropDownList>
                </td>
            </tr>
            <tr id="trAsondt" runat="server">
                <td>
                    <asp:Label ID="Label7" runat="server" Text="As On Date *" Font-Bold="false" Height="19px"
                        Width="100px"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtDt" runat="server" CssClass="input1" Height="18px" 
                        MaxLength="9" Width="85px"></asp:TextBox>
                    <asp:CalendarExtender ID="CalendarExtender1" runat="server" Enabled="True" TargetControlID="txtDt" Format="dd-MMM-yy" PopupButtonID="image1">
                    </asp:CalendarExtender>
                    <input type="image" id="image1" src="../Images/dates.gif" style="border: 0; height: 15px;
                        width: 18px" />
                </td>
            </tr>
            <tr id="trFrDt" runat="server">
                <td>
                    <asp:Label ID="Label3" runat="server" Text="From Date *" Font-Bold="false" Height="19px"
                        Width="100px"></asp:Label>
                </td>
                <td>
                    <table>
                        <td style="width: 150px">
                            <asp:TextBox ID="txtFromDate" runat="server" CssClass="input1" Height="18px" 
                                MaxLength="9" Width="85px" ontextchanged="txtFromDate_TextChanged"></asp:TextBox>
                            <asp:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" 
                                Enabled="True" Format="dd-MMM-yy" PopupButtonID="imagebtn1" 
                                TargetControlID="txtFromDate">
                            </asp:CalendarExtender>
                            <input type="image" id="imagebtn1" src="../../Images/dates.gif" style="border: 0;
                                height: 15px; width: 18px" />
                        </td>
                        <td>
                            <asp:Label ID="Label4" runat="server" Font-Bold="false" Height="18px" Text=" To Date *"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="txtToDate" runat="server" CssClass="input1" Height="18px" 
                                MaxLength="9" Width="85px"></asp:TextBox>
                            <asp:CalendarExtender ID="txtToDate_CalendarExtender" runat="server" 
                                Enabled="True" Format="dd-MMM-yy" PopupButtonID="image2" 
                                TargetControlID="txtToDate">
                            </asp:CalendarExtender>
                            <input id="image2" src="../../Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                type="image" />
                        </td>
                    </table>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblGrade" runat="server" Text="Grade" 
                        ToolTip="Grade Name"></asp:Label>
                </td>
                <td style="width: 1344px; height: 25px;" colspan="3">
                    <asp:TextBox ID="lGrade" runat="server" CssClass="input1" Width="350px" Height="20px"
                        ReadOnly="True"></asp:TextBox>
                    <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                        <img id="Img1" align="middle" border="0" src="../../Images/emp1.gif" width="16" height="16" />
                    </a>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblBranch" runat="server" Text="Branch" 
                        ToolTip="Branch Name"></asp:Label>
                </td>
                <td style="width: 1344px; height: 25px;" colspan="3">
                    <asp:TextBox ID="lBranch" runat="server" CssClass="input1" Height="20px" 
                        Width="350px" ReadOnly="True"></asp:TextBox><a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                        <img id="Img3" align="middle" border="0" src="../../Images/emp1.gif" width="16" height="16" />
                    </a>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblDepartment" runat="server" 
                        Text="Department" ToolTip="Department Name"></asp:Label>
                </td>
                <td style="width: 1344px; height: 25px;" colspan="3">
                    <asp:TextBox ID="lDept" runat="server" CssClass="input1" Height="20px" 
                        Width="350px" ReadOnly="True"></asp:TextBox><a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                        <img id="Img4" align="middle" border="0" src="../../Images/emp1.gif" width="16" height="16" />
                    </a>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblDivision" runat="server" Text="Division"
                        ToolTip="Division Name"></asp:Label>
                </td>
                <td style="width: 1344px; height: 25px;" colspan="3">
                    <asp:TextBox ID="lDivision" runat="server" CssClass="input1" Height="20px" Width="350px"
                        ReadOnly="True"></asp:TextBox><a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                        <img id="Img5" align="middle" border="0" src="../../Images/emp1.gif" width="16" height="16" /></a>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblUnit" runat="server" Text="Unit" 
                        ToolTip="Unit Name"></asp:Label>
                </td>
                <td style="width: 1344px; height: 25px;" colspan="3">
                    <asp:TextBox ID="lUnit" runat="server" CssClass="input1" Height="20px" Width="350px"
                        ReadOnly="True"></asp:TextBox><a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                        <img id="Img6" align="middle" border="0" src="../../Images/emp1.gif" width="16" height="16" />
                    </a>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblCategory" runat="server" 
                        Text="Category" ToolTip="Category Name"></asp:Label>
                </td>
                <td style="width: 1344px; height: 25px;" colspan="3">
                    <asp:TextBox ID="lCategory" runat="server" CssClass="input1" Height="20px" Width="350px"
                        ReadOnly="True"></asp:TextBox><a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                        <img id="Img7" align="middle" border="0" src="../../Images/emp1.gif" width="16" height="16" />
                    </a>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblGroup" runat="server" 
                        Text="Group" ToolTip="Group Name"></asp:Label>
                </td>
                <td style="width: 1344px; height: 25px;" colspan="3">
                    <asp:TextBox ID="lGroup" runat="server" CssClass="input1" Height="20px" Width="350px"
                        ReadOnly="True"></asp:TextBox><a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                        <img id="Img8" align="middle" border="0" src="../../Images/emp1.gif" width="16" height="16" />
                    </a>
                </td>
            </tr>
            <tr id="trEmpStatus" runat="server">
                <td>
                </td>
                <td>
                    <asp:RadioButtonList ID="rdoEmpStatus" runat="server" RepeatDirection="Horizontal"
                        AutoPostBack="True" Width="350px">
                        <asp:ListItem Text="All" Value="0"></asp:ListItem>
                        <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                        <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                    </asp:RadioButtonList>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="Label8" runat="server" Text="Employee" 
                        ToolTip="Employee Name"></asp:Label>
                </td>
                <td style="width: 1344px" colspan="3">
                    <asp:TextBox ID="lEmp" runat="server" CssClass="input1" Height="20px" Width="350px"
                        ReadOnly="True"></asp:TextBox><a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','EmpStatus','hdnStatus','hdnFilterCond')">
                        <img id="imgEmp" runat="server" align="middle" border="0" src="~/Images/emp1.gif"
                            width="16" height="16" />
                    </a>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="Label1" runat="server" Text="Shift Code"></asp:Label>
                </td>
                <td style="width: 1344px" colspan="3">
                    <asp:TextBox ID="txtShiftCode" runat="server" CssClass="input1" Height="20px" Width="350px"
                        ReadOnly="True"></asp:TextBox><a href="javascript:openSearch('HdnShifts','txtHFld','ShiftMaster')">
                        <img id="img2" runat="server" align="middle" border="0" src="~/Images/emp1.gif" width="16" height="16" />
                    </a>
                </td>
            </tr>
            <tr id="trGrp" runat="server">
                <td>
                    <asp:Label ID="Label6" runat="server" Text="Format *"></asp:Label>
                </td>
                <td style="width: 1344px" colspan="3">
                    <table>
                        <td style="width: 150px">
                            <asp:DropDownList ID="cboFormat" runat="server" AutoPostBack="True" 
                                onselectedindexchanged="cboFormat_SelectedIndexChanged">
                                <asp:ListItem Text="Detail" Value="D"></asp:ListItem>
                                <asp:ListItem Text="Summary" Value="S"></asp:ListItem> 
                            </asp:DropDownList>
                            <asp:DropDownList ID="cboType" runat="server">
                                <asp:ListItem Text="Spine Type" Value="ST"></asp:ListItem>
                                <asp:ListItem Text="User Type" Value="UT"></asp:ListItem>
                            </asp:DropDownList>
                        </td>
                        <td>
                            <asp:Label ID="Label5" runat="server" Text="Group By *"></asp:Label>
                        </td>
                        <td>
                            <asp:DropDownList ID="cboGrp" runat="server">
                                <asp:ListItem Text="None" Value="N"></asp:ListItem>
                                <asp:ListItem Text="Grade" Value="Y"></asp:ListItem>
                            </asp:DropDownList>
                        </td>
                    </table>
                </td>
            </tr>
            <tr>
                <td colspan="2">
                    <hr />
                    <table>
                        <td>
                            <asp:Button ID="btnViewReport" runat="server" CssClass="input1" Text="View Report"
                                Width="100px" OnClientClick="return ValidateForm();" 
                                onclick="btnViewReport_Click"/>
                            <asp:Button ID="btnReset" runat="server" CssClass="input1" Text="Reset" 
                                Width="100px" onclick="btnReset_Click" />
                        </td>
                        <td>
                            <asp:Label ID="lblErrMsg" runat="server" ForeColor="red" Font-Bold="false"></asp:Label>
                        </td>
                    </table>
                </td>
            </tr>
        </table>
        <asp:HiddenField ID="txtHFld" runat="server" />
        <asp:HiddenField ID="hdnReportType" runat="server" />
        <asp:HiddenField ID="hdnFilterCond" runat="server" />
        <asp:HiddenField ID="HdnShifts" runat="server" onvaluechanged="HdnShifts_ValueChanged"/>
        <asp:HiddenField ID="HdnGrade" runat="server" onvaluechanged="HdnGrade_ValueChanged"/>
        <asp:HiddenField ID="HdnBranch" runat="server" onvaluechanged="HdnBranch_ValueChanged"/>
        <asp:HiddenField ID="HdnDept" runat="server" onvaluechanged="HdnDept_ValueChanged"/>
        <asp:HiddenField ID="HdnDivision" runat="server" 
            onvaluechanged="HdnDivision_ValueChanged"/>
        <asp:HiddenField ID="HdnUnit" runat="server" onvaluechanged="HdnUnit_ValueChanged"/>
        <asp:HiddenField ID="HdnCategory" runat="server" 
            onvaluechanged="HdnCategory_ValueChanged"/>
        <asp:HiddenField ID="HdnGroup" runat="server" onvaluechanged="HdnGroup_ValueChanged"/>
        <asp:HiddenField ID="HdnEmp" runat="server" onvaluechanged="HdnEmp_ValueChanged"/>
        <asp:HiddenField ID="hdnStatus" runat="server" />
    </div>
</asp:Content>
