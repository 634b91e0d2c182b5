<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" validateRequest="false"
    Inherits="Booking_AssetsBookingSetUp" ViewStateEncryptionMode="Always"
    EnableViewState="true" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContentPlaceHolder">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>

</asp:Content>

<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="BodyContentPlaceHolder">

    <table width="750px" cellspacing="0" cellpadding="0" id="TABLE1" class="SpineTabBody">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="lblHeader" runat="server" Text="Assets Booking Settings"></asp:Label>
            </td>
        </tr>
        <tr>
            <td style="height: 40px;" class="padTop10 padBotm10">
                <asp:Label ID="lblMsg1" runat="server" ForeColor="#5D7B9D"></asp:Label>
                <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Panel ID="pnl1" runat="server">
                    <fieldset style="border: 1px solid #dddddd">
                        <legend><b>Asset Booking Settings</b></legend>
                        <table>
                            <tr>
                                <td>
                                    &nbsp;<asp:Label ID="Label1" runat="server" Text="Send notification to the following identities when request made by Self (Employee)"></asp:Label>
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:CheckBox ID="chkAssetBookingRequestByEmpToMgr" runat="server" Text="Manager" />
                                            </td>
                                            <td>
                                                <asp:CheckBox ID="chkAssetBookingRequestByEmpToHR" runat="server" Text="HR" />
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr>
                                <td>&nbsp;
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    &nbsp;<asp:Label ID="Label2" runat="server" Text="Send notification to the following identities when request made by Manager"></asp:Label>
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:CheckBox ID="chkAssetBookingRequestByMgrToEmp" runat="server" Text="Employee" />
                                            </td>
                                            <td>
                                                <asp:CheckBox ID="chkAssetBookingRequestByMgrToHR" runat="server" Text="HR" />
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr>
                                <td>&nbsp;
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    &nbsp;<asp:Label ID="Label3" runat="server" Text="Send notification to the following identities when request made by HR"></asp:Label>
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:CheckBox ID="chkAssetBookingRequestByHRToEmp" runat="server" Text="Employee" />
                                            </td>
                                            <td>
                                                <asp:CheckBox ID="chkAssetBookingRequestByHRToMgr" runat="server" Text="Manager" />
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                        </table>
                    </fieldset>
                </asp:Panel>
            </td>
        </tr>
        <tr>
            <td style="padding-top: 15px">
                <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
            </td>
        </tr>
        <tr>
            <td style="height: 20px">
                <asp:HiddenField ID="HdnCallFrom" runat="server" />
            </td>
        </tr>
    </table>
</asp:Content>
