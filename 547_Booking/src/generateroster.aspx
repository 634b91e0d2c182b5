<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" Inherits="Booking_GenerateRoster"
    Codebehind="GenerateRoster.aspx.cs" ValidateRequest="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <script src='../navbar_files/SpineLapp.js' type='text/javascript'></script>
    <style type="text/css">
        .input200
        {
            width: 350px;
        }
        .Note:not(:empty)
        {
            padding: 7px;
            border: 1px solid #ECECEC;
            background-color: #F8F8F8;
            display: block;
            margin-bottom: 10px;
            font-style: oblique;
        }
    </style>
    <script type="text/javascript">
        function Validate() {

            if ($("#" + parntId + "ddlAction option:selected").val() == "") {
                 messageMgr.ShowError("* Select Action can not be blank");
                return false;
            }
            if ($("#" + parntId + "drpCategoryName option:selected").val() == "") {
                 messageMgr.ShowError('* Head Category can not be blank.');
                return false;
            }
            if (document.getElementById(parntId + 'hdnDelete').value == "1") {

                if (ValidateDate('txtFromDate') == false) {
                     messageMgr.ShowError('* From Date should be in dd-MMM-yy format.');
                    return false;
                }

                if (ValidateDate('txtToDate') == false) {
                     messageMgr.ShowError('* To Date should be in dd-MMM-yy format.');
                    return false;
                }

                if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                     messageMgr.ShowError('* From Date can not be greater than To Date.');
                    return false;
                }
            }

            else {
                if ($("#" + parntId + 'txtdays').val().trim() == "") {
                     messageMgr.ShowError('* No of Days can not be blank.');
                    return false;
                }
                if (parseFloat($("#" + parntId + 'txtdays').val()) <= 0) {
                     messageMgr.ShowError('* No of Days should be more than zero.');
                    return false;
                }
            }

            document.getElementById(parntId + "btnSave").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnSave").disabled = true;
            document.getElementById(parntId + "btnClear").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');
            return true;
        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <table class="SpineTabBody" cellpadding="0" cellspacing="0">
                <tr>
                    <td class="SpineTD">
                        <asp:Label ID="lblHeader" runat="server" Text="Define Assets Calendar"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td class="padTop10 padBotm10">
                        <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                        <br />
                        <asp:Label ID="lblMsg" runat="server"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td>
                        <table>
                            <tr>
                                <td>
                                    <asp:Label ID="lblAction" runat="server" Text="Select Action *"></asp:Label>
                                </td>
                                <td>
                                    <asp:DropDownList ID="ddlAction" runat="server" AutoPostBack="True" 
                                        CssClass="input200" onselectedindexchanged="ddlAction_SelectedIndexChanged">
                                        <asp:ListItem Text="" Value=""></asp:ListItem>
                                        <asp:ListItem Text="Define Availability" Value="1"></asp:ListItem>
                                        <asp:ListItem Text="Delete Availability" Value="2"></asp:ListItem>
                                    </asp:DropDownList>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblCatName" runat="server" Text="Head Category *"></asp:Label>
                                </td>
                                <td>
                                    <asp:DropDownList ID="drpCategoryName" runat="server" AutoPostBack="True" 
                                        CssClass="input200" onselectedindexchanged="drpCategoryName_SelectedIndexChanged">
                                    </asp:DropDownList>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblAssetCatName" runat="server" Text="Category "></asp:Label>
                                </td>
                                <td>
                                    <asp:DropDownList ID="drpAssetCatName" runat="server" CssClass="input200" 
                                        AutoPostBack="True" onselectedindexchanged="drpAssetCatName_SelectedIndexChanged">
                                    </asp:DropDownList>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblAssestName" runat="server" Text="Assets Name "></asp:Label>
                                </td>
                                <td>
                                    <asp:DropDownList ID="ddlAssestName" runat="server" CssClass="input200">
                                    </asp:DropDownList>
                                </td>
                            </tr>
                            <tr id="trDays" runat="server" visible="false">
                                <td>
                                    <asp:Label ID="lblDays" runat="server" Text="No Of Days *"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtdays" runat="server" AutoPostBack="True" CssClass="input200" 
                                        MaxLength="2" onkeypress="return OnlyNumber();" 
                                        ontextchanged="txtdays_TextChanged"></asp:TextBox>
                                    <br />
                                    <div id="divNote" runat="server" class="Note" visible="false">
                                        This Will Generate Availability of Assets Between
                                        <asp:Label ID="lblFdate" runat="server"></asp:Label>
                                        -
                                        <asp:Label ID="lblTDate" runat="server"></asp:Label>
                                    </div>
                                </td>
                            </tr>
                            <tr id="trdates" runat="server" visible="false">
                                <td>
                                    <asp:Label ID="Label4" runat="server" Text="From Date *"></asp:Label>
                                </td>
                                <td>
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:TextBox ID="txtFromDate" runat="server" CssClass="input1" 
                                                    MaxLength="9" Width="112px"></asp:TextBox>
                                                <input type="image" id="imagebtn1" src="../Images/dates.gif" style="border: 0; height: 15px;
                                                    width: 18px" align="middle" />
                                                <cc1:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" Enabled="True"
                                                    Format="dd-MMM-yy" PopupButtonID="imagebtn1" TargetControlID="txtFromDate">
                                                </cc1:CalendarExtender>
                                            </td>
                                            <td align="right">
                                                To Date *
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtToDate" runat="server" CssClass="input1" MaxLength="9" 
                                                    Width="112px"></asp:TextBox>
                                                <input type="image" id="image2" src="../Images/dates.gif" style="border: 0; height: 15px;
                                                    width: 18px" align="middle" />
                                                <cc1:CalendarExtender ID="txtToDate_CalendarExtender" runat="server" Enabled="True"
                                                    Format="dd-MMM-yy" PopupButtonID="image2" TargetControlID="txtToDate">
                                                </cc1:CalendarExtender>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                </td>
                                <td>
                                    <asp:Button ID="btnSave" runat="server" onclick="btnSave_Click" Text="OK" 
                                        OnClientClick="return Validate()" />
                                    &nbsp;
                                    <asp:Button ID="btnClear" runat="server" onclick="btnClear_Click" Text="Reset" />
                                </td>
                            </tr>
                            <tr>
                                <td colspan="2">
                                    <asp:UpdateProgress ID="UpdateProgress1" runat="server">
                                        <ProgressTemplate>
                                            <img src="../images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                                            <span class="repVwLoadMsg">Please wait, While Processing Assets..........</span>
                                        </ProgressTemplate>
                                    </asp:UpdateProgress>
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
            </table>
            <asp:HiddenField ID="hdnDelete" runat="server" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
