<%@ Page Title="Comments" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="MISHR_CommentsList" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<!-- MISHR_CommentsList: plain markup written for the build (no markup shipped); one control a field the code uses -->
    <asp:Label ID="lblHeader" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:HiddenField ID="hdnCallFrom" runat="server" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" AutoGenerateColumns="true" AllowPaging="true"
        OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnPageIndexChanged="GridView1_PageIndexChanged">
        <Columns>
            <asp:TemplateField><ItemTemplate><asp:CheckBox ID="chkSelect" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField><ItemTemplate><asp:LinkButton ID="lnkEdit" runat="server" CommandName="Select" Text="Edit" /></ItemTemplate></asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
</asp:Content>
