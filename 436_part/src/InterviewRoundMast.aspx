<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="InterviewRoundMast.aspx.cs" Inherits="InterviewRoundMast" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
       <link href="../navbar_files/V502/CSS/select2.min.css" rel="stylesheet" />
    <script src="../navbar_files/V502/select2.full.min.js"></script>

    <script language="javascript" type="text/javascript">

        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function IMG1_onclick() {

        }

        function dataTableinit() {
            $('.tblGrid').applyDataTable();
        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        function openQuestionSearch(ref, hdnfield, hdnQuery, hdnModule, hdnQsheet) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            filtercond = 'FilterCond=' + hdnModule;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&" + filtercond, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }
    </script>
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">

        function ValidateForm() {
            if (document.getElementById(parntId + "lblErrMsg") != null) {
                document.getElementById(parntId + "lblErrMsg").innerHTML = "";

                if (document.getElementById(parntId + "lEmployee").value == "") {
                    messageMgr.ShowError('* Employee can not be blank.');
                    return false;
                }

                if (!Number(document.getElementById(parntId + 'txtRoundOrder').value)) {
                    messageMgr.ShowError('* Round order should be numeric only and greater than zero.');
                    return false;
                }

                return true;
            }
        }
        
    </script>
    
    <style type="text/css">
        table.dataTable thead th, table.dataTable thead td {
            border: none;
        }

        .Cust-NoPad {
            padding: 0;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager2" runat="server"></asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label10" runat="server" Text="Interview Round Master"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
                        <asp:View ID="View1" runat="server">
                            <table width="100%">
                                <tr style="height: 40px">
                                    <td class="padTop10 padBotm10">
                                        <asp:Label ID="lblMsg" runat="server" Font-Bold="False" ForeColor="#006699" Height="35px"></asp:Label>
                                        <asp:Label ID="lblErrMsg1" runat="server" ForeColor="Red" CssClass="spnErrMsg"></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <table cellpadding="0" cellspacing="0" width="100%">
                                            <tr>
                                                <td style="width: 9%;">
                                                    <asp:Label ID="Label11" runat="server" Text="Designation *"></asp:Label>
                                                </td>
                                                <td style="width: 64%;">
                                                    <asp:DropDownList ID="drpDesig" runat="server" DataSourceID="SqlDataSource1" DataTextField="DesigName" DataValueField="Desig_Id" CssClass="Select2" OnSelectedIndexChanged="drpDesig_SelectedIndexChanged">
                                                    </asp:DropDownList>
                                                    <asp:Button ID="btnRefresh" runat="server" CssClass="input1" OnClientClick="return isdrpselected();" Text="Refresh" OnClick="btnRefresh_Click" />
                                                </td>
                                                <td align="right">
                                                    <table>
                                                        <tr>
                                                            <td>
                                                                <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal" StaticSubMenuIndent="16px" OnMenuItemClick="Menu1_MenuItemClick">
                                                                    <Items>
                                                                        <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" ToolTip="Add New" Value="Add New"></asp:MenuItem>
                                                                        <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete"></asp:MenuItem>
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
                                    <td>
                                        <asp:Panel ID="pnlGrid" runat="server" CssClass="gridwidth1">
                                            <div class="container-table100">
                                                <div class="wrap-table100">
                                                    <div class="table100 ver1 m-b-110">
                                                        <asp:GridView ID="GridView1" runat="server" AllowPaging="False" BackColor="White" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" DataKeyNames="DesigID,PanelCatID,IntMode" DataSourceID="SqlDataSource2" Height="1px" Style="border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid" Width="730px" CssClass="tblGrid" OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged">
                                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                                            <RowStyle CssClass="tablerow" />
                                                            <Columns>
                                                                <asp:TemplateField>
                                                                    <HeaderTemplate>
                                                                        <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this)" />
                                                                    </HeaderTemplate>
                                                                    <ItemTemplate>
                                                                        <asp:CheckBox ID="chkItem" runat="server" CssClass="chkSelectChild" />
                                                                    </ItemTemplate>
                                                                </asp:TemplateField>
                                                                <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="~/Images/ico_edit16.gif" SelectText=" Edit " ShowSelectButton="True" />
                                                            </Columns>
                                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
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
                        <asp:View ID="View2" runat="server">
                            <table>
                                <tr style="height: 40px">
                                    <td>
                                        <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <table>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="Label14" runat="server" Text="Designation *"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:Label ID="lDesig" runat="server" Style="font-weight: 700"></asp:Label>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="Label1" runat="server" Text="Panel *"></asp:Label>
                                                </td>
                                                <td>
                                                    <table>
                                                        <tr>
                                                            <td style="padding-left: 0px">
                                                                <asp:TextBox ID="txtPanel" runat="server" CssClass="input1" ReadOnly="True" Width="300px"></asp:TextBox>
                                                            </td>
                                                            <td style="padding-left: 0px">
                                                                <asp:ImageButton ID="imgEmp" runat="server" Height="16px" ImageUrl="~/Images/emp1.gif" Width="16px" OnClientClick="openSearch('hdnPanelId','txtHFld','InterviewPanel');" />
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="Label15" runat="server" Text="Panel Category"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtPanelCategory" runat="server" CssClass="input1" ReadOnly="True" Width="300px"></asp:TextBox>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="Label3" runat="server" Text="Employee"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="lEmployee" runat="server" CssClass="input1" ReadOnly="True" Width="300px"></asp:TextBox>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="Label12" runat="server" Text="Interview Mode"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:DropDownList ID="drpIntMode" runat="server" DataTextField="PanelCatName" DataValueField="PanelCatID" Width="300px">
                                                    </asp:DropDownList>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="Label13" runat="server" Text="Round Order"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtRoundOrder" runat="server" CssClass="input1" Style="text-align: right" MaxLength="10" Width="300px"></asp:TextBox>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="lblQSheet" runat="server" Text="Question Sheet"></asp:Label>
                                                </td>
                                                <td>
                                                    <table>
                                                        <tr>
                                                            <td class="Cust-NoPad">
                                                                <asp:TextBox ID="txtQSheet" runat="server" Width="300px" ReadOnly="True"></asp:TextBox>
                                                            </td>
                                                            <td>
                                                                <asp:ImageButton ID="Image2" runat="server" OnClientClick="return openQuestionSearch('hdnQue','txtHFld','QuestionSheetRecr','11','hdnQsheet');" ImageUrl="~/Images/emp1.gif" />
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                            <tr style="height: 10px">
                                                <td colspan="2"></td>
                                            </tr>
                                            <tr>
                                                <td colspan="2">
                                                    <asp:Button ID="btnSave" runat="server" CssClass="input1" OnClientClick="return ValidateForm();" Text="Save" ValidationGroup="groupSave" OnClick="btnSave_Click" />
                                                    <asp:Button ID="btnCancel" runat="server" CssClass="input1" Text="Cancel" OnClick="btnCancel_Click" />
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:HiddenField ID="hdnPanelId" runat="server" OnValueChanged="hdnPanelId_ValueChanged" />
                                        <asp:HiddenField ID="txtHFld" runat="server" />
                                        <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                                        <asp:HiddenField ID="hdnCategoryId" runat="server" />
                                        <asp:HiddenField ID="hdnEmpCode" runat="server" />
                                        <asp:HiddenField ID="hdnRoundId" runat="server" />
                                        <asp:HiddenField ID="hdnQue" runat="server" OnValueChanged="hdnQue_ValueChanged" />
                                        <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                        <asp:SqlDataSource ID="SqlDataSource2" runat="server"></asp:SqlDataSource>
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
        </table>
    </div>
     <script type="text/javascript">

        $(document).ready(function () {
            applySelect2();
        });

        function applySelect2() {
            $('.Select2').select2({
                width: '250px',
                placeholder: "--Select--",
                allowClear: true,
                templateResult: getTemplate,
            });
        }


        const getTemplate = (group) => {
            if (!group.id) {
                return group.text;
            }

            let select2Tempalte = '';

            select2Tempalte = ` <span>${group.text}</span>`

            const $group = $(select2Tempalte);
            return $group;
        };

    </script>
</asp:Content>
