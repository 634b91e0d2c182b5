<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ADM_PolicyDocAcceptanceReport" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
     <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript">
        function dataTableinit() {
            DataTableConfig.defaultNoSort = []; // optional - to stop sorting for columns
            DataTableConfig.defaultSortCol = 1; // optional - to provide default sort column
            DataTableConfig.defaultSortOrder = 'asc'; // optional - to provide sorting order
            $('.tblGrid2').applyDataTable();
        }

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
            if ($('#' + parntId + 'hdnCall').val() == 'hr') { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }

        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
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

        .tblGridCell tbody td {
            border: 1px solid #e5e5e5 !important;
        }

        .no-pointer {
            cursor: auto !important; /* Set cursor to auto and use !important to override other styles */
        }

        .hand-cursor {
            cursor: pointer !important; /* Set cursor to pointer and use !important to override other styles */
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="lblHeader" runat="server" Text="Policy Documents - Acceptance Report"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="tdInfo_ErrMsg padTop10 padBotm10">
                        </td>
                    </tr>
                    <tr>
                        <td class="tdNoLeft">
                            <asp:MultiView ID="MultiView1" runat="server">
                                <asp:View ID="FilterView" runat="server">
                                    <table id="tblFilter" runat="server" style="width: 100%;">
                                        <tr>
                                            <td style="width: 10%;">
                                                <asp:Label ID="Label20" runat="server" Text="Document Title *" Style="font-size: 15px"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="drpDocTitle" runat="server" Width="300px"></asp:DropDownList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="width: 10%;">
                                                <asp:Label ID="Label21" runat="server" Text="Status" Style="font-size: 15px"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="DrpAccepted" runat="server" Width="300px">
                                                    <asp:ListItem Value="" Text="All"></asp:ListItem>
                                                    <asp:ListItem Value="Accepted" Text="Accepted"></asp:ListItem>
                                                    <asp:ListItem Value="Not Accepted" Text="Not Accepted"></asp:ListItem>
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="width: 110px">
                                                <asp:Label ID="lblCompany" runat="server" Text="Company Name" ToolTip="Compnay Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox ID="txtCompanyName" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearchSingle('HdnCompany','txtHFld','Company')">
                                                    <img id="imgCmp" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="width: 82px">
                                                <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox ID="lGrade" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                    <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" /></a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox ID="lBranch" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                    <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" /></a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox ID="lDept" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                    <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" /></a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox ID="lDivision" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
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
                                                <asp:TextBox ID="lUnit" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                    <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" /></a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox ID="lCategory" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                    <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" /></a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox ID="lGroup" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                                    <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" /></a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblEmployeeStatus" runat="server" Text="Status"></asp:Label>
                                            </td>
                                            <td colspan="4">
                                                <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0" CellSpacing="0"
                                                    AutoPostBack="true" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
                                                    <asp:ListItem Text="All" Value="" Selected="True"></asp:ListItem>
                                                    <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                                    <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                                    <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                                </asp:RadioButtonList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblEmployee" runat="server" Text="Employee"></asp:Label></td>
                                            <td colspan="3">
                                                <asp:TextBox ID="lEmp" runat="server" CssClass="input1" Width="320px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','EmpStatus','hdnFilterCondEmp')">
                                                    <img id="imgEmp" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td>
                                                <asp:Button ID="btnView" runat="server" Text="View" CssClass="btn btn-primary" OnClick="btnView_Click" />
                                                <asp:Button ID="btnBack" runat="server" Text="Back" CssClass="btn btn-danger" OnClick="btnBack_Click" />
                                            </td>
                                        </tr>
                                    </table>

                                </asp:View>
                                <asp:View ID="EmpListView" runat="server">
                                        <table>
                                            <tr>
                                                <td style="text-align: -webkit-right;">                                                    
                                                    Total Records : 
                                                    <b><asp:Label ID="lblTotalRecords" runat="server" Text=""></asp:Label></b>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;                                                 
                                                    Accepted : 
                                                      <b><asp:Label ID="lblAccepted" runat="server" Text=""></asp:Label></b>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;                                                    
                                                     Not Accepted : 
                                                    <b><asp:Label ID="lblNotAccepted" runat="server" Text=""></asp:Label></b>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                                                </td>
                                                <td style="float: right;">
                                                    <div>
                                                        <asp:Button ID="btnExportExcel" runat="server" Text="Export To Excel" data-disable="default" OnClick="btnExportExcel_Click" />
                                                        <asp:Button ID="btnBackonFilter" runat="server" Style="float: right;" Text="Back" CssClass="btn btn-danger" OnClick="btnBackonFilter_Click" />
                                                    </div>
                                                </td>
                                            </tr>
                                            <tr style="height: 15px;">
                                                <td></td>
                                            </tr>
                                            <tr>
                                                <td colspan="3">
                                                    <asp:Panel ID="Panel1" runat="server" ScrollBars="Auto" Width="1100px" Height="500px">
                                                        <div id="divGird" runat="server" class="container-table100">
                                                            <div class="wrap-table100">
                                                                <div class="table100 ver1 m-b-110">

                                                                    <asp:GridView ID="gvList" runat="server" AllowPaging="false" BackColor="White" CssClass="tblGrid2"
                                                                        BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3"
                                                                        Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid; float: left"
                                                                        AutoGenerateColumns="true" OnRowDataBound="gvList_RowDataBound">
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
                                                </td>
                                            </tr>
                                        </table>


                                </asp:View>
                            </asp:MultiView>
                            <asp:HiddenField ID="txtHFld" runat="server" />
                            <asp:HiddenField ID="hdnFilterCond" runat="server" />
                            <asp:HiddenField ID="hdnFilterCondEmp" runat="server" />
                            <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
                            <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
                            <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
                            <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
                            <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
                            <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
                            <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
                            <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                            <asp:HiddenField ID="hdnCall" runat="server" Value="hr" />
                            <asp:HiddenField ID="hdnEmpStatus" runat="server" Value="" />
                            <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
                            </td>
                        </tr>
                 </table>
            </ContentTemplate>
            <Triggers>
                <asp:PostBackTrigger ControlID="btnExportExcel" />
                <asp:PostBackTrigger ControlID="btnView" />
            </Triggers>
        </asp:UpdatePanel>
    </div>
</asp:Content>
