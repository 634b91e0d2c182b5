<%@ Page Inherits="AssetEntry" MasterPageFile="~/MasterPg.master" CodeFile="AssetEntry.aspx.cs"
    ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled"
    Language="C#" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script type="text/javascript" src="navbar_files/SpineLapp.js" language="javascript"></script>
    <script src="navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript">
        function dataTableinit() {
            $('.tblGrid').applyDataTable();
        }
        function keyPressChk(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 255) {
                document.getElementById(txtbox).value = txtVal.substr(0, 255);
            }
        }

        function valData() {

            if (document.getElementById(parntId + 'txtAssetName').value == '') {
                messageMgr.ShowError('* Name can not be blank.');
                return false;
            }

            if (document.getElementById(parntId + 'txtAssetCode').value == '') {
                messageMgr.ShowError('* Code can not be blank.');
                return false;
            }

            if (document.getElementById(parntId + 'txtAssetSrNo').value == '') {
                messageMgr.ShowError('* Serial Number can not be blank.');
                return false;
            }

            if (document.getElementById(parntId + 'txtAssetPurchaseDt').value == '') {
                messageMgr.ShowError('* Purchase Date can not be blank.');
                return false;
            }
            else if (ValidateDate('txtAssetPurchaseDt') == false) { document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Purchase date should be in dd-MMM-yy format.'; return false; }

            if (document.getElementById(parntId + 'txtAssetCost').value == '') {
                messageMgr.ShowError('* Cost can not be blank.');
                return false;
            }
            else if (!Number(document.getElementById(parntId + 'txtAssetCost').value)) {
                messageMgr.ShowError('* Cost should be numeric');
                return false;
            }

            if (document.getElementById(parntId + 'txtAssetMktValue').value == '') {
                messageMgr.ShowError('* Market value can not be blank.');
                return false;
            }
            else if (!Number(document.getElementById(parntId + 'txtAssetMktValue').value)) {
                messageMgr.ShowError('* Market value should be numeric');
                return false;
            }

            if (document.getElementById(parntId + 'txtAssetDesc').value.length > 255) {
                messageMgr.ShowError('* Description can not be more than 255 characters.');
                return false;
            }


            return true;
        }


        function ValidateFltrData() {

            if (getValById('txtfltrFromDate') == '') {
                messageMgr.ShowError('* From Date can not be blank.');
                return false;
            }

            if (getValById('txtfltrToDate') == '') {
                messageMgr.ShowError('* To Date can not be blank.');
                return false;
            }

            if (ValidateDateAllowBlank('txtfltrFromDate') == false) {
                messageMgr.ShowError('*  From Date should be in dd-MMM-yy format.');
                return false;
            }
            else if (ValidateDateAllowBlank('txtfltrToDate') == false) {
                messageMgr.ShowError('*  To Date should be in dd-MMM-yy format.');
                return false;
            }

            if (document.getElementById(parntId + 'txtfltrFromDate').value != '' && document.getElementById(parntId + 'txtfltrToDate').value != '') {
                if (CompdareDate('txtfltrFromDate', 'txtfltrToDate') == false) {
                    messageMgr.ShowError('*  From Date can not be greater than To Date.');
                    return false;
                }
            }

            return true;
        }


        function chkAllBox(chk) {
            try {
                var grid = document.getElementById(parntId + 'GridView1');

                for (i = 1; i < grid.rows.length; i++) {
                    if (grid.rows[i].cells[0].getElementsByTagName('input')[0].disabled == false) {
                        grid.rows[i].cells[0].getElementsByTagName('input')[0].checked = chk.checked;
                    }
                }
            }
            catch (ex) { }
        }

        function formatVal(txtVal) {
            try {
                if (txtVal.value != '' && Number(txtVal.value)) { txtVal.value = Number(txtVal.value).toFixed(2); }
            }
            catch (ex) { }
        }

    </script>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label1" runat="server" Text="Asset Master" />
                </td>
            </tr>
            <tr>
                <td>
                    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                        <ContentTemplate>
                            <asp:MultiView ID="MultiView1" runat="server">
                                <asp:View ID="view1" runat="server">
                                    <table width="100%">
                                        <tr>
                                            <td style="height: 40px">
                                                <asp:Label ID="lblMsg" ForeColor="#006699" runat="server" />
                                                <asp:Label ID="lblErrMsg0" ForeColor="Red" runat="server" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="padding-left: 0px">
                                                <table>
                                                    <tr>
                                                        <td style="padding-left: 0px" align="left" class="tdNoRight">
                                                            <asp:Menu ID="Menu1" Font-Bold="false" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick"
                                                                StaticSubMenuIndent="16px">
                                                                <Items>
                                                                    <asp:MenuItem Text=" Add Asset" Value="Add Asset" ImageUrl="~/Images/add.gif" ToolTip="Add Asset"></asp:MenuItem>
                                                                    <asp:MenuItem Text=" Delete" Value="Delete" ImageUrl="~/Images/Del2.png" ToolTip=" Delete"></asp:MenuItem>
                                                                </Items>
                                                                <LevelMenuItemStyles>
                                                                    <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                                </LevelMenuItemStyles>
                                                            </asp:Menu>
                                                        </td>
                                                        <td align="left" class="tdNoLeft">
                                                            <ul id="ddlOptions">
                                                                <li class="dropdown">
                                                                    <a href="#" class="custCommonBtn dropdown-toggle cddlBtn" data-toggle="dropdown"><i class="fas fa-cog cCog"></i>Utility <b class="caret"></b></a>
                                                                    <ul class="dropdown-menu">
                                                                        <li>
                                                                            <asp:LinkButton CssClass="cUtil" ID="btnAssetEntryImport"
                                                                                Font-Underline="true" Font-Bold="false" runat="server" Text="Assets Entry Import" OnClick="btnAssetEntryImport_Click" />
                                                                        </li>
                                                                        <li>
                                                                            <asp:LinkButton ID="lnkBtnAllocateAsset" CssClass="cUtil"
                                                                                Font-Underline="true" Font-Bold="false" runat="server" Text="Allocate Assets"
                                                                                OnClick="lnkBtnAllocateAsset_Click" />
                                                                        </li>
                                                                        <li>
                                                                            <asp:LinkButton ID="lnkBtnAssetsReports" CssClass="cUtil"
                                                                                Font-Underline="true" Font-Bold="false" runat="server" Text="Reports" OnClick="lnkBtnAssetsReports_Click" />
                                                                        </li>
                                                                    </ul>
                                                                </li>
                                                            </ul>
                                                        </td>
                                                        <td>
                                                            <fieldset style="border: 1px solid #D8A3A3; padding: 2px 12px !important; margin: 2px">
                                                                <legend style="padding: 2px 8px; margin-bottom: 5px; font-size: 15px;">Asset Entry Purchase Date
                                                                </legend>
                                                                <table>
                                                                    <tr>
                                                                        <td>From Date *
                                                                        </td>
                                                                        <td class="m-r-md">
                                                                            <asp:TextBox CssClass="input1" ID="txtfltrFromDate" MaxLength="9" Width="91px" runat="server"></asp:TextBox>
                                                                            <ajax:CalendarExtender ID="txtfltrFromDate_CalendarExtender" Enabled="True" Format="dd-MMM-yy"
                                                                                PopupButtonID="imgFrmdtbtn" TargetControlID="txtfltrFromDate" runat="server">
                                                                            </ajax:CalendarExtender>
                                                                            <input id="imgFrmdtbtn" src="Images/dates.gif" style="border: 0; height: 15px; width: 18px" type="image" />
                                                                        </td>
                                                                        <td>To Date *
                                                                        </td>
                                                                        <td>
                                                                            <asp:TextBox CssClass="input1" ID="txtfltrToDate" MaxLength="9" Width="91px" runat="server"></asp:TextBox>
                                                                            <ajax:CalendarExtender ID="txtfltrToDate_CalendarExtender" Enabled="True" Format="dd-MMM-yy"
                                                                                PopupButtonID="imagebtn2" TargetControlID="txtfltrToDate" runat="server">
                                                                            </ajax:CalendarExtender>
                                                                            <input id="imagebtn2" src="Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                                                                type="image" />
                                                                        </td>
                                                                        <td>
                                                                            <asp:Button ID="btnRefresh2" runat="server" Text="Refresh" OnClientClick="return ValidateFltrData()"
                                                                                OnClick="btnRefresh2_Click" />
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </fieldset>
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
                                            <td style="padding-left: 0px;">
                                                <asp:MultiView ID="MultiView2" runat="server">
                                                    <asp:View ID="View3" runat="server">
                                                        <table>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lbl1" Text="Search for ," runat="server" />
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="cboFields" AutoPostBack="True" OnSelectedIndexChanged="cboFields_SelectedIndexChanged" runat="server">
                                                                    </asp:DropDownList>
                                                                </td>
                                                                <td>
                                                                    <asp:Label ID="Label3" Text="=" runat="server" />
                                                                </td>
                                                                <td>
                                                                    <asp:TextBox OnTextChanged="txtSearch_TextChanged" CssClass="input1" ID="txtSearch" AutoPostBack="True" Width="380px" runat="server">
                                                                    </asp:TextBox>
                                                                </td>
                                                                <td>
                                                                    <asp:ImageButton ID="ImageButton1" BorderColor="#3A63C2" BorderStyle="Solid"
                                                                        BorderWidth="1px" ImageUrl="~/Images/go.png" Style="vertical-align: middle; text-align: left" ToolTip="Refresh" OnClick="ImageButton1_Click"
                                                                        runat="server" />
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td></td>
                                                                <td></td>
                                                                <td></td>
                                                                <td>
                                                                    <asp:Label ID="Label4" ForeColor="#004000" Text="*  To filter dates, use MM/dd/yy format to get best result."
                                                                        runat="server" />
                                                                </td>
                                                                <td></td>
                                                            </tr>
                                                        </table>
                                                    </asp:View>
                                                </asp:MultiView>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Panel ID="pnlGrid" CssClass="gridwidth1" runat="server">
                                                    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
                                                    <div class="container-table100">
                                                        <div class="wrap-table100">
                                                            <div class="table100 ver1 m-b-110">
                                                                <asp:GridView Width="730px" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; white-space: nowrap; border-bottom: #cccccc 1px solid" CssClass="tblGrid" ID="GridView1" runat="server" AllowPaging="False" BackColor="White" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" DataSourceID="SqlDataSource1" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged">
                                                                    <Columns>
                                                                        <asp:TemplateField>
                                                                            <ItemTemplate>
                                                                                <asp:CheckBox ID="chkItem" runat="server" />
                                                                            </ItemTemplate>
                                                                            <HeaderTemplate>
                                                                                <asp:CheckBox onclick="chkAllBox(this)" ID="chkAll" runat="server" />
                                                                            </HeaderTemplate>
                                                                        </asp:TemplateField>
                                                                        <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="~/Images/ico_edit16.gif"
                                                                            SelectText=" Edit " ShowSelectButton="True" />
                                                                    </Columns>
                                                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                    <RowStyle CssClass="tablerow" />
                                                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                                    <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                                    <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                                                </asp:GridView>
                                                            </div>
                                                        </div>
                                                    </div>
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                                <asp:View ID="view2" runat="server">
                                    <table>
                                        <tr style="height: 40px">
                                            <td colspan="4">
                                                <asp:Label ID="lblErrMsg" ForeColor="Red" runat="server" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>Name *
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox CssClass="input1" ID="txtAssetName" MaxLength="20" Width="300px" runat="server"></asp:TextBox>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>Code *
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox CssClass="input1" ID="txtAssetCode" MaxLength="40" Width="300px" runat="server"></asp:TextBox>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>Serial Number *
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox CssClass="input1" ID="txtAssetSrNo" MaxLength="20" Width="300px" runat="server"></asp:TextBox>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td align="right">Purchase date *
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox CssClass="input1" ID="txtAssetPurchaseDt" MaxLength="9" Width="90px" runat="server"></asp:TextBox>
                                                <ajax:CalendarExtender ID="PurchaseDate_CalendarExtender" Enabled="True" Format="dd-MMM-yy"
                                                    PopupButtonID="imagebtn1" TargetControlID="txtAssetPurchaseDt" runat="server">
                                                </ajax:CalendarExtender>
                                                <input id="imagebtn1" src="Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                                    type="image" runat="server" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>Cost *
                                            </td>
                                            <td>
                                                <asp:TextBox CssClass="input1" onchange="formatVal(this)" ID="txtAssetCost" Style="text-align: right"
                                                    MaxLength="11" Width="90px" runat="server"></asp:TextBox>
                                            </td>
                                            <td align="right">Market Value *
                                            </td>
                                            <td>
                                                <asp:TextBox CssClass="input1" onchange="formatVal(this)" ID="txtAssetMktValue" Style="text-align: right"
                                                    MaxLength="11" Width="90px" runat="server"></asp:TextBox>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="vertical-align: top;">Description
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox CssClass="input1" ID="txtAssetDesc" TextMode="MultiLine" Height="50px"
                                                    Width="300px" runat="server"></asp:TextBox>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td colspan="3">
                                                <asp:Button ID="btnSave" CssClass="input1" Text="Save" OnClientClick="return valData()"
                                                    OnClick="btnSave_Click" runat="server" />
                                                <asp:Button ID="btnCancel" CssClass="input1" Text="Cancel" OnClick="btnCancel_Click"
                                                    runat="server" />
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                            </asp:MultiView>
                        </ContentTemplate>
                    </asp:UpdatePanel>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:UpdatePanel ID="UpdatePanel2" runat="server">
                        <ContentTemplate>
                            <asp:HiddenField ID="hdnArticleId" runat="server" />
                            <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
                        </ContentTemplate>
                    </asp:UpdatePanel>
                </td>
            </tr>
            <tr style="height: 20px">
                <td></td>
            </tr>
        </table>
        <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel1">
            <ProgressTemplate>
                <div class="custloading">
                    Loading&#8230;
                </div>
            </ProgressTemplate>
        </asp:UpdateProgress>
    </div>
</asp:Content>
