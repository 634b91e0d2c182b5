<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled"
    Inherits="EditFieldSelection"  %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    
</asp:Content>
<asp:Content ID="Content2" runat="server" ContentPlaceHolderID="BodyContentPlaceHolder">
    <div>
        <table cellpadding="0" cellspacing="0" width="750px" class="SpineTabBody">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label2" runat="server" Text="Template Configuration"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 40px;" class="padTop10 padBotm10">
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    
                    <asp:Label ID="Label4" runat="server" Text="Select Page :"></asp:Label>
                    &nbsp;<asp:DropDownList ID="drpModule" runat="server" AutoPostBack="True" OnSelectedIndexChanged="drpModule_SelectedIndexChanged">
                    </asp:DropDownList>
                </td>
            </tr>
            <tr>
                <td>
                    <hr />
                </td>
            </tr>
            <tr>
                <td style="padding-left: 0px;">
                    <table>
                        <tr>
                            <td>
                                <asp:Label ID="Label1" runat="server" Font-Bold="True" Text="Available fields :"></asp:Label>
                            </td>
                            <td></td>
                            <td>
                                <asp:Label ID="Label3" runat="server" Font-Bold="True" Text="Selected Fields :"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:ListBox ID="lstAvailable" runat="server"
                                    Height="300px" Width="240px"></asp:ListBox>
                            </td>
                            <td>
                                <asp:Button ID="btnAdd" runat="server" OnClick="btnAdd_Click"
                                    Style="background-position: center center !important; background-color: DarkSeaGreen !important; background-image: url(../Images/GoLtr.bmp) !important; background-repeat: no-repeat !important" CssClass="input1" /><br />
                                <br />
                                <asp:Button ID="btnRemove" runat="server" OnClick="btnRemove_Click"
                                    Style="background-position: center center ! important; background-color: DarkSeaGreen !important; background-image: url(../Images/GoRtl.bmp)! important; background-repeat: no-repeat !important" CssClass="input1" />
                            </td>
                            <td>
                                <asp:ListBox ID="lstSelected" runat="server"
                                    Height="300px" Width="240px"></asp:ListBox>
                            </td>
                            <td>&nbsp;<asp:Button ID="btnUp" runat="server" OnClick="btnUp_Click"
                                Style="background-position: center center !important; background-image: url(../Images/GoUp.bmp) !important; background-color: DarkSeaGreen !important; background-repeat: no-repeat !important" CssClass="input1"
                                Height="69px" Width="25px" /><br />
                                &nbsp;<br />
                                &nbsp;<asp:Button ID="btnDown" runat="server" OnClick="btnDown_Click"
                                    Style="background-position: center center !important; background-image: url(../Images/GoDwn.bmp) !important; background-color: DarkSeaGreen !important; background-repeat: no-repeat !important" CssClass="input1"
                                    Height="69px" Width="25px" /><br />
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
                <td>
                    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click"
                        CssClass="input1" />
                    <asp:Button ID="btnCancel" runat="server" Text="Cancel" CssClass="input1" />
                </td>
            </tr>
            <tr>
                <td style="height: 10px;"></td>
            </tr>
        </table>
    </div>
</asp:Content>
