<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="IncrementHistoryRpt" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<div id="divPageContainer" runat="server">
<asp:Label ID="Label1" runat="server" Text="Increment History Report" />
<asp:Label ID="lblErrMsg" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:Panel ID="pnlEmployeeSelect" runat="server">
<asp:Label ID="Label3" runat="server" Text="Employee" />
<asp:TextBox ID="lEmployee" runat="server" />
<asp:ImageButton ID="imgEmpSelect" runat="server" />
</asp:Panel>
<asp:Panel ID="pnlGrid" runat="server">
<asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" />
</asp:Panel>
<asp:Literal ID="Literal1" runat="server" />
<asp:HiddenField ID="txtHFld" runat="server" />
<asp:HiddenField ID="hdnEmp" runat="server" OnValueChanged="hdnEmp_ValueChanged" />
</div>
</asp:Content>
