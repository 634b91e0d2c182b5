<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="DataFilter" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <table cellpadding="0" cellspacing="0" width="750px" class="SpineTabBody">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeader" runat="server" CssClass="HeaderCss" Text="Data Filter"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 40px" class="padTop10 padBotm10">
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="padding-left: 0px;">
                    <table width="100%">
                        <tr style="height: 20px;">
                            <td class="SpineTDLight">
                                <asp:Label ID="label1" runat="server" ForeColor="White">
                                    Specify Data Filter For Month & Year
                                </asp:Label>
                            </td>
                        </tr>
                        <tr style="height: 20px;">
                        </tr>
                        <tr>
                            <td>
                                <table>
                                    <tr id="trleave" runat="server" visible="false">
                                        <td style="width: 280px">Show Leave Details From
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="cboLeaveMonth" runat="server"></asp:DropDownList>
                                            <asp:DropDownList ID="cboLeaveYr" runat="server"></asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr id="trLoan" runat="server" visible="false">
                                        <td style="width: 280px">
                                            <asp:Label ID="lblLoanFilterDisp" runat="server" Text="Show Loan Details From"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="cboLoanMonth" runat="server"></asp:DropDownList>
                                            <asp:DropDownList ID="cboLoanYr" runat="server"></asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr id="trReim" runat="server" visible="false">
                                        <td style="width: 280px">Show Reimbursements Details From
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="cboReimMonth" runat="server"></asp:DropDownList>
                                            <asp:DropDownList ID="cboReimYr" runat="server"></asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr id="trPayslip" runat="server" visible="false">
                                        <td style="width: 280px">Show Salary Payslip From
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="cboPayslipMonth" runat="server"></asp:DropDownList>
                                            <asp:DropDownList ID="cboPayslipYr" runat="server"></asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr id="trPayslipsummary" runat="server" visible="false">
                                        <td style="width: 280px">Show Salary Summary From
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="cboPaySummMonth" runat="server"></asp:DropDownList>
                                            <asp:DropDownList ID="cboPaySummYr" runat="server"></asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr id="trTaxproj" runat="server" visible="false">
                                        <td style="width: 280px">Show IncomeTax Projection From
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="cboTaxProjMonth" runat="server"></asp:DropDownList>
                                            <asp:DropDownList ID="cboTaxProjYr" runat="server"></asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="width: 280px">
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="cboPFCardMonth" runat="server" Visible="false"></asp:DropDownList>
                                            <asp:DropDownList ID="cboPFCardYear" runat="server" Visible="false"></asp:DropDownList>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr style="height: 10px;">
                        </tr>
                        <tr>
                            <td>
                                <div class="NoteBody">
                                    <b>Note: </b>Following Data Filter will be applicable only on list view.
                                </div>
                            </td>
                        </tr>
                        <tr style="height: 10px;">
                        </tr>
                        <tr id="trleaveAdjustment" runat="server" visible="false">
                            <td>
                                <table>
                                    <tr>
                                        <td style="width: 280px">Show Leave Adjustment/Encashment Details From</td>
                                        <td>
                                            <asp:DropDownList ID="ddlLeaveAdjMonth" runat="server"></asp:DropDownList>
                                            <asp:DropDownList ID="ddlLeaveAdhjYear" runat="server"></asp:DropDownList>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table id="dtAssets" runat="server" visible="false">
                                    <tr>
                                        <td style="width: 280px">Show Assets Entry From</td>
                                        <td>
                                            <asp:DropDownList ID="ddlAssetsMonth" runat="server"></asp:DropDownList>
                                            <asp:DropDownList ID="ddlAssetsYear" runat="server"></asp:DropDownList>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>

                        <tr>
                            <td>
                                <table id="tdExpense" runat="server" visible="false">
                                    <tr>
                                        <td style="width: 280px">Show Expense Details From
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="drpExpenseMonth" runat="server"></asp:DropDownList>
                                            <asp:DropDownList ID="drpExpenseYear" runat="server"></asp:DropDownList>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr style="height: 10px;">
                        </tr>
                        <tr id="trvisitor" runat="server" visible="false">
                            <td>
                                <div class="NoteBody">
                                    <b>Note: </b>Following Visitor Data Filter will be applicable only on <b>Visitors -> Add Appointment</b> and <b>Visitors -> Add By Supervisor</b> .
                                </div>
                            </td>
                        </tr>
                        <tr id="trVisitordetail" runat="server" visible="false">
                            <td>
                                <table>
                                    <tr>
                                        <td style="width: 280px">Show Visitor Details From
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="ddlVisitorMonth" runat="server"></asp:DropDownList>
                                            <asp:DropDownList ID="ddlVisitorYear" runat="server"></asp:DropDownList>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>



                    </table>
                </td>
            </tr>
            <tr>
                <td style="height: 10px"></td>
            </tr>
            <tr>
                <td>
                    <table style="display: none;">
                        <tr style="height: 20px;">
                            <td class="SpineTDLight">
                                <asp:Label ID="label2" runat="server" ForeColor="White">
                                Specify Data Filter for other modules.</asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td style="padding-left: 0px">
                                <table cellpadding="0" cellspacing="0" border="0">
                                    <tr>
                                        <td>
                                            <table border="0">
                                                <tr>
                                                    <td style="width: 280px">Show TimeSheet Details From
                                                    </td>
                                                    <td>
                                                        <asp:DropDownList ID="drpTimeSheetMonth" runat="server"></asp:DropDownList>
                                                        <asp:DropDownList ID="drpTimeSheetYear" runat="server"></asp:DropDownList>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style="width: 280px">Show Attendance, Swipe and OT Details From
                                                    </td>
                                                    <td>
                                                        <asp:DropDownList ID="drpAttenSwOTMonth" runat="server"></asp:DropDownList>
                                                        <asp:DropDownList ID="drpAttenSwOTYear" runat="server"></asp:DropDownList>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <table>
                                                <tr>
                                                    <td style="width: 280px">Show Expense Details From
                                                    </td>
                                                    <td>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <table>
                                                <tr>
                                                    <td style="width: 280px">Show PMS Details From
                                                    </td>
                                                    <td>
                                                        <asp:DropDownList ID="drpPMSMonth" runat="server"></asp:DropDownList>
                                                        <asp:DropDownList ID="drpPMSYear" runat="server"></asp:DropDownList>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <table>
                                                <tr>
                                                    <td style="width: 280px">Show Recruitment Details From
                                                    </td>
                                                    <td>
                                                        <asp:DropDownList ID="drpRecruitmentMonth" runat="server"></asp:DropDownList>
                                                        <asp:DropDownList ID="drpRecruitmentYear" runat="server"></asp:DropDownList>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <table>
                                                <tr>
                                                    <td style="width: 280px">Show Training Details From
                                                    </td>
                                                    <td>
                                                        <asp:DropDownList ID="drpTrainingMonth" runat="server"></asp:DropDownList>
                                                        <asp:DropDownList ID="drpTrainingYear" runat="server"></asp:DropDownList>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <table>
                                                <tr>
                                                    <td style="width: 280px">Show Query Management Details From
                                                    </td>
                                                    <td>
                                                        <asp:DropDownList ID="drpQueryMgtMonth" runat="server"></asp:DropDownList>
                                                        <asp:DropDownList ID="drpQueryMgtYear" runat="server"></asp:DropDownList>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style="width: 280px">Show Request Desk Details From
                                                    </td>
                                                    <td>
                                                        <asp:DropDownList ID="drpRequestDskMonth" runat="server"></asp:DropDownList>
                                                        <asp:DropDownList ID="drpRequestDskYear" runat="server"></asp:DropDownList>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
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
                    <asp:Button CssClass="input1" ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
                    <asp:Button CssClass="input1" ID="btnCancel" runat="server" Text="Reset" OnClick="btnCancel_Click" />
                </td>
            </tr>
        </table>
        <asp:DropDownList ID="cboTaxProjDecMonth" runat="server" Visible="false"></asp:DropDownList>
        <asp:DropDownList ID="cboTaxProjDecyr" runat="server" Visible="false"></asp:DropDownList>
        <asp:DropDownList ID="cboAddDecMnth" runat="server" Visible="false"></asp:DropDownList>
        <asp:DropDownList ID="cboAddDecYr" runat="server" Visible="false"></asp:DropDownList>
        <br />
        &nbsp;<br />
        <asp:HiddenField ID="hdnLeaveModuleKey" runat="server" Value="0" />
        <asp:HiddenField ID="hdnLoanModuleKey" runat="server" Value="0" />
        <asp:HiddenField ID="hdnnpayslipModuleKey" runat="server" Value="0" />
        <asp:HiddenField ID="hdnAssetsModuleKey" runat="server" Value="0" />
        <asp:HiddenField ID="hdnReimModuleKey" runat="server" Value="0" />
        <asp:HiddenField ID="hdnTaxModuleKey" runat="server" Value="0" />
        <asp:HiddenField ID="hdnExpenseModuleKey" runat="server" Value="0" />
        <asp:HiddenField ID="hdnVisitorModuleKey" runat="server" Value="0" />
        </td>
            </tr>
        </table>
    </div>
</asp:Content>
