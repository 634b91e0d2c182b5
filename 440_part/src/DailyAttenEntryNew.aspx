<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeBehind="DailyAttenEntryNew.aspx.cs"
    Inherits="Atten_DailyAttenEntryNew" Title="" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true"
    ValidateRequestMode="Disabled" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript">

        // Day Lock option auto check on dropdown change
        // and also on Checkbox change chkInTimeApr and chkOutTimeApr.
        function setdaylock(chkDlck) {
            if (chkDlck != null) {
                if (chkDlck.type == 'checkbox') {
                    chkDlck.checked = true;
                }
            }
        }

        // Day Lock option.
        function checkDayLock() {
            try {
                var mGrid;
                var chkInputs;
                var isChecked = false;
                var ColId = 13;

                mGrid = document.getElementById(parntId + 'GridView1');

                if (mGrid != null) {

                    for (i = 1; i < mGrid.rows.length; i++) {

                        try
                        { chkInputs = mGrid.rows[i].cells[ColId].getElementsByTagName('input'); }
                        catch (ex)
                        { chkInputs = null; }

                        if (chkInputs != null) {

                            if (chkInputs.length == 0) { continue; }
                            if (chkInputs[0].type == 'checkbox' && chkInputs[0].checked && chkInputs[0].disabled == false) {
                                isChecked = true;
                            }
                        }
                    }
                }

                if (isChecked == false) {
                    document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Please select day lock option.';
                    return false;
                }

                return true;

            } catch (e) {
                return false;
            }
        }

        // Day Lock option.
        function chkAll(chkCtrl) {

            try {
                var mGrid;
                var chkInputs;
                var ColId = 13;

                if (chkCtrl != null) {

                    mGrid = document.getElementById(parntId + 'GridView1');

                    if (mGrid != null) {

                        for (i = 0; i < mGrid.rows.length; i++) {

                            try {
                                chkInputs = mGrid.rows[i].cells[ColId].getElementsByTagName('input');
                            }
                            catch (ex)
                            { chkInputs = null; }

                            if (chkInputs != null) {

                                if (chkInputs.length == 0) { continue; }
                                if (chkInputs[0].type == 'checkbox' && chkInputs[0].disabled == false)
                                { chkInputs[0].checked = chkCtrl.checked; }
                            }
                        }
                    }
                }
            } catch (e) {

            }
        }
        function ValidateData() {
            document.getElementById(parntId + "btnSave").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnSave").disabled = true;
            document.getElementById(parntId + "btnCancel").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');
            return true;
        }
    </script>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table cellpadding="0" cellspacing="0" class="SpineTabBody" style="width: 95%">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="lblCaptionHeader" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="height: 40px">
                            <asp:ValidationSummary ID="ValidationSummary1" runat="server" Width="650px" />
                            <asp:Label ID="lblmsg" runat="server" ForeColor="#006699"></asp:Label>
                            <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="text-align: right; padding-right: 1%;">
                            <asp:Label ID="lblCount" runat="server" ForeColor="#006699" Font-Size="13px"></asp:Label>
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
                                <asp:GridView ID="GridView1" runat="server" AllowPaging="True" AutoGenerateColumns="False"
                                    CellPadding="4" DataKeyNames="emp_code" DataSourceID="SqlDataSource1" PageSize="50"
                                    Width="99%" ForeColor="#333333" GridLines="None" Height="1px" OnDataBound="GridView1_DataBound"
                                    OnRowDataBound="GridView1_RowDataBound" Style="overflow: auto;
                                    border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1px solid;
                                    border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid">
                                    <PagerSettings FirstPageText="First" LastPageText="Last" NextPageText="Next" PreviousPageText="Previous" />
                                    <FooterStyle CssClass="SpineTD" ForeColor="White" Font-Bold="True" />
                                    <RowStyle CssClass="tablerow" />
                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                    <PagerStyle CssClass="SpineTDLight" ForeColor="White" HorizontalAlign="Left" />
                                    <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                    <Columns>
                                        <asp:TemplateField>
                                            <ItemTemplate>
                                                <asp:TextBox ID="txtIndicator" runat="server" CssClass="input1" Height="12px" ReadOnly="True"
                                                    Width="12px"></asp:TextBox>
                                            </ItemTemplate>
                                        </asp:TemplateField>
                                        <asp:BoundField DataField="emp_code" ReadOnly="True" SortExpression="emp_code" HeaderText="emp_code">
                                            <ItemStyle ForeColor="White" Width="5px" />
                                        </asp:BoundField>
                                        <asp:BoundField DataField="emp_name" HeaderText=" Name" SortExpression="emp_name" />
                                        <asp:BoundField DataField="emp_t_code" HeaderText=" Code" SortExpression="emp_t_code" />
                                        <asp:BoundField DataField="do_join" HeaderText="Joining Dt" SortExpression="do_join"
                                            DataFormatString="{0:d}" ApplyFormatInEditMode="True" />
                                        <asp:TemplateField HeaderText="Type1">
                                            <ItemTemplate>
                                                <asp:DropDownList ID="DropDownList1" runat="server" DataSourceID="SqlDataSource2"
                                                    DataTextField="UserAttenType">
                                                </asp:DropDownList>
                                            </ItemTemplate>
                                        </asp:TemplateField>
                                        <asp:TemplateField HeaderText="Part">
                                            <ItemTemplate>
                                                <asp:TextBox ID="txttype" runat="server" CssClass="input1" MaxLength="5" Width="34px"
                                                    Style="text-align: right; vertical-align: top" Text="1.00"></asp:TextBox><asp:RangeValidator ID="ValidatePart" runat="server" ControlToValidate="txttype"
                                                    Display="Dynamic" ErrorMessage="Invalid Day type ! Range should be numeric format. (Ex.1.00)"
                                                    MaximumValue="1.00" MinimumValue="0.00" ToolTip="Invalid Day type ! Range should be numeric format. (Ex.1.00)"
                                                    Type="Double">*</asp:RangeValidator><asp:RequiredFieldValidator ID="RequiredPart" runat="server" ControlToValidate="txttype"
                                                    ErrorMessage="O.T hours can not be empty." ToolTip="O.T hours can not be empty.">*</asp:RequiredFieldValidator>
                                            </ItemTemplate>
                                        </asp:TemplateField>
                                        <asp:TemplateField HeaderText="Type2">
                                            <ItemTemplate>
                                                <asp:DropDownList ID="daType2" runat="server" DataSourceID="SqlDataSource2" DataTextField="UserAttenType">
                                                </asp:DropDownList>
                                            </ItemTemplate>
                                        </asp:TemplateField>
                                        <asp:TemplateField HeaderText="O.T">
                                            <ItemTemplate>
                                                <asp:TextBox ID="txtOT" runat="server" CssClass="input1" MaxLength="5" Width="34px"
                                                    Style="text-align: right" Text="0.00"></asp:TextBox><asp:RangeValidator ID="ValidateOT" runat="server" ControlToValidate="txtOT"
                                                    Display="Dynamic" ErrorMessage="Invalid OL Time ! Range should be 24 hours format. (Ex. 2.30)"
                                                    MaximumValue="24.00" MinimumValue="0.00" ToolTip="Invalid OL Time ! Range should be 24 hours format. (Ex. 2.30)"
                                                    Type="Double">*</asp:RangeValidator><asp:RequiredFieldValidator ID="RequiredOT" runat="server" ControlToValidate="txtOT"
                                                    ErrorMessage="O.T hours can not be empty." ToolTip="O.T hours can not be empty.">*</asp:RequiredFieldValidator>
                                            </ItemTemplate>
                                        </asp:TemplateField>
                                        <asp:TemplateField HeaderText="L.T">
                                            <ItemTemplate>
                                                <asp:TextBox ID="txtLT" runat="server" CssClass="input1" MaxLength="5" Width="34px"
                                                    Style="text-align: right" Text="0.00"></asp:TextBox><asp:RangeValidator ID="ValidateLT" runat="server" ControlToValidate="txtLT"
                                                    Display="Dynamic" ErrorMessage="Invalid OL Time ! Range should be 24 hours format. (Ex. 2.30)"
                                                    MaximumValue="24.00" MinimumValue="0.00" ToolTip="Invalid OL Time ! Range should be 24 hours format. (Ex. 2.30)"
                                                    Type="Double">*</asp:RangeValidator><asp:RequiredFieldValidator ID="RequiredLT" runat="server" ControlToValidate="txtLT"
                                                    ErrorMessage="L.T hours can not be empty." ToolTip="L.T hours can not be empty.">*</asp:RequiredFieldValidator>
                                            </ItemTemplate>
                                        </asp:TemplateField>
                                        <asp:TemplateField HeaderText="Allow In">
                                            <ItemTemplate>
                                                <asp:CheckBox ID="chkInTimeApr" runat="server" />
                                            </ItemTemplate>
                                        </asp:TemplateField>
                                        <asp:TemplateField HeaderText="Allow Out">
                                            <ItemTemplate>
                                                <asp:CheckBox ID="chkOutTimeApr" runat="server" />
                                            </ItemTemplate>
                                        </asp:TemplateField>
                                        <asp:BoundField HeaderText="In Time" />
                                        <asp:BoundField HeaderText="Out Time" />
                                        <asp:BoundField HeaderText="Shift InTime" />
                                        <asp:BoundField HeaderText="Shift OutTime" />
                                        <asp:BoundField HeaderText="LateMark" Visible="False" />
                                        <asp:BoundField HeaderText="Total Hrs" />
                                        <asp:BoundField HeaderText="ShiftId" />
                                        <asp:TemplateField HeaderText="Day Lock">
                                            <HeaderTemplate>
                                                Day Lock<br />
                                                <asp:CheckBox ID="chkDayLockAll" runat="server" TextAlign="Left" onclick="chkAll(this)" />
                                            </HeaderTemplate>
                                            <ItemTemplate>
                                                <asp:CheckBox ID="chkDayLock" runat="server" />
                                            </ItemTemplate>
                                        </asp:TemplateField>
                                    </Columns>
                                    <EmptyDataTemplate>
                                        <asp:Label ID="lblCaption" runat="server" ForeColor="#3300CC" Text="Details not available."
                                            Width="186px"></asp:Label>
                                    </EmptyDataTemplate>
                                    <EditRowStyle BackColor="#999999" />
                                    <AlternatingRowStyle BackColor="White" ForeColor="#284775" />
                                </asp:GridView>
                            </asp:Panel>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <br />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table>
                                <tr>
                                    <td>
                                        <asp:Button CssClass="input1" ID="btnSave" runat="server" Text="Save" OnClientClick="return ValidateData() "
                                            OnClick="btnSave_Click" />
                                        <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
                                        <asp:Button ID="btnDayLock" runat="server" OnClientClick="return checkDayLock()"
                                            Text="Set day lock" OnClick="btnDayLock_Click" />
                                    </td>
                                    <td>
                                        <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel1"
                                            DisplayAfter="500">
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
                    <tr>
                        <td>
                            <asp:SqlDataSource ID="SqlDataSource1" runat="server" OnSelected="SqlDataSource1_Selected">
                            </asp:SqlDataSource>
                            <asp:SqlDataSource ID="SqlDataSource2" runat="server" OnInit="SqlDataSource2_Init">
                            </asp:SqlDataSource>
                            <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
                        </td>
                    </tr>
                    <tr style="height: 20px">
                        <td>
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</asp:Content>
