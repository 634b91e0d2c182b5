<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Atten_DayTypeMast" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">

        function openColorDilog(ref, hdnfield) {
            document.getElementById(hdnfield).value = ref;
            var datepopup = window.open("../ColorSel.aspx", "Color", "left=175,top=150,height=290,width=330,titlebar=0");
        }

        function SelectheaderCheckBox(headerchk) {
            var gvcheck = document.getElementById(parntId + "GridView1");
            var i;
            if (headerchk.checked) {
                for (i = 1; i < gvcheck.rows.length - 1; i++) {
                    var inputs = gvcheck.rows[i].getElementsByTagName('input');
                    inputs[0].checked = true;
                }
            }
            else {
                for (i = 1; i < gvcheck.rows.length - 1; i++) {
                    var inputs = gvcheck.rows[i].getElementsByTagName('input');
                    inputs[0].checked = false;
                }
            }
        }

        function ValidateForm() {

            document.getElementById(parntId + "lblErrMsg").innerHTML = "";
            document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');

            if (document.getElementById(parntId + "txtUserAttenType").value.trim() == "") {
                document.getElementById(parntId + "lblErrMsg").innerHTML = "* Day type should not be blank.";
                return false;
            }
            return true;
        }
        function ValidateGrid(gv) {

            var abc = false;

            for (var i = 1; i < gv.rows.length; i++) {

                var chkRole = gv.rows[i].cells[0].childNodes[0].id;

                if (chkRole != "") {
                    if (document.getElementById(chkRole).checked) {
                        abc = true;
                    }
                }
            }

            if (abc == false) {

                document.getElementById(parntId + 'lblErrMsg1').innerHTML = "Select atleast one record to delete.";

                return false;
            }

            return true;
        }
    </script>
    <style type="text/css">
        .style1
        {
            width: 98px;
        }
        .style2
        {
            width: 90px;
        }
    </style>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager2" runat="server">
        </asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeader" runat="server" Text="Attendance Day Type Master"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                        <ContentTemplate>
                            <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
                                <asp:View ID="View1" runat="server">
                                    <table width="100%" cellpadding="0" cellspacing="0">
                                        <tr style="height: 40px">
                                            <td>
                                                <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                                                <asp:Label ID="lblErrMsg1" runat="server" ForeColor="Red"></asp:Label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal"
                                                    StaticSubMenuIndent="16px" OnMenuItemClick="Menu1_MenuItemClick">
                                                    <Items>
                                                        <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" ToolTip="Add New" Value="Add New"></asp:MenuItem>
                                                        <asp:MenuItem ImageUrl="~/images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete"></asp:MenuItem>
                                                        <asp:MenuItem ImageUrl="~/Images/Filter.png" Text=" Filter Data" ToolTip="Filter Data" Value="Filter Data"></asp:MenuItem>
                                                    </Items>
                                                    <LevelMenuItemStyles>
                                                        <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                    </LevelMenuItemStyles>
                                                </asp:Menu>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <hr />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="padding-left: 0px">
                                                <asp:MultiView ID="MultiView2" runat="server">
                                                    <asp:View ID="View4" runat="server">
                                                        <table>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lbl1" runat="server" Text="Search for :"></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="cboFields" runat="server" AutoPostBack="True"
                                                                        OnSelectedIndexChanged="cboFields_SelectedIndexChanged">
                                                                    </asp:DropDownList>
                                                                </td>
                                                                <td>
                                                                    <asp:Label ID="Label25" runat="server" Text="="></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:TextBox ID="txtSearch" runat="server" CssClass="input1" AutoPostBack="True"
                                                                        Style="vertical-align: middle; text-align: left" Width="380px"
                                                                        OnTextChanged="txtSearch_TextChanged"></asp:TextBox>
                                                                </td>
                                                                <td>
                                                                    <asp:ImageButton ID="ImageButton1" runat="server" BorderColor="#3A63C2" BorderStyle="Solid"
                                                                        BorderWidth="1px" ImageUrl="../../Images/go.png" Style="vertical-align: middle;
                                                                        text-align: left" ToolTip="Refresh" />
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
                                                                    <asp:Label ID="Label4" runat="server" ForeColor="#004000" Text="*  To filter dates, use MM/dd/yy format to get best result."></asp:Label>
                                                                </td>
                                                                <td>
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    </asp:View>
                                                </asp:MultiView>
                                            </td>
                                        </tr>
                                        <tr style="height: 25px">
                                            <td>
                                                <asp:Label ID="lblRecord" runat="server"></asp:Label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:GridView ID="GridView1" runat="server" AllowPaging="True" BackColor="White"
                                                    BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3"
                                                    DataKeyNames="AttenTypeId" DataSourceID="SqlDataSource1" Width="730px"
                                                    Style="border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid;
                                                    border-bottom: silver 1px solid"
                                                    OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound"
                                                    OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnPageIndexChanged="GridView1_PageIndexChanged">
                                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                                    <RowStyle CssClass="tablerow" />
                                                    <Columns>
                                                        <asp:TemplateField>
                                                            <HeaderTemplate>
                                                                <asp:CheckBox ID="chkAll" runat="server" onclick="javascript:SelectheaderCheckBox(this)" />
                                                            </HeaderTemplate>
                                                            <ItemTemplate>
                                                                <asp:CheckBox ID="chkItem" runat="server" />
                                                            </ItemTemplate>
                                                            <ItemStyle Width="10px" />
                                                        </asp:TemplateField>
                                                        <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="~/Images/ico_edit16.gif"
                                                            SelectText=" Edit " ShowSelectButton="True" ItemStyle-Width="10px" />
                                                    </Columns>
                                                    <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                    <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                                </asp:GridView>
                                                <asp:SqlDataSource ID="SqlDataSource1" runat="server" OnSelected="SqlDataSource1_Selected">
                                                </asp:SqlDataSource>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                                <asp:View ID="View2" runat="server">
                                    <table>
                                        <tr style="height: 40px">
                                            <td colspan="2">
                                                <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red" Text=""></asp:Label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblDayType" runat="server" Text="Day Type *"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtUserAttenType" runat="server" Width="90px" CssClass="input1"
                                                    MaxLength="3" AutoPostBack="True" OnTextChanged="txtUserAttenType_TextChanged"></asp:TextBox>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblForType" runat="server" Text="For Type *"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="cboSpineType" runat="server" DataSourceID="SqlDataSource2"
                                                    DataValueField="SpineType" DataTextField="SpineType">
                                                </asp:DropDownList>
                                                <asp:CheckBox ID="chkDefaultFlag" runat="server" Text="Is Default" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblDesc" runat="server" Text="Description"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtTypeDesc" runat="server" Width="300px" CssClass="input1" MaxLength="20"></asp:TextBox>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="vertical-align: text-top">
                                                <asp:Label ID="lblRemark" runat="server" Text="Remark"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtRemark" runat="server" Height="50px" Width="300px" TextMode="MultiLine"
                                                    CssClass="input1" MaxLength="255"></asp:TextBox>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblColorCode" runat="server" Text="Color Code"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtColorCode" runat="server" OnTextChanged="txtColorCode_TextChanged"></asp:TextBox>
                                                <asp:Button ID="btnColSel" runat="server" CssClass="input1" Style="cursor: pointer"
                                                    Text="..." ToolTip="Select color." />
                                                <asp:Label ID="lblCode" runat="server"></asp:Label>
                                            </td>
                                        </tr>
                                        <tr style="height: 10px">
                                            <td colspan="2">
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan="2">
                                                <asp:Button ID="btnSave" runat="server" CssClass="input1" OnClientClick="return ValidateForm();"
                                                    Text="Save" ToolTip="Save" OnClick="btnSave_Click" />
                                                <asp:Button ID="btnCancel" runat="server" CssClass="input1" Text="Cancel" ToolTip="Cancel"
                                                    OnClick="btnCancel_Click" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan="2">
                                                <asp:HiddenField ID="hdnAttenTypeId" runat="server" />
                                                <asp:HiddenField ID="hdnAddEditFlag" runat="server" />
                                                <asp:SqlDataSource ID="SqlDataSource2" runat="server"></asp:SqlDataSource>
                                            </td>
                                        </tr>
                                    </table>
                                    <asp:HiddenField ID="txtHFld" runat="server" />
                                </asp:View>
                            </asp:MultiView>
                        </ContentTemplate>
                    </asp:UpdatePanel>
                </td>
            </tr>
            <tr style="height: 20px">
                <td>
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
