<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Recr_CanExpMaster" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <script src='../navbar_files/SpineLapp.js' type='text/javascript'></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>

    <script language="javascript" type="text/javascript">

        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function IMG1_onclick() {

        }

    </script>
    <script type='text/javascript' language='javascript'>

        function ValidateText() {

            if (document.getElementById(parntId + 'txtCanName').value == '') {
                messageMgr.ShowError('* Candidate Name can not be blank.');

                return false;
            }

            return true;
        }

        function DeleteRecord() {
            if (confirm("Do You Want To Delete Selected Record?") == true) {
                return true;
            }
            return false;
        }

        function ValidateForm() {

            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';
            document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');

            if (document.getElementById(parntId + 'txtOrgName').value == '') {
                messageMgr.ShowError('* Organization Name can not be blank.');
                return false;
            }

            if (ValidateDateAllowBlank('txtFromDt') == false) {
                if (ValidateDate('txtFromDt') == false) {
                    messageMgr.ShowError('* From date should be in dd-MMM-yy format.');
                    return false;
                }
            }

            if (ValidateDateAllowBlank('txtToDt') == false) {
                if (ValidateDate('txtToDt') == false) {
                    messageMgr.ShowError('* To date should be in dd-MMM-yy format.');
                    return false;
                }
            }

            if (CompdareDate('txtFromDt', 'txtToDt') == false) {
                messageMgr.ShowError('* From date can not be greater than To date.');
                return false;
            }

            document.getElementById(parntId + "btnSave").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnSave").disabled = true;

            document.getElementById(parntId + "btnCancel").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnCancel").disabled = true;

            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');

            return true;
        }

        // Max Length Validation
        function restrictMaxChars(ctrl, max_Length) {
            if (ctrl) {
                if (ctrl.value.length > max_Length) {
                    ctrl.value = ctrl.value.substr(0, max_Length);
                }
            }
        }

        function dataTableinit() {
            $('.tblGrid').applyDataTable();
        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

    </script>
    <style type="text/css">
        .input1 {
        }
    </style>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label1" runat="server" Text="Candidate Experience Master"></asp:Label>
                </td>
            </tr>
            <tr style="height: 40px">
                <td class="padTop10 padBotm10">
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699" Font-Bold="False"></asp:Label>
                    <asp:Label ID="lblErrMsg1" runat="server" ForeColor="Red" CssClass="spnErrMsg"></asp:Label>
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                </td>
            </tr>
            <tr id="trHead" runat="server">
                <td style="padding-bottom: 5px;">
                    <table width="100%">
                        <tr>
                            <td>
                                <table>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblCanName" runat="server" Width="123px" Text="Candidate Name *"></asp:Label>
                                            <asp:TextBox ID="txtCanName" runat="server" CssClass="input1" Width="350px" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <asp:ImageButton ID="Img2" runat="server" OnClientClick="openSearch('hdnCandidateID','txtHFld','CandidateMaster')" ImageUrl="~/Images/emp1.gif" />
                                        </td>
                                    </tr>
                                </table>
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
                <td style="border-top: 1px solid rgb(211, 211, 211); padding-top: 15px">
                    <asp:MultiView ID="MultiView1" runat="server">
                        <asp:View ID="View1" runat="server">
                            <asp:Panel ID="pnlGrid" runat="server" CssClass="gridwidth1">
                                <div class="container-table100">
                                    <div class="wrap-table100">
                                        <div class="table100 ver1 m-b-110">
                                            <asp:GridView ID="gvExpDetails" runat="server" AllowPaging="True" BackColor="White"
                                                BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3"
                                                DataSourceID="SqlDataSource1" CssClass="tblGrid" DataKeyNames="CandidateID" Height="1px"
                                                Style="border-right: silver 1px solid; white-space: nowrap; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid"
                                                OnRowDataBound="gvExpDetails_RowDataBound" OnSelectedIndexChanged="gvExpDetails_SelectedIndexChanged"
                                                OnDataBound="gvExpDetails_DataBound">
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
                                                    <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="~/Images/ico_edit16.gif"
                                                        SelectText=" Edit " ShowSelectButton="True" />
                                                </Columns>
                                                <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                <HeaderStyle CssClass="SpineTDLight" Height="25px" Font-Bold="True" ForeColor="White" />
                                            </asp:GridView>
                                        </div>
                                    </div>
                                </div>
                            </asp:Panel>
                        </asp:View>
                        <asp:View ID="View2" runat="server">
                            <table>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblOrgName" runat="server" Width="120px" Text="Organization *"></asp:Label>
                                    </td>
                                    <td colspan="5">
                                        <asp:TextBox ID="txtOrgName" runat="server" CssClass="input1" Width="350px" MaxLength="100"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblDesigName" runat="server" Text="Designation"></asp:Label>
                                    </td>
                                    <td colspan="5">
                                        <asp:TextBox ID="txtDesigName" runat="server" CssClass="input1" Width="350px" MaxLength="100"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblFromDt" runat="server" Text="From Date"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtFromDt" runat="server" CssClass="input1" Width="100px" MaxLength="9"
                                            AutoPostBack="True" OnTextChanged="txtFromDt_TextChanged"></asp:TextBox>
                                    </td>
                                    <td>
                                        <asp:ImageButton ID="From" runat="server" AlternateText="Click to show calendar" ImageUrl="~/Images/dates.gif" />
                                        <cc1:CalendarExtender ID="txtFromDt_DateCalendarExtender" runat="server" Enabled="True"
                                            TargetControlID="txtFromDt" Format="dd-MMM-yy" PopupButtonID="From">
                                        </cc1:CalendarExtender>
                                    </td>
                                    <td style="padding-left: 49px">
                                        <asp:Label ID="lblToDt" runat="server" Text="To Date"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtToDt" runat="server" AutoPostBack="True" CssClass="input1" MaxLength="9"
                                            Width="100px" OnTextChanged="txtToDt_TextChanged"></asp:TextBox>
                                    </td>
                                    <td>
                                        <asp:ImageButton ID="To" runat="server" AlternateText="Click to show calendar" ImageUrl="~/Images/dates.gif" />
                                        <cc1:CalendarExtender ID="txtToDt_DateCalendarExtender" runat="server" Enabled="True"
                                            TargetControlID="txtToDt" Format="dd-MMM-yy" PopupButtonID="To">
                                        </cc1:CalendarExtender>
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan="5">
                                        <table border="0" cellspacing="0">
                                            <tr>
                                                <td class="tdNoLeft">
                                                    <asp:Label ID="lblDispCTC" runat="server" Text="CTC Amount"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtCTCAmt" runat="server" Style="margin-left: 48px;" MaxLength="50"></asp:TextBox>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="Label2" runat="server" Text="Total Experience"></asp:Label>
                                    </td>
                                    <td colspan="5">
                                        <table>
                                            <tr>
                                                <td class="tdNoLeft">
                                                    <asp:TextBox ID="txtYears" runat="server" Enabled="False" CssClass="input100"></asp:TextBox>
                                                    Year(s)
                                                    <asp:TextBox ID="txtMonths" runat="server" CssClass="input100" Enabled="False"></asp:TextBox>
                                                    Month(s)
                                                </td>
                                                <td colspan="4"></td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="Label3" runat="server" Text="Is Reference Checked"></asp:Label>
                                    </td>
                                    <td colspan="5">
                                        <asp:CheckBox ID="chkIsRefChecked" runat="server" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="Label4" runat="server" Text="Reference Remark"></asp:Label>
                                    </td>
                                    <td colspan="5">
                                        <asp:TextBox ID="txtRefRemark" runat="server" TextMode="MultiLine" onKeyUp="restrictMaxChars(this, 255)"
                                            onChange="restrictMaxChars(this, 255)" Height="50px" Width="350px"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>Attach Document 1
                                    </td>
                                    <td colspan="5">
                                        <asp:FileUpload ID="FileUpload1" runat="server" Width="350px" />
                                        <asp:HyperLink ID="lnkAttach1" runat="server" Font-Bold="False" ForeColor="#006666" Font-Underline="True"></asp:HyperLink>
                                        <asp:ImageButton ID="imgDelFile1" runat="server" ImageUrl="../images/remove.jpg" Height="14px" Width="14px"
                                            ToolTip="Remove Attachment" OnClick="imgDelFile_Click" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>Attach Document 2
                                    </td>
                                    <td colspan="5">
                                        <asp:FileUpload ID="FileUpload2" runat="server" Width="350px" />
                                        <asp:HyperLink ID="lnkAttach2" runat="server" Font-Bold="False" ForeColor="#006666" Font-Underline="True"></asp:HyperLink>
                                        <asp:ImageButton ID="imgDelFile2" runat="server" ImageUrl="../images/remove.jpg" Height="14px" Width="14px"
                                            ToolTip="Remove Attachment" OnClick="imgDelFile_Click" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>Attach Document 3
                                    </td>
                                    <td colspan="5">
                                        <asp:FileUpload ID="FileUpload3" runat="server" Width="350px" />
                                        <asp:HyperLink ID="lnkAttach3" runat="server" Font-Bold="False" ForeColor="#006666" Font-Underline="True"></asp:HyperLink>
                                        <asp:ImageButton ID="imgDelFile3" runat="server" ImageUrl="../images/remove.jpg" Height="14px" Width="14px"
                                            ToolTip="Remove Attachment" OnClick="imgDelFile_Click" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>Attach Document 4
                                    </td>
                                    <td colspan="5">
                                        <asp:FileUpload ID="FileUpload4" runat="server" Width="350px" />
                                        <asp:HyperLink ID="lnkAttach4" runat="server" Font-Bold="False" ForeColor="#006666" Font-Underline="True"></asp:HyperLink>
                                        <asp:ImageButton ID="imgDelFile4" runat="server" ImageUrl="../images/remove.jpg" Height="14px" Width="14px"
                                            ToolTip="Remove Attachment" OnClick="imgDelFile_Click" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>Attach Document 5
                                    </td>
                                    <td colspan="5">
                                        <asp:FileUpload ID="FileUpload5" runat="server" Width="350px" />
                                        <asp:HyperLink ID="lnkAttach5" runat="server" Font-Bold="False" ForeColor="#006666" Font-Underline="True"></asp:HyperLink>
                                        <asp:ImageButton ID="imgDelFile5" runat="server" ImageUrl="../images/remove.jpg" Height="14px" Width="14px"
                                            ToolTip="Remove Attachment" OnClick="imgDelFile_Click" />
                                    </td>
                                </tr>
                                <tr style="height: 5px">
                                    <td colspan="6"></td>
                                </tr>
                                <tr>
                                    <td></td>
                                    <td colspan="5">
                                        <asp:Button ID="btnSave" runat="server" CssClass="input1" ValidationGroup="groupSave"
                                            OnClientClick="return ValidateForm();" Text="Save" OnClick="btnSave_Click" />
                                        <asp:Button ID="btnCancel" runat="server" CssClass="input1" Text="Cancel" OnClick="btnCancel_Click" />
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
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                    <asp:HiddenField ID="hdnCandidateID" runat="server" OnValueChanged="hdnCandidateID_ValueChanged" />
                    <asp:HiddenField ID="hdnSrNo" runat="server" />
                    <asp:HiddenField ID="txtHFld" runat="server" />
                    <asp:HiddenField ID="txtHFldMode" runat="server" />
                    <asp:HiddenField ID="hdnAddEditFlag" runat="server" />
                    <asp:HiddenField ID="hdnAttDoc1" runat="server" />
                    <asp:HiddenField ID="hdnAttDoc2" runat="server" />
                    <asp:HiddenField ID="hdnAttDoc3" runat="server" />
                    <asp:HiddenField ID="hdnAttDoc4" runat="server" />
                    <asp:HiddenField ID="hdnAttDoc5" runat="server" />
                    <asp:HiddenField ID="hdnIsDeletedAttDoc1" runat="server" />
                    <asp:HiddenField ID="hdnIsDeletedAttDoc2" runat="server" />
                    <asp:HiddenField ID="hdnIsDeletedAttDoc3" runat="server" />
                    <asp:HiddenField ID="hdnIsDeletedAttDoc4" runat="server" />
                    <asp:HiddenField ID="hdnIsDeletedAttDoc5" runat="server" />
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
