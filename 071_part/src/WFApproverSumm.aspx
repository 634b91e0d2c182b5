<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="WFApproverSumm.aspx.cs" Inherits="WFApproverSumm" MaintainScrollPositionOnPostBack="true" ViewStateEncryptionMode="Always" ValidateRequest="false" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">
        function openCalendar(ref, hdnfield) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../ShowCalender.aspx", "Calender", "left=5,top=140,height=233,width=250,titlebar=0");

        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");

        }

        function IMG1_onclick() {

        }

        function TABLE1_onclick() {

        }

        function validateData() {
            SpnDisableButton();
            __doPostBack('ctl00$BodyContentPlaceHolder$cmdDisplay', '');
        }

        function OpenEmployeeDetails(filter) {
            try {
                window.open("../MISHR/ManagerDesk.aspx?myworkflow=" + filter + '&req=hod', "EmployeeDetails", "left=10,top=10,height=600,width=950,scrollbar=yes,resizable=yes");
            }
            catch (ex) { }
        }

        // Convert Grid To Data Table

        function dataTableinit() {

            DataTableConfig.noDatatable = false;
            DataTableConfig.defaultNoSort = [];
            DataTableConfig.defaultSortCol = 0;
            $('.tblGrid2').applyDataTable(); // mandatory

            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();
        }

    </script>
    <style type="text/css">
        table.dataTable thead .sorting, table.dataTable thead .sorting_asc, table.dataTable thead .sorting_desc {
        }

        .ajax__tab_xp .ajax__tab_tab {
            padding: 3px !important;
            margin: 0px;
            background: url(WebResource.axd?d=F5mB4iqwQ6NkNYsvranaapPXbUTu9Sdx6HkEL4zfDFQtIUD9U_wR1fVjG…8xCjhE0L7zDmQPlNhUS89742aJbERQq-GrrJSgmfz-zawcskE_Io0&t=636362298921153874) repeat-x;
        }

        .input1 {
            height: 24px;
        }

        #Menu1 ul {
            margin: 0px;
            padding: 0px;
            list-style-type: none;
        }

            #Menu1 ul a:hover {
                font-weight: normal;
            }

            #Menu1 ul img.icon {
                vertical-align: middle;
                border-style: none;
            }

        .WFAppAnchorTag {
            color: #006699;
            text-decoration: underline !important;
            font-weight: normal;
        }

        #divWFApprSumm a:hover {
            color: #006699 !important;
        }
    </style>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div align="left" id="divWFApprSumm">
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <asp:UpdatePanel runat="server">
            <ContentTemplate>
                <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="Label8" runat="server" Text="Workflow Approver Summary"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="height: 40px" class="padTop10">
                            <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="Label7" runat="server" Text="Select Module " Width="90px"></asp:Label><asp:DropDownList ID="drpModuleId" runat="server" DataSourceID="SqlDataSource4" DataTextField="WorkModule_Name" DataValueField="WorkModule_ID">
                            </asp:DropDownList>
                            <asp:Button ID="cmdDisplay" runat="server" data-disable="default" OnClientClick="validateData()" Text="Refresh" OnClick="cmdDisplay_Click" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <hr />
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-left: 0px">
                            <asp:Panel ID="Panel1" runat="server">
                                <table id="TABLE1" onclick="return TABLE1_onclick()" width="100%">
                                    <tr>
                                        <td>
                                            <asp:Panel ID="pnlGrid" runat="server" CssClass="gridwidth1">
                                                <div class="container-table100">
                                                    <div class="wrap-table100">
                                                        <div class="table100 ver1 m-b-110">
                                                            <asp:GridView ID="GridView1" runat="server" BackColor="White" BorderColor="#CCCCCC" CssClass="tblNoGrid"
                                                                BorderStyle="None" BorderWidth="1px" CellPadding="3" Width="1130px" AllowPaging="True"
                                                                DataKeyNames="Apr_Level_Id" PageSize="5"
                                                                Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; white-space: nowrap; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                                OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged"
                                                                OnPageIndexChanged="GridView1_PageIndexChanged" OnPageIndexChanging="GridView1_PageIndexChanging">
                                                                <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                <RowStyle CssClass="tablerow" />
                                                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                                <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                                <HeaderStyle CssClass="SpineTDLight" Height="25px" Font-Bold="True" ForeColor="White" />
                                                                <Columns>
                                                                    <asp:CommandField SelectText="Details" ShowSelectButton="True">
                                                                        <ControlStyle CssClass="WFAppAnchorTag" />
                                                                    </asp:CommandField>
                                                                </Columns>
                                                            </asp:GridView>
                                                        </div>
                                                    </div>
                                                </div>
                                            </asp:Panel>
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Panel ID="Panel2" runat="server">
                                                <asp:Label ID="Label6" runat="server" Text="Manager Name" Visible="False"></asp:Label>
                                                <asp:Label ID="lblEmp" runat="server" CssClass="input1" BorderStyle="Solid" BorderWidth="1px" Height="20px"
                                                    Style="vertical-align: middle; text-align: left" Width="300px" Visible="False"></asp:Label>
                                                <a href="javascript:openSearch('hdnEmp','txtHFld','Employee')">
                                                    <img id="Img2" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        style="vertical-align: middle; text-align: left; display: none;" width="16" height="16" /></a>
                                            </asp:Panel>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <ajaxToolkit:TabContainer ID="TabContainer1" runat="server" Width="1130px">
                                                <ajaxToolkit:TabPanel ID="tabPanel1" runat="server" HeaderText="Approver assign">
                                                    <ContentTemplate>
                                                        <table style="width: 100%">
                                                            <tr>
                                                                <td class="padTop10 padBotm10">
                                                                    <span data-newfeature='apprSummFilterData'></span>
                                                                    <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal" StaticSubMenuIndent="16px"
                                                                        ClientIDMode="Static" OnMenuItemClick="Menu1_MenuItemClick">
                                                                        <LevelMenuItemStyles>
                                                                            <asp:MenuItemStyle CssClass="AddPanelStyle" Font-Underline="False" />
                                                                        </LevelMenuItemStyles>
                                                                    </asp:Menu>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Panel ID="pnlFilter" runat="server" Visible="False">
                                                                        <table>
                                                                            <tr>
                                                                                <td>
                                                                                    <asp:Label ID="lbl1" runat="server" Text="Search for ,"></asp:Label>
                                                                                </td>
                                                                                <td>
                                                                                    <asp:DropDownList ID="cboFields" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cboFields_SelectedIndexChanged">
                                                                                    </asp:DropDownList>
                                                                                </td>
                                                                                <td>
                                                                                    <asp:Label ID="Label3" runat="server" Text="="></asp:Label>
                                                                                </td>
                                                                                <td>
                                                                                    <asp:TextBox ID="txtSearch" runat="server" CssClass="input1" AutoPostBack="True" Width="380px"
                                                                                        OnTextChanged="txtSearch_TextChanged"></asp:TextBox>
                                                                                </td>
                                                                                <td>
                                                                                    <asp:ImageButton ID="ImageButton1" runat="server" BorderColor="#3A63C2" BorderStyle="Solid" BorderWidth="1px"
                                                                                        ImageUrl="~/Images/go.png" Style="vertical-align: middle; text-align: left" ToolTip="Refresh"
                                                                                        OnClick="ImageButton1_Click" />
                                                                                </td>
                                                                            </tr>
                                                                            <tr>
                                                                                <td></td>
                                                                                <td></td>
                                                                                <td></td>
                                                                                <td></td>
                                                                                <td></td>
                                                                            </tr>
                                                                        </table>
                                                                    </asp:Panel>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Panel ID="Panel3" runat="server">
                                                                        <div class="container-table100">
                                                                            <div class="wrap-table100">
                                                                                <div class="table100 ver1 m-b-110">
                                                                                    <asp:GridView ID="GridView2" runat="server" BackColor="White" BorderColor="#CCCCCC" CssClass="tblGrid2 tblGrid"
                                                                                        BorderStyle="None" BorderWidth="1px" CellPadding="3" DataSourceID="SqlDataSource2" Width="100%"
                                                                                        AllowPaging="False" PageSize="25"
                                                                                        Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                                                        OnRowDataBound="GridView2_RowDataBound" OnPageIndexChanged="GridView2_PageIndexChanged">
                                                                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                                        <RowStyle CssClass="tablerow" />
                                                                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                                                        <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                                                                    </asp:GridView>
                                                                                </div>
                                                                            </div>
                                                                        </div>
                                                                    </asp:Panel>
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    </ContentTemplate>
                                                </ajaxToolkit:TabPanel>
                                                <ajaxToolkit:TabPanel ID="tabPanel2" runat="server" HeaderText="Waiting to assign approver (Active employees only)">
                                                    <ContentTemplate>
                                                        <asp:Panel ID="Panel4" runat="server">
                                                            <div class="container-table100">
                                                                <div class="wrap-table100">
                                                                    <div class="table100 ver1 m-b-110">
                                                                        <asp:GridView ID="GridView3" runat="server" BackColor="White" BorderColor="#CCCCCC" BorderStyle="None"
                                                                            BorderWidth="1px" CellPadding="3" DataSourceID="SqlDataSource3" Width="710px" AllowPaging="False"
                                                                            PageSize="25"
                                                                            Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                                            CssClass="tblGrid1" OnRowDataBound="GridView3_RowDataBound" OnPageIndexChanged="GridView3_PageIndexChanged"
                                                                            OnSelectedIndexChanged="GridView3_SelectedIndexChanged">
                                                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                            <RowStyle CssClass="tablerow" />
                                                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                                            <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                                            <HeaderStyle CssClass="SpineTDLight" Height="25px" Font-Bold="True" ForeColor="White" />
                                                                        </asp:GridView>
                                                                    </div>
                                                                </div>
                                                            </div>
                                                        </asp:Panel>
                                                    </ContentTemplate>
                                                </ajaxToolkit:TabPanel>
                                            </ajaxToolkit:TabContainer>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                            <asp:SqlDataSource ID="SqlDataSource2" runat="server" OnSelecting="SqlDataSource2_Selecting">
                                                <SelectParameters>
                                                    <asp:ControlParameter ControlID="GridView1" Name="@Apr_Level_Id" PropertyName="SelectedValue" Type="Int32" />
                                                    <asp:ControlParameter ControlID="GridView1" Name="@Apr_Level_Id1" PropertyName="SelectedValue" Type="Int32" />
                                                </SelectParameters>
                                            </asp:SqlDataSource>
                                            <asp:SqlDataSource ID="SqlDataSource3" runat="server" OnSelecting="SqlDataSource3_Selecting"></asp:SqlDataSource>
                                            <asp:SqlDataSource ID="SqlDataSource4" runat="server"></asp:SqlDataSource>
                                            <asp:HiddenField ID="hdnType" runat="server" />
                                            <asp:HiddenField ID="txtHFld" runat="server" />
                                            <asp:HiddenField ID="hdnEmp" runat="server" OnValueChanged="hdnEmp_ValueChanged" />
                                            <asp:HiddenField ID="HiddenField1" runat="server" Value="0" />
                                        </td>
                                    </tr>
                                </table>
                            </asp:Panel>
                        </td>
                    </tr>
                    <tr style="height: 20px">
                        <td>
                            <asp:HiddenField ID="hdnFilter" runat="server" />
                            <asp:HiddenField ID="hdnFilter_Emp" runat="server" />
                            <asp:HiddenField ID="hdnShowEmpInfoToApprover" runat="server" />
                            <asp:HiddenField ID="hdnShowEmpInfoToApprover_Options" runat="server" />
                            <asp:HiddenField ID="hdnHODCaption" runat="server" />
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</asp:Content>
