<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Recr_JobDetails" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses (ids from its designer file). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:Label ID="lblMsg" runat="server" />
<asp:Panel ID="pnlNoInfo" runat="server" />
<asp:Label ID="lblJobCode" runat="server" />
<asp:Label ID="lblJobTitle" runat="server" />
<asp:Label ID="lblJDDesc" runat="server" />
<asp:Label ID="lblRoleMsg" runat="server" />
<asp:GridView ID="GridView1" runat="server" OnDataBound="GridView1_DataBound" />
<asp:Label ID="lblInterviewDocsGdMsg" runat="server" />
<asp:Label ID="lblSkillMsg" runat="server" />
<asp:GridView ID="GridView2" runat="server" OnDataBound="GridView2_DataBound" />
<asp:Panel ID="pnlInfo" runat="server" />
<asp:HiddenField ID="hdnJDId" runat="server" />
<asp:HiddenField ID="hdnBackPageUrl" runat="server" />
<div id="form1" runat="server"></div>
</asp:Content>
