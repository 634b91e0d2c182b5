<asp:Content ID="Content2" ContentPlaceHolderID="HeaderPlaceHolder" runat="Server"></asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="TenaryplaceHolder" runat="Server">
    <asp:HiddenField ID="hdnEmpEmail" runat="server" />
    <asp:HiddenField ID="hdnEmpTCode" runat="server" />
    <asp:HiddenField ID="hdnEmpName" runat="server" />
    <asp:HiddenField ID="hdnEmpMobile" runat="server" />

    <asp:HiddenField ID="hdnPrevDrpSearch" runat="server" />

    <asp:HiddenField ID="hdnTimeSheetMastListSrNo" runat="server" />
    <asp:HiddenField ID="hdnWrkHrsBeforeEdit" runat="server" />
    <asp:HiddenField ID="hdnDayTypeWorkingValidDates" runat="server" />
    <asp:HiddenField ID="hdnInTimeValidate" runat="server" />
    <asp:HiddenField ID="hdnOutTimeValidate" runat="server" />
    <asp:HiddenField ID="hdnShowDetailView" runat="server" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:HiddenField ID="hdnHideActualWrkHrsTS" runat="server" />
    <asp:HiddenField ID="hdnAppDate" runat="server" />
    <asp:HiddenField ID="hdnAppTime" runat="server" />
    <asp:HiddenField ID="HdnProject" runat="server" OnValueChanged="HdnProject_ValueChanged" />
    <asp:HiddenField ID="hdnProjectFilter" runat="server" />
    <asp:HiddenField ID="hdnEmpDo_JoinDate" runat="server" />
    <asp:HiddenField ID="hdnIsActive" runat="server" />
    <asp:HiddenField ID="hdnDefaultServerTimeMode" runat="server" />
    <asp:HiddenField ID="hdnTimesheetAutoApprove" runat="server" />
    <asp:HiddenField ID="hdnGroupAccNo1" runat="server" />
    <asp:HiddenField ID="hdnGroupAccNo2" runat="server" />
    <asp:HiddenField ID="hdnGroupAccNo3" runat="server" />
    <asp:HiddenField ID="hdnGroupAccNo4" runat="server" />
    <asp:HiddenField ID="hdnGroupAccNo5" runat="server" />
    <asp:HiddenField ID="hdnShowActiveProject" runat="server" />
    <asp:HiddenField ID="hdnEncodeEmpcode" runat="server" />
    <asp:HiddenField ID="hdnTSShowEffectiveDate" runat="server" />
    <asp:HiddenField ID="hdnTSShowFrmTimeToTime" runat="server" />
    <asp:HiddenField ID="hdnDateCaption" runat="server" />
    <asp:HiddenField ID="hdnBtnSubmitted" runat="server" />
    <asp:HiddenField ID="hdnTSMandatoryRemark" runat="server" />
    <asp:HiddenField ID="hdnProjectDeptID" runat="server" />
</asp:Content>
