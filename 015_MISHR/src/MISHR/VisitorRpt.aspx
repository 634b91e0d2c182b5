<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="MISHR_VisitorRpt" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>

<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript" language="javascript"></script>
    <script type="text/javascript">

        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilterCond) {
            
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&mStatus=" +
                document.getElementById(parntId + 'hdnEmpStatus').value + "&reqfor=HR&FilterCond=" + document.getElementById(parntId + hdnFilterCond).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function IMG1_onclick() { }

        function validatedata() {

            document.getElementById(parntId + "lblErrMsg").innerHTML = "";
            document.getElementById(parntId + "lblErrMsg").setAttribute("class", "warning");

            var dtFrom = getDate(document.getElementById(parntId + 'txtFromDate').value);
            var dtTo = getDate(document.getElementById(parntId + 'txtToDate').value);

            if (ValidateDateAllowBlank('txtFromDate') == false) {
                messageMgr.ShowError('* From date should be in dd-MMM-yy format.');
                return false;
            }

            if (ValidateDateAllowBlank('txtToDate') == false) {
                messageMgr.ShowError('* To date should be in dd-MMM-yy format.');
                return false;
            }

            if (dtFrom > dtTo) {
                 messageMgr.ShowError('* From date should be less than to date.');
                return false;
            }

            if (document.getElementById(parntId + 'txtFromDate').value == "" && document.getElementById(parntId + 'txtToDate').value != "") {
                messageMgr.ShowError('* From date can not be blank.');
                return false;
            }

            document.getElementById(parntId + "btnView").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnView").disabled = true;
            document.getElementById(parntId + "btnCancel").disabled = true;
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
                <asp:Panel ID="pnlReportForm" runat="server">
                    <table cellpadding="0px" cellspacing="0px" width="750px" class="SpineTabBody">
                        <tr>
                            <td class="SpineTD">
                                <asp:Label ID="Label1" runat="server" Text="Visitor Report"></asp:Label>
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
                                        <td style="width: 149px;">From Date
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtFromDate" runat="server" CssClass="input1" MaxLength="9" Width="101px"></asp:TextBox>
                                            <cc1:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" Enabled="True"
                                                TargetControlID="txtFromDate" Format="dd-MMM-yy" PopupButtonID="imagebtn1">
                                            </cc1:CalendarExtender>
                                            <input type="image" id="imagebtn1" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                        </td>
                                        <td>To Date
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtToDate" runat="server" CssClass="input1" MaxLength="9" Width="101px"></asp:TextBox>
                                            <cc1:CalendarExtender ID="txtToDate_CalendarExtender" runat="server" Enabled="True"
                                                TargetControlID="txtToDate" Format="dd-MMM-yy" PopupButtonID="imagebtn2">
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
                                        <td style="width: 149px;">Search by
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="drpSearch" runat="server" CssClass="input1" Width="300px">
                                                <asp:ListItem></asp:ListItem>
                                                <asp:ListItem>Visitor Name</asp:ListItem>
                                                <asp:ListItem>Material</asp:ListItem>
                                                <asp:ListItem>Purpose</asp:ListItem>
                                            </asp:DropDownList>
                                            &nbsp;&nbsp;
                                        </td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td>
                                            <asp:TextBox ID="txtSearch" runat="server" CssClass="input1" Height="40px" Width="300px" TextMode="MultiLine"></asp:TextBox>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table>
                                    <tr>
                                        <td class="tdNoLeft" style="width: 149px;">
                                            <asp:Label ID="lblCompany" runat="server" Text="Company Name" ToolTip="Compnay Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtCompanyName" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearchSingle('HdnCompany','txtHFld','Company')">
                                                <img id="imgCmp" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="tdNoLeft">
                                            <asp:Label ID="lblGrade" runat="server" Text="Grade"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lGrade" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="tdNoLeft">
                                            <asp:Label ID="lblBranch" runat="server" Text="Branch"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lBranch" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="tdNoLeft">
                                            <asp:Label ID="lblDepartment" runat="server" Text="Department"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lDept" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                <img id="Img5" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="tdNoLeft">
                                            <asp:Label ID="lblDivision" runat="server" Text="Division"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lDivision" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                                <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" /></a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="tdNoLeft">
                                            <asp:Label ID="lblUnit" runat="server" Text="Unit"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lUnit" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="tdNoLeft">
                                            <asp:Label ID="lblCategory" runat="server" Text="Category"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lCategory" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                <img id="Img9" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="tdNoLeft">
                                            <asp:Label ID="lblGroup" runat="server" Text="Group"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lGroup" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnGroup','txtHFld','GroupAcc')">
                                                <img id="Img10" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr style="height: 28px;">
                                        <td class="tdwidth cStatusHeight_Filter">
                                            Status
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
                                    <tr>
                                        <td class="tdNoLeft">
                                        <asp:Label ID="lblEmployee" runat="server" Text="Employee"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lEmp" runat="server" CssClass="input1" ReadOnly="true" Width="300px"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')">
                                                <img id="Img11" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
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
                                            <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
                                            <asp:HiddenField ID="hdnEmpStatus" runat="server" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:UpdatePanel ID="UpdatePanel2" runat="server">
                                    <ContentTemplate>
                                        <uc1:ExtraGroupFilter ID="ExtraGroupFilter1" runat="server" />
                                    </ContentTemplate>
                                </asp:UpdatePanel>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table>
                                    <tr>
                                        <td style="width: 90px;">In by
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="drpInby" runat="server">
                                            </asp:DropDownList>
                                            <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>Out by
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="drpOutby" runat="server">
                                            </asp:DropDownList>
                                            <asp:SqlDataSource ID="SqlDataSource2" runat="server"></asp:SqlDataSource>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label3" runat="server" Text="Visit Type"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="dpVisitType" runat="server">
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label2" runat="server" Text="Visitor Type"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="ddlVisitorType" runat="server" DataSourceID="SqlDataSource3">
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>Status
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="drpStatus" runat="server">
                                                <asp:ListItem Value="All" Text="All"></asp:ListItem>
                                                <asp:ListItem Value="In" Text="Arrived"></asp:ListItem>
                                                <asp:ListItem Value="Out" Text="Checked Out"></asp:ListItem>
                                                <asp:ListItem Value="Not In" Text="Not Arrived"></asp:ListItem>
                                                <asp:ListItem Value="Not Out" Text="Inside Premises"></asp:ListItem>
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>COVID-19
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="ddlCovid19" runat="server">
                                                <asp:ListItem Value="" Text="All"></asp:ListItem>
                                                <asp:ListItem Value="1" Text="Yes"></asp:ListItem>
                                                <asp:ListItem Value="0" Text="No"></asp:ListItem>
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>Containment Zone
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="ddlContainmentsZone" runat="server">
                                                <asp:ListItem Value="" Text="All"></asp:ListItem>
                                                <asp:ListItem Value="1" Text="Yes"></asp:ListItem>
                                                <asp:ListItem Value="0" Text="No"></asp:ListItem>
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>Other State Visitor 
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="ddlOthState" runat="server">
                                                <asp:ListItem Value="" Text="All"></asp:ListItem>
                                                <asp:ListItem Value="1" Text="Yes"></asp:ListItem>
                                                <asp:ListItem Value="0" Text="No"></asp:ListItem>
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td style="height: 5px"></td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td>
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:Button ID="btnView" runat="server" OnClientClick="return validatedata()" CssClass="input1"
                                                            Text="View" OnClick="btnView_Click" />
                                                        <asp:Button ID="btnCancel" runat="server" CssClass="input1" Text="Reset" OnClick="btnCancel_Click" />
                                                    </td>
                                                    <td>
                                                        <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel1" DisplayAfter="500">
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
                                <asp:Label ID="lblReportVwHeader" runat="server" Text="Visitor Report"></asp:Label>
                            </td>
                        </tr>
                        <tr style="height: 20px">
                            <td>
                                <asp:Label ID="Label13" runat="server" ForeColor="Red"></asp:Label>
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
                                            <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" Height="600px">
                                            </rsweb:ReportViewer>
                                        </td>
                                    </tr>
                                </table>
                                <tr style="height: 20px">
                                    <td></td>
                                </tr>
                    </table>
                </asp:Panel>
            </ContentTemplate>
            <Triggers>
                <asp:PostBackTrigger ControlID="btnView" />
                <asp:PostBackTrigger ControlID="btnCancel" />
                <asp:PostBackTrigger ControlID="btnBack" />
            </Triggers>
        </asp:UpdatePanel>
    </div>
    <asp:SqlDataSource ID="SqlDataSource3" runat="server"></asp:SqlDataSource>
</asp:Content>
