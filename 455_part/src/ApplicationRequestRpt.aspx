<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false"
    Inherits="ApplicationRequestRpt" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="asp" %>
<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" language="javascript" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <style type="text/css">
        input[type="image"] {
            border: 0;
            padding-left: 0px !important;
            width: auto !important;
            height: 16px !important;
            margin: 5px;
        }
    </style>
    <script type="text/javascript">
        function IMG1_onclick() { }

        function openSearch1(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;

            if ($('#' + parntId + 'hdnCallFrm').val() == 'hr') { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter, hdnEmpStatus) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;

            if (ref == "HdnEmp0") {
                document.getElementById(parntId + hdnEmpStatus).value = "1";
            }

            if ($('#' + parntId + 'hdnCallFrm').val() == 'hr') { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR&FilterCond=" + document.getElementById(parntId + hdnFilter).value + "&mStatus=" + document.getElementById(parntId + hdnEmpStatus).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value + "&mStatus=" + document.getElementById(parntId + hdnEmpStatus).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
        }

        function getDetail(mgetPara) {
            window.open('AppRequestDetails.aspx?paralist=' + mgetPara + '&paralist2=' + document.getElementById(parntId + 'hdnGenrateFilterCond').value, 'Details', 'left=10,top=10,height=620,width=850,scrollbars=1,resizable=0');
        }

        function ValidateForm() {

            if (ValidateDateAllowBlank('txtFromDate') == false) {
                messageMgr.ShowError('* From date should be in dd-MMM-yy format.');
                return false;
            }

            if (ValidateDateAllowBlank('txtToDate') == false) {
                messageMgr.ShowError('* To date should be in dd-MMM-yy format.');
                return false;
            }

            if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                messageMgr.ShowError('* From date can not be greater than To date.');
                return false;
            }

            SpnDisableButton();
            __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');

            return true;
        }

        // Convert Grid To DataTable
        function dataTableinit() {

            DataTableConfig.defaultNoSort = []; // optional - to stop sorting for columns
            DataTableConfig.defaultSortCol = 0; // optional - to provide default sort column
            DataTableConfig.defaultSortOrder = 'asc'; // optional - to provide sorting order

            $('.tblGrid').applyDataTable(); // mandatory
        }


    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label1" runat="server" ApplyStyleSheetSkin="true"></asp:Label>
                </td>
            </tr>
            <tr>
                <td class="tdNoLeft">
                    <asp:MultiView ID="MultiView1" runat="server">
                        <asp:View ID="view1" runat="server">
                            <table>
                                <tr style="height: 40px">
                                    <td colspan="3">
                                        <asp:Label ID="lblErrMsg" runat="server" ApplyStyleSheetSkin="true" ForeColor="Red"></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="Label2" runat="server" ApplyStyleSheetSkin="true" Text="Module"></asp:Label>
                                    </td>
                                    <td colspan="2">
                                        <asp:DropDownList ID="drpModule" runat="server" ApplyStyleSheetSkin="true" AutoPostBack="true"
                                            Width="300px" onselectedindexchanged="drpModule_SelectedIndexChanged">
                                        </asp:DropDownList>
                                    </td>
                                </tr>
                                <tr>
                                    <td>From Date
                                    </td>
                                    <td colspan="2">
                                        <asp:TextBox ID="txtFromDate" runat="server" ApplyStyleSheetSkin="true" CssClass="input1"
                                            MaxLength="9" Width="160px"></asp:TextBox>
                                        <asp:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" Enabled="True"
                                            TargetControlID="txtFromDate" Format="dd-MMM-yy" PopupButtonID="imagebtn1">
                                        </asp:CalendarExtender>
                                        <input type="image" id="imagebtn1" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>To Date
                                    </td>
                                    <td colspan="2">
                                        <asp:TextBox ID="txtToDate" runat="server" ApplyStyleSheetSkin="true" CssClass="input1"
                                            Width="160px" MaxLength="9"></asp:TextBox>
                                        <asp:CalendarExtender ID="txtToDate_CalendarExtender" runat="server" Enabled="True"
                                            TargetControlID="txtToDate" Format="dd-MMM-yy" PopupButtonID="imagebtn2">
                                        </asp:CalendarExtender>
                                        <input type="image" id="imagebtn2" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblGrade" runat="server" ApplyStyleSheetSkin="true" Text="Grade"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lGrade" runat="server" ApplyStyleSheetSkin="true" CssClass="input1"
                                            Width="300px" ReadOnly="True"></asp:TextBox>
                                    </td>
                                    <td>
                                        <a href="javascript:openSearch1('HdnGrade','txtHFld','Grade')">
                                            <img id="Img2" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblBranch" runat="server" ApplyStyleSheetSkin="true" Text="Branch"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lBranch" runat="server" ApplyStyleSheetSkin="true" CssClass="input1"
                                            Width="300px" ReadOnly="True"></asp:TextBox>
                                    </td>
                                    <td>
                                        <a href="javascript:openSearch1('HdnBranch','txtHFld','Branch')">
                                            <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblDepartment" runat="server" ApplyStyleSheetSkin="true" Text="Department"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lDept" runat="server" ApplyStyleSheetSkin="true" CssClass="input1"
                                            Width="300px" ReadOnly="True"></asp:TextBox>
                                    </td>
                                    <td>
                                        <a href="javascript:openSearch1('HdnDept','txtHFld','Department')">
                                            <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblDivision" runat="server" ApplyStyleSheetSkin="true" Text="Division"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lDivision" runat="server" ApplyStyleSheetSkin="true" CssClass="input1"
                                            Width="300px" ReadOnly="True"></asp:TextBox>
                                    </td>
                                    <td>
                                        <a href="javascript:openSearch1('HdnDivision','txtHFld','Division')">
                                            <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblUnit" runat="server" ApplyStyleSheetSkin="true" Text="Unit"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lUnit" runat="server" ApplyStyleSheetSkin="true" CssClass="input1"
                                            Width="300px" ReadOnly="True"></asp:TextBox>
                                    </td>
                                    <td>
                                        <a href="javascript:openSearch1('HdnUnit','txtHFld','Unit')">
                                            <img id="Img5" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblCategory" runat="server" ApplyStyleSheetSkin="true" Text="Category"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lCategory" runat="server" ApplyStyleSheetSkin="true" CssClass="input1"
                                            Width="300px" ReadOnly="True"></asp:TextBox>
                                    </td>
                                    <td>
                                        <a href="javascript:openSearch1('HdnCategory','txtHFld','Category')">
                                            <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblGroup" runat="server" ApplyStyleSheetSkin="true" Text="Group"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lGroup" runat="server" ApplyStyleSheetSkin="true" CssClass="input1"
                                            Width="300px" ReadOnly="True"></asp:TextBox>
                                    </td>
                                    <td>
                                        <a href="javascript:openSearch1('HdnGroup','txtHFld','Group')">
                                            <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="cStatusHeight_Filter">Status
                                    </td>
                                    <td colspan="2">
                                        <asp:RadioButtonList ID="rdoEmp" runat="server" ApplyStyleSheetSkin="true" RepeatDirection="Horizontal"
                                            CellPadding="0" CellSpacing="0" AutoPostBack="True" onselectedindexchanged="rdoEmp_SelectedIndexChanged">
                                            <asp:ListItem Text="All" Value=""></asp:ListItem>
                                            <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                            <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                            <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                        </asp:RadioButtonList>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblEmployee" runat="server" ApplyStyleSheetSkin="true" Text="Employee Name"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lEmp" runat="server" ApplyStyleSheetSkin="true" CssClass="input1"
                                            ReadOnly="True" Width="300px"></asp:TextBox>
                                    </td>
                                    <td>
                                        <img id="imgEmp" runat="server" align="middle" border="0" onclick="return IMG1_onclick()"
                                            src="../Images/emp1.gif" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblEmployee0" runat="server" ApplyStyleSheetSkin="true" Text="Approver Employee"
                                            ToolTip="Approver Employee"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lEmp0" runat="server" ApplyStyleSheetSkin="true" CssClass="input1"
                                            Width="300px" ReadOnly="True"></asp:TextBox>
                                    </td>
                                    <td>
                                        <a href="javascript:openEmployeeSearch('HdnEmp0','txtHFld','Employee','hdnFilterCondApr','hdnMngStatus')">
                                            <img id="imgEmp0" runat="server" align="middle" border="0" onclick="return IMG1_onclick()"
                                                src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>
                                <tr style="height: 10px">
                                    <td></td>
                                    <td colspan="2"></td>
                                </tr>
                                <tr>
                                    <td>&nbsp;
                                    </td>
                                    <td colspan="2">
                                        <asp:Button ID="btnView" ApplyStyleSheetSkin="true" runat="server" Text="View" OnClientClick="return ValidateForm()"
                                            OnClick="btnView_Click" data-disable="default" />
                                        &nbsp;<asp:Button ID="btnClear" ApplyStyleSheetSkin="true" runat="server" Text="Clear"
                                            onclick="btnClear_Click" data-disable="default" />
                                    </td>
                                </tr>
                            </table>
                        </asp:View>
                        <asp:View ID="view2" runat="server">
                            <table cellpadding="0" cellspacing="0" width="100%">
                                <tr style="height: 40px">
                                    <td>
                                        <table width="100%" border="0" cellpadding="0" cellspacing="0">
                                            <tr>
                                                <td class="padTop10 padBotm10">
                                                    <asp:Label ID="lblMsg" runat="server" ApplyStyleSheetSkin="true" 
                                                        ForeColor="#006699"></asp:Label>
                                                </td>
                                                <td align="right">
                                                    <asp:Button ID="lnkBack" ApplyStyleSheetSkin="true" runat="server" 
                                                        Text="<< Back to selection" onclick="lnkBack_Click"/>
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
                                        <div class="container-table100">
                                            <div class="wrap-table100">
                                                <div class="table100 ver1 m-b-110">
                                                    <asp:GridView ID="GridView1" ApplyStyleSheetSkin="true" runat="server"
                                                        AutoGenerateColumns="False" BackColor="White" 
                                                        BorderColor="#CCCCCC" BorderStyle="None" 
                                                        BorderWidth="1px" CellPadding="3" CssClass="tblGrid" 
                                                        Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid" 
                                                        Width="730px" ondatabound="GridView1_DataBound" 
                                                        onrowdatabound="GridView1_RowDataBound">
                                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                                        <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" 
                                                            Height="25px" />
                                                        <PagerStyle BackColor="White" ForeColor="#000066" 
                                                            HorizontalAlign="Left" />
                                                        <RowStyle CssClass="tablerow" />
                                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                        <Columns>
                                                            <asp:BoundField DataField="Module_ID" HeaderText="Module ID" />
                                                            <asp:BoundField DataField="Module" HeaderText="Module" />
                                                            <asp:TemplateField HeaderStyle-CssClass="text-right" HeaderText="Pending">
                                                                <ItemTemplate>
                                                                    <asp:LinkButton ID="lnkBtnPending" ApplyStyleSheetSkin="true" runat="server" Font-Bold="False"
                                                                        Text='<%# Convert.ToString(Eval("Pending")) %>'></asp:LinkButton>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:TemplateField HeaderStyle-CssClass="text-right" HeaderText="Approved">
                                                                <ItemTemplate>
                                                                    <asp:LinkButton ID="lnkBtnApproved" ApplyStyleSheetSkin="true" runat="server" Font-Bold="False" 
                                                                        Text='<%# Convert.ToString(Eval("Approved")) %>'></asp:LinkButton>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:TemplateField HeaderStyle-CssClass="text-right" HeaderText="Rejected">
                                                                <ItemTemplate>
                                                                    <asp:LinkButton ID="lnkBtnRejected" ApplyStyleSheetSkin="true" runat="server" Font-Bold="False" 
                                                                        Text='<%# Convert.ToString(Eval("Rejected")) %>'></asp:LinkButton>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:TemplateField HeaderStyle-CssClass="text-right" HeaderText="Lapsed">
                                                                <ItemTemplate>
                                                                    <asp:LinkButton ID="lnkBtnLapsed" ApplyStyleSheetSkin="true" runat="server" Font-Bold="False" 
                                                                        Text='<%# Convert.ToString(Eval("Lapsed")) %>'></asp:LinkButton>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:TemplateField HeaderStyle-CssClass="text-right" HeaderText="Total">
                                                                <ItemTemplate>
                                                                    <asp:LinkButton ID="lnkBtnTotal" ApplyStyleSheetSkin="true" runat="server" Font-Bold="False" 
                                                                        Text='<%# Convert.ToString(Eval("Total")) %>'></asp:LinkButton>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                        </Columns>
                                                    </asp:GridView>
                                                </div>
                                            </div>
                                        </div>
                                    </td>
                                </tr>
                            </table>
                        </asp:View>
                    </asp:MultiView>
                </td>
            </tr>
            <tr style="height: 20px">
                <td></td>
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
                    <asp:HiddenField ID="HdnEmp0" runat="server" OnValueChanged="HdnEmp0_ValueChanged" />
                    <asp:HiddenField ID="HdnIndex" runat="server" />
                    <asp:HiddenField ID="HdnActionId" runat="server" />
                    <asp:HiddenField ID="HdnCallFrom" runat="server" />
                    <asp:HiddenField ID="hdnGenrateFilterCond" runat="server" />
                    <asp:HiddenField ID="hdnEmpStatus" runat="server" Value="" />
                    <asp:HiddenField ID="hdnMngStatus" runat="server" Value="" />
                    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
                    <asp:HiddenField ID="hdnCallFrm" runat="server" />
                    <asp:HiddenField ID="hdnFilterCondApr" runat="server" />
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
