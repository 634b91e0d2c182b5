<%@ Page Title="Advance Master" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="AdvMasterfrm" %>
<%-- Plainest markup for AdvMasterfrm (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_AdvMasterfrm">
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged"></asp:GridView>
    <asp:HiddenField ID="hdnAdvId" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server"><asp:View ID="MultiView1_View0" runat="server"></asp:View><asp:View ID="MultiView1_View1" runat="server"></asp:View></asp:MultiView>
    <asp:HiddenField ID="txtHFldMode" runat="server" />
    <asp:TextBox ID="txt_NewsPaperName" runat="server" />
    <asp:CheckBoxList ID="cboFields" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboFields_SelectedIndexChanged"><asp:ListItem Value="0">0</asp:ListItem></asp:CheckBoxList>
    <asp:LinkButton ID="lblMsg" runat="server" Text="lMsg" />
    <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick"><Items><asp:MenuItem Text="Add New" Value="Add New"></asp:MenuItem><asp:MenuItem Text="Delete" Value="Delete"></asp:MenuItem><asp:MenuItem Text="Filter Data" Value="Filter Data"></asp:MenuItem><asp:MenuItem Text="newspapername" Value="newspapername"></asp:MenuItem><asp:MenuItem Text="advdate" Value="advdate"></asp:MenuItem><asp:MenuItem Text="advheading" Value="advheading"></asp:MenuItem><asp:MenuItem Text="advid" Value="advid"></asp:MenuItem><asp:MenuItem Text="advdetails" Value="advdetails"></asp:MenuItem><asp:MenuItem Text="advscandoc" Value="advscandoc"></asp:MenuItem></Items></asp:Menu>
    <asp:MultiView ID="MultiView2" runat="server"><asp:View ID="MultiView2_View0" runat="server"></asp:View></asp:MultiView>
    <asp:TextBox ID="txtSearch" runat="server" AutoPostBack="true" OnTextChanged="txtSearch_TextChanged" />
    <asp:TextBox ID="txt_AdvDate" runat="server" />
    <asp:TextBox ID="txt_AdvHeading" runat="server" />
    <asp:TextBox ID="txt_AdvDetails" runat="server" />
    <asp:HyperLink ID="lnktxt_AdvScanDoc" runat="server" />
    <asp:LinkButton ID="lblErrMsg" runat="server" Text="lErrMsg" />
    <asp:FileUpload ID="txt_AdvScanDoc" runat="server" />
    <asp:LinkButton ID="lblErrMsg0" runat="server" Text="lErrMsg0" />
    <asp:LinkButton ID="lblErrMsg1" runat="server" Text="lErrMsg1" />
    <asp:LinkButton ID="lblMsg0" runat="server" Text="lMsg0" />
    <asp:LinkButton ID="lblErrMsg2" runat="server" Text="lErrMsg2" />
    <asp:Label ID="LabelFormTitle" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
</div>
</asp:Content>
