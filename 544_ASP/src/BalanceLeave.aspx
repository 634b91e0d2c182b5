<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    CodeFile="BalanceLeave.aspx.cs" Inherits="BalanceLeave" %>
<%@ Register Src="~/UserControls/Disclaimer.ascx" TagName="Disclaimer" TagPrefix="Spine" %>
<%@ Register Src="~/UserControls/UserAgreement.ascx" TagName="UserAgreement" TagPrefix="Spine" %>
<%@ Register Src="~/UserControls/PrivacyPolicy.ascx" TagName="PrivacyPolicy" TagPrefix="Spine" %>
<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContent" Runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    
    <style>
      .detailsbtn{padding:2px 10px; background-color:#333;border-radius:50px;color:#fff;}
        input[type="image"] {
    border: 0;
    padding-left: 0px!important;
        width: auto!important;
    height: 20px!important;
    margin: 5px;
}
        mTD
        {
            text-align:right;   
        }
        .style1
        {
            text-align: right;
        }
        .style2
        {
            text-align: left;
        }
        td
        {
            padding-right:4px;
        }
    </style>

     <script type="text/javascript">
         function validateData() {
             SpnDisableButton();
             __doPostBack('ctl00$BodyContentPlaceHolder$btnRefresh', '');
         }
     </script>
     
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label2" runat="server" Text="Leave Balance Details"></asp:Label>
                </td>
            </tr>
            <tr>
                <td height="20px">
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="Label1" runat="server" Text="For the Period "></asp:Label>
                    <asp:DropDownList ID="drpPeriod" runat="server" 
                        onselectedindexchanged="drpPeriod_SelectedIndexChanged">
                    </asp:DropDownList>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Button ID="btnRefresh" Text="Refresh" runat="server" CssClass="input1" 
                        onclick="btnRefresh_Click" data-disable="default" OnClientClick="validateData()"
                        />
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblLeaveNote" runat="server" Style="color: #666666"></asp:Label>
                </td>
            </tr>
            <tr style="height: 10px">
                <td>
                </td>
            </tr>
            <tr>
                <td style="padding-right: 4px">
                    <table style="width: 100%; border-right: #ccc 1px solid; border-top: #ccc 1px solid;
                        border-left: #ccc 1px solid; border-bottom: #ccc 1px solid; border-collapse: collapse;">
                        <tr>
                            <td class="SpineTDLight" style="width: 10%;">
                                <asp:Label ID="Label3" runat="server" Font-Bold="True" ForeColor="White" Height="30px"
                                    Style="text-align: left" Text="Select" Width="49px"></asp:Label>
                            </td>
                            <td class="SpineTDLight" style="width: 30%; height: 30px; border-top: #ccc 1px solid;
                                border-bottom: #ccc 1px solid; border-left: #ccc 1px solid; border-right: #ccc 1px solid;">
                                <asp:Label ID="Label4" runat="server" Font-Bold="True" ForeColor="White" Height="30px"
                                    Style="text-align: left" Text="Leave Type" Width="94px"></asp:Label>
                            </td>
                            <td class="SpineTDLight" style="width: 12%; height: 30px; border-top: #ccc 1px solid;
                                border-bottom: #ccc 1px solid; border-left: #ccc 1px solid; border-right: #ccc 1px solid;">
                                <asp:Label ID="Label5" runat="server" Font-Bold="True" ForeColor="White" Height="30px"
                                    Style="text-align: left" Text="Total Leaves" Width="100%"></asp:Label>
                            </td>
                            <td class="SpineTDLight" style="width: 12%; height: 30px; border-top: #ccc 1px solid;
                                border-bottom: #ccc 1px solid; border-left: #ccc 1px solid; border-right: #ccc 1px solid;">
                                <asp:Label ID="Label6" runat="server" Font-Bold="True" ForeColor="White" Height="30px"
                                    Style="text-align: left" Text="Leave Credit" Width="100%"></asp:Label>
                            </td>
                            <td class="SpineTDLight" style="width: 12%; height: 30px; border-top: #ccc 1px solid;
                                border-bottom: #ccc 1px solid; border-left: #ccc 1px solid; border-right: #ccc 1px solid;">
                                <asp:Label ID="Label7" runat="server" Font-Bold="True" ForeColor="White" Style="text-align: left"
                                    Text="Used Leaves" Width="100%" Height="30px"></asp:Label>
                            </td>
                            <td class="SpineTDLight" style="width: 12%; height: 30px; border-top: #ccc 1px solid;
                                border-bottom: #ccc 1px solid; border-left: #ccc 1px solid; border-right: #ccc 1px solid;">
                                <asp:Label ID="Label8" runat="server" Font-Bold="True" ForeColor="White" Height="30px"
                                    Style="text-align: left" Text="Balance Leaves" Width="100%"></asp:Label>
                            </td>
                            <td class="SpineTDLight"
                                style="width: 12%; height: 30px; border-top: #ccc 1px solid;
                                border-bottom: #ccc 1px solid; border-left: #ccc 1px solid; border-right: #ccc 1px solid;">
                                <asp:Label ID="Label9" runat="server" Font-Bold="True" ForeColor="White" Height="30px"
                                    Style="text-align: left" Text="Monthly Increment" Width="100%"></asp:Label>
                            </td>
                        </tr>
                        <tr runat="server">
                            <td runat="server" style="width: 10%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;
                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;">
                                <asp:ImageButton ID="ImageButtonSL" runat="server" ImageUrl="Images/details.gif" Visible="false"
                                    OnClick="ImageButtonSL_Click" />
                                <asp:LinkButton ID="LinkButton1" runat="server" CssClass="detailsbtn" OnClick="ImageButtonSL_Click">Details</asp:LinkButton>
                            </td>
                            <td runat="server">
                                <asp:LinkButton ID="lnkbtnSL" runat="server" Font-Bold="False" OnClick="lnkbtnSL_Click">SL</asp:LinkButton>
                            </td>
                        </tr>
                        <tr>
                            <td colspan="8">
                                <asp:PlaceHolder ID="PlaceHolder1" runat="server"></asp:PlaceHolder>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="ContentPlaceHolderFooter" runat="Server">
    <Spine:UserAgreement ID="UserAgreement1" runat="server" />
    <Spine:Disclaimer ID="Disclaimer1" runat="server" />
    <Spine:PrivacyPolicy ID="PrivacyPolicy1" runat="server" />
</asp:Content>
