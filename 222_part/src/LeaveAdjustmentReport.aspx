<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    CodeFile="LeaveAdjustmentReport.aspx.cs" Inherits="Leave_LeaveAdjustmentReport"
    ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true"%>

<%@ Register Src="../UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc1" %>
<%@ Register TagPrefix="CR" Namespace="Microsoft.Reporting.WebForms" Assembly="Microsoft.ReportViewer.WebForms" %>
<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">

    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />

    <script src="../navbar_files/SpineLapp.js" language="javascript" type="text/javascript"></script>
    <script type="text/javascript">
        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else {
                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'hr') {
                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&mStatus=" +
                    document.getElementById(parntId + 'hdnEmpStatus').value + "&reqfor=HR&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
            else {
                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&mStatus=" +
                    document.getElementById(parntId + 'hdnEmpStatus').value + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function IMG1_onclick() {

        }
        function ValidateForm() {
            if (ValidateDateAllowBlank('txtFromDate') == false) {
                messageMgr.ShowError("* Request from date should be in dd-MMM-yy format.");
                return false;
            }

            if (ValidateDateAllowBlank('txtToDate') == false) {
                messageMgr.ShowError("* Request to date should be in dd-MMM-yy format.");
                return false;
            }
            if (ValidateDateAllowBlank('txtFromApprDate') == false) {
                 messageMgr.ShowError("* Approve from date should be in dd-MMM-yy format.");
                return false;
            }

            if (ValidateDateAllowBlank('txtToApprDate') == false) {
                 messageMgr.ShowError("* Approve to date should be in dd-MMM-yy format.");
                return false;
            }



            if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                messageMgr.ShowError("* Request from date can not be greater than to date.");
                return false;
            }

            if (CompdareDate('txtFromApprDate', 'txtToApprDate') == false) {
                messageMgr.ShowError("* Approve from date can not be greater than to date.");
                return false;
            }

            if (document.getElementById(parntId + "lblErrMsg").innerHTML == "") {
                document.getElementById(parntId + "lblErrMsg").setAttribute("class", "");
            }
            document.getElementById(parntId + "btnView").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnView").disabled = true;
            document.getElementById(parntId + "btnClear").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');
            return true;
        }


    </script>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel2" runat="server">

            <Triggers>
                <asp:PostBackTrigger ControlID="btnView" />
                <asp:PostBackTrigger ControlID="btnClear" />
            </Triggers>

            <ContentTemplate>
                <asp:Panel runat="server" ID="vwReportForm">
                    <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
                        <tr>
                            <td class="SpineTD">
                                <asp:Label Text='Leave Adjustment List Report' runat="server" ID="lblFormHeader" />
                            </td>
                        </tr>
                        <tr style="height: 40px">
                            <td class="padTop10 padBotm10">
                                <asp:Label Text="" runat="server" ID="lblMsg" Font-Bold="false" />
                                <asp:Label Text="" runat="server" ID="lblErrMsg" ForeColor="Red" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table>
                                    <tr>
                                        <td>
                                            <asp:Label Text='Request Date' runat="server" ID="Label4" />
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtFromDate" runat="server" CssClass="input1" Width="109px" MaxLength="9"></asp:TextBox>
                                            <input type="image" id="imagebtn1" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                            <asp:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" Enabled="True"
                                                TargetControlID="txtFromDate" Format="dd-MMM-yy" PopupButtonID="imagebtn1">
                                            </asp:CalendarExtender>
                                        </td>
                                        <td align="right">To Date
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtToDate" runat="server" CssClass="input1" Width="109px" MaxLength="9"></asp:TextBox>
                                            <input type="image" id="image2" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                            <asp:CalendarExtender ID="txtToDate_CalendarExtender" runat="server" Enabled="True"
                                                TargetControlID="txtToDate" Format="dd-MMM-yy" PopupButtonID="image2">
                                            </asp:CalendarExtender>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label Text='Month Year' runat="server" ID="Label3" ToolTip="Select Month Year" />
                                        </td>
                                        <td colspan="3">
                                            <asp:CheckBox ID="chkEnableMonthYear" runat="server" ClientIDMode="Static" AutoPostBack="true"
                                                OnCheckedChanged="chkEnableMonthYear_CheckedChanged" />
                                            <asp:DropDownList ID="ddlMonth" runat="server" ClientIDMode="Static" Enabled="false"
                                                Style="width: 145px;"></asp:DropDownList>
                                            <asp:DropDownList ID="ddlYear" runat="server" ClientIDMode="Static" Enabled="false"
                                                Style="width: 153px;"></asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label Text='Status' runat="server" ID="lblAppStatus" />
                                        </td>
                                        <td colspan="4">
                                            <asp:DropDownList ID="cboStatus" runat="server" Width="315px">
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label Text='Approver Date' runat="server" ID="Label5" />
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtFromApprDate" runat="server" CssClass="input1" Width="109px" MaxLength="9"></asp:TextBox>
                                            <input type="image" id="image1" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                            <asp:CalendarExtender ID="txtFromApprDate_CalendarExtender" runat="server" Enabled="True"
                                                TargetControlID="txtFromApprDate" Format="dd-MMM-yy" PopupButtonID="image1">
                                            </asp:CalendarExtender>
                                        </td>
                                        <td align="right">To Date
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtToApprDate" runat="server" CssClass="input1" Width="109px" MaxLength="9"></asp:TextBox>
                                            <input type="image" id="image3" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                            <asp:CalendarExtender ID="txtToApprDate_CalendarExtender" runat="server" Enabled="True"
                                                TargetControlID="txtToApprDate" Format="dd-MMM-yy" PopupButtonID="image3">
                                            </asp:CalendarExtender>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label Text='Leave Type' runat="server" ID="lblLeaveType" ToolTip="Leave Type" />
                                        </td>
                                        <td colspan="3">
                                            <asp:DropDownList ID="cboUserAppType" runat="server" Width="350px">
                                            </asp:DropDownList>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label Text='Company Name' runat="server" ID="lblCompany" ToolTip="Compnay Name" />
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="txtCompanyName" runat="server" CssClass="input1" Width="350px" ReadOnly="True"></asp:TextBox>
                                            <a href="javascript:openSearchSingle('HdnCompany','txtHFld','Company')">
                                                <img id="imgCmp" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>

                                    <tr>
                                        <td>
                                            <asp:Label Text='Grade' runat="server" ID="lblGrade" ToolTip="Grade Name" />
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lGrade" runat="server" CssClass="input1" Width="350px" ReadOnly="True"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label Text='Branch' runat="server" ID="lblBranch" ToolTip="Branch Name" />
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lBranch" runat="server" CssClass="input1" Width="350px" ReadOnly="True"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label Text='Department' runat="server" ID="lblDepartment" ToolTip="Department Name" />
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lDept" runat="server" CssClass="input1" Width="350px" ReadOnly="True"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label Text='Division' runat="server" ID="lblDivision" ToolTip="Division Name" />
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lDivision" runat="server" CssClass="input1" Width="350px" ReadOnly="true"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                                <img id="Img5" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" /></a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label Text='Unit' runat="server" ID="lblUnit" ToolTip="Unit Name" />
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lUnit" runat="server" CssClass="input1" Width="350px" ReadOnly="True"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label Text='Category' runat="server" ID="lblCategory" ToolTip="Category Name" />
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lCategory" runat="server" CssClass="input1" Width="350px" ReadOnly="True"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label Text='Group' runat="server" ID="lblGroup" ToolTip="Group Name" />
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lGroup" runat="server" CssClass="input1" Width="350px" ReadOnly="True"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                                <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr style="height: 28px;">
                                        <td class="tdwidth cStatusHeight_Filter">
                                            Status
                                        </td>
                                        <td colspan="3">
                                            <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0"
                                                CellSpacing="0" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged" AutoPostBack="true">
                                                <Items>
                                                    <asp:ListItem Text="All" Value=""></asp:ListItem>
                                                    <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                                    <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                                    <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                                </Items>
                                            </asp:RadioButtonList>
                                        </td>
                                        <td style="padding: 0px"></td>
                                    </tr>

                                    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
                                    <tr>
                                        <td>
                                            <asp:Label Text='Employee Name' runat="server" ID="lblEmployee" />
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lEmp" runat="server" CssClass="input1" Width="350px" ReadOnly="True"></asp:TextBox>
                                            <asp:ImageButton ID="imgEmp" runat="server" src="../Images/emp1.gif" />
                                        </td>
                                        <td style="padding: 0px"></td>
                                    </tr>
                                    <tr>
                                        <td colspan="4">
                                            <asp:UpdatePanel ID="UpdatePanel1" runat="server">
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
                                                        <asp:Button ID="btnView" runat="server" CssClass="input1"
                                                            Text="View" OnClientClick="return ValidateForm() " OnClick="btnView_Click" />
                                                        <asp:Button ID="btnClear" runat="server" CssClass="input1" OnClick="btnClear_Click"
                                                            Text="Reset" />
                                                    </td>
                                                    <td>
                                                        <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel2"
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
                        <tr style="height: 20px">
                            <td></td>
                        </tr>
                        <tr>
                            <td>
                                <asp:HiddenField ID="txtHFld" runat="server"></asp:HiddenField>
                                <asp:HiddenField ID="hdnFilterCond" runat="server"></asp:HiddenField>
                                <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged">
                                </asp:HiddenField>
                                <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged">
                                </asp:HiddenField>
                                <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged">
                                </asp:HiddenField>
                                <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged">
                                </asp:HiddenField>
                                <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged">
                                </asp:HiddenField>
                                <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged">
                                </asp:HiddenField>
                                <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged">
                                </asp:HiddenField>
                                <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged">
                                </asp:HiddenField>
                                <asp:HiddenField ID="hdnCall" runat="server" />
                                <asp:HiddenField ID="hdnShowUserLeaveType" runat="server" />
                                <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged">
                                </asp:HiddenField>
                            </td>
                        </tr>
                    </table>
                </asp:Panel>
                <asp:Panel runat="server" ID="vwReportViewer" Visible="False">
                    <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="98%">
                        <tr>
                            <td class="SpineTD">
                                <asp:Label runat="server" ID="lblReportVwHeader" Text="Leave Adjustment List Report" />
                            </td>
                        </tr>
                        <tr style="height: 40px">
                            <td>
                                <asp:Label runat="server" ID="Label2" ForeColor="Red" CssClass="spnErrMsg" />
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
                                                        <asp:Label runat="server" ID="lblMsg0" Font-Bold="false" />
                                                    </td>
                                                    <td align="right">
                                                        <asp:Button ID="btnBack" runat="server" Text="Back to selection" OnClick="btnBack_Click" />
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
                                            <CR:ReportViewer ID="ReportViewer1" runat="server" Width="100%"
                                                Height="600px"></CR:ReportViewer>
                                        </td>
                                    </tr>
                                </table>
                                <tr style="height: 20px">
                                    <td></td>
                                </tr>
                    </table>
                </asp:Panel>
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</asp:Content>
