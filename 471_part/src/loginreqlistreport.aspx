<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    CodeBehind="loginreqlistreport.aspx.cs" Inherits="LoginReqListReport" ViewStateEncryptionMode="Always"
    MaintainScrollPositionOnPostBack="true" %>

<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="navbar_files/SpineLapp.js" language="javascript" type="text/javascript"></script>
    <script language="javascript" type="text/javascript">
        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open("GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else {
                datepopup = window.open("GenericMultiSearch.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open("GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR&FilterCond=" + document.getElementById(parntId + hdnFilter).value + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else { datepopup = window.open("GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
        }

        function IMG1_onclick() {

        }
        function ValidateForm() {

            document.getElementById(parntId + "lblErrMsg").innerHTML = "";
            document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');

            if (ValidateDateAllowBlank('txtSubFromDate') == false) {
                messageMgr.ShowError("* Submission From Date should be in dd-MMM-yy format.");
                return false;
            }

            if (ValidateDateAllowBlank('txtSubToDate') == false) {
                messageMgr.ShowError("* Submission To Date should be in dd-MMM-yy format.");
                return false;
            }

            if (CompdareDate('txtSubFromDate', 'txtSubToDate') == false) {
                messageMgr.ShowError("* Submission From Date can not be greater than To Date.");
                return false;
            }

            if (ValidateDateAllowBlank('txtApprFromDt') == false) {
                messageMgr.ShowError("* Approved From Date should be in dd-MMM-yy format.");
                return false;
            }

            if (ValidateDateAllowBlank('txtApprToDt') == false) {
                messageMgr.ShowError("* Approved To Date should be in dd-MMM-yy format.");
                return false;
            }

            if (CompdareDate('txtApprFromDt', 'txtApprToDt') == false) {
                messageMgr.ShowError("* Approved From Date can not be greater than To Date.");
                return false;
            }
            document.getElementById(parntId + "btnViewReport").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnViewReport").disabled = true;
            document.getElementById(parntId + "btnReset").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnViewReport', '');

            return true;
        }
    </script>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" ScriptMode="Release">
    </asp:ScriptManager>
    <div>
        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
            <ContentTemplate>
                <asp:Panel ID="pnlFitler" runat="server">
                    <table cellspacing="0" cellpadding="0" width="750px" class="SpineTabBody">
                        <tr>
                            <td class="SpineTD">
                                <asp:Label ID="Label5" runat="server" Text="Login Request List Report"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td style="height: 40px">
                                <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red" Style="position: static"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table border="0">
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblCompany" runat="server" Text="Company Name" ToolTip="Compnay Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtCompanyName" runat="server" CssClass="input1" Width="310px" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearchSingle('HdnCompany','txtHFld','Company')">
                                                <img id="imgCmp" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>

                                    <tr>
                                        <td>
                                            <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lGrade" runat="server" CssClass="input1" Width="310px" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lBranch" runat="server" CssClass="input1" Width="310px" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lDept" runat="server" CssClass="input1" Width="310px" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lDivision" runat="server" CssClass="input1" Width="310px" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                                <img id="Img5" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                    width="16" height="16" /></a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lUnit" runat="server" CssClass="input1" Width="310px" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lCategory" runat="server" CssClass="input1" Width="310px" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lGroup" runat="server" CssClass="input1" Width="310px" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                                <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr style="height: 28px;">
                                        <td class="cStatusHeight_Filter">
                                            Status
                                        </td>
                                        <td colspan="2">
                                            <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0"
                                                CellSpacing="0" AutoPostBack="True" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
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
                                        <td>
                                            <asp:TextBox ID="lEmp" runat="server" CssClass="input1" Width="310px" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')">
                                                <img id="imgEmp" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label4" runat="server" Text="Submitted<br/>On board Activity"></asp:Label>
                                        </td>
                                        <td colspan="2">
                                            <asp:DropDownList ID="cboSubmitOnBoardAct" runat="server" Width="310px" AutoPostBack="True"
                                                OnSelectedIndexChanged="cboSubmitOnBoardAct_SelectedIndexChanged">
                                                <asp:ListItem Selected="True" Value="">All</asp:ListItem>
                                                <asp:ListItem Value="1">Yes</asp:ListItem>
                                                <asp:ListItem Value="0">No</asp:ListItem>
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <asp:Panel ID="pnlOnboardActivityNO" runat="server">
                                        <tr>
                                            <td>
                                                <asp:Label ID="Label1" runat="server" Text="Submission From Date"></asp:Label>
                                            </td>
                                            <td colspan="2">
                                                <asp:TextBox ID="txtSubFromDate" runat="server" CssClass="input1" MaxLength="9" Width="102px"
                                                    ValidationGroup="groupSave"></asp:TextBox>
                                                <cc1:CalendarExtender ID="txtSubFromDate_CalendarExtender2" runat="server" Enabled="True"
                                                    TargetControlID="txtSubFromDate" PopupButtonID="imagebtn1" Format="dd-MMM-yy">
                                                </cc1:CalendarExtender>
                                                <input type="image" id="imagebtn1" src="Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                                &nbsp;&nbsp;&nbsp;
                                                <asp:Label ID="Label3" runat="server" Text="To Date"></asp:Label>
                                                <asp:TextBox ID="txtSubToDate" runat="server" CssClass="input1" MaxLength="9" Width="102px"
                                                    ValidationGroup="groupSave"></asp:TextBox>
                                                <cc1:CalendarExtender ID="txtSubToDate_CalendarExtender" runat="server" Enabled="True"
                                                    PopupButtonID="imagebtn2" TargetControlID="txtSubToDate" Format="dd-MMM-yy">
                                                </cc1:CalendarExtender>
                                                <input type="image" id="imagebtn2" src="Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="Label2" runat="server" Text="Status"></asp:Label>
                                            </td>
                                            <td colspan="2">
                                                <asp:DropDownList ID="cboStatus" runat="server" Width="310px">
                                                    <asp:ListItem Selected="True" Value="">All</asp:ListItem>
                                                    <asp:ListItem Value="A">Approved</asp:ListItem>
                                                    <asp:ListItem Value="R">Rejected</asp:ListItem>
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="Label6" runat="server" Text="Approved From Date"></asp:Label>
                                            </td>
                                            <td colspan="2">
                                                <asp:TextBox ID="txtApprFromDt" runat="server" CssClass="input1" MaxLength="9" Width="102px"
                                                    ValidationGroup="groupSave"></asp:TextBox>
                                                <cc1:CalendarExtender ID="txtApprFromDt_CalendarExtender" runat="server" Enabled="True"
                                                    TargetControlID="txtApprFromDt" PopupButtonID="imagebtn3" Format="dd-MMM-yy">
                                                </cc1:CalendarExtender>
                                                <input type="image" id="imagebtn3" src="Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                                &nbsp;&nbsp;&nbsp;
                                                <asp:Label ID="Label7" runat="server" Text="To Date"></asp:Label>
                                                <asp:TextBox ID="txtApprToDt" runat="server" CssClass="input1" MaxLength="9" Width="102px"
                                                    ValidationGroup="groupSave"></asp:TextBox>
                                                <cc1:CalendarExtender ID="txtApprToDt_CalendarExtender" runat="server" Enabled="True"
                                                    PopupButtonID="imagebtn4" TargetControlID="txtApprToDt" Format="dd-MMM-yy">
                                                </cc1:CalendarExtender>
                                                <input type="image" id="imagebtn4" src="images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="Label8" runat="server" Text="Manager Name"></asp:Label>
                                            </td>
                                            <td colspan="2">
                                                <asp:DropDownList ID="cboApproverName" runat="server" DataTextField="Approver"
                                                    DataValueField="emp_code_Apr" Width="310px">
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                    </asp:Panel>
                                    <tr>
                                        <td colspan="2">
                                            <fieldset>
                                                <legend>Show Masters Column</legend>
                                                <table>
                                                    <tr>
                                                        <td>
                                                            <asp:CheckBox ID="chkBranch" runat="server" Text="Branch" />
                                                        </td>
                                                        <td>
                                                            <asp:CheckBox ID="chkCategory" runat="server" Text="Category" />
                                                        </td>
                                                        <td>
                                                            <asp:CheckBox ID="chkGroup" runat="server" Text="Group" />
                                                        </td>
                                                        <td>
                                                            <asp:CheckBox ID="chkDivision" runat="server" Text="Division" />
                                                        </td>
                                                        <td>
                                                            <asp:CheckBox ID="chkUnit" runat="server" Text="Unit" />
                                                        </td>
                                                        <td>
                                                            <asp:CheckBox ID="chkDepartment" runat="server" Text="Department" />
                                                        </td>
                                                    </tr>
                                                </table>
                                            </fieldset>
                                        </td>
                                    </tr>
                                </table>
                                <table>
                                    <tr>
                                        <td colspan="2" style="padding-left: 0px">
                                            <asp:UpdatePanel ID="UpdatePanel3" runat="server">
                                                <ContentTemplate>
                                                    <uc1:ExtraGroupFilter ID="ExtraGroupFilter1" runat="server" />
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:CheckBox ID="chkPendingOnborad" runat="server" Text="Check Pending Onboard" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="padding-top: 10px;" class="tdNoLeft">
                                            <asp:Button ID="btnViewReport" runat="server" CssClass="input1" Text="View Report"
                                                OnClientClick="return ValidateForm();" ValidationGroup="groupSave" OnClick="btnViewReport_Click" />
                                            &nbsp;<asp:Button ID="btnReset" runat="server" CssClass="input1" Text="Reset" UseSubmitBehavior="True"
                                                OnClick="btnReset_Click" />
                                        </td>
                                        <td style="padding-top: 10px;">
                                            <asp:UpdateProgress ID="UpdateProgress2" runat="server" AssociatedUpdatePanelID="UpdatePanel2"
                                                DisplayAfter="500">
                                                <ProgressTemplate>
                                                    <img src="Images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                                                    <span class="repVwLoadMsg">Please wait..........</span>
                                                </ProgressTemplate>
                                            </asp:UpdateProgress>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="height: 10px;" colspan="2">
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
                                            <asp:HiddenField ID="hdnEmpStatus" runat="server" />
                                            <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                    </table>
                </asp:Panel>
                <asp:Panel ID="pnlViewer" runat="server" Visible="False">
                    <table cellpadding="0" cellspacing="0" width="98%" class="SpineTabBody">
                        <tr>
                            <td class='SpineTD' colspan="2">
                                <asp:Label ID="LabelFormTitle" runat="server" Text="View Report"></asp:Label>
                            </td>
                        </tr>
                        <tr style="height: 40px">
                            <td class="padTop10 padBotm10">
                                <asp:Label ID="lblMsg" runat="server"></asp:Label>
                            </td>
                            <td align="right">
                                <asp:Button ID="btnBack" runat="server" Text="Back to selection" OnClick="btnBack_Click" />
                            </td>
                        </tr>
                        <tr>
                            <td colspan="2">
                                <hr />
                            </td>
                        </tr>
                        <tr>
                            <td colspan="2">
                                <rsweb:ReportViewer ID="ReportViewer1" runat="server" Height="600px" Width="100%">
                                </rsweb:ReportViewer>
                            </td>
                        </tr>
                    </table>
                </asp:Panel>
                <br />
                <asp:HiddenField ID="hdnParaList" runat="server" />
            </ContentTemplate>
            <Triggers>
                <asp:PostBackTrigger ControlID="btnViewReport" />
                <asp:PostBackTrigger ControlID="btnReset" />
            </Triggers>
        </asp:UpdatePanel>
    </div>
</asp:Content>
