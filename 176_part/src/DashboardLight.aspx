<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="DashboardLight" ValidateRequest="false" EnableViewState="true" ViewStateEncryptionMode="Always" EnableViewStateMac="true" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <script src="navbar_files/jquery-3.7.0.min.js"></script>

    <script src="navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript">

        $(document).ready(function () {
            try {

                $('#' + parntId + 'mnuPinToDash ul li').each(function (i, v) { $(v).addClass('DashLightQuickLink DashLightQuickLink' + i); });

                    iframeFun();

            } catch (e) {
                console.log('cannot apply style');
            }



        });

        function iframeFun() {
            setTimeout(function () {
                var Frame = document.getElementById(parntId + 'iframeNotes');
                $(getFullJQId('iframeNotes')).height(Frame.contentWindow.document.documentElement.scrollHeight);
            }, 100);
        }

    </script>
    <script type="text/javascript">

        $(document).ready(function () {
            $('#spnTopPanel').css('display', 'none');
            $('#tdLeftMenu').css('display', 'none'); // Dashboard lite is shown full screen

            $('#wrapper').removeClass('toggled');
        });

    </script>
    <style type="text/css">
        #divTop {
            display: none;
        }

        #sidebar-wrapper {
            display: none;
        }

        .DashLightTime {
            font-size: 23px;
        }

        .DashLightBox {
            padding: 11px;
            margin-bottom: 10px;
            background-color: #F2F2F2;
        }

            .DashLightBox table {
                border-collapse: collapse;
            }

        .DashLightButton {
        }

        .DashLightButtonIn {
            background-color: #2F519B !important;
        }

            .DashLightButtonIn:hover {
                cursor: pointer;
            }
            .DashLightButtonIn:disabled {
                 background-color: #2F519B !important;
                cursor: default;
            }

        .DashLightButtonOut {
            background-color: #4C7E1E !important;
        }

            .DashLightButtonOut:hover {
                cursor: pointer;
            }

            .DashLightButtonOut:disabled {
                background-color: grey !important;
                cursor: default;
            }


        .DashLightBoxHeader, .DashLightBoxHeader a, .DashLightBoxHeader a:hover {
            padding: 8px;
            border-bottom: 1px solid #DEDEDE;
            font-size: 15px;
            color: White;
            text-decoration: none;
            font-weight: normal;
        }

        .DashLightBoxHeader1 {
            background-color: #569275 !important;
        }

        .DashLightBoxHeader2 {
            background-color: #298BA3 !important;
        }

        .DashLightQuickLink {
            margin: 6px;
            padding-top: 10px;
            border-radius: 5px;
            width: 23%;
            height: 60px;
            text-align: center;
        }

            .DashLightQuickLink img {
                padding-top: 8px;
                float: right;
            }

            .DashLightQuickLink a {
                font-size: 15px !important;
                font-weight: normal !important;
                text-decoration: none !important;
                color: White !important;
                white-space: normal !important;
                width: 100%;
                height: 100%;
                padding: 0px !important;
            }

        .DashLightQuickLink0 {
            background-color: #A34A4A;
        }

        .DashLightQuickLink1 {
            background-color: #496F5E;
        }

        .DashLightQuickLink2 {
            background-color: #854762;
        }

        .DashLightQuickLink3 {
            background-color: #816157;
        }

        .DashLightQuickLink4 {
            background-color: #0E684F;
        }

        .DashLightQuickLink5 {
            background-color: #A3771A;
        }

        .DashLightQuickLink6 {
            background-color: #B44434;
        }

        .DashLightQuickLink7 {
            background-color: #3D5CAC;
        }


        .DashLightQuickLink8 {
            background-color: #AF470D;
        }

        .DashLightQuickLink9 {
            background-color: #009773;
        }

        .DashLightQuickLink10 {
            background-color: #30186D;
        }

        .DashLightQuickLink11 {
            background-color: #607203;
        }

        .DashLightQuickLink12 {
            background-color: #4D0539;
        }

        .DashLightQuickLink13 {
            background-color: #4C720A;
        }

        .DashLightQuickLink14 {
            background-color: #03535E;
        }

        .DashLightQuickLink15 {
            background-color: #4E4E4E;
        }

        .DashLightQuickLink a {
            background-color: unset;
        }

        .DashLightDashBoardPageLink {
            font-size: 13px !important;
            color: white;
            padding: 9px;
            border: 1px solid #9B9B9B;
            text-align: center;
        }

            .DashLightDashBoardPageLink:hover {
                color: white;
            }

        .DashLightLogoutLink {
            font-size: 13px !important;
            color: white;
            padding: 9px;
            border: 1px solid #9B9B9B;
            text-align: center;
        }

            .DashLightLogoutLink:hover {
                color: white;
            }

        .DashLightmnuPinToDash, .DashLightmnuPinToDash ul {
            float: none !important;
            width: 100% !important;
        }

        .quickLinkCap {
            font-size: 12px;
            font-weight: bold;
        }

        .DashLightNote {
            font-size: 12px;
        }



        A[title*='Revoke'] {
            background-color: inherit !important;
        }
    </style>

</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">

    <div>

        <table class="SpineTabBody">

            <tr>
                <td class="tdInfo_ErrMsg">
                    <asp:Label
                        ID="lblErrMsg" runat="server"></asp:Label>
                    <asp:Label
                        ID="lblMsg" runat="server"></asp:Label>
                </td>
            </tr>

            <tr>
                <td>

                    <asp:Panel ID="pnlAttendance" runat="server" CssClass="DashLightBox">
                        <table class="tableFullWidth">

                            <tr>
                                <td>

                                    <asp:Label ID="lblTimeDisplay" ApplyStyleSheetSkin="true" CssClass="DashLightTime" runat="server"></asp:Label>

                                </td>
                                <td>

                                    <asp:Button ID="btnMarkIn" ApplyStyleSheetSkin="true" runat="server" Text="Mark In" CssClass="DashLightButton DashLightButtonIn" OnClick="btnMarkIn_Click" />

                                    <asp:Button ID="btnMarkOut" ApplyStyleSheetSkin="true" runat="server" Text="Mark Out" CssClass="DashLightButton DashLightButtonOut" OnClick="btnMarkOut_Click" />

                                </td>
                                <td align="right">

                                    <asp:Panel ID="pnlSwipeCategory" ApplyStyleSheetSkin="true" runat="server">

                                        <asp:Label ID="Label3" ApplyStyleSheetSkin="true" runat="server" Text="Select Category"></asp:Label>

                                        <asp:DropDownList ID="drpSwipeCategory" ApplyStyleSheetSkin="true" runat="server"></asp:DropDownList>

                                    </asp:Panel>

                                </td>
                            </tr>

                        </table>
                    </asp:Panel>

                </td>
            </tr>

            <tr>
                <td>

                    <asp:Panel ID="pnlDashLightMenu" runat="server" CssClass="DashLightBox">
                        <table class="tableFullWidth">

                            <tr>
                                <td>
                                    <asp:Label ID="lblDashLightNote" ApplyStyleSheetSkin="true" CssClass="DashLightNote" runat="server"/>
                                    <iframe id="iframeNotes" runat="server" style="border: none; width: 100%; height: 20px"></iframe>
                                </td>
                            </tr>

                            <tr>
                            </tr>

                            <tr>

                                <td>

                                    <asp:Menu ID="mnuPinToDash" ApplyStyleSheetSkin="true" runat="server" CssClass="DashLightmnuPinToDash" Orientation="Horizontal"></asp:Menu>

                                </td>
                            </tr>

                        </table>
                    </asp:Panel>

                </td>
            </tr>

            <tr>
                <td align="right">

                    <asp:LinkButton ID="lnkGoToDashBoard" ApplyStyleSheetSkin="true" runat="server" Text="Go To DashBoard" CssClass="DashLightDashBoardPageLink"
                        Font-Bold="False" OnClick="lnkGoToDashBoard_Click"></asp:LinkButton>
                    <asp:LinkButton ID="lnkLogout" ApplyStyleSheetSkin="true" runat="server" Text="Log out" CssClass="DashLightLogoutLink" Font-Bold="False" OnClick="lnkLogout_Click"></asp:LinkButton>

                </td>
            </tr>

            <tr>
                <td class="spineTDFooter">
                    
                    <asp:HiddenField ID="hdnLogoutAfterAttendance" runat="server" Value="" />

                    <asp:HiddenField ID="hdnConsMarkInOut" runat="server" Value="" />

                </td>
            </tr>

        </table>
    </div>

</asp:Content>
