<%@ Page Language="C#" AutoEventWireup="true" CodeFile="WEBPERKAPR.aspx.cs" Inherits="ADM_WebPerkApr" %>

<%@ Import Namespace="System.Data" %>
<%@ Register TagPrefix="asp" Namespace="AjaxControlToolkit" Assembly="AjaxControlToolkit" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms, Version=10.0.0.0, Culture=neutral, PublicKeyToken=89845dcd8080cc91"
    Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <script src='<%= ResolveClientUrl("~/includes/jq/jquery-3.1.0.min.js") %>' type="text/javascript"></script>
    <script src='<%= ResolveClientUrl("~/includes/jq/jquery-ui.js") %>' type="text/javascript"></script>
    <script src='<%= ResolveClientUrl("~/assets/js/jquery.mask.js") %>' type="text/javascript"></script>
    <script src='<%= ResolveClientUrl("~/Includes/utility.js") %>' type="text/javascript"></script>
    <script type="text/javascript" src="../Includes/Jquery.MaskedInput.min.js"></script>
    <script src="../Includes/ScriptPopup.js" type="text/javascript"></script>
    <title>Employee Tax Declaration</title>
    <script type="text/javascript">
        function SAVEAlert(strAction, strName) {
            var strMessage = strAction == "Add" ? "You are about to save a new Book type as \'" + strName + "\'. \nThe action cannot be undone. \n\nDo you want to continue?" :
							"You are about to save the changes made.\nThe action cannot be undone. \n\nDo you want to continue?";
            return confirm(strMessage);
        }
        $(document).ready(function () {
            $.fn.center = function (parent) {
                if (parent) {
                    parent = this.parent();
                } else {
                    parent = window;
                }
                this.css({
                    "position": "absolute",
                    "top": ((($(parent).height() - this.outerHeight()) / 2) + $(parent).scrollTop() + "px"),
                    "left": ((($(parent).width() - this.outerWidth()) / 2) + $(parent).scrollLeft() + "px")
                });
                return this;
            }
            function fadeInModal() {
                $(".modalBackground").fadeIn("slow", function () {
                    $("#ctl00_ContentPlaceHolder1_MyPopUp1_PopUp_mpeDoc").fadeIn("slow", function () {
                        $("#ctl00_ContentPlaceHolder1_MyPopUp1_PopUp_mpeDoc").center();
                    });
                });
            }
            function fadeOutModal() {
                $("#ctl00_ContentPlaceHolder1_MyPopUp1_PopUp_mpeDoc").fadeOut("slow", function () {
                    $(".modalBackground").fadeOut("slow", function () {
                    });
                });
            }
            $("#ctl00_ContentPlaceHolder1_Button1").click(function () {
                fadeInModal();
            });
            $("#ctl00_ContentPlaceHolder1_MyPopUp1_PopUp_imgEsifClose").click(function () {
                fadeOutModal();
            });
        });
        function ValidateGrid() {
            if (document.getElementById('<%=hf.sIsAllaTroMember.ClientID %>').value == "1") {
                var iTotRow = 2;
                var iErrRow = 0;
                var sMessages = "";
                var lastDiv = document.getElementById('<%=GridView1.ClientID %>');
                for (i = 1; i < lastDiv.rows.length; i = i + 1) {
                    var mrow = lastDiv.rows[i];
                    for (j = 0; j < mrow.cells.length; j = j + 1) {
                        if (j == 5) {
                            if (mrow.cells[j].children[0].value == "") {
                                sMessages = sMessages + "* Doc No Required in Row : " + iTotRow + "\n\n";
                                iErrRow = 0;
                            }
                        }
                        else if (j == 6) {
                            if (mrow.cells[j].children[0].value == "") {
                                sMessages = sMessages + "* Doc Number Required in Row : " + iTotRow + "\n\n";
                                iErrRow = 0;
                            }
                        }
                    }
                    iTotRow = iTotRow + 1;
                }
                if (sMessages.length > 0) {
                    alert(sMessages);
                    return false;
                }

            }
            if (document.getElementById('<%=hf.tab.ClientID %>').value == 'WP') {
                var isSelected = 'N';
                for (j = 0; j <= lastLEN - 1; j = j + 1) {
                    if (lastDiv.rows[j].cells[3].children[0].checked == true) {
                        isSelected = 'Y';
                    }
                }
                if (isSelected == 'N') {
                    alert('Atleast One Entry Row Need to SELECTED to Approve');
                    return false;
                }
            }
        }
        function ValidateGridForAddedEmp() {
            var isSelected = 'N';
            var valused = 0;
            var valstay = 0;
            var valamt = 0;
            var txtamt = 0;

            for (j = 0; j <= lastLEN - 1; j = j + 1) {
                if (lastDiv.rows[j].cells[3].children[0].children[1].checked == true) {
                    isSelected = 'Y';
                    strSrNo = lastDiv.rows[j].cells[5].children[0].value
                    strAppRem = lastDiv.rows[j].cells[9].children[0].value;
                    valused = lastDiv.rows[j].cells[12].children[0].value
                    valstay = lastDiv.rows[j].cells[13].children[0].value
                    valamt = lastDiv.rows[j].cells[17].children[0].value
                    if (valused != '0.00' && valstay != '0') {
                        txtamt = parseInt(valused) + parseInt(valamt);
                        if (txtamt > valstay) {
                            alert('Amount entered cannot be grater than :'.concat(valstay).concat(' for Serial no ').concat(strSrNo));
                            return false;
                        }
                        if (strAppRem.length == 0) {
                            alert('Add Appove Remark for Serial No' + strSrNo);
                            return false;
                        }
                    }
                    else {
                        alert('Enter A Correct Amount For SrNo'.concat(strSrNo));
                        return false;
                    }

                }
            }
            if (isSelected == 'N') {
                alert('Atleast One Entry Row Need to SELECTED to Approve');
                return false;
            }
        }

        function ConfirmDelete(delCWPerk) {
            if (document.getElementById('<%=chkShowAllDec.ClientID %>').Checked == true) {
                return confirm("Are you sure you want to delete All Declartions of this Employee?");
            }
            else {
                return confirm(delCWPerk);
            }
        }
        function SAVEAlert1(strAction, strName, strName1) {
            var strMessage = strAction == "Add" ? "You are about to save Row Comp Code as \'" + strName + "\' Emp No \'" + strName1 + "\'.\nThe action cannot be undone. \n\nDo you want to continue?" :
							"You are about to save the changes made for Row Comp Code  \'" + strName + "\' Emp No \'" + strName1 + "\'.\nThe action cannot be undone. \n\nDo you want to continue?";
            return confirm(strMessage);
        }

        function chkspnsr_Click() {

            var Wperk = document.getElementById('ctl00_ContentPlaceHolder1_chkWPerk');
            if (Wperk.checked == true) {
                Wperk.checked = true;
                document.getElementById('ctl00_ContentPlaceHolder1_chkWPerk').checked = true;

            }
            else {
                document.getElementById('ctl00_ContentPlaceHolder1_chkWPerk').checked = false;
                Wperk.checked = false;
            }
            var diswperk;
            var txtListingdiv1;
            var txtListingdiv2;
            var sname = "wperkheads";
            {
                diswperk = document.getElementById(sname);
                txtListingdiv1 = document.getElementById('txtSNo');
                txtListingdiv2 = document.getElementById('txtTxHdDesc');
            }

            if (Wperk != null) {
                if (Wperk.checked == true) {

                    diswperk.style.display = 'block';
                    $(txtListingdiv1).focus();
                    $(txtListingdiv1).blur();
                    $(txtListingdiv2).focus();
                }
                else {


                    diswperk.style.display = 'none';
                }
            }

        }
        function chkprtact_Click() {

            var Wperk = document.getElementById('ctl00_ContentPlaceHolder1_chkWPerk');

            if (Wperk != null) {
                if (Wperk.checked == true) {
                    Wperk.checked = true;
                    document.getElementById('ctl00_ContentPlaceHolder1_chkWPerk').checked = true;

                }
            }
            var diswperk;
            var txtListingdiv1;
            var txtListingdiv2;
            var sname = "wperkheads";
            {
                diswperk = document.getElementById(sname);
                txtListingdiv1 = document.getElementById('txtSNo');
                txtListingdiv2 = document.getElementById('txtTxHdDesc');
            }
            if (diswperk != null) {
                if (diswperk.style.display == 'block') {


                    diswperk.style.display = 'none';
                    Wperk.checked = false;
                    document.getElementById('ctl00_ContentPlaceHolder1_chkWPerk').checked = false;

                }
                else {
                    diswperk.style.display = 'block';

                    $(txtListingdiv1).focus();
                    $(txtListingdiv1).blur();
                    $(txtListingdiv2).focus();

                }
            }

        }
        function CloseEmpWebPerk() {
            document.getElementById('pnlPopUpEmpWebPerk').style.display = "none";
            return false;
        }
    </script>
    <script type="text/javascript">
        function showmodalpopup() {
            document.getElementById("pnlPopUpEmpWebPerk").style.display = "block";
            return false;
        }
        function showModalPopupViaClient(ev) {
            var modalPopupBehavior = $find('mdlPopEmpWebPerk');
            modalPopupBehavior.show();
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hf" runat="server" />
        <asp:HiddenField ID="spage" runat="server" />

        <div id="content">
            <asp:Panel ID="msgpanel" runat="server">
                <asp:Label ID="lblAckMsg" runat="server" CssClass="lblmsg"></asp:Label>
            </asp:Panel>
            <asp:Panel ID="sp" runat="server">
                &nbsp;<table width="99%" align="center">
                    <tr>
                        <td style="padding-left: 0px">
                            <asp:Panel runat="server" ID="Pnl1" Height="500px" BorderStyle="Solid" BorderWidth="1px" BorderColor="LightGray" ScrollBars="Auto">
                                <div>
                                    <div>
                                        <div>
                                            <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" BackColor="White" BorderColor="#CCCCCC" CssClass="tblGrid" BorderStyle="None" BorderWidth="1px" CellPadding="3" DataSourceID="SqlDataSource1" DataKeyNames="sr_no" Height="1px" Width="930px" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid" AllowPaging="True" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound" OnPageIndexChanging="GridView1_PageIndexChanging">
                                                <Columns>
                                                    <asp:TemplateField HeaderText="Doc View">
                                                        <ItemTemplate>
                                                            <asp:Label ID="lblDoc" runat="server" Text='<%# Bind("DocName") %>'></asp:Label>
                                                            <asp:HyperLink runat="server"></asp:HyperLink>
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                    <asp:BoundField DataField="decamt" />
                                                    <asp:BoundField DataField="amt" />
                                                    <asp:BoundField DataField="nar" />
                                                    <asp:BoundField DataField="stayingin" />

                                                    <asp:BoundField DataField="HOwnerPan" />
                                                    <asp:TemplateField>
                                                        <ItemTemplate>
                                                            <asp:TextBox ID="txtAppRemark" MaxLength="255" runat="server" CssClass="chkSelectChild" Text='<%#Convert.ToString(Eval("ApproverRemark")) %>' onfocus="selectRecord(this)" />
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                    <asp:BoundField DataField="IsHouseLetOut" />
                                                </Columns>
                                                <FooterStyle BackColor="White" ForeColor="#000066" />
                                                <RowStyle CssClass="tablerow" />
                                                <PagerStyle BackColor="White" CssClass="Cust-Pager" BorderColor="White" BorderStyle="None" BorderWidth="0px" ForeColor="#000066" HorizontalAlign="Left" Wrap="True" />
                                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                <HeaderStyle Height="25px" CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" />
                                            </asp:GridView>
                                        </div>
                                    </div>
                                </div>
                                <asp:SqlDataSource ID="SqlDataSource1" runat="server" OnSelected="mSqlDataSource1_Selected">
                                </asp:SqlDataSource>
                            </asp:Panel>
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-left: 0px">
                            <asp:Button ID="btnSave" runat="server" Text="Save" OnClientClick="return ValidateGrid()" OnClick="btnSave_Click" />
                            <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-left: 0px; height: 40px;">
                            <asp:Label ID="lblErrBottom" runat="server" CssClass="spnErrMsg" ForeColor="Red"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <div id="pnlPopUpEmpWebPerk" style="display: none;">
                                <table class="pnlPopupTable" border="0" cellpadding="0" cellspacing="0">
                                    <tr>
                                        <td class="tdNoLeft">
                                            <table class="tableFullWidth" border="0" cellpadding="0" cellspacing="0">
                                                <tr class="pnlPopupHeader">
                                                    <td class="pnlPopupHeader" id="pnlMove">
                                                        <asp:Label ID="lblPopUpHeader" runat="server" Text="Employee Tax Declaration Detail"></asp:Label>
                                                    </td>
                                                    <td class="tdAlignRight">
                                                        <asp:ImageButton ID="imgClose" runat="server" ImageUrl="~/images/remove3.png" ToolTip="Close"
                                                            AlternateText="Close" OnClientClick="return CloseEmpWebPerk();" Height="32px" Width="32px"
                                                            BackColor="Transparent" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="tdInfo_ErrMsg">
                                            <table class="tableFullWidth">
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblEmpName" runat="server" CssClass="pnlPopEmpName"></asp:Label>
                                                    </td>
                                                    <td class="tdAlignRight">
                                                        <asp:CheckBox ID="chkShowAllDec" runat="server" Text="Show All Payment Type Entries" AutoPostBack="True" OnCheckedChanged="ShowAllDec" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <table class="InvEimit">
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label9" CssClass="InvELable" runat="server" Text="Limit: "></asp:Label>

                                                    </td>
                                                    <td class="tdNoLeft">
                                                        <asp:Label ID="lblPaymentLimit" runat="server" Text=""></asp:Label>

                                                    </td>
                                                    <td>
                                                        <asp:Label ID="Label10" CssClass="InvELable" runat="server" Text="Used Amount: "></asp:Label>
                                                    </td>
                                                    <td class="tdNoLeft">
                                                        <asp:Label ID="lblPayUsed" runat="server" Text=""></asp:Label>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="tdInfo_ErrMsg">
                                            <asp:DetailsView ID="FVWPerk" runat="server" AutoGenerateRows="False" CssClass="tblGrid" HorizontalAlign="Center">
                                            </asp:DetailsView>
                                            <asp:SqlDataSource ID="SDSempdetail" runat="server">
                                            </asp:SqlDataSource>
                                        </td>
                                    </tr>
                                </table>
                                <asp:Panel ID="PnlButtons" runat="server" CssClass="pnlInfo_Main_Footer" Visible="true">
                                    <table class="tableFullWidth_Submit">
                                        <tr>
                                            <td class="tdAlignRight">
                                                <asp:Button ID="DeleteButton" runat="server" Text="Delete" CommandName="Delete" />&nbsp;
                                                <asp:ImageButton ID="btnResetForPanel" runat="server" ImageUrl="~/images/icon_ctrls.gif"
                                                    Height="24px" Width="24px" BackColor="Transparent" Visible="false" OnClick="btnResetForPanel_Click" />
                                                <asp:ImageButton ID="ImageButton1" runat="server" CausesValidation="False" ImageUrl="~/images/Resubmit.png"
                                                    ToolTip="Save" BackColor="Transparent" Height="32px" Width="32px" OnClick="btnPopUpSave_Click" />
                                                <asp:HiddenField ID="hfApprovedDecAmt" runat="server" Value="" />
                                            </td>
                                        </tr>
                                    </table>
                                </asp:Panel>
                            </div>
                            <asp:ModalPopupExtender ID="mdlPopEmpWebPerk" runat="server" CancelControlID="imgClose"
                                TargetControlID="Button1" PopupDragHandleControlID="pnlMove" BackgroundCssClass="modalBackground"
                                BehaviorID="mdlPopEmpWebPerk" PopupControlID="pnlPopUpEmpWebPerk" EnableViewState="true">
                            </asp:ModalPopupExtender>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <div id="wperkheads" style="display: none;">
                                <table class="pnlPopupTable" border="0" cellpadding="0" cellspacing="0">
                                    <tr>
                                        <td class="tdNoLeft">
                                            <table class="tableFullWidth" border="0" cellpadding="0" cellspacing="0">
                                                <tr class="pnlPopupHeader">
                                                    <td class="pnlPopupHeader" id="Move">
                                                        <asp:Label ID="Label22" runat="server" Text="WPERK HEADS"></asp:Label>
                                                    </td>
                                                    <td class="tdAlignRight">
                                                        <asp:ImageButton ID="imgclosehead" runat="server" ImageUrl="~/images/remove3.png"
                                                            ToolTip="Close" AlternateText="Close" OnClientClick="return CloseAppointDet();"
                                                            Height="32px" Width="32px" BackColor="Transparent" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="tdInfo_ErrMsg">
                                            <table class="tableFullWidth">
                                                <tr>

                                                    <td>
                                                        <asp:Label ID="Label111" runat="server" Text="Sl # :"></asp:Label>
                                                        <asp:TextBox ID="txtSNo" runat="server" MaxLength="6" Width="50" CssClass="txtUpprCase"
                                                            BackColor="White"></asp:TextBox>
                                                        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Style="display: none;">
                                                        </rsweb:ReportViewer>
                                                        <asp:MaskedEditExtender Enabled="True" ID="MaskedEditExtender10" runat="server" CultureAMPMPlaceholder=""
                                                            CultureCurrencySymbolPlaceholder="" CultureDateFormat="" CultureDatePlaceholder=""
                                                            CultureDecimalPlaceholder="" CultureThousandsPlaceholder="" CultureTimePlaceholder=""
                                                            Mask="99999" TargetControlID="txtSNo" MaskType="Number">
                                                        </asp:MaskedEditExtender>
                                                        &nbsp;&nbsp;
                                                        <asp:Label ID="Label13" runat="server" Text="Tax Head Description :"></asp:Label>
                                                        <asp:TextBox ID="txtTxHdDesc" runat="server" CssClass="txtUpprCase" MaxLength="60"
                                                            Width="200px" BackColor="White"></asp:TextBox>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="tdInfo_ErrMsg">
                                            <table class="tableFullWidth">
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label11" runat="server" Text="Validation Group :"></asp:Label>
                                                        <asp:TextBox ID="txtValGrp" runat="server" Width="180px" CssClass="txtUpprCase" BackColor="White"></asp:TextBox>&nbsp;
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label2" runat="server" Text="Main Head :"></asp:Label>
                                                        <asp:TextBox ID="txtMainHd" runat="server" Width="180px" CssClass="txtUpprCase" BackColor="White"></asp:TextBox>
                                                        &nbsp;
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label3" runat="server" Text="Child Head :"></asp:Label>
                                                        <asp:TextBox ID="txtChdHd" runat="server" Width="180px" CssClass="txtUpprCase" BackColor="White"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label6" runat="server" Text="Financial Year :"></asp:Label>
                                                        <asp:TextBox ID="txtFnYr" runat="server" Width="180px" CssClass="txtUpprCase" BackColor="White"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label7" runat="server" Text="Pay Tax Heads From :"></asp:Label>
                                                        <asp:TextBox ID="txtPayHdFr" runat="server" Width="160px" CssClass="txtUpprCase" BackColor="White"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label12" runat="server" Text="Pay Tax Heads To :"></asp:Label>
                                                        <asp:TextBox ID="txtPayhdTo" runat="server" Width="160px" CssClass="txtUpprCase"
                                                            BackColor="White"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label4" runat="server" Text="Extraction Key :"></asp:Label>
                                                        <asp:TextBox ID="txtExtcKey" runat="server" Width="180px" CssClass="txtUpprCase" BackColor="White"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label5" runat="server" Text="Calculation Key :"></asp:Label>
                                                        <asp:TextBox ID="txtCalKey" runat="server" Width="160px" CssClass="txtUpprCase" BackColor="White"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label8" runat="server" Text="Days Calc From :"></asp:Label>
                                                        <asp:TextBox ID="txtDaysCalFr" runat="server" Width="160px" CssClass="txtUpprCase"
                                                            BackColor="White"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label14" runat="server" Text="Restricted to :"></asp:Label>
                                                        <asp:TextBox ID="txtRestTo" runat="server" MaxLength="15" Width="152px" CssClass="txtUpprCase"
                                                            BackColor="White"></asp:TextBox>
                                                        <asp:MaskedEditExtender Enabled="True" ID="MaskedEditExtender11" runat="server" DisplayMoney="Left"
                                                            CultureAMPMPlaceholder="" CultureCurrencySymbolPlaceholder="" CultureDateFormat=""
                                                            CultureDatePlaceholder="" CultureDecimalPlaceholder="" CultureThousandsPlaceholder=""
                                                            CultureTimePlaceholder="" Mask="9999999999.99" MaskType="Number" TargetControlID="txtRestTo">
                                                        </asp:MaskedEditExtender>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label15" runat="server" Text="Per Cent Of :"></asp:Label>
                                                        <asp:TextBox ID="txtPerCentOf" runat="server" MaxLength="6" Width="150px" CssClass="txtUpprCase"
                                                            BackColor="White"></asp:TextBox>
                                                        <asp:MaskedEditExtender Enabled="True" ID="MaskedEditExtender13" runat="server" DisplayMoney="Left"
                                                            CultureAMPMPlaceholder="" CultureCurrencySymbolPlaceholder="" CultureDateFormat=""
                                                            CultureDatePlaceholder="" CultureDecimalPlaceholder="" CultureThousandsPlaceholder=""
                                                            CultureTimePlaceholder="" Mask="9999999999.99" MaskType="Number" TargetControlID="txtPerCentOf">
                                                        </asp:MaskedEditExtender>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label17" runat="server" Text="Rule 2D Key :"></asp:Label>
                                                        <asp:TextBox ID="txtRuleKey" runat="server" MaxLength="15" Width="180px" CssClass="txtUpprCase"
                                                            BackColor="White"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label1" runat="server" Text="Effective Date :"></asp:Label>
                                                        <asp:TextBox ID="txtEffDatePerk" runat="server" CssClass="txtUpprCase" Width="68px"
                                                            BackColor="White"></asp:TextBox>
                                                        <asp:MaskedEditExtender ID="MaskedEditExtender6" runat="server" CultureAMPMPlaceholder=""
                                                            CultureCurrencySymbolPlaceholder="" CultureDateFormat="" CultureDatePlaceholder=""
                                                            CultureDecimalPlaceholder="" CultureThousandsPlaceholder="" CultureTimePlaceholder=""
                                                            Mask="99/LLL/9999" MaskType="Date" TargetControlID="txtEffDatePerk">
                                                        </asp:MaskedEditExtender>
                                                        <asp:CalendarExtender ID="calendartxtEffDatePerk" runat="server" FirstDayOfWeek="Monday"
                                                            TargetControlID="txtEffDatePerk">
                                                        </asp:CalendarExtender>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="tdInfo_ErrMsg">
                                            <table class="tableFullWidth">
                                                <tr>
                                                    <td class="tdNoLeft">
                                                        <asp:RadioButtonList ID="chkPayFrom" runat="server" CssClass="spnRadiobtnlist" RepeatDirection="Horizontal">
                                                            <asp:ListItem Value="F">Form</asp:ListItem>
                                                            <asp:ListItem Value="P">Proof</asp:ListItem>
                                                        </asp:RadioButtonList>
                                                    </td>
                                                    <td class="tdAlignRight">
                                                        <asp:Label ID="Label21" runat="server" Text="Class :"></asp:Label>
                                                    </td>
                                                    <td class="tdNoLeft">
                                                        <asp:RadioButtonList ID="chkClass" runat="server" CssClass="spnRadiobtnlist" RepeatDirection="Horizontal">
                                                            <asp:ListItem Value="G">Gross</asp:ListItem>
                                                            <asp:ListItem Value="D">Deduction</asp:ListItem>
                                                            <asp:ListItem Value="E">Exempt</asp:ListItem>
                                                        </asp:RadioButtonList>
                                                    </td>
                                                    <td class="tdAlignRight">
                                                        <asp:Label ID="Label18" runat="server" Text="Flag :"></asp:Label>
                                                    </td>
                                                    <td class="tdNoLeft">
                                                        <asp:RadioButtonList ID="chkFlag" runat="server" RepeatDirection="Horizontal" CssClass="spnRadiobtnlist">
                                                            <asp:ListItem Value="W">Wperk</asp:ListItem>
                                                            <asp:ListItem Value="Y">Income Tax</asp:ListItem>
                                                            <asp:ListItem Value="N">Edu.Cess</asp:ListItem>
                                                        </asp:RadioButtonList>
                                                    </td>
                                                    <td class="tdAlignRight">
                                                        <asp:Label ID="Label20" runat="server" Text="Action :"></asp:Label>
                                                    </td>
                                                    <td class="tdNoLeft">
                                                        <asp:RadioButtonList ID="chkAct" runat="server" RepeatDirection="Horizontal" CssClass="spnRadiobtnlist">
                                                            <asp:ListItem Value="D">Deactivate</asp:ListItem>
                                                            <asp:ListItem Value="Y">Act-monthly</asp:ListItem>
                                                            <asp:ListItem Value="A">Act-once</asp:ListItem>
                                                        </asp:RadioButtonList>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="tdInfo_ErrMsg">
                                            <table class="tableFullWidth">
                                                <tr>
                                                    <td class="tdAlignRight">
                                                        <asp:Label ID="Label19" runat="server" Text="SRT :"></asp:Label>
                                                        <asp:TextBox ID="txtTHSrt" runat="server" Width="30" CssClass="txtUpprCase" BackColor="White"></asp:TextBox>
                                                    </td>
                                                    <td class="tdNoLeft">
                                                        <asp:RadioButtonList ID="chkSPkg" runat="server" CssClass="spnRadiobtnlist">
                                                            <asp:ListItem Value="S">Salary</asp:ListItem>
                                                            <asp:ListItem Value="P">Payroll</asp:ListItem>
                                                        </asp:RadioButtonList>
                                                    </td>
                                                    <td>
                                                        <asp:Label ID="Label23" runat="server" Text="IsSchedule"></asp:Label>
                                                        <asp:TextBox ID="txtScheduleType" runat="server" Width="150px" BackColor="White"></asp:TextBox>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                            </div>
                        </td>
                    </tr>
                </table>
            </asp:Panel>
        </div>
    </form>
</body>
</html>
