<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    ValidateRequest="false" EnableEventValidation="false" Inherits="Atten_AssignAttenGroup" 
    Title="" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript">

        function openSearch1(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&mStatus=" +
                document.getElementById(parntId + 'hdnEmpStatus').value + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').prop('checked', false); }
        }

        function DisablebtnView() {
            document.getElementById(parntId + "btnView").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnView").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');
            return true;
        }

        function DisablebtnApply() {
            document.getElementById(parntId + "btnApply").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnApply").disabled = true;
            document.getElementById(parntId + "btnSaveTop").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnSaveTop").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnApply', '');
            return true;
        }

        function DisablebtnSave() {
            document.getElementById(parntId + "btnApply").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnApply").disabled = true;
            document.getElementById(parntId + "btnSaveTop").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnSaveTop").disabled = true;

            document.getElementById(parntId + "btnSave").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnSave").disabled = true;

            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');
            return true;
        }

        function RowChecked(txt, chk) {
            chk.checked = true;
        }

        function CheckAll(ctrl, type, value) {
            var id = "";
            if (type == 'OT') {
                id = 'chkOTAllow_' + value;
            }
            else if (type == 'CO') {
                id = 'chkCOPlusAllow_' + value;
            }

            if ($(ctrl).is(':checked')) { $('[id*=' + id + ']').attr('checked', true); }
            else { $('[id*=' + id + ']').attr('checked', false); }

            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').attr('checked', true); }
        }
    </script>
    <style type="text/css">
        .chkUnasgnEmp {
            padding-top: 5px;
            padding-bottom: 5px;
        }

        .chkOTWidth td {
            width: 100px;
        }

        .chkCOWidth td {
            width: 100px;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">

    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table class="SpineTabBody">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="lblHeader" runat="server" ApplyStyleSheetSkin="true" Text="Assign Attendance Group"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="tdInfo_ErrMsg padTop10 padBotm10">
                            <asp:Label ID="lblErrMsg" runat="server" ApplyStyleSheetSkin="true"></asp:Label>
                            &nbsp;
                            <asp:Label ID="lblMsg" runat="server" ApplyStyleSheetSkin="true"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="tdNoLeft">
                            <asp:MultiView ID="MultiView1" runat="server">
                                <asp:View ID="FilterView" runat="server">
                                    <table class="tableFullWidth">
                                        <tr>
                                            <td class="tdAlignLeft">
                                                <table>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="lblNewGroup" runat="server" ApplyStyleSheetSkin="true" Text="New Group *"></asp:Label>
                                                        </td>
                                                        <td colspan="2">
                                                            <asp:DropDownList ID="drpGroup" runat="server" ApplyStyleSheetSkin="true" DataSourceID="SqlDataSource2"
                                                                Width="350px">
                                                            </asp:DropDownList>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="lblGrade" runat="server" ApplyStyleSheetSkin="true" Text="Grade"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox ID="lGrade" runat="server" ApplyStyleSheetSkin="true" ReadOnly="True" CssClass="input350"></asp:TextBox>
                                                        </td>
                                                        <td>
                                                            <a href="javascript:openSearch1('HdnGrade','txtHFld','Grade')">
                                                                <img id="Img2" align="middle" border="0" src="../Images/emp1.gif" />
                                                            </a>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="lblBranch" runat="server" ApplyStyleSheetSkin="true" Text="Branch"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox ID="lBranch" runat="server" ApplyStyleSheetSkin="true" ReadOnly="True" CssClass="input350"></asp:TextBox>
                                                        </td>
                                                        <td>
                                                            <a href="javascript:openSearch1('HdnBranch','txtHFld','Branch')">
                                                                <img id="Img1" align="middle" border="0" src="../Images/emp1.gif" />
                                                            </a>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="lblDepartment" runat="server" ApplyStyleSheetSkin="true" Text="Department"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox ID="lDept" runat="server" ApplyStyleSheetSkin="true" ReadOnly="True" CssClass="input350"></asp:TextBox>
                                                        </td>
                                                        <td>
                                                            <a href="javascript:openSearch1('HdnDept','txtHFld','Department')">
                                                                <img id="Img3" align="middle" border="0" src="../Images/emp1.gif" />
                                                            </a>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="lblDivision" runat="server" ApplyStyleSheetSkin="true" Text="Division"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox ID="lDivision" runat="server" ApplyStyleSheetSkin="true" ReadOnly="True" CssClass="input350"></asp:TextBox>
                                                        </td>
                                                        <td>
                                                            <a href="javascript:openSearch1('HdnDivision','txtHFld','Division')">
                                                                <img id="Img4" align="middle" border="0" src="../Images/emp1.gif" />
                                                            </a>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="lblUnit" runat="server" ApplyStyleSheetSkin="true" Text="Unit"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox ID="lUnit" runat="server" ApplyStyleSheetSkin="true" ReadOnly="True" CssClass="input350"></asp:TextBox>
                                                        </td>
                                                        <td>
                                                            <a href="javascript:openSearch1('HdnUnit','txtHFld','Unit')">
                                                                <img id="Img5" align="middle" border="0" src="../Images/emp1.gif" />
                                                            </a>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="lblCategory" runat="server" ApplyStyleSheetSkin="true" Text="Category"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox ID="lCategory" runat="server" ApplyStyleSheetSkin="true" ReadOnly="True" CssClass="input350"></asp:TextBox>
                                                        </td>
                                                        <td>
                                                            <a href="javascript:openSearch1('HdnCategory','txtHFld','Category')">
                                                                <img id="Img6" align="middle" border="0" src="../Images/emp1.gif" />
                                                            </a>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="lblGroup" runat="server" ApplyStyleSheetSkin="true" Text="Group"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox ID="lGroup" runat="server" ApplyStyleSheetSkin="true" ReadOnly="True" CssClass="input350"></asp:TextBox>
                                                        </td>
                                                        <td>
                                                            <a href="javascript:openSearch1('HdnGroup','txtHFld','Group')">
                                                                <img id="Img7" align="middle" border="0" src="../Images/emp1.gif" />
                                                            </a>
                                                        </td>
                                                    </tr>
                                                    <tr style="height: 28px;">
                                                        <td class="tdwidth">
                                                            <asp:Label ID="lblStatus" runat="server" ApplyStyleSheetSkin="true" Text="Status"></asp:Label>
                                                        </td>
                                                        <td colspan="2">
                                                            <asp:RadioButtonList ID="rdoEmp" runat="server" ApplyStyleSheetSkin="true" RepeatDirection="Horizontal"
                                                                CellPadding="0" CellSpacing="0" AutoPostBack="True" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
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
                                                            <asp:Label ID="lblEmployee" runat="server" ApplyStyleSheetSkin="true" Text="Employee"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox ID="lEmp" runat="server" ApplyStyleSheetSkin="true" ReadOnly="True" CssClass="input350"></asp:TextBox>
                                                        </td>
                                                        <td>
                                                            <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')">
                                                                <img id="Img8" align="middle" border="0" src="../Images/emp1.gif" />
                                                            </a>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class="chkUnasgnEmp" colspan="3">
                                                            <asp:CheckBox ID="chkShowOnlyPendingEmp" runat="server" ApplyStyleSheetSkin="true"
                                                                Text="Show only Unassigned Employee" AutoPostBack="true" OnCheckedChanged="chkShowOnlyPendingEmp_CheckedChanged" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td colspan="3">
                                                            <asp:Button ID="btnView" runat="server" ApplyStyleSheetSkin="true" Text="View" OnClientClick="DisablebtnView()"
                                                                OnClick="btnView_Click" />
                                                            &nbsp;&nbsp;&nbsp;
                                                            <asp:Button ID="btnClear" runat="server" ApplyStyleSheetSkin="true" Text="Clear Selection"
                                                                OnClick="btnClear_Click" />
                                                            &nbsp;&nbsp;&nbsp;
                                                            <asp:Button ID="btnBack" runat="server" ApplyStyleSheetSkin="true" Text="Back " OnClick="btnBack_Click" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td colspan="3">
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
                                </asp:View>
                                <asp:View ID="EmpListView" runat="server">
                                    <table class="tableFullWidth">
                                        <tr>
                                            <td class="tdAlignLeft">
                                                <asp:Panel ID="pnlTop" ApplyStyleSheetSkin="true" runat="server">
                                                    <table>
                                                        <tr>
                                                            <td>
                                                                <asp:Label ID="lblReqGroup" runat="server" ApplyStyleSheetSkin="true"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:DropDownList ID="drpAssignGrp" runat="server" ApplyStyleSheetSkin="true" DataSourceID="SqlDataSource2">
                                                                </asp:DropDownList>
                                                            </td>
                                                            <td>
                                                                <asp:Button ID="btnApply" runat="server" ApplyStyleSheetSkin="true" Text="Apply"
                                                                    OnClientClick="DisablebtnApply();" OnClick="btnApply_Click" />
                                                            </td>
                                                            <td>
                                                                <asp:Button ID="btnSaveTop" runat="server" ApplyStyleSheetSkin="true" Text="Save"
                                                                    OnClientClick="DisablebtnSave();" OnClick="btnSave_Click" />
                                                            </td>
                                                            <td>
                                                                <asp:Button ID="btnCancelTop" runat="server" ApplyStyleSheetSkin="true" Text="Cancel"
                                                                    OnClick="lnkBack_Click" />
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <hr />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Panel ID="pnlGrid" ApplyStyleSheetSkin="true" CssClass="gridwidth1" runat="server">
                                                    <asp:GridView ID="GridView1" ApplyStyleSheetSkin="true" Width="730px" runat="server"
                                                        AutoGenerateColumns="False" DataSourceID="SqlDataSource1" AllowPaging="True" BackColor="White"
                                                        BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" Style="border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid"
                                                        OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged" PageSize="50">
                                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                                        <Columns>
                                                            <asp:TemplateField>
                                                                <HeaderTemplate>
                                                                    <asp:CheckBox ID="chkAll" ApplyStyleSheetSkin="true" runat="server" onclick="CheckUnCheck(this);" />
                                                                </HeaderTemplate>
                                                                <ItemTemplate>
                                                                    <asp:CheckBox ID="chkItem" ApplyStyleSheetSkin="true" runat="server" CssClass="chkSelectChild" />
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:BoundField DataField="emp_code" />
                                                            <asp:BoundField DataField="emp_t_code" />
                                                            <asp:BoundField DataField="emp_name" />
                                                            <asp:BoundField DataField="AttenGroupId" />
                                                            <asp:TemplateField>
                                                                <ItemTemplate>
                                                                    <asp:DropDownList ID="drpGridGroup" ApplyStyleSheetSkin="true" runat="server" DataSourceID="SqlDataSource2" />
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:TemplateField>
                                                                <HeaderTemplate>
                                                                    <table border='1' cellspacing='1' cellpadding='1' style="border-color: transparent;">
                                                                        <tr>
                                                                            <td class="tdAlignCenter" colspan="4">OT
                                                                            </td>
                                                                        </tr>
                                                                        <tr class="chkOTWidth">
                                                                            <td>
                                                                                <asp:CheckBox ID="chkOTAll" ApplyStyleSheetSkin="true" runat="server" Text="All" onclick="CheckAll(this,'OT','0')" />
                                                                            </td>
                                                                            <td>
                                                                                <asp:CheckBox ID="chkOTWorking" ApplyStyleSheetSkin="true" runat="server" Text="Working" onclick="CheckAll(this,'OT','1')" />
                                                                            </td>
                                                                            <td>
                                                                                <asp:CheckBox ID="chkOTWO" ApplyStyleSheetSkin="true" runat="server" Text="Weekly Off" onclick="CheckAll(this,'OT','2')" />
                                                                            </td>
                                                                            <td>
                                                                                <asp:CheckBox ID="chkOTPH" ApplyStyleSheetSkin="true" runat="server" Text="Paid Holiday" onclick="CheckAll(this,'OT','3')" />
                                                                            </td>
                                                                        </tr>
                                                                    </table>
                                                                </HeaderTemplate>
                                                                <ItemTemplate>
                                                                    <asp:Label ID="lblOTAllow" Visible="false" ApplyStyleSheetSkin="true" Text='<%# Convert.ToString(Eval("OTAllow")) %>'
                                                                        runat="server"></asp:Label>
                                                                    <asp:CheckBoxList ID="chkOTAllow" ApplyStyleSheetSkin="true" runat="server" CssClass="chkOTWidth"
                                                                        RepeatDirection="Horizontal" RepeatLayout="Table">
                                                                        <asp:ListItem Text="" Value="1"> </asp:ListItem>
                                                                        <asp:ListItem Text="" Value="2"> </asp:ListItem>
                                                                        <asp:ListItem Text="" Value="3"> </asp:ListItem>
                                                                        <asp:ListItem Text="" Value="4"> </asp:ListItem>
                                                                    </asp:CheckBoxList>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:TemplateField>
                                                                <HeaderTemplate>
                                                                    <table border='1' cellspacing='1' cellpadding='1' style="border-color: transparent;">
                                                                        <tr>
                                                                            <td class="tdAlignCenter" colspan="4">CO+
                                                                            </td>
                                                                        </tr>
                                                                        <tr class="chkOTWidth">
                                                                            <td>
                                                                                <asp:CheckBox ID="chkCOAll" ApplyStyleSheetSkin="true" runat="server" Text="All" onclick="CheckAll(this,'CO','0')" />
                                                                            </td>
                                                                            <td>
                                                                                <asp:CheckBox ID="chkCOWorking" ApplyStyleSheetSkin="true" runat="server" Text="Working" onclick="CheckAll(this,'CO','1')" />
                                                                            </td>
                                                                            <td>
                                                                                <asp:CheckBox ID="chkCOWO" ApplyStyleSheetSkin="true" runat="server" Text="Weekly Off" onclick="CheckAll(this,'CO','2')" />
                                                                            </td>
                                                                            <td>
                                                                                <asp:CheckBox ID="chkCOPH" ApplyStyleSheetSkin="true" runat="server" Text="Paid Holiday" onclick="CheckAll(this,'CO','3')" />
                                                                            </td>
                                                                        </tr>
                                                                    </table>
                                                                </HeaderTemplate>
                                                                <ItemTemplate>
                                                                    <asp:Label ID="lblCOPlusAllow" Visible="false" ApplyStyleSheetSkin="true" Text='<%# Convert.ToString(Eval("COPlusAllow")) %>'
                                                                        runat="server"></asp:Label>
                                                                    <asp:CheckBoxList ID="chkCOPlusAllow" ApplyStyleSheetSkin="true" runat="server" CssClass="chkCOWidth"
                                                                        RepeatDirection="Horizontal" RepeatLayout="Table">
                                                                        <asp:ListItem Text="" Value="1"> </asp:ListItem>
                                                                        <asp:ListItem Text="" Value="2"> </asp:ListItem>
                                                                        <asp:ListItem Text="" Value="3"> </asp:ListItem>
                                                                        <asp:ListItem Text="" Value="4"> </asp:ListItem>
                                                                    </asp:CheckBoxList>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                        </Columns>
                                                        <PagerStyle BackColor="White" CssClass="Cust-Pager" ForeColor="#000066" HorizontalAlign="Left" />
                                                        <RowStyle CssClass="tablerow" />
                                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                        <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" />
                                                    </asp:GridView>
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td class="tdInfo_ErrMsg padTop10 padBotm10">
                                                <asp:Label ID="lblErrMsgF" runat="server" ApplyStyleSheetSkin="true"></asp:Label>
                                                &nbsp;
                                                <asp:Label ID="lblMsgF" runat="server" ApplyStyleSheetSkin="true"></asp:Label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Button ID="btnSave" runat="server" ApplyStyleSheetSkin="true" Text="Save" OnClientClick="DisablebtnSave();"
                                                    OnClick="btnSave_Click" />
                                                &nbsp;
                                                <asp:Button ID="btnCancel" runat="server" ApplyStyleSheetSkin="true" Text="Cancel"
                                                    OnClick="lnkBack_Click" />
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                            </asp:MultiView>
                        </td>
                    </tr>
                    <tr>
                        <td class="spineTDFooter">
                            <asp:HiddenField ID="txtHFld" runat="server" />
                            <asp:HiddenField ID="hdnFilterCond" runat="server" />
                            <asp:HiddenField ID="HdnGrade" OnValueChanged="HdnGrade_ValueChanged" runat="server" />
                            <asp:HiddenField ID="HdnBranch" OnValueChanged="HdnBranch_ValueChanged" runat="server" />
                            <asp:HiddenField ID="HdnDept" OnValueChanged="HdnDept_ValueChanged" runat="server" />
                            <asp:HiddenField ID="HdnDivision" OnValueChanged="HdnDivision_ValueChanged" runat="server" />
                            <asp:HiddenField ID="HdnUnit" OnValueChanged="HdnUnit_ValueChanged" runat="server" />
                            <asp:HiddenField ID="HdnCategory" OnValueChanged="HdnCategory_ValueChanged" runat="server" />
                            <asp:HiddenField ID="HdnGroup" OnValueChanged="HdnGroup_ValueChanged" runat="server" />
                            <asp:HiddenField ID="HdnEmp" OnValueChanged="HdnEmp_ValueChanged" runat="server" />
                            <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
                            <asp:HiddenField ID="hdnCallFrom" runat="server" />
                            <asp:HiddenField ID="hdnGroupText" runat="server" />
                            <asp:HiddenField ID="hdnCallType" runat="server" />
                            <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                            <asp:SqlDataSource ID="SqlDataSource2" runat="server"></asp:SqlDataSource>
                            <asp:HiddenField ID="hdnAttendanceGroup" runat="server" />
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</asp:Content>
