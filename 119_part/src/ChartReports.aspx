<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ChartReports" MaintainScrollPositionOnPostBack="true" ViewStateEncryptionMode="Always" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <script type="text/javascript" src="navbar_files/jquery.fusioncharts.js"></script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="Label3" runat="server" Text="Chart & Graphs"></asp:Label>
            </td>
        </tr>
        <tr style="height:20px">
        <td></td>
        </tr>
        <tr>
            <td style="padding-left:0px">
                <table style="width: 100%">
                    <tr>
                        <td>
                            <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="hrdash.aspx">HR Dash</asp:HyperLink>
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-left:0px">
                            <table>
                                <tr>
                                    <td>
                                        <asp:Label ID="Label2" runat="server" Text="Chart Name"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:DropDownList ID="ddlReportName" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlReportName_SelectedIndexChanged">
                                        </asp:DropDownList>
                                    </td>
                                    <td>
                                        <asp:Label ID="Label1" runat="server" Text="Type"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:DropDownList ID="DDLReportType" runat="server" AutoPostBack="True" OnSelectedIndexChanged="DDLReportType_SelectedIndexChanged">
                                        </asp:DropDownList>
                                    </td>
                                    <td>
                                        <asp:Button ID="cmdDisplay" runat="server" CssClass="input1" Text="Display Chart" OnClick="cmdDisplay_Click" />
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
                            <asp:Literal ID="Literal1" runat="server"></asp:Literal>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
        <td style="height:20px">
        </td>
        </tr>
    </table>
</asp:Content>
