<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Training_TrStatusUpdate" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <script src="../navbar_files/SpineLapp.js" language="javascript" type="text/javascript"></script>
    <script language="javascript" type="text/javascript">

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function ValidateForm() {

            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';
            document.getElementById(parntId + 'lblMsg').innerHTML = '';
            document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');

            if (document.getElementById(parntId + "txtTraining").value == "") {
                messageMgr.ShowError('* Training can not be blank. !');
                return false;
            }

            return true;
        }

        function dataTableinit() {

            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable(); // mandatory
        }

    </script>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel3" runat="server">
            <ContentTemplate>
                <table cellpadding="0" cellspacing="0" width="750px" class="SpineTabBody">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="Label1" runat="server" Text="Training Update Status"></asp:Label>
                        </td>
                    </tr>
                    <tr style="height: 40px;">
                        <td class="padTop10 padBotm10">
                            <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                            <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-left: 0px">
                            <asp:Panel ID="pnl" runat="server" Enabled="true">
                                <table width="100%" cellpadding="0" cellspacing="0">
                                    <tr>
                                        <td style="padding-left: 0px">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblTraining" runat="server" Text="Training :"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <table>
                                                            <tr>
                                                                <td style="padding-left: 0px">
                                                                    <asp:TextBox ID="txtTraining" runat="server" CssClass="input1" Width="300px" Visible="false"></asp:TextBox>
                                                                    <b>
                                                                        <asp:Label ID="lblTrainingNameID" runat="server" Text=""></asp:Label>
                                                                    </b>
                                                                </td>
                                                                <td style="padding-left: 0px">
                                                                    <asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="~/Images/emp1.gif" Visible="false"
                                                                        OnClientClick=" openSearch('hdnTrId','txtHFld','TRAININGMAST');" />
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    </td>
                                                    <td>
                                                        <asp:Button ID="btnOk" runat="server" Text="Ok" CssClass="input1" OnClientClick="return ValidateForm();"
                                                            Visible="false" OnClick="btnOk_Click" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                        <td align="right">
                                            <asp:Button ID="btnBack" runat="server" Text="&lt;&lt; Back" OnClick="btnBack_Click" />
                                        </td>
                                    </tr>
                                </table>
                            </asp:Panel>
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-left: 0px">
                            <asp:MultiView ID="MultiView1" runat="server">
                                <asp:View ID="View1" runat="server">
                                    <table width="100%">
                                        <tr>
                                            <td>
                                                <hr />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                                                    <ContentTemplate>
                                                        <div class="container-table100">
                                                            <div class="wrap-table100">
                                                                <div class="table100 ver1 m-b-110">
                                                                    <asp:GridView ID="gvEmpTr" runat="server" AllowPaging="True" BackColor="White" BorderColor="#CCCCCC"
                                                                        CssClass="SpineGrid tblGrid" BorderStyle="None" BorderWidth="1px" CellPadding="3"
                                                                        DataKeyNames="TT_ID" DataSourceID="SqlDataSource1" Style="font-size: 8px; font-family: Verdana;
                                                                        border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid;
                                                                        border-bottom: silver 1px solid;" Font-Size="8px" AutoGenerateColumns="False"
                                                                        OnRowDataBound="gvEmpTr_RowDataBound" OnPageIndexChanging="gvEmpTr_PageIndexChanging"
                                                                        OnDataBound="gvEmpTr_DataBound">
                                                                        <Columns>
                                                                            <asp:TemplateField>
                                                                                <HeaderTemplate>
                                                                                    <asp:CheckBox ID="chkAll" runat="server" AutoPostBack="true" OnCheckedChanged="chkAll_CheckedChanged" />
                                                                                </HeaderTemplate>
                                                                                <ItemTemplate>
                                                                                    <asp:CheckBox ID="chkItem" runat="server" />
                                                                                </ItemTemplate>
                                                                            </asp:TemplateField>
                                                                            <asp:BoundField HeaderText="tt_id" DataField="tt_id" />
                                                                            <asp:BoundField HeaderText="emp_t_code" DataField="emp_t_code" />
                                                                            <asp:BoundField HeaderText="emp_name" DataField="emp_name" />
                                                                            <asp:BoundField HeaderText="tt_status1" DataField="tt_status" />
                                                                            <asp:TemplateField HeaderText="tt_status">
                                                                                <ItemTemplate>
                                                                                    <asp:DropDownList ID="cboStatus" runat="server">
                                                                                        <asp:ListItem Text="Started" Value="S"></asp:ListItem>
                                                                                        <asp:ListItem Text="Completed" Value="C"></asp:ListItem>
                                                                                        <asp:ListItem Text="Dropped in Between" Value="D"></asp:ListItem>
                                                                                        <asp:ListItem Text="Not Conducted" Value="N"></asp:ListItem>
                                                                                        <asp:ListItem Selected="True"></asp:ListItem>
                                                                                    </asp:DropDownList>
                                                                                </ItemTemplate>
                                                                            </asp:TemplateField>
                                                                        </Columns>
                                                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                        <RowStyle CssClass="tablerow" />
                                                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                                        <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                                        <HeaderStyle CssClass="SpineTDLight" Height="25px" Font-Bold="True" ForeColor="White" />
                                                                    </asp:GridView>
                                                                </div>
                                                            </div>
                                                        </div>
                                                    </ContentTemplate>
                                                </asp:UpdatePanel>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <hr />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Button ID="btnSave" runat="server" Text="Save" CssClass="input1" OnClick="btnSave_Click" />
                                                <asp:Button ID="btnCancel" runat="server" Text="Cancel" CssClass="input1" Visible="false"
                                                    OnClick="btnCancel_Click" />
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
                    <tr>
                        <td>
                            <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                            <asp:HiddenField ID="hdnTrId" runat="server" OnValueChanged="hdnTrId_ValueChanged" />
                            <asp:HiddenField ID="txtHFld" runat="server" />
                            <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</asp:Content>
