<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="ShortLeaveDelete.aspx.cs" Inherits="ShortLeave_ShortLeaveDelete" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>

<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagName="GroupFilter" TagPrefix="uc3" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" Runat="Server">
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>

</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" Runat="Server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeading" runat="server" Text=""></asp:Label>
                </td>
            </tr>
            <tr class="tdInfo_ErrMsg">
                <td class="padTop10">
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
                        <asp:View ID="ViewFilters" runat="server">
                            <table>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblReqDate" runat="server"
                                            Text="Request From Date"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtFromDate" runat="server"
                                            CssClass="input100" MaxLength="9"></asp:TextBox>
                                        <input type="image" id="imagebtn1" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                        <asp:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server"
                                            Enabled="True" TargetControlID="txtFromDate" Format="dd-MMM-yy"
                                            PopupButtonID="imagebtn1">
                                        </asp:CalendarExtender>
                                    </td>
                                    <td>
                                        <asp:Label ID="Label4" runat="server" Text="To Date"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtToDate" runat="server" CssClass="input100"
                                            MaxLength="9"></asp:TextBox>
                                        <input type="image" id="image2" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                        <asp:CalendarExtender ID="txtToDate_CalendarExtender" runat="server"
                                            Enabled="True" TargetControlID="txtToDate" Format="dd-MMM-yy"
                                            PopupButtonID="image2">
                                        </asp:CalendarExtender>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblAppDate" runat="server"
                                            Text="App. From Date"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtAppFromDate" runat="server"
                                            CssClass="input100" MaxLength="9"></asp:TextBox>
                                        <input type="image" id="imagebtnApp1" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                        <asp:CalendarExtender ID="txtAppFromDate_CalendarExtender" runat="server"
                                            Enabled="True" TargetControlID="txtAppFromDate" Format="dd-MMM-yy"
                                            PopupButtonID="imagebtnApp1">
                                        </asp:CalendarExtender>
                                    </td>
                                    <td>
                                        <asp:Label ID="lblAppTo" runat="server" Text="To Date"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtAppToDate" runat="server" CssClass="input100"
                                            MaxLength="9"></asp:TextBox>
                                        <input type="image" id="imageApp2" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                        <asp:CalendarExtender ID="txtAppToDate_CalendarExtender" runat="server"
                                            Enabled="True" TargetControlID="txtAppToDate"
                                            Format="dd-MMM-yy" PopupButtonID="imageApp2">
                                        </asp:CalendarExtender>
                                    </td>
                                </tr>

                                <tr>
                                    <td>
                                        <asp:Label ID="lblLeaveRequestType" runat="server" Text="Request Type"></asp:Label>
                                    </td>
                                    <td colspan="3">
                                        <asp:DropDownList ID="ddlLeaveRequestType" runat="server"></asp:DropDownList>
                                    </td>
                                </tr>

                                <tr>
                                    <td>
                                        <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                    </td>
                                    <td colspan="3">
                                        <asp:TextBox ID="lGrade" runat="server" CssClass="input350"
                                            ReadOnly="True"></asp:TextBox>
                                        <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                            <img id="Img1" class="ImgClass" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>

                                <tr>
                                    <td>
                                        <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                    </td>
                                    <td colspan="3">
                                        <asp:TextBox ID="lBranch" runat="server" CssClass="input350"
                                            ReadOnly="True"></asp:TextBox>
                                        <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                            <img id="Img3" class="ImgClass" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>

                                <tr>
                                    <td>
                                        <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                                    </td>
                                    <td colspan="3">
                                        <asp:TextBox ID="lDept" runat="server" CssClass="input350"
                                            ReadOnly="True"></asp:TextBox>
                                        <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                            <img id="Img4" class="ImgClass" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>

                                <tr>
                                    <td>
                                        <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                                    </td>
                                    <td colspan="3">
                                        <asp:TextBox ID="lDivision" runat="server"
                                            CssClass="input350" ReadOnly="True"></asp:TextBox>
                                        <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                            <img id="Img5" class="ImgClass" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>

                                <tr>
                                    <td>
                                        <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                                    </td>
                                    <td colspan="3">
                                        <asp:TextBox ID="lUnit" runat="server" CssClass="input350"
                                            ReadOnly="True"></asp:TextBox>
                                        <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                            <img id="Img6" class="ImgClass" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>

                                <tr>
                                    <td>
                                        <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                                    </td>
                                    <td colspan="3">
                                        <asp:TextBox ID="lCategory" runat="server" CssClass="input350"
                                            ReadOnly="True"></asp:TextBox>
                                        <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                            <img id="Img7" class="ImgClass" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>

                                <tr>
                                    <td>
                                        <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                    </td>
                                    <td colspan="3">
                                        <asp:TextBox ID="lGroup" runat="server" CssClass="input350"
                                            ReadOnly="True"></asp:TextBox>
                                        <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                            <img id="Img8" class="ImgClass" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>

                                <tr style="height: 28px;">
                                    <td class="tdwidth tdAlignTop">
                                        <asp:Label ID="lblEmployeeStatus" runat="server" Text="Status"></asp:Label>
                                    </td>
                                    <td colspan="2">
                                        <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal"
                                            CellPadding="0" CellSpacing="0" AutoPostBack="True" 
                                            onselectedindexchanged="rdoEmp_SelectedIndexChanged">
                                            <asp:ListItem Text="All" Value=""></asp:ListItem>
                                            <asp:ListItem Selected="True" Text="Current" Value="1"></asp:ListItem>
                                            <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                            <asp:ListItem Text="Web Active" Value="3" ></asp:ListItem>
                                        </asp:RadioButtonList>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblEmployee" runat="server" Text="Employee"></asp:Label></td>
                                    <td colspan="3">
                                        <asp:TextBox ID="lEmp" runat="server" CssClass="input350"
                                            ReadOnly="True"></asp:TextBox>
                                        <asp:ImageButton ID="imgEmp" runat="server" class="ImgClass" src="../Images/emp1.gif" />
                                    </td>
                                </tr>

                                <tr>
                                    <td colspan="4">
                                        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                                            <ContentTemplate>
                                                <uc3:GroupFilter ID="ExtraGroupFilter1" runat="server" />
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
                                                    <asp:Button ID="btnView" runat="server"
                                                        Text="View" data-disable="default" OnClick="btnView_Click"
                                                        OnClientClick="return Validate()" CssClass="input1" />
                                                    <asp:Button ID="btnClear" runat="server"
                                                        Text="Reset" data-disable="default" OnClick="btnClear_Click"
                                                        CssClass="input1" />
                                                </td>
                                                <td></td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                        </asp:View>
                        <asp:View ID="ViewGrid" runat="server">
                            <table class="tableFullWidth">
                                <tr>
                                    <td>
                                        <div class="NoteHead">
                                            * Note
                                        </div>
                                        <div class="NoteBody">
                                            To get impact of deletion recalculation is required.
                                        </div>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Button ID="btnDeleteTop" Text="Delete" runat="server"
                                            data-disable="default" OnClick="btnDelete_Click"
                                            OnClientClick="return ValidateDelete()" CssClass="input1" />
                                        <asp:Button ID="btnCancelTop" Text="Cancel" runat="server"
                                            data-disable="default" OnClick="btnCancel_Click" CssClass="input1" />
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan="2">
                                        <asp:Panel ID="pnlGrid" runat="server" 
                                            CssClass="gridwidth1">
                                            <div class="container-table100">
                                                <div class="wrap-table100">
                                                    <div class="table100 ver1 m-b-110">
                                                        <asp:GridView ID="grdList" runat="server"
                                                            AllowPaging="False" PageSize="10" AutoGenerateColumns="False"
                                                            BackColor="White" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px"
                                                            CellPadding="3" DataSourceID="SqlDataSource1" Height="1px"
                                                            CssClass="tblGrid" Style="border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid" OnSelectedIndexChanged="grdList_SelectedIndexChanged" OnDataBound="grdList_DataBound" OnRowDataBound="grdList_RowDataBound" OnPageIndexChanging="grdList_PageIndexChanging">
                                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                                            <RowStyle CssClass="tablerow" />
                                                            <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                            <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                                            <Columns>
                                                                <asp:TemplateField>
                                                                    <HeaderTemplate>
                                                                        <asp:CheckBox ID="chkHeader" runat="server" onclick="CheckUnCheck(this);" />
                                                                    </HeaderTemplate>
                                                                    <ItemTemplate>
                                                                        <asp:CheckBox ID="chkDetail" runat="server" CssClass="chkSelectChild" />
                                                                    </ItemTemplate>
                                                                </asp:TemplateField>
                                                            </Columns>
                                                        </asp:GridView>
                                                    </div>
                                                </div>
                                            </div>
                                        </asp:Panel>
                                        <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                    </td>
                                </tr>

                                <tr>
                                    <td>
                                        <asp:Button ID="btnDelete" Text="Delete" runat="server"
                                            data-disable="default" OnClick="btnDelete_Click"
                                            OnClientClick="return ValidateDelete()" CssClass="input1" />
                                        <asp:Button ID="btnCancel" Text="Cancel" runat="server"
                                            data-disable="default" OnClick="btnCancel_Click" CssClass="input1" />
                                    </td>
                                </tr>
                            </table>
                        </asp:View>
                    </asp:MultiView>
                </td>
            </tr>
            <tr class="tdInfo_ErrMsg">
                <td colspan="5">
                    <asp:Label ID="lblErrMsgBtm" runat="server" ForeColor="Red"></asp:Label>
                    <asp:Label ID="lblMsgBtm" runat="server" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
        </table>
    </div>
    <div>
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
        <asp:HiddenField ID="hdnEmpStatus" runat="server" />
        <asp:HiddenField ID="hdnFilterCond0" runat="server" />
        <asp:HiddenField ID="hdnCall" runat="server" />
    </div>
    <script>
        //Check all grid
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        //Apply datatable
        function dataTableinit() {
            DataTableConfig.defaultNoSort = [0]; // optional - to stop sorting for columns
            DataTableConfig.defaultSortCol = 5; // optional - to provide default sort column
            DataTableConfig.defaultSortOrder = 'desc'; // optional - to provide sorting order
            $('.tblGrid').applyDataTable();
        }

        //Search pop up
        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery +
                "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        //Employee pop up
        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&mStatus=" +
                document.getElementById(parntId + 'hdnEmpStatus').value + "&reqfor=HR&FilterCond=" +
                document.getElementById(parntId + hdnFilter).value,
                "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        //For Filter View
        function Validate() {
            try {
                setTextById("lblErrMsg", "");
                setTextById("lblMsg", "");
                setTextById("lblErrMsgBtm", "");
                setTextById("lblMsgBtm", "");

                //From Date Format
                if (getValById('txtFromDate') != "" && !ValidateDateAllowBlank('txtFromDate')) {
                    messageMgr.ShowError("* Request From Date should be in dd-MMM-yy format.");
                    return false;
                }

                //To Date Format
                if (getValById('txtToDate') != "" && !ValidateDateAllowBlank('txtToDate')) {
                    messageMgr.ShowError("* Request To Date should be in dd-MMM-yy format.");
                    return false;
                }

                //Blank Validation If any one Date is Selected
                if (getValById('txtFromDate') == "" && getValById('txtToDate') != "") {
                    messageMgr.ShowError("* Request From Date can not be blank.");
                    return false;
                }

                if (getValById('txtFromDate') != "" && getValById('txtToDate') == "") {
                    messageMgr.ShowError("* Request To Date can not be blank.");
                    return false;
                }

                //Date Comparision From and To
                if (getValById('txtFromDate') != "" && getValById('txtToDate') != "") {
                    if (!CompdareDate('txtFromDate', 'txtToDate')) {
                        messageMgr.ShowError("* Request From Date can not be greater than To Date.");
                        return false;
                    }
                }

                SpnDisableButton();

                __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');
                return true;
            } catch (e) {
                console.log(e);
                return false;
            }
        }

        //For Grid View
        function ValidateDelete() {
            SpnDisableButton();
            __doPostBack('ctl00$BodyContentPlaceHolder$btnDelete', '');
        }
    </script>
</asp:Content>
