<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="TaxProjReport" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" Debug="true" %>

<asp:Content ID="HeadContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    </asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:GridView ID="GridView1" runat="server" BackColor="White" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" Width="100%">
            <FooterStyle BackColor="White" ForeColor="#000066" />
            <RowStyle CssClass="tablerow" />
            <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
            <HeaderStyle CssClass="SpineTD" Font-Bold="True" ForeColor="White" />
        </asp:GridView>
        <br />
        <br />
        <asp:GridView ID="GridView2" runat="server" BackColor="White" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" Width="100%">
            <FooterStyle BackColor="White" ForeColor="#000066" />
            <RowStyle CssClass="tablerow" />
            <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
            <HeaderStyle CssClass="SpineTD" Font-Bold="True" ForeColor="White" />
        </asp:GridView>
        <br />
        <br />
        PERKS : [ dvPerks ]<br />
        <br />
        <asp:GridView ID="GridView3" runat="server" BackColor="White" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" Width="100%">
            <FooterStyle BackColor="White" ForeColor="#000066" />
            <RowStyle ForeColor="#000066" />
            <SelectedRowStyle BackColor="#D8E8FC" Font-Bold="True" ForeColor="White" />
            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
            <HeaderStyle CssClass="SpineTD" Font-Bold="True" ForeColor="White" />
        </asp:GridView>
        <br />
        <br />
        <asp:GridView ID="GridView4" runat="server" BackColor="White" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" Width="100%">
            <FooterStyle BackColor="White" ForeColor="#000066" />
            <RowStyle CssClass="tablerow" />
            <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
            <HeaderStyle CssClass="SpineTD" Font-Bold="True" ForeColor="White" />
        </asp:GridView>
        <br />
    </div>
</asp:Content>
