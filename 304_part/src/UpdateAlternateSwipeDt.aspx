<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeBehind="UpdateAlternateSwipeDt.aspx.cs" Inherits="Atten_UpdateAlternateSwipeDt" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script src="../navbar_files/SpineLapp.js" language="javascript" type="text/javascript"></script>

    <script type="text/javascript" language="javascript">

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR&FilterCond=", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function IMG1_onclick() {

        }

        function ValidateEntry() {

            if ($('#' + parntId + 'txtFromDate').val() == "") {

                messageMgr.ShowError("* From Date can not blank.");
                return false;
            }
            else if ($('#' + parntId + 'txtToDate').val() == "") {

                messageMgr.ShowError("* To Date can not blank.");
                return false;
            }
            else if ($('#' + parntId + 'txtaltSwipeFromDT').val() == "" && $('#' + parntId + 'txtaltSwipeToDT').val() != "") {

                messageMgr.ShowError("* Alternate Swipe From Date can not blank.");
                return false;
            }
            else if ($('#' + parntId + 'txtaltSwipeFromDT').val() != "" && $('#' + parntId + 'txtaltSwipeToDT').val() == "") {

                messageMgr.ShowError("* Alternate Swipe To Date can not blank.");
                return false;
            }

            if ($('#' + parntId + 'txtFromDate').val() != "" && $('#' + parntId + 'txtToDate').val() != "") {

                if (ValidateDateAllowBlank("txtFromDate") == false) {

                    messageMgr.ShowError("* From Date should be in dd-MMM-yy format.");
                    return false;
                }
                else if (ValidateDateAllowBlank("txtToDate") == false) {
                    messageMgr.ShowError("* To Date should be in dd-MMM-yy format.");
                    return false;
                }
            }

            if ($('#' + parntId + 'txtaltSwipeFromDT').val() != "" && $('#' + parntId + 'txtaltSwipeToDT').val() != "") {

                if (ValidateDateAllowBlank("txtaltSwipeFromDT") == false) {

                    messageMgr.ShowError("* Alternate Swipe From Date should be in dd-MMM-yy format.");
                    return false;
                }
                else if (ValidateDateAllowBlank("txtaltSwipeToDT") == false) {
                    messageMgr.ShowError("* Alternate Swipe To Date should be in dd-MMM-yy format.");
                    return false;
                }
            }

            if ($('#' + parntId + 'txtFromDate').val() != "" && $('#' + parntId + 'txtToDate').val() != "") {
                if (CompdareDate("txtFromDate", "txtToDate") == false) {

                    messageMgr.ShowError("* From Date should not be greater than To Date.");
                    return false
                }
            }

            if ($('#' + parntId + 'txtaltSwipeFromDT').val() != "" && $('#' + parntId + 'txtaltSwipeToDT').val() != "") {
                if (CompdareDate("txtaltSwipeFromDT", "txtaltSwipeToDT") == false) {

                    messageMgr.ShowError("* Alternate Swipe From Date should not be greater than Alternate Swipe  To Date.");
                    return false
                }
            }

            SpnDisableButton();
            __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');
            return true;
        }

        function ValidateSave() {

            if ($('#' + parntId + 'txtFromDate').val() == "") {

                messageMgr.ShowError("* From Date can not blank.");
                return false;
            }

            SpnDisableButton();
            __doPostBack('ctl00_BodyContentPlaceHolder_btnSave', '');
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave1', '');
            return true;
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            if ($("#" + parntId + "hdnCall").val() == "hod") {
                hdnQuery = "AltSwipeHODEmployeeList";
            }

            var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery +
                "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value +
                "&reqfor=HR&FilterCond=" + $("#" + parntId + "hdnFilterCond").val()
                , "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        // checkbox selection on textbox narration
        function selectchkItem(ctrl) {
            if (ctrl) {
                $(ctrl).parent().parent().find('.chkSelectChild :checkbox').attr('checked', true);
            }
        }

        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();
        }

    </script>

    <style type="text/css">
        .table100.ver1 tbody tr {
            border-bottom: none;
        }
    </style>

</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <table class="SpineTabBody">
                <tr>
                    <td class="SpineTD">
                        <asp:Label ID="lblHeader" runat="server" Text="Assign Swipe Date Manually"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td class="padTop10 padBotm10">
                        <asp:MultiView ID="MultiView1" runat="server">
                            <asp:View ID="ViewFilters" runat="server">
                                <table>
                                    <tr>
                                        <td colspan="5">
                                            <table class="SpineTabBody">
                                                <tr>
                                                    <td colspan="5" class="padBotm10">
                                                        <div class="NoteHead">
                                                            Note *
                                                        </div>
                                                        <div class="NoteBody">
                                                            If day is locked then Alternate Swipe date impact will not be shown in Attendance Muster.
                                                <br />
                                                            To get impact of Alternate Swipe date day must be unlocked.
                                                        </div>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label1" runat="server" Text="From Date *"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtFromDate" runat="server" CssClass="input100"></asp:TextBox>
                                            <cc1:CalendarExtender ID="CalendarExtender1" runat="server" PopupButtonID="imgFromDate"
                                                Format="dd-MMM-yy" Enabled="True" TargetControlID="txtFromDate">
                                            </cc1:CalendarExtender>
                                            <asp:ImageButton ID="imgFromDate" runat="server" ImageUrl="~/Images/dates.gif" />
                                        </td>
                                        <td>
                                            <asp:Label ID="Label4" runat="server" Text="To Date *"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtToDate" runat="server" CssClass="input100"></asp:TextBox>
                                            <cc1:CalendarExtender ID="CalendarExtender2" runat="server" PopupButtonID="ImgToDate"
                                                Format="dd-MMM-yy" Enabled="True" TargetControlID="txtToDate">
                                            </cc1:CalendarExtender>
                                            <asp:ImageButton ID="ImgToDate" runat="server" ImageUrl="~/Images/dates.gif" />
                                        </td>
                                        <td>&nbsp;&nbsp;&nbsp;Based on 
                                    <asp:DropDownList ID="drpBasedOnCol" runat="server"></asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label5" runat="server" Text="Alternate</br>  Swipe From Date"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtaltSwipeFromDT" runat="server" CssClass="input100"></asp:TextBox>
                                            <cc1:CalendarExtender ID="CalendarExtender3" runat="server" PopupButtonID="ImgAltSwipeFromDT"
                                                Format="dd-MMM-yy" Enabled="True" TargetControlID="txtaltSwipeFromDT">
                                            </cc1:CalendarExtender>
                                            <asp:ImageButton ID="ImgAltSwipeFromDT" runat="server" ImageUrl="~/Images/dates.gif" />
                                        </td>
                                        <td>
                                            <asp:Label ID="Label6" runat="server" Text="Alternate </br> Swipe To Date"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtaltSwipeToDT" runat="server" CssClass="input100"></asp:TextBox>
                                            <cc1:CalendarExtender ID="CalendarExtender4" runat="server" PopupButtonID="ImgAltSwipeToDT"
                                                Format="dd-MMM-yy" Enabled="True" TargetControlID="txtaltSwipeToDT">
                                            </cc1:CalendarExtender>
                                            <asp:ImageButton ID="ImgAltSwipeToDT" runat="server" ImageUrl="~/Images/dates.gif" />
                                        </td>
                                    </tr>

                                    <tr>
                                        <td></td>
                                        <td colspan="3" class="padTop10 padBotm10">
                                            <asp:CheckBox ID="chkShowAltSwipeRec" runat="server" Text="Show record(s) for which alternate Swipe Date is not updated"
                                                AutoPostBack="true" OnCheckedChanged="chkShowAltSwipeRec_CheckedChanged" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblStatus" runat="server" Text="In/Out Mode"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:DropDownList ID="drpInOutMode" runat="server"></asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblCompany" runat="server" Text="Company Name" ToolTip="Compnay Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox CssClass="input350" ID="txtCompanyName" runat="server" ReadOnly="true"></asp:TextBox>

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
                                            <asp:TextBox CssClass="input350" ID="lGrade" runat="server" ReadOnly="true"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox CssClass="input350" ID="lBranch" runat="server" ReadOnly="true"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox CssClass="input350" ID="lDept" runat="server" ReadOnly="true"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox CssClass="input350" ID="lDivision" runat="server" ReadOnly="true"></asp:TextBox>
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
                                            <asp:TextBox CssClass="input350" ID="lUnit" runat="server" ReadOnly="true"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox CssClass="input350" ID="lCategory" runat="server" ReadOnly="true"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox CssClass="input350" ID="lGroup" runat="server" ReadOnly="true"></asp:TextBox>
                                            <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                                <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr style="height: 28px;">
                                        <td class="tdwidth cStatusHeight_Filter">Status
                                         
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
                                            <asp:Label ID="lblEmpName" runat="server" Text="Employee"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:TextBox ID="lEmp" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                            <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee')">
                                                <img id="Img1" align="middle" border="0" src="../Images/emp1.gif" width="16" height="16" /></a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label3" runat="server" Text="Order By"></asp:Label>
                                        </td>
                                        <td colspan="4">
                                            <asp:DropDownList ID="drpOrderBy" runat="server"></asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td class="padTop10">
                                            <asp:Button ID="btnView" runat="server" Text="View" OnClientClick="return ValidateEntry();"
                                                data-disable="default" OnClick="btnView_Click" />
                                            <asp:Button ID="btnReset" runat="server" Text="Reset" data-disable="default" OnClick="btnReset_Click" />
                                        </td>
                                    </tr>
                                </table>
                            </asp:View>
                            <asp:View ID="ViewDetails" runat="server">
                                <table class="SpineTabBody">
                                    <tr>
                                        <td class="padTop10">
                                            <table class="SpineTabBody">
                                                <tr>
                                                    <td style="padding: 0px;">
                                                        <asp:Label CssClass="alert alert-info" ID="lblMsgCount" runat="server" Text=""></asp:Label>
                                                    </td>
                                                    <td>
                                                        <td style="float: right;">Alternate Swipe Date 
                                            &nbsp;&nbsp;&nbsp;
                                            <asp:TextBox ID="txtApplyAltSwipeDate" runat="server" CssClass="input100"></asp:TextBox>
                                                            <cc1:CalendarExtender ID="CalendarExtender5" runat="server" PopupButtonID="ImgApplyAltSwipeDate"
                                                                Format="dd-MMM-yy" Enabled="True" TargetControlID="txtApplyAltSwipeDate">
                                                            </cc1:CalendarExtender>
                                                            <asp:ImageButton ID="ImgApplyAltSwipeDate" runat="server" ImageUrl="~/Images/dates.gif" />
                                                            &nbsp;&nbsp;&nbsp;
                                                            <asp:Button ID="btnApply" runat="server" Text="Apply" OnClick="btnApply_Click" />
                                                        </td>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>

                                    </tr>
                                    <tr>
                                        <td style="float: left;">
                                            <asp:Button ID="btnSave" runat="server" Text="Save" OnClientClick="return ValidateSave();"
                                                data-disable="default" OnClick="btnSave_Click" />
                                            <asp:Button ID="btnBack" runat="server" Text="Cancel" OnClick="btnBack_Click" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="padTop10">
                                            <div class="container-table100">
                                                <div class="wrap-table100">
                                                    <div class="table100 ver1 m-b-110">
                                                        <asp:GridView ID="GridView1" runat="server" AllowPaging="True" BackColor="White" CssClass="tblGrid"
                                                            AutoGenerateColumns="False" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px"
                                                            CellPadding="3" DataSourceID="SqlDataSource1" Height="1px" PageSize="100"
                                                            Style="border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid;"
                                                            Width="100%" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound"
                                                            OnPageIndexChanging="GridView1_PageIndexChanging">
                                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                                            <Columns>
                                                                <asp:TemplateField>
                                                                    <HeaderTemplate>
                                                                        <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this)" />
                                                                    </HeaderTemplate>
                                                                    <ItemTemplate>
                                                                        <asp:CheckBox ID="chkItem" runat="server" CssClass="chkSelectChild" />
                                                                    </ItemTemplate>
                                                                </asp:TemplateField>
                                                                <asp:BoundField DataField="srno" />
                                                                <asp:BoundField DataField="emp_t_code" />
                                                                <asp:BoundField DataField="emp_name" />
                                                                <asp:BoundField DataField="EntryDateTime" />
                                                                <asp:BoundField DataField="In_Out" />
                                                                <asp:BoundField DataField="Swipedt" />
                                                                <asp:TemplateField HeaderText="Alternate Swipe Date">
                                                                    <ItemTemplate>
                                                                        <asp:TextBox ID="txtAltSwipeDate" runat="server" onchange="selectchkItem(this)" MaxLength="10"
                                                                            Style="width: 120px;" Text='<%# Eval("AltSwipeDt") %>'></asp:TextBox>
                                                                        <input id="imagebtn1" runat="server" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                                                            type="image" />
                                                                        <cc1:CalendarExtender ID="txtAltSwipeDate_CalendarExtender" runat="server" Enabled="True"
                                                                            Format="dd-MMM-yy" PopupButtonID="imagebtn1" TargetControlID="txtAltSwipeDate">
                                                                        </cc1:CalendarExtender>
                                                                    </ItemTemplate>
                                                                </asp:TemplateField>
                                                            </Columns>
                                                            <RowStyle CssClass="tablerow" />
                                                            <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" CssClass="Cust-Pager" />
                                                            <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                                        </asp:GridView>
                                                        <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                                    </div>
                                                </div>
                                            </div>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Button ID="btnSave1" runat="server" Text="Save" OnClientClick="return ValidateSave();"
                                                data-disable="default" OnClick="btnSave_Click" />
                                            <asp:Button ID="btnBack1" runat="server" Text="Cancel" OnClick="btnBack_Click" />
                                        </td>
                                    </tr>
                                </table>
                            </asp:View>
                        </asp:MultiView>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:HiddenField ID="txtHFld" runat="server" />
                        <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
                        <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
                        <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
                        <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
                        <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
                        <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
                        <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
                        <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
                        <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                        <asp:HiddenField ID="hdnFilterCond" runat="server" />
                        <asp:HiddenField ID="hdnCall" runat="server" />
                        <asp:HiddenField ID="hdnEmpStatus" runat="server" />
                        <asp:HiddenField ID="hdnAltSwipeDate" runat="server" />
                    </td>
                </tr>

            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
