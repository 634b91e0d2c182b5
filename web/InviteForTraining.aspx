<%@ Page Title="Invite For Training" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="InviteForTraining" %>
<%-- Plainest markup for InviteForTraining (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_InviteForTraining">
    <asp:HiddenField ID="hdnTrId" runat="server" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:HiddenField ID="hdnTrn" runat="server" />
    <asp:HiddenField ID="hdntrnTopic" runat="server" />
    <asp:HiddenField ID="hdnTrnCode" runat="server" />
    <asp:HiddenField ID="hdnTrGroupId" runat="server" />
    <asp:LinkButton ID="lblMsgNonReq" runat="server" Text="lMsgNonReq" />
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnPageIndexChanging="GridView1_PageIndexChanging" OnDataBound="GridView1_DataBound"></asp:GridView>
    <asp:LinkButton ID="lblMsgEmpReq" runat="server" Text="lMsgEmpReq" />
    <asp:GridView ID="GridView2" runat="server" DataSourceID="SqlDataSource2" OnRowDataBound="GridView2_RowDataBound" OnPageIndexChanging="GridView2_PageIndexChanging" OnDataBound="GridView2_DataBound"></asp:GridView>
    <asp:LinkButton ID="lblMsg" runat="server" Text="lMsg" />
    <asp:CheckBox ID="chkReqForSelctedProgm" runat="server" AutoPostBack="true" OnCheckedChanged="chkReqForSelctedProgm_CheckedChanged" />
    <asp:SqlDataSource ID="SqlDataSource2" runat="server" />
    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
    <asp:LinkButton ID="lblTrainingName" runat="server" Text="lTrainingName" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
</div>
</asp:Content>
