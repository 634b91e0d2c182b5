<%@ Page Title="External Reference Master" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ExtReferenceMasterfrm" %>
<%-- Plainest markup for ExtReferenceMasterfrm (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_ExtReferenceMasterfrm">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="LabelFormTitle" runat="server" />
    <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick"><Items><asp:MenuItem Text="Add New" Value="Add New"></asp:MenuItem><asp:MenuItem Text="Delete" Value="Delete"></asp:MenuItem><asp:MenuItem Text="Filter Data" Value="Filter Data"></asp:MenuItem><asp:MenuItem Text="orgname" Value="orgname"></asp:MenuItem><asp:MenuItem Text="contactperson" Value="contactperson"></asp:MenuItem><asp:MenuItem Text="phoneno" Value="phoneno"></asp:MenuItem><asp:MenuItem Text="mobileno" Value="mobileno"></asp:MenuItem><asp:MenuItem Text="emailadd" Value="emailadd"></asp:MenuItem><asp:MenuItem Text="websitename" Value="websitename"></asp:MenuItem><asp:MenuItem Text="refid" Value="refid"></asp:MenuItem></Items></asp:Menu>
    <asp:Label ID="lbl1" runat="server" />
    <asp:DropDownList ID="cboFields" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboFields_SelectedIndexChanged"><asp:ListItem Value="0">0</asp:ListItem></asp:DropDownList>
    <asp:Label ID="Label25" runat="server" />
    <asp:TextBox ID="txtSearch" runat="server" AutoPostBack="true" OnTextChanged="txtSearch_TextChanged" />
    <asp:ImageButton ID="ImageButton1" runat="server" />
    <asp:Label ID="Label4" runat="server" />
    <asp:MultiView ID="MultiView2" runat="server"><asp:View ID="View4" runat="server"></asp:View></asp:MultiView>
    <asp:Label ID="lblMsg0" runat="server" />
    <asp:Label ID="lblErrMsg2" runat="server" />
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged"></asp:GridView>
    <asp:Panel ID="pnlGrid" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblErrMsg1" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lbl_OrgName" runat="server" />
    <asp:TextBox ID="txt_OrgName" runat="server" />
    <asp:Label ID="lbl_ContactPerson" runat="server" />
    <asp:TextBox ID="txt_ContactPerson" runat="server" />
    <asp:Label ID="lbl_PhoneNo" runat="server" />
    <asp:TextBox ID="txt_PhoneNo" runat="server" />
    <asp:Label ID="lbl_MobileNo" runat="server" />
    <asp:TextBox ID="txt_MobileNo" runat="server" />
    <asp:Label ID="lbl_EmailAdd" runat="server" />
    <asp:TextBox ID="txt_EmailAdd" runat="server" />
    <asp:Label ID="lbl_WebsiteName" runat="server" />
    <asp:TextBox ID="txt_WebsiteName" runat="server" />
    <asp:Label ID="Label13" runat="server" />
    <asp:FileUpload ID="FileUpload1" runat="server" />
    <asp:HyperLink ID="lnktxt_DocName" runat="server" />
    <asp:ImageButton ID="imgDelFile" runat="server" OnClick="imgDelFile_Click" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
    <asp:MultiView ID="MultiView1" runat="server"><asp:View ID="View1" runat="server"></asp:View><asp:View ID="View2" runat="server"></asp:View></asp:MultiView>
    <asp:HiddenField ID="txtHFldMode" runat="server" />
    <asp:HiddenField ID="hdnRefId" runat="server" />
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource2" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource3" runat="server" />
    <asp:HiddenField ID="hdnUploadedFile" runat="server" />
    <asp:HiddenField ID="hdnDeleteDoc" runat="server" />
</div>
</asp:Content>
