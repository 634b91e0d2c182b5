<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Atten_PublishHolidayCalender" ValidateRequest="false" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true"%>
<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <script src="../navbar_files/ZenmeMex.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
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

        function dataTableinit() {
            DataTableConfig.defaultNoSort = [0];
            DataTableConfig.defaultSortCol = 1;
            $('.tblGrid').applyDataTable();
        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }
    </script>
    <style type="text/css">
        #Menu2 ul, #Menu1 ul
        {
            margin: 0px;
            padding: 0px;
            list-style-type: none;
        }

            #Menu2 ul a:hover, #Menu1 ul a:hover
            {
                font-weight: normal;
            }

            #Menu2 ul img.icon, #Menu1 ul img.icon
            {
                vertical-align: middle;
                border-style: none;
            }

        #ctl00_BodyContentPlaceHolder_pnlPublishCalFilterEmp ul
        {
            list-style-type: square !important;
            padding-left: 20px !important;
        }

        #ctl00_BodyContentPlaceHolder_pnlPublishCalFilterEmp .NoteBody
        {
            padding-right: 5px;
        }
    </style>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" Runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" AllowCustomErrorsRedirect="false">
    </asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <table border="0" cellpadding="0" cellspacing="0" class="SpineTabBody" width="850px">
                <tr>
                    <td class="SpineTD">
                        <asp:Label runat="server" ID="lblHeader" Text="Send Alert to opt Holiday "
                        ToolTip="Send Alert to opt Holiday "></asp:Label>
                    </td>
                </tr>
                <tr style="height: 20px">
                    <td></td>
                </tr>
                <tr>
                    <td>
                        <asp:Label runat="server" ID="lblMsgFiterEmpErr" ForeColor="Red" ClientIDMode="Static"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Panel ID="pnlPublishCalFilterEmp" runat="server" ApplyStyleSheetSkin="true">
                            <fieldset>
                                <legend>Filter Employees</legend>
                                <table>
                                    <tr>
                                        <td style="width: 475px">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblCompany" runat="server" ApplyStyleSheetSkin="true" Text="Company Name" ToolTip="Compnay Name"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtCompanyName" runat="server" ApplyStyleSheetSkin="true" CssClass="input1" Width="330px" ReadOnly="true"></asp:TextBox></td>
                                                    <td>
                                                        <a href="javascript:openSearchSingle('HdnCompany','txtHFld','Company')">
                                                            <img id="imgCmp" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                                width="16" height="16" />
                                                        </a>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblGrade" runat="server" ApplyStyleSheetSkin="true" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="lGrade" CssClass="input1" ApplyStyleSheetSkin="true" Width="330px" runat="server" ReadOnly="true"></asp:TextBox></td>
                                                    <td>
                                                        <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                            <img id="Img1" align="middle" border="0" src="../Images/emp1.gif" width="16" height="16" />
                                                        </a>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblBranch" runat="server" ApplyStyleSheetSkin="true" Text="Branch" ToolTip="Branch Name"></asp:Label></td>
                                                    <td>
                                                        <asp:TextBox ID="lBranch" CssClass="input1" ApplyStyleSheetSkin="true" Width="330px" runat="server" ReadOnly="true"></asp:TextBox></td>
                                                    <td>
                                                        <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                            <img id="Img3" align="middle" border="0" src="../Images/emp1.gif" width="16" height="16" />
                                                        </a>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblDepartment" runat="server" ApplyStyleSheetSkin="true" Text="Department" ToolTip="Department Name"></asp:Label></td>
                                                    <td>
                                                        <asp:TextBox ID="lDept" CssClass="input1" ApplyStyleSheetSkin="true" Width="330px" runat="server" ReadOnly="true"></asp:TextBox></td>
                                                    <td>
                                                        <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                            <img id="Img4" align="middle" border="0" src="../Images/emp1.gif" width="16" height="16" />
                                                        </a>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblDivision" runat="server" ApplyStyleSheetSkin="true" Text="Division" ToolTip="Division Name"></asp:Label></td>
                                                    <td>
                                                        <asp:TextBox ID="lDivision" CssClass="input1" ApplyStyleSheetSkin="true" Width="330px" runat="server" ReadOnly="true"></asp:TextBox></td>
                                                    <td>
                                                        <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                                            <img id="Img5" align="middle" border="0" src="../Images/emp1.gif" width="16" height="16" /></a>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblUnit" runat="server" ApplyStyleSheetSkin="true" Text="Unit" ToolTip="Unit Name"></asp:Label></td>
                                                    <td>
                                                        <asp:TextBox ID="lUnit" CssClass="input1" ApplyStyleSheetSkin="true" Width="330px" runat="server" ReadOnly="true"></asp:TextBox></td>
                                                    <td>
                                                        <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                            <img id="Img6" align="middle" border="0" src="../Images/emp1.gif" width="16" height="16" />
                                                        </a>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblCategory" runat="server" ApplyStyleSheetSkin="true" Text="Category" ToolTip="Category Name"></asp:Label></td>
                                                    <td>
                                                        <asp:TextBox ID="lCategory" CssClass="input1" ApplyStyleSheetSkin="true" Width="330px" runat="server" ReadOnly="true"></asp:TextBox></td>
                                                    <td>
                                                        <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                            <img id="Img7" align="middle" border="0" src="../Images/emp1.gif" width="16" height="16" />
                                                        </a>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblGroup" runat="server" ApplyStyleSheetSkin="true" Text="Group" ToolTip="Group Name"></asp:Label></td>
                                                    <td>
                                                        <asp:TextBox ID="lGroup" CssClass="input1" ApplyStyleSheetSkin="true" Width="330px" runat="server" ReadOnly="true"></asp:TextBox></td>
                                                    <td>
                                                        <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                                            <img id="Img8" align="middle" border="0" src="../Images/emp1.gif" width="16" height="16" />
                                                        </a>
                                                    </td>
                                                </tr>
                                                <tr style="height: 28px;">
                                                    <td class="tdwidth">
                                                        <asp:Label ID="lblStatus" runat="server" ApplyStyleSheetSkin="true" Text="Status"></asp:Label></td>
                                                    <td colspan="2">
                                                        <asp:RadioButtonList ID="rdoEmp" ApplyStyleSheetSkin="true" RepeatDirection="Horizontal"
                                                            CellPadding="0" CellSpacing="0" AutoPostBack="True" runat="server" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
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
                                                        <asp:Label ID="Label11" runat="server" ApplyStyleSheetSkin="true" Text="Employee" ToolTip="Employee Name"></asp:Label></td>
                                                    <td>
                                                        <asp:TextBox ID="lEmp" CssClass="input1" ApplyStyleSheetSkin="true" Width="330px" runat="server"
                                                            ReadOnly="true"></asp:TextBox></td>
                                                    <td>
                                                        <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')">
                                                            <img id="imgEmp" align="middle" border="0" src="../Images/emp1.gif" />
                                                        </a>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td colspan="3">
                                                        <uc1:ExtraGroupFilter ID="ExtraGroupFilter1" runat="server" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td colspan="3" style="height: 10px"></td>
                                                </tr>
                                                <tr>
                                                    <td colspan="3">
                                                        <table>
                                                            <tr>
                                                                <td>
                                                                    <asp:Button ID="btnSearch" ApplyStyleSheetSkin="true" CssClass="input1" runat="server" Text="View"
                                                                        OnClick="btnSearch_Click"></asp:Button>
                                                                    <asp:Button ID="btnClear" runat="server" ApplyStyleSheetSkin="true" CssClass="input1" Text="Reset"
                                                                        OnClick="btnClear_Click" />
                                                                </td>
                                                                <td>
                                                                    <asp:UpdateProgress ID="UpdateProgress2" AssociatedUpdatePanelID="UpdatePanel1" DisplayAfter="500"
                                                                        runat="server">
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
                                        <td style="vertical-align: top; padding-top: 20px; padding-left: 15px; padding-right: 15px;">
                                            <div class="NoteHead">
                                                Note *
                                            </div>
                                            <div class="NoteBody">
                                                This module is to send alert to employee that, The calendar is open for selection
                                                of optional holiday offered to them
                                                <br />
                                                <br />
                                                <ul>
                                                    <li>Employee will have a choice of selection of holiday which are marked as optional.
                                                    </li>
                                                    <li>Holiday marked as mandatory in the calendar offered to employee can not be changed.</li>
                                                    <li>Total Holiday in year needs to be defined in Attendance Settings.</li>
                                                    <li>Employee cannot opt for more holiday then total holiday available in setup and that
                                                        total will include mandatory holiday also <i>i.e.</i> If total 10 holiday is available
                                                        and if you define 7 as mandatory and 5 as optional, this will mean that employee
                                                        will have a choice to select 3 holiday out of that 5 optional holiday.</li>
                                                </ul>
                                            </div>
                                        </td>
                                    </tr>
                                </table>
                            </fieldset>
                        </asp:Panel>
                        <asp:Panel ID="pnlPublishCalEmpGrid" runat="server" ApplyStyleSheetSkin="true">
                            <fieldset>
                                <legend>Publish Calendar For Employees</legend>
                                <table style="width: 100%">
                                    <tr>
                                        <td>
                                            <table style="width: 100%">
                                                <tr>
                                                    <td>
                                                        <asp:Menu ID="Menu1" runat="server" ApplyStyleSheetSkin="true" Orientation="Horizontal"
                                                            StaticSubMenuIndent="16px" Font-Bold="False" OnMenuItemClick="Menu1_MenuItemClick"
                                                            ClientIDMode="Static">
                                                            <LevelMenuItemStyles>
                                                                <asp:MenuItemStyle CssClass="AddPanelStyle" Font-Underline="false" />
                                                            </LevelMenuItemStyles>
                                                        </asp:Menu>
                                                    </td>
                                                    <td style="text-align: right">
                                                        <asp:Button ID="btnShowFilters" runat="server" CssClass="input1" Text="<< Back"
                                                            ApplyStyleSheetSkin="true" OnClick="btnShowFilters_Click" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Panel ID="pnlFilter" runat="server" Visible="false" ApplyStyleSheetSkin="true">
                                                <table>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="lbl1" ApplyStyleSheetSkin="true" Text="Search for ," runat="server"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:DropDownList ID="cboFields" ApplyStyleSheetSkin="true" AutoPostBack="True" OnSelectedIndexChanged="cboFields_SelectedIndexChanged"
                                                                runat="server">
                                                            </asp:DropDownList>
                                                        </td>
                                                        <td>
                                                            <asp:Label ID="Label3" ApplyStyleSheetSkin="true" Text="=" runat="server"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox ID="txtSearch" runat="server" CssClass="input1" ApplyStyleSheetSkin="true" AutoPostBack="true"
                                                                Width="380px" OnTextChanged="txtSearch_TextChanged"></asp:TextBox>
                                                        </td>
                                                        <td>
                                                            <asp:ImageButton ID="ImageButton1" runat="server" ApplyStyleSheetSkin="true" ImageUrl="~/Images/go.png"
                                                                BorderColor="#3A63C2" BorderStyle="Solid" BorderWidth="1px" Style="vertical-align: middle;
                                                                text-align: left" ToolTip="Refresh" OnClick="ImageButton1_Click" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td></td>
                                                        <td></td>
                                                        <td></td>
                                                        <td>
                                                            <asp:Label ID="Label4" ApplyStyleSheetSkin="true"
                                                                runat="server" Text="*  To filter dates, use MM/dd/yy format to get best result." Width="383px"
                                                                ForeColor="#004000"></asp:Label>
                                                        </td>
                                                        <td></td>
                                                    </tr>
                                                </table>
                                            </asp:Panel>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblSaveInfo2" ApplyStyleSheetSkin="true" Style="color: #006699;" runat="server"
                                                Text="Note : Please Publish for the Selected Employees before you change PAGE"
                                                Font-Italic="true">
                                            </asp:Label>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <div style="overflow: auto; border: 1px solid #CCC; width: 1082px;">
                                                <div class="container-table100">
                                                    <div class="wrap-table100">
                                                        <div class="table100 ver1 m-b-110">
                                                            <asp:GridView ID="dgvPublishCalEmp" runat="server" ApplyStyleSheetSkin="true" AllowPaging="False"
                                                                BackColor="White" CssClass="tblGrid" BorderColor="#CCCCCC" BorderStyle="None"
                                                                BorderWidth="1px" CellPadding="3" DataSourceID="SqlDataSource1" Height="1px" Style="border-right: #cccccc 1px solid;
                                                                white-space: nowrap; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid;
                                                                border-bottom: #cccccc 1px solid" PageSize="25" OnRowDataBound="dgvPublishCalEmp_RowDataBound"
                                                                OnPageIndexChanged="dgvPublishCalEmp_PageIndexChanged" OnDataBound="dgvPublishCalEmp_DataBound">
                                                                <Columns>
                                                                    <asp:TemplateField>
                                                                        <HeaderTemplate>
                                                                            <asp:CheckBox ID="chkHeader" runat="server" ApplyStyleSheetSkin="true" onclick="CheckUnCheck(this)"
                                                                                ClientIDMode="Static" />
                                                                        </HeaderTemplate>
                                                                        <ItemTemplate>
                                                                            <asp:CheckBox ID="chkDetail" runat="server" ApplyStyleSheetSkin="true" CssClass="detailCheckbox chkSelectChild" />
                                                                        </ItemTemplate>
                                                                    </asp:TemplateField>
                                                                </Columns>
                                                                <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                <HeaderStyle Font-Bold="True" CssClass="SpineTDLight" Height="25px"
                                                                    ForeColor="White" />
                                                                <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                                <RowStyle CssClass="tablerow" />
                                                            </asp:GridView>
                                                        </div>
                                                    </div>
                                                </div>
                                            </div>
                                            <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="height: 10px"></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label1" ApplyStyleSheetSkin="true" runat="server" Text="Calendar *"></asp:Label>
                                                    </td>
                                                    <td style="padding-left: 10px;">
                                                        <asp:DropDownList ID="cboCalender" ApplyStyleSheetSkin="true" runat="server"
                                                            DataValueField="EmpCalendar" DataTextField="EmpCalendar" ClientIDMode="Static"
                                                            AutoPostBack="True" OnSelectedIndexChanged="cboCalender_SelectedIndexChanged">
                                                        </asp:DropDownList>
                                                    </td>
                                                    <td style="padding-left: 20px;">
                                                        <asp:Label ID="Label2" ApplyStyleSheetSkin="true" runat="server" Text="Year *"></asp:Label>
                                                    </td>
                                                    <td style="padding-left: 10px;">
                                                        <asp:DropDownList ID="cboYear" runat="server" ApplyStyleSheetSkin="true" DataValueField="yr"
                                                            DataTextField="yr" ClientIDMode="Static">
                                                        </asp:DropDownList>
                                                    </td>
                                                    <td style="padding-left: 20px;">
                                                        <asp:Button ID="btnPublish" runat="server" ApplyStyleSheetSkin="true"
                                                            Text="Publish" OnClientClick="return btnPublishClick();" OnClick="btnPublish_Click" />
                                                    </td>
                                                    <td style="padding-left: 20px;">
                                                        <asp:UpdateProgress ID="UpdateProgress1" AssociatedUpdatePanelID="UpdatePanel1" DisplayAfter="500"
                                                            runat="server">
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
                                    <tr>
                                        <td style="height: 10px"></td>
                                    </tr>
                                    <tr style="height: 40px;">
                                        <td>
                                            <asp:Label ID="lblPublishCalEmpMsg" ApplyStyleSheetSkin="true" ForeColor="#006699" CssClass="spnMsg" runat="server"></asp:Label>
                                            <asp:Label ID="lblPublishCalInfoMsg" ApplyStyleSheetSkin="true" ForeColor="#006699"
                                                ClientIDMode="Static" CssClass="spnMsg" runat="server"></asp:Label>
                                            <asp:Label ID="lblPublishCalErrMsg" ApplyStyleSheetSkin="true" ForeColor="Red" ClientIDMode="Static"
                                                CssClass="spnErrMsg" runat="server"></asp:Label>
                                        </td>
                                    </tr>
                                </table>
                            </fieldset>
                        </asp:Panel>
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
                        <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
    <script type="text/javascript">

        $(document).ready(function () {

            $('#' + parntId + 'btnSearch').on('click', function (e) {

                $(this).attr('disabled', true);
                $('#' + parntId + 'btnClear').attr('disabled', true);
                __doPostBack('ctl00$BodyContentPlaceHolder$btnSearch', '');
            });
        });


        function btnPublishClick() {
            $('#lblPublishCalInfoMsg').text('');
            var cnt = 0;
            $('#' + parntId + 'dgvPublishCalEmp').find('.detailCheckbox').each(function (i, v) {
                if ($(v).children(0).prop('checked'))
                    cnt++;
            });
            if (cnt == 0) {
                messageMgr.ShowInfo('Please select a record');
                return false;
            }
            if ($('#cboCalender').val() == null) {
                messageMgr.ShowError('Calendar is Mandatory.');
                return false;
            }
            if ($('#cboYear').val() == null) {
                messageMgr.ShowError('Year is Mandatory.');
                return false;
            }
            $(this).attr('disabled', true);
            return true;
        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

    </script>
    
</asp:Content>
