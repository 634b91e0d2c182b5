<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="EmpWiseLevSet.aspx.cs"
    Inherits="Leave_Masters_EmpWiseLevSet" Title="" ViewStateEncryptionMode="Always"
    MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script language="javascript" type="text/javascript">
        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }
        function HidePopup() {

            var a = $find("behave1");

            a.hide();
        }

        function validateData() {

            if ((document.getElementById(parntId + 'cboMnth').value) == '') {
                document.getElementById(parntId + 'lblErrMsg').innerHTML = '* From month can not be blank.';
                return false;
            }

            if ((document.getElementById(parntId + 'txtToMnth').value) == '') {
                document.getElementById(parntId + 'lblErrMsg').innerHTML = '* To month can not be blank.';
                return false;
            }

            if ((document.getElementById(parntId + 'txtFrmYr').value) == '') {
                document.getElementById(parntId + 'lblErrMsg').innerHTML = '* From year can not be blank.';
                return false;
            }

            if ((document.getElementById(parntId + 'txtToYr').value) == '') {
                document.getElementById(parntId + 'lblErrMsg').innerHTML = '* To year can not be blank.';
                return false;
            }

            return true;
        }

        function chkAll(chk) {

            try {
                var grid = document.getElementById(parntId + 'GridView2');

                var gridLength = 0;

                gridLength = grid.rows.length;

                for (i = 1; i < gridLength; i++) {
                    if (grid.rows[i].cells[0].getElementsByTagName('input')[0].disabled == false) {
                        grid.rows[i].cells[0].getElementsByTagName('input')[0].checked = chk.checked;
                    }
                }
            }
            catch (ex)
            { }
        }

        function calLeave(mRowID) {

            var mGrid = document.getElementById(parntId + 'GridView1');
            var TotLeave = 0;
            var LeaveCr = 0;
            var UsedLeave = 0;
            var BalLeave = 0;

            TotLeave = parseFloat(mGrid.rows[mRowID + 1].cells[1].getElementsByTagName('input')[0].value);
            LeaveCr = parseFloat(mGrid.rows[mRowID + 1].cells[2].getElementsByTagName('input')[0].value);
            UsedLeave = parseFloat(mGrid.rows[mRowID + 1].cells[3].getElementsByTagName('input')[0].value);

            mGrid.rows[mRowID + 1].cells[1].getElementsByTagName('input')[0].value = TotLeave.toFixed(2);

            BalLeave = (TotLeave + LeaveCr) - UsedLeave;

            mGrid.rows[mRowID + 1].cells[4].getElementsByTagName('input')[0].value = BalLeave.toFixed(2);
        }

        function validateGrid() {
            var isValid = true, isBlank = false, isNotNumber = false;

            $('#' + parntId + 'GridView1').find('.grlvsettDecimal').each(function (i, v) {

                $ctrl = $(this);
                $ctrl.css('border-Color', '');

                if ($ctrl.val() == '') {
                    $ctrl.css('border-Color', 'red');
                    isValid = false;
                    isBlank = true;
                }
                else if (!Number($ctrl.val()) && $ctrl.val() != 0) {
                    $ctrl.css('border-Color', 'red');
                    isValid = false;
                    isNotNumber = true;
                }
            });

            if (isBlank) {
                $('#' + parntId + 'lblErrMsg').text('* Value can not be blank.');
            }

            if (isNotNumber) {
                $('#' + parntId + 'lblErrMsg').text('* Please enter numeric values only.');
            }

            return isValid;
        }

    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <table border="0" cellpadding="0" cellspacing="0" width="750px" class="SpineTabBody">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label16" runat="server" Text="Employee Wise Leave Settings"></asp:Label>
                </td>
            </tr>
            <tr style="height: 40px">
                <td>
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="padding-left: 0px">
                    <table>
                        <tr>
                            <td>
                                <asp:Label ID="lblGr" runat="server" Text="Grade *"></asp:Label>
                            </td>
                            <td>
                                <asp:DropDownList ID="drpGrade" runat="server" DataSourceID="SqlDataSource1" DataValueField="grade"
                                    DataTextField="grade" Width="200px" AutoPostBack="True" OnSelectedIndexChanged="drpGrade_SelectedIndexChanged">
                                </asp:DropDownList>
                                <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                            </td>
                            <td style="width: 20px">
                            </td>
                            <td>
                                <asp:Label ID="lblEmployee" runat="server" Text="Employee"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox CssClass="input1" ID="lEmp" runat="server" Width="250px" ReadOnly="True"></asp:TextBox>
                                <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Images/emp1.gif" OnClientClick="openSearch('HdnEmp','txtHFld','Employee')" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="Label1" runat="server" Text="From Month *"></asp:Label>
                            </td>
                            <td style="padding-left: 0px">
                                <table cellpadding="0" cellspacing="0" width="100%">
                                    <tr>
                                        <td>
                                            <asp:DropDownList ID="cboMnth" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cboMnth_SelectedIndexChanged">
                                                <asp:ListItem Text="" Value=""></asp:ListItem>
                                                <asp:ListItem Text="January" Value="01"></asp:ListItem>
                                                <asp:ListItem Text="April" Value="04"></asp:ListItem>
                                                <asp:ListItem Text="June" Value="06"></asp:ListItem>
                                                <asp:ListItem Text="November" Value="11"></asp:ListItem>
                                                <asp:ListItem Text="July" Value="07"></asp:ListItem>
                                                <asp:ListItem Text="August" Value="08"></asp:ListItem>
                                                <asp:ListItem Text="September" Value="09"></asp:ListItem>
                                                <asp:ListItem Text="October" Value="10"></asp:ListItem>
                                            </asp:DropDownList>
                                        </td>
                                        <td>
                                            <asp:Label ID="Label2" runat="server" Text="Year*"></asp:Label>
                                        </td>
                                        <td align="right">
                                            <asp:TextBox ID="txtFrmYr" runat="server" Width="40px" onkeypress="return OnlyNumber();"
                                                AutoPostBack="True" MaxLength="4" Style="text-align: right" OnTextChanged="txtFrmYr_TextChanged"></asp:TextBox>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                            <td style="width: 20px">
                            </td>
                            <td>
                                <asp:Label ID="Label4" runat="server" Text="To Month *"></asp:Label>
                            </td>
                            <td style="padding-left: 0px">
                                <table cellpadding="0" cellspacing="0" width="92%">
                                    <tr>
                                        <td>
                                            <asp:TextBox ID="txtToMnth" runat="server" BackColor="#EBEBEB" Width="91px" ReadOnly="True"></asp:TextBox>
                                        </td>
                                        <td>
                                            <asp:Label ID="Label3" runat="server" Text="Year*"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtToYr" runat="server" Width="40px" BackColor="#EBEBEB" ReadOnly="True"
                                                MaxLength="4" Style="text-align: right"></asp:TextBox>
                                        </td>
                                        <td align="right">
                                            <asp:Button ID="btnClear" runat="server" Visible="False" Text="Reset" Width="110px" OnClick="btnClear_Click" />
                                            <asp:Button ID="btnView" runat="server" OnClientClick="return validateData()" Text="Refresh"
                                                OnClick="btnView_Click" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr id="trDetail1" runat="server">
                            <td>
                                <asp:Label ID="Label9" runat="server" Text="Branch"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="txtBranch" runat="server" Enabled="False" Width="192px" BackColor="#EBEBEB"></asp:TextBox>
                            </td>
                            <td>
                            </td>
                            <td>
                                <asp:Label ID="Label10" runat="server" Text="Department"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="txtDept" runat="server" Width="250px" Enabled="False" BackColor="#EBEBEB"></asp:TextBox>
                            </td>
                        </tr>
                        <tr id="trDetail2" runat="server">
                            <td>
                                <asp:Label ID="Label7" runat="server" Text="Joining Dt."></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="txtJoinDt" runat="server" Width="90px" Enabled="False" BackColor="#EBEBEB"></asp:TextBox>
                            </td>
                            <td>
                            </td>
                            <td>
                                <asp:Label ID="Label11" runat="server" Text="Status"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="txtStatus" runat="server" Width="90px" Enabled="False" BackColor="#EBEBEB"></asp:TextBox>
                                <asp:Label ID="Label5" runat="server" Text="Ticket No."></asp:Label>
                                <asp:TextBox ID="txtTicketNo" runat="server" Width="89px" Enabled="False" BackColor="#EBEBEB"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td style="height: 2px">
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
                <td style="padding-left: 0px">
                    <asp:MultiView ID="MultiView1" runat="server">
                        <asp:View ID="listView" runat="server">
                            <table width="100%">
                                <tr>
                                    <td style="height: 5px">
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal" StaticSubMenuIndent="16px"
                                            OnMenuItemClick="Menu1_MenuItemClick">
                                            <Items>
                                                <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" ToolTip="Add New" Value="Add New"></asp:MenuItem>
                                                <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete"></asp:MenuItem>
                                                <asp:MenuItem ImageUrl="~/Images/Filter.png" Text=" Filter Data" ToolTip="Filter Data" Value="Filter Data"></asp:MenuItem>
                                            </Items>
                                            <LevelMenuItemStyles>
                                                <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                            </LevelMenuItemStyles>
                                        </asp:Menu>
                                    </td>
                                </tr>
                                <tr>
                                    <td style="padding-left: 0px">
                                        <asp:MultiView ID="MultiView2" runat="server">
                                            <asp:View ID="View4" runat="server">
                                                <table>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="Label6" runat="server" Text="Search for :"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:DropDownList ID="cboFields" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cboFields_SelectedIndexChanged">
                                                            </asp:DropDownList>
                                                        </td>
                                                        <td>
                                                            <asp:Label ID="Label25" runat="server" Text="="></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox CssClass="input1" ID="txtSearch" runat="server" AutoPostBack="True"
                                                                Style="vertical-align: middle; text-align: left" Width="380px" OnTextChanged="txtSearch_TextChanged"></asp:TextBox>
                                                        </td>
                                                        <td>
                                                            <asp:ImageButton ID="ImageButton3" runat="server" BorderColor="#3A63C2" BorderStyle="Solid"
                                                                BorderWidth="1px" ImageUrl="../Images/go.png" Style="vertical-align: middle;
                                                                text-align: left" ToolTip="Refresh" OnClick="ImageButton3_Click" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                        </td>
                                                        <td>
                                                        </td>
                                                        <td>
                                                        </td>
                                                        <td>
                                                            <asp:Label ID="Label8" runat="server" ForeColor="#004000" Text="*  To filter dates, use MM/dd/yy format to get best result."></asp:Label>
                                                        </td>
                                                        <td>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </asp:View>
                                        </asp:MultiView>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:GridView ID="GridView2" runat="server" AllowPaging="True" BackColor="White"
                                            BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" DataSourceID="SqlDataSource2"
                                            Width="740px" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid;
                                            border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid" OnDataBound="GridView2_DataBound"
                                            OnRowDataBound="GridView2_RowDataBound" OnSelectedIndexChanged="GridView2_SelectedIndexChanged"
                                            OnPageIndexChanged="GridView2_PageIndexChanged">
                                            <Columns>
                                                <asp:TemplateField>
                                                    <HeaderTemplate>
                                                        <asp:CheckBox ID="chkAll" runat="server" onclick="chkAll(this)" />
                                                    </HeaderTemplate>
                                                    <ItemTemplate>
                                                        <asp:CheckBox ID="chkItem" runat="server" />
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="~/Images/ico_edit16.gif"
                                                    SelectText=" Edit " ShowSelectButton="True" />
                                            </Columns>
                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                            <RowStyle ForeColor="#000066" Font-Size="8pt" />
                                            <SelectedRowStyle BackColor="#D8E8FC" Font-Bold="True" ForeColor="White" />
                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                            <HeaderStyle CssClass="SpineTDLight" Height="25px" Font-Bold="True" ForeColor="White" />
                                        </asp:GridView>
                                        <asp:SqlDataSource ID="SqlDataSource2" runat="server"></asp:SqlDataSource>
                                    </td>
                                </tr>
                            </table>
                        </asp:View>
                        <asp:View ID="EditView" runat="server">
                            <table>
                                <tr>
                                    <td>
                                        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" BackColor="White"
                                            BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" Width="700px"
                                            Style="border-right: #cccccc 1px solid;
                                            border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                            OnRowDataBound="GridView1_RowDataBound">
                                            <Columns>
                                                <asp:BoundField DataField="LevType" HeaderText="" />
                                                <asp:TemplateField HeaderText="Total Leave">
                                                    <ItemTemplate>
                                                        <asp:TextBox ID="txtTotLev" runat="server" CssClass="grlvsettDecimal" Width="70px"
                                                            onkeypress="return CheckNumber()" Style="text-align: right" Text='<%# Eval("Total_Leave") %>'></asp:TextBox>
                                                    </ItemTemplate>
                                                    <ItemStyle Width="80px" />
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Leave Credit">
                                                    <ItemTemplate>
                                                        <asp:TextBox ID="txtLevCr" runat="server" Width="70px" onkeypress="return CheckNumber()"
                                                            Style="text-align: right" Text='<%# Eval("Leave_Credit") %>'></asp:TextBox>
                                                    </ItemTemplate>
                                                    <ItemStyle Width="80px" />
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Used Leave">
                                                    <ItemTemplate>
                                                        <asp:TextBox ID="txtUsedLev" runat="server" Width="70px" onkeypress="return CheckNumber()"
                                                            Style="text-align: right" Text='<%# Eval("Used_Leave") %>'></asp:TextBox>
                                                    </ItemTemplate>
                                                    <ItemStyle Width="80px" />
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Bal Leave">
                                                    <ItemTemplate>
                                                        <asp:TextBox ID="txtBalLev" runat="server" Width="70px" onkeypress="return CheckNumber()"
                                                            Style="text-align: right" Text='<%# Eval("Bal_Leave") %>'></asp:TextBox>
                                                    </ItemTemplate>
                                                    <ItemStyle Width="80px" />
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Monthly <Br>Increment">
                                                    <ItemTemplate>
                                                        <asp:TextBox ID="txtMnthIncr" runat="server" Width="70px" CssClass="grlvsettDecimal"
                                                            onkeypress="return CheckNumber()" Style="text-align: right" Text='<%# Eval("Monthly_Increment") %>'></asp:TextBox>
                                                    </ItemTemplate>
                                                    <ItemStyle Width="80px" />
                                                </asp:TemplateField>
                                                <asp:TemplateField>
                                                    <ItemTemplate>
                                                        <asp:Button ID="btn" runat="server" Text="..." Height="20px" Visible="False" />
                                                        <cc1:ModalPopupExtender ID="btn_PopupControlExtender" runat="server" DynamicServicePath=""
                                                            Enabled="True" BackgroundCssClass="modalBackground" BehaviorID="behave1" TargetControlID="btn"
                                                            PopupControlID="Panel1">
                                                        </cc1:ModalPopupExtender>
                                                    </ItemTemplate>
                                                    <ItemStyle Width="20px" />
                                                </asp:TemplateField>
                                            </Columns>
                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                            <RowStyle ForeColor="#000066" Font-Size="8pt" />
                                            <SelectedRowStyle BackColor="#D8E8FC" Font-Bold="True" ForeColor="White" />
                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                            <HeaderStyle CssClass="SpineTDLight" Height="25px" Font-Bold="True" ForeColor="White" />
                                        </asp:GridView>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Panel ID="Panel1" runat="server" Style="display: none" Width="320px" Height="250px"
                                            CssClass="modalPopup">
                                            <table>
                                                <tr>
                                                    <td colspan="3">
                                                        <asp:Label ID="lblHdr" runat="server" Text="Monthly Increment : Monthwise Leave Available"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <img id="img1" src="../Images/close_sm.gif" onclick="return HidePopup()" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td colspan="4">
                                                        <hr />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label12" runat="server" Text="April"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtApr" runat="server" Width="70px" onkeypress="return CheckNumber()"
                                                            Style="text-align: right"></asp:TextBox>
                                                    </td>
                                                    <td>
                                                        <asp:Label ID="Label13" runat="server" Text="October"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtOct" runat="server" Width="70px" onkeypress="return CheckNumber()"
                                                            Style="text-align: right"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label14" runat="server" Text="May"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtMay" runat="server" Width="70px" onkeypress="return CheckNumber()"
                                                            Style="text-align: right"></asp:TextBox>
                                                    </td>
                                                    <td>
                                                        <asp:Label ID="Label15" runat="server" Text="November"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtNov" runat="server" Width="70px" onkeypress="return CheckNumber()"
                                                            Style="text-align: right"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label17" runat="server" Text="June"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtJun" runat="server" Width="70px" onkeypress="return CheckNumber()"
                                                            Style="text-align: right"></asp:TextBox>
                                                    </td>
                                                    <td>
                                                        <asp:Label ID="Label18" runat="server" Text="December"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtDec" runat="server" Width="70px" onkeypress="return CheckNumber()"
                                                            Style="text-align: right"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label19" runat="server" Text="July"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtJul" runat="server" Width="70px" onkeypress="return CheckNumber()"
                                                            Style="text-align: right"></asp:TextBox>
                                                    </td>
                                                    <td>
                                                        <asp:Label ID="Label20" runat="server" Text="January"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtJan" runat="server" Width="70px" onkeypress="return CheckNumber()"
                                                            Style="text-align: right"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label21" runat="server" Text="August"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtAug" runat="server" Width="70px" onkeypress="return CheckNumber()"
                                                            Style="text-align: right"></asp:TextBox>
                                                    </td>
                                                    <td>
                                                        <asp:Label ID="Label22" runat="server" Text="February"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtFeb" runat="server" Width="70px" onkeypress="return CheckNumber()"
                                                            Style="text-align: right"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label23" runat="server" Text="September"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtSep" runat="server" Width="70px" onkeypress="return CheckNumber()"
                                                            Style="text-align: right"></asp:TextBox>
                                                    </td>
                                                    <td>
                                                        <asp:Label ID="Label24" runat="server" Text="March"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtMar" runat="server" Width="70px" onkeypress="return CheckNumber()"
                                                            Style="text-align: right"></asp:TextBox>
                                                    </td>
                                                </tr>
                                            </table>
                                        </asp:Panel>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Button ID="btnSave" runat="server" OnClientClick="return validateGrid()" Text="Save"
                                            OnClick="btnSave_Click" />
                                        <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
                                    </td>
                                </tr>
                            </table>
                        </asp:View>
                    </asp:MultiView>
                </td>
            </tr>
            <tr>
                <td style="height: 20px">
                </td>
            </tr>
        </table>
        <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
        <asp:HiddenField ID="txtHFld" runat="server" />
        <asp:HiddenField ID="hdnRecordExits" runat="server" />
        <asp:HiddenField ID="hdnBlank" runat="server" />
        <asp:HiddenField ID="hdnAdditionalLeave" runat="server" />
    </div>
</asp:Content>
