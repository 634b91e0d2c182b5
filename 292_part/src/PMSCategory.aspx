<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="PMSCategory.aspx.cs" Inherits="PMSCategory" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript">
        function dataTableinit() {
            $('.tblGrid').applyDataTable();
        }
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }
    </script>
    <script type="text/javascript" language="javascript">

        function ValidateForm() {

            if (document.getElementById(parntId + "txtPMSCategoryName").value == "") {
                messageMgr.ShowError("* PMS Category can not be blank.");
                return false;
            }

            var mPanelCat = new String(document.getElementById(parntId + "txtPMSCategoryName").value);

            if (mPanelCat.search("-") != -1) {
                messageMgr.ShowError(" '-' special character is not allowed.");
                return false;
            }

            return true;
        }

        function keyPressChk(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 255) {
                document.getElementById(txtbox).value = txtVal.substr(0, 255);
            }
        }
    </script>
    <style type="text/css">
        .tableBordered, .tableBordered td {
            border: 1px solid #dddddd;
            border-collapse: collapse;
            padding: 8px;
            white-space: nowrap;
            margin-top: 10px;
        }

        .divMandatoryFld {
            display: inline-block;
            padding: 8px;
            background-color: #DFFFDF;
            border: 1px solid #CCCCCC;
        }

        .hidechk {
        }
    </style>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label1" runat="server" Text="PMS Category"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 40px">
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr>
                <td id="custTopMenu" runat="server" style="padding-left: 0px">
                    <table cellpadding="0" cellspacing="0" border="0">
                        <tr>
                            <td align="left" style="padding-left: 0px" class="tdNoRight">
                                <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
                                    <Items>
                                        <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" ToolTip="Add New" Value="Add New"></asp:MenuItem>
                                        <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete"></asp:MenuItem>
                                    </Items>
                                    <LevelMenuItemStyles>
                                        <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                    </LevelMenuItemStyles>
                                </asp:Menu>
                            </td>
                            <td align="right" style="padding-right: 4px" class="tdNoLeft">
                                <ul id="ddlOptions">
                                    <li class="dropdown">
                                        <a href="#" class="custCommonBtn dropdown-toggle cddlBtn" data-toggle="dropdown"><i class="fas fa-cog cCog"></i>Utility <b class="caret"></b></a>
                                        <ul class="dropdown-menu">
                                            <li>
                                                <asp:LinkButton ID="lnkbtnAssignPMSCat" runat="server" CssClass="cUtil" Text="Assign PMS Category" OnClick="lnkbtnAssignPMSCat_Click"></asp:LinkButton>
                                            </li>
                                            <li>
                                                <asp:LinkButton ID="lnkImport" runat="server" CssClass="cUtil" Text="Import" OnClick="lnkbtnImport"></asp:LinkButton>
                                            </li>
                                        </ul>
                                    </li>
                                </ul>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:MultiView ID="MultiView1" runat="server">
                        <asp:View ID="viewForm" runat="server">
                            <table>
                                <tr>
                                    <td>
                                        <asp:Label ID="Label2" runat="server" Text="PMS Category *"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtPMSCategoryName" runat="server" CssClass="input1" MaxLength="40" Width="350px"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td style="vertical-align: top">Description
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtDescription" runat="server" CssClass="input1" Height="45px" MaxLength="255" Width="350px" TextMode="MultiLine"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>&nbsp;
                                    </td>
                                    <td>
                                        <asp:Button ID="btnSave" runat="server" OnClientClick="return ValidateForm();" Text="Save" ValidationGroup="groupSave" OnClick="btnSave_Click" />
                                        <asp:Button ID="btnClear" runat="server" Text="Cancel" OnClick="btnClear_Click" />
                                    </td>
                                </tr>
                            </table>
                        </asp:View>
                        <asp:View ID="viewList" runat="server">
                            <div class="container-table100">
                                <div class="wrap-table100">
                                    <div class="table100 ver1 m-b-110">
                                        <asp:GridView ID="GridView1" runat="server" AllowPaging="False" BackColor="White" BorderColor="#CCCCCC"
                                            BorderStyle="None" BorderWidth="1px" CellPadding="3" DataKeyNames="PMSCategoryId" DataSourceID="SqlDataSource1"
                                            Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                            Width="740px" CssClass="tblGrid" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound"
                                            OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnPageIndexChanged="GridView1_PageIndexChanged">
                                            <Columns>
                                                <asp:TemplateField>
                                                    <ItemTemplate>
                                                        <asp:CheckBox ID="chkItem" runat="server" CssClass="chkSelectChild" />
                                                    </ItemTemplate>
                                                    <HeaderTemplate>
                                                        <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this)" />
                                                    </HeaderTemplate>
                                                </asp:TemplateField>
                                                <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="~/Images/ico_edit16.gif" SelectText=" Edit " ShowSelectButton="True" />
                                            </Columns>
                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                            <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" />
                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                            <RowStyle CssClass="tablerow" />
                                            <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                        </asp:GridView>
                                    </div>
                                </div>
                            </div>
                            <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                        </asp:View>
                        <asp:View ID="viewImport" runat="server">
                            <table style="width: 100%">
                                <tr>
                                    <td class="tdAlignTop">
                                        <table style="width: 100%">
                                            <tr>
                                                <td id="note" runat="server">
                                                    <div class="NoteHead">
                                                        Note *
                                                    </div>
                                                    <div class="NoteBody">
                                                        Columns sequence in the file has to be same as mentioned in File Format Structure.
                                                        <br />
                                                        File formats allowed: txt/csv.
                                                        <br />
                                                        <asp:Literal ID="ltrFileSize" runat="server"></asp:Literal>
                                                    </div>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td colspan="2">
                                                    <asp:Label ID="lblErrorMsg1" runat="server" ForeColor="Red"></asp:Label>
                                                    <asp:Label ID="lblMsg1" runat="server" ForeColor="Green"></asp:Label>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="paddingtop10">
                                        <table id="tblupload" runat="server" style="width: 100%">
                                            <tr>
                                                <td>
                                                    <table>
                                                        <tr>
                                                            <td>Select File*
                                                            </td>
                                                            <td>
                                                                <asp:FileUpload ID="importPMSCat" runat="server" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <asp:HyperLink ID="lnkErrorLog" runat="server" Visible="false">LinkButton</asp:HyperLink>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td></td>
                                                            <td>
                                                                <asp:Button ID="btnImportMenu" runat="server" Text="Import" OnClick="btnImport_Click" />
                                                                <asp:Button ID="btnCancelImport" runat="server" Text="Cancel" OnClick="btnCancelImport_Click" />
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                                <td style="float: right">
                                                    <asp:Literal ID="ltrFileFormatDisp" runat="server"></asp:Literal>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                        </asp:View>
                    </asp:MultiView>
                    <asp:Panel ID="Panel1" runat="server">
                    </asp:Panel>
                </td>
            </tr>
            <tr>
                <td></td>
            </tr>
            <tr>
                <td>
                    <asp:HiddenField ID="hdnPMSCategoryId" runat="server" />
                    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
                </td>
            </tr>
            <tr>
                <td style="height: 20px"></td>
            </tr>
        </table>
    </div>
</asp:Content>
