<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="Atten_CardPunchMultiEntry" Culture="auto"
    UICulture="auto" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script language="javascript" type="text/javascript">

        function SelectedItemsAssignValue() {

            var cbov = $('#' + parntId + 'cboPunchType1').val();
            var cardPnchChkItem, cardPnchCboPunchType;
            var recordSelected = false;

            $('#' + parntId + 'GridView1 tr').each(function () {

                cardPnchChkItem = $(this).find('.cardPnchChkItem :checkbox');
                cardPnchCboPunchType = $(this).find('.cardPnchCboPunchType');

                if (cardPnchChkItem != undefined && cardPnchCboPunchType != undefined) {

                    if (cardPnchChkItem.is(':checked')) {
                        recordSelected = true;
                        cardPnchCboPunchType.val(cbov);
                    }
                }
            });

            if (recordSelected == false) {
                messageMgr.ShowInfo('Please select a record.');
                return false;
            }

            return true;
        }

        function SelectheaderCheckBox(headerchk) {
            var gvcheck = document.getElementById(parntId + "GridView1");
            var i;
            if (headerchk.checked) {
                for (i = 0; i < gvcheck.rows.length; i++) {
                    var inputs = gvcheck.rows[i].getElementsByTagName('input');
                    inputs[0].checked = true;
                }
            }
            else {
                for (i = 0; i < gvcheck.rows.length; i++) {
                    var inputs = gvcheck.rows[i].getElementsByTagName('input');
                    inputs[0].checked = false;
                }
            }
        }

        function ValidateGrid(gv) {

            var recSelected = false;
            var cardPnchChkItem;

            $('#' + parntId + 'GridView1 tr').each(function () {
                cardPnchChkItem = $(this).find('.cardPnchChkItem :checkbox');

                if (cardPnchChkItem != undefined) {
                    if (cardPnchChkItem.is(':checked')) { recSelected = true; }
                }
            });

            if (recSelected == false) {
                messageMgr.ShowInfo('Please select a record');
                return false;
            }

            validateDataSave();

            return true;
        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../../GenericSerach.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");

        }
        function openEmployeeSearch(ref, hdnfield, hdnQuery, sts, hdnFilter) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR&mStatus=" + document.getElementById(parntId + sts).value + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");

        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function validateData() {
            SpnDisableButton();
            __doPostBack('<%= btnOk.UniqueID %>', '');
        }
        function validateDataSave() {
            SpnDisableButton('default1');
            __doPostBack('<%= btnSave.UniqueID %>', '');
        }
        function validateDataReport() {
            SpnDisableButton();
            __doPostBack('<%= btnReport.UniqueID %>', '');
        }
        function dataTableinit() {
            DataTableConfig.defaultNoSort = [0];
            DataTableConfig.defaultSortCol = 1;
            $('.tblGrid').applyDataTable({
                "paging": false
            });

        }       
    </script>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div>
    <asp:ScriptManager ID="ScriptManager2" runat="server" EnablePartialRendering="False">
    </asp:ScriptManager>
    <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="lblHeader" runat="server" Text="Setup Card Punch"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblErrMsg1" runat="server" ForeColor="Red" Text=""></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:UpdatePanel runat="server" ID="UpdatePanel6">
                    <ContentTemplate>
                        <asp:MultiView ID="MultiView1" ActiveViewIndex="0" runat="server">
                            <asp:View ID="View1" runat="server">
                                <table>
                                    <tr>
                                        <td colspan="3" style="padding-top: 20px;"></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblCompany" runat="server" Text="Company Name" ToolTip="Compnay Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtCompanyName" CssClass="input1" Width="300px" runat="server"
                                                ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearchSingle('HdnCompany','txtHFld','Company')">
                                                <img id="imgCmp" align="middle" border="0"  src="../../Images/emp1.gif"
                                                    width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lGrade" CssClass="input1" Width="300px" runat="server"
                                                ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                <img id="Img1" align="middle" border="0" src="../../Images/emp1.gif" width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblBranch" runat="server" Text="Branch"
                                                ToolTip="Branch Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lBranch" runat="server" CssClass="input1"
                                                ReadOnly="True" Width="300px"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                <img id="Img3" align="middle" border="0" src="../../Images/emp1.gif" width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblDepartment" runat="server" Text="Department"
                                                ToolTip="Department Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lDept" runat="server" CssClass="input1"
                                                ReadOnly="True" Width="300px"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                <img id="Img4" align="middle" border="0" src="../../Images/emp1.gif" width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblDivision" runat="server" Text="Division"
                                                ToolTip="Division Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lDivision" runat="server" CssClass="input1"
                                                ReadOnly="True" Width="300px"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                                <img id="Img5" align="middle" border="0" src="../../Images/emp1.gif" width="16" height="16" /></a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lUnit" runat="server" CssClass="input1"
                                                ReadOnly="True" Width="300px"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                <img id="Img6" align="middle" border="0" src="../../Images/emp1.gif" width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblCategory" runat="server" Text="Category"
                                                ToolTip="Category Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lCategory" runat="server" CssClass="input1"
                                                ReadOnly="True" Width="300px"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                <img id="Img7" align="middle" border="0" src="../../Images/emp1.gif" width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="lGroup" runat="server" CssClass="input1"
                                                ReadOnly="True" Width="300px"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                                <img id="Img8" align="middle" border="0" src="../../Images/emp1.gif" width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label11" runat="server" Text="Status" ToolTip="Employee Status"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:RadioButtonList ID="rdoEmpStatus" runat="server"
                                                RepeatDirection="Horizontal" AutoPostBack="True" OnSelectedIndexChanged="rdoEmpStatus_SelectedIndexChanged">
                                                <asp:ListItem Text="All" Value=""></asp:ListItem>
                                                <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                                <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                                <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                            </asp:RadioButtonList>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblEmployee" runat="server" Text="Employee"
                                                ToolTip="Employee Name"></asp:Label></td>
                                        <td>
                                            <asp:TextBox ID="lEmp" runat="server" CssClass="input1"
                                                ReadOnly="True" Width="300px"></asp:TextBox>
                                        </td>
                                        <td>
                                            <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','EmpStatus','hdnStatus','hdnFilterCond')">
                                                <img id="imgEmp" runat="server" align="middle" border="0" src="../../Images/emp1.gif" width="16" height="16" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label runat="server" Text="Punch Required Type" />
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="ddlPunchType" runat="server" CssClass="input1">
                                                <asp:ListItem Text="All" Value=""></asp:ListItem>
                                                <asp:ListItem Text="Once Required" Value="1"></asp:ListItem>
                                                <asp:ListItem Text="Twice Required" Value="2"></asp:ListItem>
                                                <asp:ListItem Text="Not Required" Value="0"></asp:ListItem>
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr style="height: 10px">
                                        <td colspan="3"></td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td>
                                            <asp:Button ID="btnOk" runat="server" data-disable="default"
                                                CssClass="input1" Text="Ok" OnClientClick="validateData();" OnClick="btnOk_Click" />
                                            <asp:Button ID="btnReport" runat="server" data-disable="default"
                                                Text="View Report" CssClass="input1" OnClientClick="validateDataReport();" OnClick="btnReport_Click" />
                                            <asp:Button ID="btnClear" runat="server" data-disable="default"
                                                CssClass="input1" Text="Clear" OnClick="btnClear_Click" />
                                        </td>
                                        <td></td>
                                    </tr>
                                </table>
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
                                <asp:HiddenField ID="hdnStatus" runat="server" />
                                <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
                            </asp:View>
                            <asp:View ID="View2" runat="server">
                                <div id="IMtdNotes" runat="server" class="tdNoLeft">
                                    <div class="NoteHead">
                                        Note *
                                    </div>
                                    <div class="NoteBody" id="divNotes" runat="server">
                                        In the setup if the NOT REQ option is selected, employee's in/out punch is not necessary
                                        to mark attendance. System will consider that employee as present [DP].
                                        <br />
                                        If ONCE REQ selected, that employee's one punch in a day will qualify him as present
                                        [DP].
                                        <br />
                                        For TWICE REQ, employee's both in and out punch is necessary to mark him as present
                                        [DP].
                                    </div>
                                </div>
                                <table width="100%" cellpadding="0" cellspacing="0">
                                    <tr style="height: 40px">
                                        <td>
                                            <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red" Text=""></asp:Label>
                                            <asp:Label ID="lblMsg" runat="server" Font-Bold="False"
                                                ForeColor="#006699"></asp:Label>
                                        </td>
                                    </tr>
                                    <tr style="height: 25px">
                                        <td>
                                            <asp:Label ID="lblTotalRecords" runat="server" Text=""
                                                Font-Italic="true"></asp:Label>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Panel ID="pnl1" runat="server" ScrollBars="Auto"
                                                Height="600px" BorderWidth="1px" BorderColor="LightGray" CssClass="gridwidth1">
                                                <div class="container-table100">
                                                    <div class="wrap-table100">
                                                        <div class="table100 ver1 m-b-110">
                                                            <asp:GridView ID="GridView1" runat="server" BackColor="White"
                                                                BorderColor="#CCCCCC" CssClass="tblGrid" AutoGenerateColumns="False" BorderStyle="None"
                                                                BorderWidth="1px" CellPadding="3" DataKeyNames="emp_code"
                                                                Style="border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid"
                                                                Width="710px" DataSourceID="SqlDataSource1"
                                                                OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound">
                                                                <FooterStyle BackColor="White" ForeColor="#000066"></FooterStyle>
                                                                <Columns>
                                                                    <asp:TemplateField>
                                                                        <HeaderTemplate>
                                                                            <asp:CheckBox ID="chkAll" runat="server" AutoPostBack="True" onclick="javascript:SelectheaderCheckBox(this)">
                                                                            </asp:CheckBox>
                                                                        </HeaderTemplate>
                                                                        <ItemTemplate>
                                                                            <asp:CheckBox ID="chkItem" runat="server" CssClass="cardPnchChkItem"></asp:CheckBox>
                                                                        </ItemTemplate>
                                                                        <ItemStyle Width="10px"></ItemStyle>
                                                                    </asp:TemplateField>
                                                                    <asp:BoundField DataField="emp_code" HeaderText="emp_code" ></asp:BoundField>
                                                                    <asp:BoundField DataField="emp_t_code" HeaderText="Employee Code" >
                                                                        <ControlStyle Width="100px" />
                                                                    </asp:BoundField>
                                                                    <asp:BoundField DataField="emp_name" HeaderText="Employee Name">
                                                                        <ControlStyle Width="300px" />
                                                                    </asp:BoundField>
                                                                    <asp:TemplateField HeaderText="Punch Required">
                                                                        <ItemTemplate>
                                                                            <asp:DropDownList ID="cboPunchType" runat="server" CssClass="cardPnchCboPunchType">
                                                                                <asp:ListItem Value="2">Twice Required</asp:ListItem>
                                                                                <asp:ListItem Value="1">Once Required</asp:ListItem>
                                                                                <asp:ListItem Value="0">Not Required</asp:ListItem>
                                                                            </asp:DropDownList>
                                                                            <asp:Label ID="lblPunchType" runat="server" Text='<%# Bind("cardpunch") %>'></asp:Label>
                                                                        </ItemTemplate>
                                                                        <ItemStyle Width="100px"></ItemStyle>
                                                                    </asp:TemplateField>
                                                                </Columns>
                                                                <HeaderStyle CssClass="SpineTDLight" ForeColor="White" Font-Bold="True"></HeaderStyle>
                                                                <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left"></PagerStyle>
                                                                <RowStyle CssClass="tablerow" />
                                                            </asp:GridView>
                                                        </div>
                                                    </div>
                                                </div>
                                                <asp:SqlDataSource ID="SqlDataSource1" runat="server" OnSelected="SqlDataSource1_Selected">
                                                </asp:SqlDataSource>
                                            </asp:Panel>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <table width="100%" cellpadding="0" cellspacing="0">
                                                <tr>
                                                    <td style="width: 26%">
                                                        <asp:Label ID="Label1" runat="server" Text="Assign Punch Require to Selected Employees"></asp:Label>
                                                    </td>
                                                    <td style="width: 15%">
                                                        <asp:DropDownList ID="cboPunchType1" runat="server">
                                                            <asp:ListItem Value="2">Twice Required</asp:ListItem>
                                                            <asp:ListItem Value="1">Once Required</asp:ListItem>
                                                            <asp:ListItem Value="0">Not Required</asp:ListItem>
                                                        </asp:DropDownList>
                                                    </td>
                                                    <td style="width: 10%">
                                                        <asp:Button ID="btnExecute" runat="server" Text="Execute"
                                                            CssClass="input1" OnClientClick="return SelectedItemsAssignValue();" />
                                                    </td>
                                                    <td align="right" style="width: 50%">
                                                        <asp:Button ID="btnSave" runat="server" data-disable="default1" CssClass="input1"
                                                            Text="Save" OnClick="btnSave_Click" />
                                                        <asp:Button ID="btnCancel" runat="server" data-disable="default1" CssClass="input1"
                                                            Text="Cancel" OnClick="btnCancel_Click" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                            </asp:View>
                            <asp:View ID="View3" runat="server">
                                <table width="100%" cellpadding="0" cellspacing="0">
                                    <tr>
                                        <td align="right">
                                            <asp:Button ID="btnBack" runat="server" Text="Back to selection"
                                                OnClick="btnBack_Click" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblMsg1" runat="server"></asp:Label>
                                        </td>
                                        <td>
                                            <hr />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <rsweb:ReportViewer ID="ReportViewer1" runat="server"
                                                Height="600px" Width="100%">
                                            </rsweb:ReportViewer>
                                        </td>
                                    </tr>
                                </table>
                            </asp:View>
                        </asp:MultiView>
                    </ContentTemplate>
                </asp:UpdatePanel>
            </td>
        </tr>
        <tr style="height: 20px">
            <td></td>
        </tr>
    </table>
</div>
</asp:Content>
