<%@Language="C#" AutoEventWireup="true" CodeFile="LeaveStdSetting.aspx.cs" Inherits="LeaveStdSetting" MasterPageFile="~/MasterPg.master" %>

<%@ Import Namespace="System.Data" %>

<%@ Register Src="~/UserControls/UserAgreement.ascx" TagPrefix="uc2" TagName="UserAgreement" %>

<%@ Register Src="~/UserControls/Disclaimer.ascx" TagPrefix="uc3" TagName="Disclaimer" %>
<%@ Register Src="~/UserControls/PrivacyPolicy.ascx" TagPrefix="uc4" TagName="PrivacyPolicy" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="Ajax" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderId="ContentPlaceHolder1" runat="Server">

    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" language="javascript" type="text/javascript"></script>
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <link href="../navbar_files/MainDashboard.css?v=602" rel="stylesheet" type="text/css" />
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">
        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();
        }
        function openCalendar(ref, hdnfield) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../ShowCalender.aspx", "Calender", "left=5,top=140,height=243,width=250,titlebar=0");

        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function IMG1_onclick() {


        }

        function keyPress(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 255) {
                document.getElementById(txtbox).value = txtVal.substr(0, 255);
            }
        }

        function validate() { }

        function ForLateMark() {
            var ChkLateMark = $('#' + parntId + "chkForLateMark");

            var LType = $('#' + parntId + 'txtLMSequence');
            var LRealTimeLeaveBalance = $('#' + parntId + 'chkLMRealTimeLeaveBalance');
            var CLEmployeeNotConfirmed = $('#' + parntId + 'chkCLEmployeeNotConfirmed');
            

            if (ChkLateMark.prop('checked')) {
                LType.prop('disabled', false);

                LRealTimeLeaveBalance.prop('disabled', false);
                CLEmployeeNotConfirmed.prop('disabled', false);
            }
            else {
                LType.prop('disabled', true);
                LRealTimeLeaveBalance.prop('checked', false);
                LRealTimeLeaveBalance.prop('disabled', true);
                CLEmployeeNotConfirmed.prop('checked', false);
                CLEmployeeNotConfirmed.prop('disabled', true);
            }
        }

        $(document).ready(function () {
            ForLateMark();
        });

    </script>
    <style type="text/css">
        .style14 {
            width: 112px;
        }

        .style4 {
            width: 115px;
        }

        .style5 {
            width: 110px;
        }

        .ajax__htmleditor_editor_bottomtoolbar {
            display: none;
        }
        .EmailNote {
            margin-top: 10px;
            background-color: rgb(255, 254, 245);
            padding: 4px;
            color: black;
        }
    </style>
</asp:Content>

<asp:Content ID="Body" ContentPlaceHolderId="ContentPlaceHolder2" runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <table cellpadding="0" cellspacing="0" width="100%">
        <tr>
            <td>
                <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                    <ContentTemplate>
                        <asp:Label ID="Label3" runat="server" ForeColor="Black" Text="Leave Settings Type :"></asp:Label>
                        <asp:DropDownList ID="dpSettingType" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged" runat="server">
                            <asp:ListItem Text="Standard Settings"></asp:ListItem>
                            <asp:ListItem Text="Other Web Settings"></asp:ListItem>
                            <asp:ListItem Text="SMTP Settings"></asp:ListItem>
                        </asp:DropDownList>
                    </ContentTemplate>
                </asp:UpdatePanel>
            </td>
        </tr>
        <tr style="height: 20px">
            <td></td>
        </tr>
        <tr>
            <td>

                <asp:UpdatePanel ID="UpdatePanel2" runat="server">

                    <ContentTemplate>
                        <div>
                            <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
                                <tr>
                                    <td class="SpineTD">
                                        <asp:Label ID="Label15" runat="server"
                                            Text="Leave Application Intimation Settings"></asp:Label>
                                    </td>
                                </tr>
                                <tr style="height: 40px">
                                    <td class="padTop10 padBotm10">
                                        <asp:Label ID="lblErrMsg2" runat="server" ForeColor="Red"></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <table style="width: 100%">
                                            <tr>
                                                <td>
                                                    <table>
                                                        <tr>
                                                            <td>
                                                                <asp:Label ID="Label16" runat="server" Text="Leave Type"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:DropDownList ID="dpLeaveType" runat="server" AutoPostBack="true"
                                                                    OnSelectedIndexChanged="dpLeaveType_SelectedIndexChanged">
                                                                </asp:DropDownList>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <asp:Label ID="Label27" runat="server" Text="Grade *"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:TextBox ID="lblGrade1" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                                                <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                                    <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                                        width="16" height="16" />
                                                                </a>
                                                                <asp:Button ID="Button1" CssClass="input1" runat="server" Text="Refresh" OnClick="Button1_Click" />
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                                <td align="right">
                                                    <table>
                                                        <tr>
                                                            <td>
                                                                <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick"
                                                                    StaticSubMenuIndent="16px">
                                                                    <Items>
                                                                        <asp:MenuItem ImageUrl="../Images/add.gif" Text=" Add New" ToolTip="Add New" Value="Add New"></asp:MenuItem>
                                                                        <asp:MenuItem ImageUrl="../Images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete"></asp:MenuItem>
                                                                    </Items>
                                                                    <LevelMenuItemStyles>
                                                                        <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                                    </LevelMenuItemStyles>
                                                                </asp:Menu>
                                                            </td>
                                                        </tr>
                                                    </table>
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
                                    <td class="padBotm10">
                                        <asp:Label ID="lblMsg2" runat="server" ForeColor="#006699"></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <div class="container-table100">
                                            <div class="wrap-table100">
                                                <div class="table100 ver1 m-b-110">
                                                    <table width="100%">
                                                        <tr>
                                                            <td style="width: 100%;">
                                                                <asp:GridView Width="100%" ID="Grdsettings" runat="server" CellSpacing="0"
                                                                    AutoGenerateColumns="False" AllowPaging="False" OnRowDataBound="Grdsettings_RowDataBound"
                                                                    OnRowDeleting="Grdsettings_RowDeleting" OnRowEditing="Grdsettings_RowEditing"
                                                                    PageSize="100" CssClass="tblGrid">
                                                                    <FooterStyle BackColor="#C1E1EF" Font-Bold="True" ForeColor="Black" />
                                                                    <Columns>
                                                                        <asp:TemplateField HeaderText="Authorised">
                                                                            <ItemTemplate>
                                                                                <asp:HiddenField ID="hd_Std_Id" runat="server" Value='<%# Bind("Std_ID")%>' />
                                                                                <asp:HiddenField ID="hd_Std_LeaveType_Id" runat="server" Value='<%# Bind("Std_Leave_ID")%>' />
                                                                                <asp:HiddenField ID="hd_Std_Grade_Id" runat="server" Value='<%# Bind("Std_Grade_ID")%>' />

                                                                                <asp:HiddenField ID="hd_Excess_Id" runat="server" Value='<%# Bind("Ex_ID")%>' />
                                                                                <asp:HiddenField ID="hd_Cred_ID" runat="server" Value='<%# Bind("CREDIT_ID")%>' />
                                                                                <asp:HiddenField ID="hd_Cret_PrbType" runat="server" Value='<%# Bind("CRET_PrbationType")%>' />
                                                                                <asp:HiddenField ID="hd_Cret_NPType" runat="server" Value='<%# Bind("CRET_NPType")%>' />
                                                                                <asp:HiddenField ID="hd_Cret_IsProrata" runat="server" Value='<%# Bind("Cret_IsProrata")%>' />
                                                                                <asp:HiddenField ID="hd_Cret_LPType" runat="server" Value='<%# Bind("CRET_LPType")%>' />
                                                                                <asp:HiddenField ID="hd_Std_Auth" runat="server" Value='<%# Bind("Std_Auth")%>' />
                                                                                <asp:HiddenField ID="hd_ExcFlag" runat="server" Value='<%# Bind("ExcFlag")%>' />
                                                                                <asp:HiddenField ID="hd_onlySanctionedLVRequired" runat="server" Value='<%# Bind("SanctionedLVRequired",DataView.Default.Table.Columns.Contains("SanctionedLVRequired") ?" {0}":"N") %>' />
                                                                                <asp:HiddenField ID="hd_SubBalCount" runat="server" Value='<%# Bind("SubBalCount",DataView.Default.Table.Columns.Contains("SubBalCount") ?" {0}":"0") %>' />
                                                                                <asp:HiddenField ID="hd_SubmitAbsent" runat="server" Value='<%# Bind("SubmitAbsent",DataView.Default.Table.Columns.Contains("SubmitAbsent") ?" {0}":"0") %>' />
                                                                                <asp:HiddenField ID="hd_SubmitLateMark" runat="server" Value='<%# Bind("SubmitLateMark",DataView.Default.Table.Columns.Contains("SubmitLateMark") ?" {0}":"0") %>' />
                                                                                <asp:HiddenField ID="hd_SubmitIsHalfDay" runat="server" Value='<%# Bind("SubmitIsHalfDay",DataView.Default.Table.Columns.Contains("SubmitIsHalfDay") ?" {0}":"0") %>' />
                                                                                <asp:HiddenField ID="hd_SubBalCountunitMST" runat="server" Value='<%# Bind("SubBalCountunitMST",DataView.Default.Table.Columns.Contains("SubBalCountunitMST") ?" {0}":"0") %>' />
                                                                                <asp:HiddenField ID="hd_SubWeekendPrefix" runat="server" Value='<%# Bind("SubWeekendPrefix",DataView.Default.Table.Columns.Contains("SubWeekendPrefix") ?" {0}":"N") %>' />
                                                                                <asp:HiddenField ID="hd_SubWeekendPostfix" runat="server" Value='<%# Bind("SubWeekendPostfix",DataView.Default.Table.Columns.Contains("SubWeekendPostfix") ?" {0}":"N") %>' />
                                                                                <asp:HiddenField ID="hd_SubmitToBalCount" runat="server" Value='<%# Bind("SubmitToBalCount",DataView.Default.Table.Columns.Contains("SubmitToBalCount") ?" {0}":"1") %>' />
                                                                                <asp:HiddenField ID="hd_SubtoDiduct" runat="server" Value='<%# Bind("SubtoDiduct",DataView.Default.Table.Columns.Contains("SubtoDiduct") ?" {0}":"N") %>' />
                                                                                <asp:HiddenField ID="hd_Std_Condition_Count" runat="server" Value='<%# Bind("Std_Condition_Count",DataView.Default.Table.Columns.Contains("Std_Condition_Count") ?" {0}":"N") %>' />
                                                                                <asp:HiddenField ID="hd_IsSandwichPolicyHolidays" runat="server" Value='<%# Bind("IsSandwichPolicyHolidays",DataView.Default.Table.Columns.Contains("IsSandwichPolicyHolidays") ?" {0}":"N") %>' />
                                                                                <asp:HiddenField ID="hd_IsSandwichPolicyWeeklyOffs" runat="server" Value='<%# Bind("IsSandwichPolicyWeeklyOffs",DataView.Default.Table.Columns.Contains("IsSandwichPolicyWeeklyOffs") ?" {0}":"N") %>' />
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>
                                                                                <asp:Label runat="server" ID="lblPg"></asp:Label>
                                                                            </FooterTemplate>
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField ItemStyle-Width="30px">
                                                                            <ItemTemplate>
                                                                                <asp:HiddenField ID="hf_Std_Quota_Id" runat="server" Value='<%# Bind("Std_Quota_ID")%>' />
                                                                                <asp:HiddenField ID="hf_Std_Quota_fld" runat="server" Value='<%# Bind("Std_Quota_fld")%>' />

                                                                                <asp:CheckBox ID="chk_Std_Auth" runat="server" />
                                                                                <asp:Label ID="lbl_chk_Std_Auth" runat="server" Visible="false" CssClass="fa fa-check" />
                                                                            </ItemTemplate>

                                                                            <ItemStyle Width="30px"></ItemStyle>
                                                                        </asp:TemplateField>

                                                                        <asp:TemplateField HeaderText="LEAVE NAME">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_LeaveType_Name" runat="server" Text='<%# Bind("LEAVETYPE_NAME") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>
                                                                                &nbsp;
                                                                            </FooterTemplate>
                                                                            <ItemStyle Width="150px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="LEAVE SHORT">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_LeaveType_Short" runat="server" Text='<%# Bind("LEAVETYPE_SHORT") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>
                                                                                &nbsp;
                                                                            </FooterTemplate>
                                                                            <ItemStyle Width="100px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="MIN DAYS">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_MIN_DAY_DISPLAY" runat="server" Width="50px" Text='<%# Bind("LEAVETYPE_MIN_DAY_DISPLAY") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>
                                                                                &nbsp;
                                                                            </FooterTemplate>
                                                                            <ItemStyle Width="50px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="MAX DAYS">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_MAX_DAY_DISPLAY" runat="server" Width="50px" Text='<%# Bind("LEAVETYPE_MAX_DAY_DISPLAY") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>
                                                                                &nbsp;
                                                                            </FooterTemplate>
                                                                            <ItemStyle Width="50px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="MAX CARRIED OVER DAYS">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_MAX_C_DAY_DISPLAY" runat="server" Width="50px" Text='<%# Bind("LEAVETYPE_MAX_C_DAY_DISPLAY") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>
                                                                                &nbsp;
                                                                            </FooterTemplate>
                                                                            <ItemStyle Width="70px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="EFFECTIVE YEAR">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_EFFECTIVE_YEAR_DISPLAY" runat="server" Text='<%# Bind("LEAVETYPE_EFFECTIVE_YEAR_DISPLAY") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>&nbsp;
                                                                            </FooterTemplate>
                                                                            <ItemStyle Width="60px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="APPROVE LEAVE">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_APPROVE_DISPLAY" runat="server" Width="50px" Text='<%# Bind("LEAVETYPE_APPROVE_DISPLAY") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>&nbsp;
                                                                            </FooterTemplate>
                                                                            <ItemStyle Width="50px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="REDUCE FROM BALANCE">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_REDUCE_DISPLAY" runat="server" Width="50px" Text='<%# Bind("LEAVETYPE_REDUCE_DISPLAY") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>&nbsp;
                                                                            </FooterTemplate>
                                                                            <ItemStyle Width="50px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="LEAVE ENCASH">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_ENC_DISPLAY" runat="server" Width="40px" Text='<%# Bind("LEAVETYPE_ENC_DISPLAY") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>&nbsp;
                                                                            </FooterTemplate>
                                                                            <ItemStyle Width="50px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="SANCTIONED LEAVES REQUIRED">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_SanctCount_DISPLAY" runat="server" Width="40px" Text='<%# Bind("LEAVETYPE_SANCToptional") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>&nbsp;
                                                                            </FooterTemplate>
                                                                            <ItemStyle Width="50px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="ALLOW CHILDREN">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_ChildrenYN" runat="server" Height="20px" Width="100px" Text='<%# Bind("ChildrenYN_Display") %>' />
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>&nbsp;
                                                                            </FooterTemplate>
                                                                            <ItemStyle Width="50px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="MULTIPLE CHILDREN">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_MultipleChildren" runat="server" Height="20px" Text='<%# Bind("MultipleChildren_Display") %>' />
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>&nbsp;
                                                                            </FooterTemplate>
                                                                            <ItemStyle Width="50px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="MAX CHILDREN NOS">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_MaxChildrenNos" runat="server" Height="20px" Text='<%# Bind("MaxChildrenNos") %>' />
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>&nbsp;
                                                                            </FooterTemplate>
                                                                            <ItemStyle Width="50px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="ROUNDING YN">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_RoundingYN" runat="server" Width="40px" Text='<%# Bind("RoundingYN_Display") %>' />
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>&nbsp;
                                                                            </FooterTemplate>
                                                                            <ItemStyle Width="50px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="REMARKS">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_REMARKS" runat="server" Height="20px" Width="100px" Text='<%# Bind("LEAVETYPE_REMARKS") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>&nbsp;
                                                                            </FooterTemplate>
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="Authorisation">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_Auth_YN" runat="server" Width="100px" Text='<%# spineHREss.Common.get_Authorisation_YN_Display(Eval("Std_Auth").ToString()) %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>&nbsp;
                                                                            </FooterTemplate>
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField ItemStyle-Width="150px">
                                                                            <ItemTemplate>
                                                                                <a runat="server" id="anchrPriview" title="Request Flow">
                                                                                    <i class="fa fa-flag" style="font-size: 18px;color:#fcaa38"></i>
                                                                                </a>                                          
                                                                            </ItemTemplate>
                                                                            <ItemStyle Width="150px"></ItemStyle>
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField>
                                                                            <ItemTemplate>
                                                                                <asp:HiddenField ID="hfId" runat="server" Value='<%# Bind("LATEMARK_ID") %>' />
                                                                                <asp:HiddenField ID="hfCount" runat="server" Value='<%# Bind("LATEMARK_COUNT_VALUE",DataView.Default.Table.Columns.Contains("LATEMARK_COUNT_VALUE") ?" {0}":"0") %>' />
                                                                                <asp:HiddenField ID="HiddenField1" runat="server" Value='<%# Bind("LATEMARK_LEAVETYPE_ID",DataView.Default.Table.Columns.Contains("LATEMARK_LEAVETYPE_ID") ?" {0}":"0") %>' />
                                                                                <asp:HiddenField ID="HiddenField2" runat="server" Value='<%# Bind("LATEMARK_IS_REAL_TIME_LEAVE_BALANCE",DataView.Default.Table.Columns.Contains("LATEMARK_IS_REAL_TIME_LEAVE_BALANCE") ?" {0}":"N") %>' />
                                                                                <asp:HiddenField ID="HiddenField3" runat="server" Value='<%# Bind("CARRYOVER_LEAVE_EMPLOYEE_NOT_CONFIRMATION",DataView.Default.Table.Columns.Contains("CARRYOVER_LEAVE_EMPLOYEE_NOT_CONFIRMATION") ?" {0}":"N") %>' />
                                                                                <asp:HiddenField ID="HiddenField4" runat="server" Value='<%# Bind("LTYPE_SHORT",DataView.Default.Table.Columns.Contains("LTYPE_SHORT") ?" {0}":"0") %>' />

                                                                                <asp:Label ID="lbl_Std_SanctCount_Value" runat="server" Width="40px" Text='<%# Bind("LATEMARK_COUNT_VALUE") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="REAL-TIME LEAVE BALANCE">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_IsRealTimeBalance_YN" runat="server" Width="40px" Text='<%# Bind("LATEMARK_IS_REAL_TIME_LEAVE_BALANCE") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>&nbsp;
                                                                            </FooterTemplate>
                                                                            <ItemStyle Width="50px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="CARRYFORWARD FROM EMPLOYEE NOT CONFIRMED">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_LateMark_EmpNotConfirmed" runat="server" Width="40px" Text='<%# Bind("CARRYOVER_LEAVE_EMPLOYEE_NOT_CONFIRMATION") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>&nbsp;
                                                                            </FooterTemplate>
                                                                            <ItemStyle Width="50px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="SANCTIONED LEAVES REQUIRED">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lbl_Std_SanctCount_Display" runat="server" Width="40px" Text='<%# Bind("LATEMARK_FOR_LEAVE_TYPE") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                            <FooterTemplate>&nbsp;
                                                                            </FooterTemplate>
                                                                            <ItemStyle Width="50px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField>
                                                                            <ItemTemplate>
                                                                                <table runat="server" visible="false">
                                                                                    <thead>
                                                                                        <th>Prefix</th>
                                                                                        <th style="font-size: 12px;">Real Time Leave DIFFERENCE</th>
                                                                                        <th style="font-size: 12px;">Real Time Balance DIFFERENCE (proportion)</th>
                                                                                        <th style="font-size: 10px;">Real Time Proportion DIFFERENCE (proportion)</th>
                                                                                        <th style="font-size: 12px;">Real Time Proportion DIFFERENCE</th>
                                                                                    </thead>
                                                                                    <tbody>
                                                                                        <tr>
                                                                                            <td style="text-align: center;"><%# Bind("LATEMARK_PREFIX") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("EL_REAL_TIME_LEAVE_BALANCE_DIFFERENCE") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("EL_REAL_TIME_LEAVE_BALANCE_DIFFERENCE_DECIMAL_VALUE") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("EL_REAL_TIME_LEAVE_BALANCE_DIFFERENCE_VALUE_PROPORTION") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("EL_REAL_TIME_LEAVE_BALANCE_DIFFERENCE_PROPORTION") %></td>
                                                                                        </tr>
                                                                                    </tbody>
                                                                                </table>
                                                                                <table runat="server" visible="false">
                                                                                    <thead>
                                                                                        <th>Prefix</th>
                                                                                        <th>EMPLOYEE NOT CONFIRMED ENABLED</th>
                                                                                        <th>NO LEAVING YEARS</th>
                                                                                        <th>MONTH-WISE CARRY</th>
                                                                                    </thead>
                                                                                    <tbody>
                                                                                        <tr>
                                                                                            <td style="text-align: center;"><%# Bind("LATEMARK_PREFIX") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("CARRYOVER_LEAVE_EMPLOYEE_NOT_CONFIRMED_SETTINGS_ENABLED") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("CARRYOVER_LEAVE_EMPLOYEE_NOT_CONFIRMED_SETTINGS_CLYEARS") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("CARRYOVER_LEAVE_EMPLOYEE_NOT_CONFIRMED_SETTINGS_MONTHWISECARRY") %></td>
                                                                                        </tr>
                                                                                    </tbody>
                                                                                </table>
                                                                                <table runat="server" visible="false">
                                                                                    <thead>
                                                                                        <th>Prefix</th>
                                                                                        <th style="font-size: 12px;">REAL-TIME EXPIRY DIFFERENCE</th>
                                                                                        <th style="font-size: 12px;">REAL-TIME BALANCE DIFFERENCE (decimal)</th>
                                                                                        <th style="font-size: 10px;">REAL-TIME BALANCE DIFFERENCE (propotion)</th>
                                                                                        <th style="font-size: 12px;">REAL-TIME BALANCE DIFFERENCE</th>
                                                                                    </thead>
                                                                                    <tbody>
                                                                                        <tr>
                                                                                            <td style="text-align: center;"><%# Bind("LATEMARK_PREFIX") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("EL_REAL_TIME_EXPIRY_DIFFERENCE") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("EL_REAL_TIME_EXPIRY_DIFFERENCE_DECIMAL_VALUE") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("EL_REAL_TIME_EXPIRY_DIFFERENCE_VALUE_PROPORTION") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("EL_REAL_TIME_EXPIRY_DIFFERENCE_PROPORTION") %></td>
                                                                                        </tr>
                                                                                    </tbody>
                                                                                </table>
                                                                                <table runat="server" visible="false">
                                                                                    <thead>
                                                                                        <th>Prefix</th>
                                                                                        <th style="font-size: 12px;">Real Time Encashment DIFFERENCE</th>
                                                                                        <th style="font-size: 12px;">Real Time Encashment DIFFERENCE (decimal)</th>
                                                                                        <th style="font-size: 10px;">Real Time Propotion DIFFERENCE (proportion)</th>
                                                                                        <th style="font-size: 12px;">Real Time Propotion DIFFERENCE</th>
                                                                                    </thead>
                                                                                    <tbody>
                                                                                        <tr>
                                                                                            <td style="text-align: center;"><%# Bind("LATEMARK_PREFIX") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("EL_REAL_TIME_ENCASHMENT_DIFFERENCE") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("EL_REAL_TIME_ENCASHMENT_DIFFERENCE_DECIMAL_VALUE") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("EL_REAL_TIME_ENCASHMENT_DIFFERENCE_VALUE_PROPORTION") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("EL_REAL_TIME_ENCASHMENT_DIFFERENCE_PROPORTION") %></td>
                                                                                        </tr>
                                                                                    </tbody>
                                                                                </table>
                                                                                <table runat="server" visible="false">
                                                                                    <tbody>
                                                                                        <tr>
                                                                                            <td style="text-align: center;"><%# Bind("LATEMARK_PREFIX") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("IsnSANTIONED_LEAVE_REQUIRED") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("SANTIONED_LEAVE_REQUIRED_MAX_DAYS") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("SANTIONED_LEAVE_REQUIRED_LEAVE_TYPE") %></td>
                                                                                        </tr>
                                                                                    </tbody>
                                                                                </table>
                                                                                <table runat="server" visible="false">
                                                                                    <thead>
                                                                                        <th>Prefix</th>
                                                                                        <th style="font-size: 12px;">Real Time Encashment DIFFERENCE</th>
                                                                                        <th style="font-size: 12px;">Real Time Encashment DIFFERENCE (decimal)</th>
                                                                                        <th style="font-size: 10px;">Real Time Propotion DIFFERENCE (proportion)</th>
                                                                                        <th style="font-size: 12px;">Real Time Propotion DIFFERENCE</th>
                                                                                    </thead>
                                                                                    <tbody>
                                                                                        <tr>
                                                                                            <td style="text-align: center;"><%# Bind("LATEMARK_PREFIX") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("EL_REAL_TIME_ENCASHMENT_DIFFERENCE") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("EL_REAL_TIME_ENCASHMENT_DIFFERENCE_DECIMAL_VALUE") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("EL_REAL_TIME_ENCASHMENT_DIFFERENCE_VALUE_PROPORTION") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("EL_REAL_TIME_ENCASHMENT_DIFFERENCE_PROPORTION") %></td>
                                                                                        </tr>

                                                                                    </tbody>
                                                                                </table>
                                                                                <table runat="server" visible="false">
                                                                                    <thead>
                                                                                        <th>APPLIED THREE OR MORE LEAVE DAYS</th>
                                                                                        <th>APPLIED TWO OR LESS LEAVE DAYS</th>
                                                                                        <th>APPLIED ONE OR HALF LEAVE DAY</th>
                                                                                    </thead>
                                                                                    <tbody>
                                                                                        <tr>
                                                                                            <td style="text-align: center;"><%# Bind("APPLIED_THREE_OR_MORE_LEAVE_DAYS") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("APPLIED_TWO_OR_LESS_LEAVE_DAYS") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("APPLIED_ONE_OR_HALF_LEAVE_DAY") %></td>
                                                                                        </tr>
                                                                                    </tbody>
                                                                                </table>
                                                                                <table runat="server" visible="false">
                                                                                    <thead>
                                                                                        <th>PROBABLE EXCEEDED LEAVE DAYS (THREE OR MORE LEAVE DAYS)</th>
                                                                                        <th>PROBABLE EXCEEDED LEAVE DAYS (TWO OR LESS LEAVE DAYS)</th>
                                                                                        <th>PROBABLE EXCEEDED LEAVE DAYS (ONE OR HALF LEAVE DAY)</th>
                                                                                    </thead>
                                                                                    <tbody>
                                                                                        <tr>
                                                                                            <td style="text-align: center;"><%# Bind("PROBABLE_EXCEEDED_DAYS_OR_MORE_LEAVE") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("PROBABLE_EXCEEDED_DAYS_TWO_OR_LESS_LEAVE") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("PROBABLE_EXCEEDED_DAYS_ONE_OR_HALF_LEAVE") %></td>
                                                                                        </tr>
                                                                                    </tbody>
                                                                                </table>
                                                                                <table runat="server" visible="false">
                                                                                    <thead>
                                                                                        <th>LEAVE APPLIED THREE OR MORE DAYS -WITHIN 7 DAYS</th>
                                                                                        <th>LEAVE APPLIED TWO OR LESS DAYS -WITHIN 7 DAYS</th>
                                                                                        <th>LEAVE APPLIED ONE OR HALF DAY -WITHIN 7 DAYS</th>
                                                                                    </thead>
                                                                                    <tbody>
                                                                                        <tr>
                                                                                            <td style="text-align: center;"><%# Bind("LEAVE_APPLIED_OR_MORE_WITHIN_7_DAYS") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("LEAVE_APPLIED_TWO_OR_LESS_WITHIN_7_DAYS") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("LEAVE_APPLIED_ONE_OR_HALF_WITHIN_7_DAYS") %></td>
                                                                                        </tr>
                                                                                    </tbody>
                                                                                </table>
                                                                                <table runat="server" visible="false">
                                                                                    <thead>
                                                                                        <th>TOTAL WEEKEND /HOLIDAYS COMBINEDPOLICY ENABLED</th>
                                                                                        <th>SANDWICH POLICY APPLIES TO Identical IsLate Mark</th>
                                                                                        <th>GENERATE IsLateMarkSTatus</th>
                                                                                        <th>LEAVES EXCLUSIVE OF LATEMARKS</th>
                                                                                        <th></th>
                                                                                    </thead>
                                                                                    <tbody>
                                                                                        <tr>
                                                                                            <td style="text-align: center;"><%# Bind("TOTAL_WEEKEND_HOLIDAYS_COMBINED_POLICY_ENABLED") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("SANDWICH_POLICY_APPLIES_TO_IDENTICAL_LATEMARK") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("GENERATE_LATEMARK_STATUS") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("WEEKEND_HOLIDAYS_COMBINED_POLICY_ENABLED_LEAVES_INCLUSE_LATEMARKS") %></td>
                                                                                        </tr>
                                                                                    </tbody>
                                                                                </table>
                                                                                <table runat="server" visible="false">
                                                                                    <thead>
                                                                                        <th>GENERATE IsLateMarkStatus</th>
                                                                                        <th>ALLOW LEAVE AVAILING BEFORE Numberof Days (Has sufficient balance)</th>
                                                                                        <th>ALLOW LEAVE AVAILING (Shouldn't exceed the max Numberof Days)</th>
                                                                                        <th>Has sufficient latecount</th>
                                                                                        <th>ALLOW SANDWICH POLICY APPLIES TO Identical LateMarkStatus</th>
                                                                                    </thead>
                                                                                    <tbody>
                                                                                        <tr>
                                                                                            <td style="text-align: center;"><%# Bind("GENERATE_LATEMARK_A_VALUE") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("LEAVE_AVAILING_BEFORE_SUFFICIENT_BALANCE_A_VALUE") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("LEAVE_AVAILING_BEFORE_SHOULD_NOT_EXCEED_DAYS_A_VALUE") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("SUFFICIENT_LATECOUNT_A_VALUE") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("SANDWICH_POLICY_APPLIES_TO_IDENTICAL_LEAVETYPE_A_VALUE") %></td>
                                                                                        </tr>
                                                                                    </tbody>
                                                                                </table>
                                                                                <table runat="server" visible="false">
                                                                                    <thead>
                                                                                        <th>ALLOW CF WEEKEND /HOLIDAYS COMBINED</th>
                                                                                        <th>ALLOW EMPSPECIAL IsLateMarkS</th>
                                                                                        <th>Allow CL HD POLICY</th>
                                                                                        <th>Allow Latemark ModuleFrom</th>
                                                                                        <th></th>
                                                                                    </thead>
                                                                                    <tbody>
                                                                                        <tr>
                                                                                            <td style="text-align: center;"><%# Bind("ALLOW_CLWEEKEND_HOLIDAYS_COMBINED") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("ALLOW_EMPSPECIAL_LATEMARKS") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("ALLOW_CLHD_POLICY") %></td>
                                                                                            <td style="text-align: center;"><%# Bind("ALLOW_LATEMARK_MODULE_SETUP") %></td>
                                                                                        </tr>
                                                                                    </tbody>
                                                                                </table>
                                                                            </ItemTemplate>
                                                                        </asp:TemplateField>
                                                                    </Columns>
                                                                    <EmptyDataTemplate>
                                                                        <table class="HeaderStyle" cellspacing="0" rules="all" border="1">
                                                                            <tr>
                                                                                <th scope="col">&nbsp;</th>
                                                                                <th scope="col">LEAVE NAME</th>
                                                                                <th scope="col">MIN DAYS</th>
                                                                                <th scope="col">MAX DAYS</th>
                                                                                <th scope="col">EFFECTIVE YEAR</th>
                                                                                <th scope="col">REAL-TIME LEAVE BALANCE</th>
                                                                                <th scope="col">EMPLOYEE NOT CONFIRMED</th>
                                                                                <th scope="col">SANCTIONED LEAVES REQUIRED</th>
                                                                                <th scope="col">ALLOW CHILDREN</th>
                                                                                <th scope="col">MULTIPLE CHILDREN</th>
                                                                                <th scope="col">MAX. CHILDREN NOS</th>
                                                                                <th scope="col">REMARKS</th>
                                                                                <th scope="col">Authorisation</th>
                                                                            </tr>
                                                                            <tr class="RowStyle">
                                                                                <td>
                                                                                    <input type="checkbox" />
                                                                                </td>
                                                                                <td></td>
                                                                                <td></td>
                                                                                <td></td>
                                                                                <td></td>
                                                                                <td></td>
                                                                                <td></td>
                                                                                <td></td>
                                                                                <td></td>
                                                                                <td></td>
                                                                                <td></td>
                                                                                <td></td>
                                                                                <td></td>
                                                                            </tr>
                                                                        </table>
                                                                    </EmptyDataTemplate>
                                                                    <SelectedRowStyle BackColor="#EEE4B3" Font-Bold="True" ForeColor="Black" />
                                                                    <HeaderStyle BackColor="#56b3af" Font-Bold="True" ForeColor="White" />
                                                                    <RowStyle BackColor="#F7F6F3" ForeColor="#333333" />
                                                                    <PagerSettings PageButtonCount="20" />
                                                                    <AlternatingRowStyle BackColor="White" ForeColor="#284775" />
                                                                </asp:GridView>

                                                            </td>
                                                        </tr>
                                                    </table>
                                                </div>
                                            </div>
                                        </div>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <table width="100%">
                                            <tr>
                                                <td align="right" style="width: 80%">
                                                    <asp:Button ID="btnShowSave" runat="server" CssClass="SpineBttn" Text="Refresh" ToolTip="Refresh Gridview"
                                                        OnClientClick="dataTableinit();"/>
                                                    <asp:Button ID="btnCancel" class="SpineBttn" Text="Cancel"
                                                        ToolTip="To Cancel Records Upto Last Saved Record" runat="server" Visible="False"
                                                        OnClientClick="DoCancel();return false;" AccessKey="x" />&nbsp;
                                                    <asp:Button ID="btnAuthorise" runat="server" Text="Authorise" CssClass="SpineBttn" ToolTip="Authorise Records"
                                                        AccessKey="o" OnClick="btnAuthorise_Click"
                                                        OnClientClick="dataTableinit();" />
                                                    <asp:Button ID="btnReauthorize" runat="server" Text="Reauthorise" CssClass="SpineBttn" AccessKey="u"
                                                        ToolTip="Cancel Authorised Records" OnClick="btnReauthorize_Click"
                                                          OnClientClick="dataTableinit();" />
                                                </td>
                                                <td align="right">
                                                    <asp:Button ID="btnLegends" runat="server" Text="Legends" CssClass="SpineBttn" ToolTip="Show Screen Legends"
                                                        OnClientClick="DoLegends(btnLegends,getScreenName('Standard Leave Settings'));return false;"
                                                        AccessKey="" Visible="False" />
                                                    <asp:Button ID="btnDelete" CssClass="SpineBttn" runat="server" Text="Delete" OnClick="btnDel_Click" />
                                                    <asp:Button ID="btnGrdEdit" runat="server" OnClientClick="return onGrdEdit();" OnClick="btnGrdEdit_Click" CssClass="btnGrdEdit" />
                                                    <asp:Button ID="btnPriview" runat="server" OnClientClick="return onGrdPreview();" OnClick="btnPriview_Click" CssClass="btnGrdPriview" />
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                        </div>

                    </ContentTemplate>
                    <Triggers>
                        <asp:AsyncPostBackTrigger ControlID="dpSettingType" EventName="SelectedIndexChanged" />
                        <asp:PostBackTrigger ControlID="btnShowSave" />
                        <asp:PostBackTrigger ControlID="btnAuthorise" />
                        <asp:PostBackTrigger ControlID="btnReauthorize" />
                    </Triggers>
                </asp:UpdatePanel>
            </td>
        </tr>
    </table>

    <asp:HiddenField ID="hd_Std_Grade_Id" Value="0" runat="server" />
    <asp:HiddenField ID="hd_Std_LeaveType_Id" Value="0" runat="server" />

    <input runat="server" type="hidden" value="New" id="BtnMode" name="BtnMode" />
    <input runat="server" type="hidden" value="" id="hd_OprType" name="hd_OprType" />
    <input runat="server" type="hidden" value="0" id="hd_Excess_Id" name="hd_Excess_Id" />
    <input runat="server" style="width: 1px" type="text" id="txtSelectedId" name="txtSelectedId" />
    <input type="hidden" id="hfDispYN" runat="server" />
    <input type="hidden" runat="server" id="hfGrid1" />
    <input type="hidden" runat="server" id="hfGrid2" />
    <input type="hidden" id="hdnTabNo" runat="server" ClientIDMode="Static" />
    <input runat="server" type="hidden" value="0" id="hdnSlABId" />
    <input runat="server" type="hidden" value="0" id="hdnCrtSlAB" />
    <input runat="server" type="hidden" value="0" id="hdnDBAction" />
    <input runat="server" type="hidden" value="0" id="hdnCrtID" />
    <input runat="server" type="hidden" value="0" id="hdnCrtPob" />
    <input runat="server" type="hidden" value="0" id="hdnCrtPob1" />
    <asp:HiddenField ID="hfGraderefresh" Value="0" OnValueChanged="hfGraderefresh_Click" runat="server" />
    <asp:HiddenField ID="BtnMode_GVInBtn" Value="" runat="server" />
    <asp:HiddenField ID="hf_Message_Yesno" runat="server" />
    <asp:HiddenField ID="hf_FormId" runat="server" />
    <asp:HiddenField ID="hd_TransId" Value="0" runat="server" />
    <asp:HiddenField ID="hd_Cret_PrbType" Value="0" runat="server" />
    <asp:HiddenField ID="hd_Cret_NPType" Value="0" runat="server" />
    <asp:HiddenField ID="hd_Cret_IsProrata" Value="0" runat="server" />
    <asp:HiddenField ID="hd_Cret_LPType" Value="0" runat="server" />
    <asp:HiddenField ID="hd_ExcFlag" Value="0" runat="server" />
    <asp:HiddenField ID="hd_onlySanctionedLVRequired" Value="N" runat="server" />
    <asp:HiddenField ID="hd_SubBalCount" Value="0" runat="server" />
    <asp:HiddenField ID="hd_SubmitAbsent" Value="0" runat="server" />
    <asp:HiddenField ID="hd_SubmitLateMark" Value="0" runat="server" />
    <asp:HiddenField ID="hd_SubmitIsHalfDay" Value="0" runat="server" />
    <asp:HiddenField ID="hd_SubBalCountunitMST" Value="0" runat="server" />
    <asp:HiddenField ID="hd_SubWeekendPrefix" Value="N" runat="server" />
    <asp:HiddenField ID="hd_SubWeekendPostfix" Value="N" runat="server" />
    <asp:HiddenField ID="hd_SubmitToBalCount" Value="1" runat="server" />
    <asp:HiddenField ID="hd_BalType" Value="N" runat="server" />
    <asp:HiddenField ID="hd_SubtoDiduct" Value="N" runat="server" />
    <asp:HiddenField ID="hd_Std_Condition_Count" Value="N" runat="server" />
    <asp:HiddenField ID="hd_Std_Quota_Id" Value="N" runat="server" />
    <asp:HiddenField ID="hd_Std_Quota_fld" Value="N" runat="server" />
    <asp:HiddenField ID="hd_IsSandwichPolicyHolidays" Value="N" runat="server" />
    <asp:HiddenField ID="hd_IsSandwichPolicyWeeklyOffs" Value="N" runat="server" />


    <ajax:ModalPopupExtender ID="mpe_Agreement" runat="server" PopupControlID="pnl_Agreement"
        TargetControlID="hd_trg_Agreement" Drag="True" BackgroundCssClass="modalBackground"
        CancelControlID="imgbtn_Agr_Close">
    </ajax:ModalPopupExtender>
    <asp:Panel ID="pnl_Agreement" runat="server" BackColor="White" Height="100%" Width="680px">
        <div style="vertical-align: top; height: 25px; width: 100%; background-color: #02ACD4;"
            id="divAgreement_header1" onmousedown="dragStart(this, event);" onmouseup="dragStop();"
            onmousemove="drag(event);">
            <asp:Panel ID="Panel1" runat="server" HorizontalAlign="Center">
                <strong><span style="color: #FFFFFF">Pre-Requisite Configuration Policy</span></strong>
            </asp:Panel>
        </div>
        <uc2:UserAgreement runat="server" ID="UserAgreement" />
    </asp:Panel>
    <asp:HiddenField ID="hd_trg_Agreement" runat="server" />

    <ajax:ModalPopupExtender ID="mpe_PrivacyPolicy" runat="server" PopupControlID="pnl_PrivacyPolicy"
        TargetControlID="hd_trg_PrivacyPolicy" Drag="True" BackgroundCssClass="modalBackground"
        CancelControlID="imgbtn_PP_Close">
    </ajax:ModalPopupExtender>

    <asp:Panel ID="pnl_PrivacyPolicy" runat="server" BackColor="White" Height="100%" Width="100%">
        <div style="vertical-align: top; height: 25px; width: 100%; background-color: #02ACD4;"
            id="divPP_header" onmousedown="dragStart(this, event);" onmouseup="dragStop();"
            onmousemove="drag(event);">
            <asp:Panel ID="Panel5" runat="server" HorizontalAlign="Center">
                <strong><span style="color: white">GDPR/Privacy Information</span></strong>
            </asp:Panel>
        </div>
        <uc4:PrivacyPolicy runat="server" ID="PrivacyPolicy" />
    </asp:Panel>
    <asp:HiddenField ID="hd_trg_PrivacyPolicy" runat="server" />

    <ajax:ModalPopupExtender ID="mpe_Disclaimer" runat="server" PopupControlID="pnl_Disclaimer"
        TargetControlID="hd_trg_Disclaimer" Drag="True" BackgroundCssClass="modalBackground"
        CancelControlID="imgbtn_Dis_Close">
    </ajax:ModalPopupExtender>

    <asp:Panel ID="pnl_Disclaimer" runat="server" BackColor="White" Height="100%" Width="680px">
        <div style="vertical-align: top; height: 25px; width: 100%; background-color: #02ACD4;"
            id="divDis_header1" onmousedown="dragStart(this, event);" onmouseup="dragStop();"
            onmousemove="drag(event);">
            <asp:Panel ID="Panel3" runat="server" HorizontalAlign="Center">
                <strong><span style="color: #FFFFFF">Disclaimer</span></strong>
            </asp:Panel>
        </div>
        <uc3:Disclaimer runat="server" ID="Disclaimer" />
    </asp:Panel>
    <asp:HiddenField ID="hd_trg_Disclaimer" runat="server" />
</asp:Content>
