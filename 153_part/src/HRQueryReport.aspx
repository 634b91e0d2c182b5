<%@ page language="C#" masterpagefile="~/MasterPg.master" autoeventwireup="true" inherits="HRQueryReport" title="" viewStateEncryptionMode="Always" maintainScrollPositionOnPostBack="true" validateRequest="false" stylesheettheme="SpineTheme" %>

<%@ Register Src="UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter"
    TagPrefix="uc1" %>

<asp:content id="Content1" runat="server" contentplaceholderid="HeadContentPlaceHolder">
        <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
        <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
        <script src="navbar_files/SpineLapp.js" type="text/javascript"></script>
        <script src="navbar_files/SpineTooltip.js" type="text/javascript"></script>
<script language="javascript" type="text/javascript">
     function openSearch(ref,hdnfield,hdnQuery) 
     { 
     
     document.getElementById
	    (parntId+hdnfield).value=parntId + ref;
	    
	    var datepopup;
            datepopup=window.open("GenericMultiSearch.aspx?CallFrom=" + hdnQuery+"&reqfor="+"HR","Search",
            "left=5,top=140,height=285,width=785,scrollbars=1");
        }
        
         function openEmployeeSearch(ref,hdnfield,hdnQuery,hdnFilter, hdnEmpStatus) 
     { 
     
     document.getElementById(parntId+hdnfield).value = parntId + ref;
	    
	    var datepopup;
             datepopup=window.open("GenericMultiSearch.aspx?CallFrom=" + hdnQuery + 
             "&mStatus=" + document.getElementById(parntId + hdnEmpStatus).value +
             "&reqfor="+"HR&FilterCond=" + document.getElementById(parntId+hdnFilter).value,
             "Search","left=5,top=140,height=285,width=785,scrollbars=1");
        }
        
       function IMG1_onclick() {

        }
        
    function ValidateForm() {

            if (ValidateDateAllowBlank('txtQueryFromDate') == false) {
               messageMgr.ShowError('* Query from date should be in dd-MMM-yy format.');
                return false;
            }

            if (ValidateDateAllowBlank('txtQueryToDate') == false) {
                messageMgr.ShowError('* Query to date should be in dd-MMM-yy format.');
                return false;
            }

            if (ValidateDateAllowBlank('txtClosingFromDate') == false) {
                messageMgr.ShowError('* Closing from date should be in dd-MMM-yy format.');
                return false;
            }

            if (ValidateDateAllowBlank('txtClosingToDate') == false) {
                messageMgr.ShowError('* Closing to date should be in dd-MMM-yy format.');
                return false;
            }

            if (ValidateDateAllowBlank('txtReplyFromDate') == false) {
                messageMgr.ShowError('* Reply from date should be in dd-MMM-yy format.');
                return false;
            }

            if (ValidateDateAllowBlank('txtReplyToDate') == false) {
                messageMgr.ShowError('* Reply to date should be in dd-MMM-yy format.');
                return false;
            }

            if (CompdareDate('txtQueryFromDate', 'txtQueryToDate') == false) {
                messageMgr.ShowError('* Query from date can not be greater than to date.');
                return false;
            }

            if (CompdareDate('txtClosingFromDate', 'txtClosingToDate') == false) {
               messageMgr.ShowError('* Closing from date can not be greater than to date.');
                return false;
            }

            if (CompdareDate('txtReplyFromDate', 'txtReplyToDate') == false) {
                messageMgr.ShowError('* Reply from date can not be greater than to date.');
                return false;
            }

            if (document.getElementById(parntId + "lblErrMsg").innerHTML == "") {
                document.getElementById(parntId + "lblErrMsg").setAttribute("class", "");
            }

            if ((!Number(document.getElementById(parntId + 'txtDays').value)) && (Number(document.getElementById(parntId + 'txtDays').value) != '0')
                && document.getElementById(parntId + 'txtDays').value != '') {
                 messageMgr.ShowError('* For Time taken, day(s) should be numeric.');
                return false;
            }

            document.getElementById(parntId + "btnViewReport").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnViewReport").disabled = true;
            document.getElementById(parntId + "btnReset").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnViewReport', '');

            return true;
        }
        
         function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("./GenericSerach.aspx?CallFrom=" + hdnQuery, "Search",
                "left=5,top=140,height=285,width=785,scrollbars=1");
        }
    </script>
    <style type="text/css">
        .imgalign
        {}
        
        .style1
        {
            height: 26px;
        }
        .style2
        {
            height: 600px;
        }
        .style2 td
        {
            width:auto;
        }
    </style>
</asp:content>
<asp:content id="Content2" runat="server" contentplaceholderid="BodyContentPlaceHolder">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server" ScriptMode="Release">
        </asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
            <ContentTemplate>
                <asp:Panel ID="pnlReportForm" runat="server">
                    <table border="0" cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
                        <tr>
                            <td class="SpineTD">
                                <asp:Label ID="Label2" runat="server" data-newfeature="407_398_602"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td style="height: 40px">
                                <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red" Font-Bold="false"></asp:Label>
                                <asp:Label ID="lblMsg" runat="server" ForeColor="#006699" Font-Bold="false"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td class="style2">
                                <table>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label15" runat="server" Font-Bold="false" Text=" Report Type"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="dpReportType" runat="server" Width="318px">
                                            </asp:DropDownList>
                                        </td>
                                        <td>
                                            &nbsp;
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label3" runat="server" Text="Query From Date"></asp:Label>
                                        </td>
                                        <td style="padding-left: 0px">
                                            <table>
                                                <tr>
                                                    <td style="padding-left: 2.5px">
                                                        <asp:TextBox ID="txtQueryFromDate" runat="server" CssClass="input1" MaxLength="9"
                                                            Width="109px"></asp:TextBox>
                                                        <input type="image" id="imagebtn1" src="Images/dates.gif" style="border: 0; height: 15px;
                                                        width: 18px" />
                                                        <ajaxToolkit:CalendarExtender ID="txtQueryFromDateCalendarExtender" runat="server"
                                                            Enabled="True" TargetControlID="txtQueryFromDate" Format="dd-MMM-yy" PopupButtonID="imagebtn1">
                                                        </ajaxToolkit:CalendarExtender>
                                                    </td>
                                                    <td>
                                                        <asp:Label ID="Label4" runat="server" Font-Bold="false" Text=" To Date"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtQueryToDate" runat="server" CssClass="input1" Width="109px" MaxLength="9"></asp:TextBox>
                                                        <input type="image" id="image2" src="Images/dates.gif" style="border: 0; height: 15px;
                                                        width: 18px" />
                                                        <ajaxToolkit:CalendarExtender ID="txtQueryToDateCalendarExtender" runat="server" Enabled="True"
                                                            TargetControlID="txtQueryToDate" Format="dd-MMM-yy" PopupButtonID="image2">
                                                        </ajaxToolkit:CalendarExtender>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                        <td style="padding-left: 0px">
                                            &nbsp;
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label1" runat="server" Text="Closing From Date"></asp:Label>
                                        </td>
                                        <td style="padding-left: 0px">
                                            <table>
                                                <tr>
                                                    <td style="padding-left: 2.5px">
                                                        <asp:TextBox ID="txtClosingFromDate" runat="server" CssClass="input1" Width="109px"
                                                            MaxLength="9"></asp:TextBox>
                                                        <input type="image" id="image3" src="Images/dates.gif" style="border: 0; height: 15px;
                                                        width: 18px" />
                                                        <ajaxToolkit:CalendarExtender ID="txtClosingFromDateCalendarExtender" runat="server"
                                                            Enabled="True" TargetControlID="txtClosingFromDate" Format="dd-MMM-yy" PopupButtonID="image3">
                                                        </ajaxToolkit:CalendarExtender>
                                                    </td>
                                                    <td>
                                                        <asp:Label ID="Label5" runat="server" Font-Bold="false" Text=" To Date"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtClosingToDate" runat="server" CssClass="input1" Width="109px"
                                                            MaxLength="9"></asp:TextBox>
                                                        <input type="image" id="image4" src="Images/dates.gif" style="border: 0; height: 15px;
                                                        width: 18px" />
                                                        <ajaxToolkit:CalendarExtender ID="txtClosingToDate_CalendarExtender" runat="server"
                                                            Enabled="True" TargetControlID="txtClosingToDate" Format="dd-MMM-yy" PopupButtonID="image4">
                                                        </ajaxToolkit:CalendarExtender>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                        <td style="padding-left: 0px">
                                            &nbsp;
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label8" runat="server" Text="Reply From Date"></asp:Label>
                                        </td>
                                        <td style="padding-left: 0px">
                                            <table>
                                                <tr>
                                                    <td style="padding-left: 2.5px">
                                                        <asp:TextBox ID="txtReplyFromDate" runat="server" CssClass="input1" MaxLength="9"
                                                            Width="109px"></asp:TextBox>
                                                        <input type="image" id="image5" src="Images/dates.gif" style="border: 0; height: 15px;
                                                        width: 18px" />
                                                        <ajaxToolkit:CalendarExtender ID="txtReplyFromDate_CalendarExtender" runat="server"
                                                            Enabled="True" TargetControlID="txtReplyFromDate" Format="dd-MMM-yy" PopupButtonID="image5">
                                                        </ajaxToolkit:CalendarExtender>
                                                    </td>
                                                    <td>
                                                        <asp:Label ID="Label9" runat="server" Font-Bold="false" Text="To Date"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtReplyToDate" runat="server" CssClass="input1" Width="109px" MaxLength="9"></asp:TextBox>
                                                        <input type="image" id="image6" src="Images/dates.gif" style="border: 0; height: 15px;
                                                        width: 18px" />
                                                        <ajaxToolkit:CalendarExtender ID="txtReplyToDate_CalendarExtender" runat="server"
                                                            Enabled="True" TargetControlID="txtReplyToDate" Format="dd-MMM-yy" PopupButtonID="image6">
                                                        </ajaxToolkit:CalendarExtender>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                        <td style="padding-left: 0px">
                                            &nbsp;
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label6" runat="server" Text="Category"></asp:Label>
                                        </td>
                                        <td style="padding-left: 0px">
                                            <asp:DropDownList ID="dpQueryCat" runat="server" Width="318px" AutoPostBack="true"
                                                OnSelectedIndexChanged="dpQueryCat_SelectedIndexChanged">
                                            </asp:DropDownList>
                                        </td>
                                        <td style="padding-left: 0px">
                                            &nbsp;
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label10" runat="server" Text="SubCategory"></asp:Label>
                                        </td>
                                        <td style="padding-left: 0px">
                                            <asp:DropDownList ID="dpQuerySubCat" runat="server" AutoPostBack="true" Width="318px">
                                            </asp:DropDownList>
                                        </td>
                                        <td style="padding-left: 0px">
                                            &nbsp;
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label7" runat="server" Text="Priority"></asp:Label>
                                        </td>
                                        <td style="padding-left: 0px">
                                            <table width="100%" cellpadding="0" cellspacing="0">
                                                <tr>
                                                    <td>
                                                        <asp:DropDownList ID="dpPriority" runat="server" Width="230px">
                                                        </asp:DropDownList>
                                                    </td>
                                                    <td style="width: 20%">
                                                        <asp:Label ID="Label14" runat="server" Text="Is Closed"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:CheckBox ID="chkIsClosed" runat="server" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                        <td style="padding-left: 0px">
                                            &nbsp;
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label16" runat="server" Text="Time Taken"></asp:Label>
                                        </td>
                                        <td style="padding-left: 0px">
                                            <table cellpadding="0" cellspacing="0">
                                                <tr>
                                                    <td>
                                                        <asp:DropDownList ID="dpDaysFilter" runat="server">
                                                        </asp:DropDownList>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtDays" runat="server" Width="209px" MaxLength="4"></asp:TextBox>
                                                    </td>
                                                    <td>(days)   
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                        <td style="padding-left: 0px">
                                            &nbsp;
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblCompany" runat="server" Text="Company Name" ToolTip="Compnay Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtCompanyName" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>

                                            <asp:ImageButton ID="imgCompany" runat="server" CssClass="imgalign" ImageUrl="./Images/emp1.gif"
                                                OnClientClick="openSearchSingle('HdnCompany','txtHFld','Company')" />
                                        </td>
                                    </tr>
                                    <tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lGrade" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lBranch" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lDept" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lDivision" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                                <img id="Img5" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                    width="16" height="16" /></a>
                                        </td>
                                        <td>
                                        </td>
                                    </tr>

                                    <tr>
                                        <td>
                                            <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lUnit" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td>
                                        </td>
                                    </tr>
                                    
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lCategory" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lGroup" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                                <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td>
                                        </td>
                                    </tr>
                                    
                                    <tr style="height: 28px;">
                                        <td class="tdwidth">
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
                                        <td>
                                            <asp:Label ID="Label11" runat="server" Text="Employee" ToolTip="Employee Name"></asp:Label>

                                        </td>
                                        <td>
                                            <asp:TextBox ID="lEmp" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
                                            <asp:ImageButton ID="imgEmp" runat="server" src="Images/emp1.gif" />
                                        </td>
                                        <td class="tdNoLeft">
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label12" runat="server" Text="Reply by Employee" ToolTip="Reply Employee"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lEmp0" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
                                            <asp:ImageButton ID="imgEmp0" runat="server" src="Images/emp1.gif" />
                                        </td>
                                        <td class="tdNoLeft">
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="style1" colspan="2">
                                            <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                                                <ContentTemplate>
                                                    <uc1:ExtraGroupFilter ID="ExtraGroupFilter1" runat="server" />
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                        <td class="style1">
                                            &nbsp;
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan="2">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:Button ID="btnViewReport" runat="server" CssClass="input1" Text="View Report"
                                                            OnClick="btnViewReport_Click" OnClientClick="return ValidateForm();" />
                                                    </td>
                                                    <td>
                                                        <asp:Button ID="btnReset" runat="server" CssClass="input1" Text="Reset" OnClick="btnReset_Click" />
                                                    </td>
                                                    <td>
                                                        <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel2"
                                                            DisplayAfter="500">
                                                            <ProgressTemplate>
                                                                <img src="Images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                                                                <span class="repVwLoadMsg">Please wait..........</span>
                                                            </ProgressTemplate>
                                                        </asp:UpdateProgress>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                        <td>
                                            &nbsp;
                                        </td>
                                    </tr>
                                </table>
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
                                <asp:HiddenField ID="hdnRequestType" runat="server" />
                                <asp:HiddenField ID="hdnCall" runat="server" />
                                <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                                <asp:HiddenField ID="HdnEmp0" runat="server" OnValueChanged="HdnEmp0_ValueChanged" />
                                <asp:HiddenField ID="hdnEmpStatus" runat="server" />
                                <asp:HiddenField ID="hdnMngStatus" runat="server" />
                                <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
                            </td>
                        </tr>
                        <tr style="height: 20px">
                            <td>
                            </td>
                        </tr>
                    </table>
                </asp:Panel>
                <asp:Panel ID="pnlReportViewer" runat="server" Visible="false">
                    <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="98%">
                        <tr>
                            <td class="SpineTD">
                                <asp:Label ID="lblReportVwHeader" runat="server" Text="Leave Adjustment List Report"></asp:Label>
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
                                                        <asp:Label ID="lblMsgRecord" runat="server" Font-Bold="false"></asp:Label>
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
                                    <td>
                                    </td>
                                </tr>
                    </table>
                </asp:Panel>
            </ContentTemplate>
            <Triggers>
                <asp:PostBackTrigger ControlID="btnViewReport" />
                <asp:PostBackTrigger ControlID="btnReset" />
                <asp:PostBackTrigger ControlID="imgEmp" />
                <asp:PostBackTrigger ControlID="imgEmp0" />
            </Triggers>
        </asp:UpdatePanel>
    </div>
</asp:content>
