using System.Web.UI.WebControls;

public partial class EmpLeaveApp
{
    protected HiddenField hdnIgnoreWOPH_LWP = new HiddenField { ID = "hdnIgnoreWOPH_LWP" };
    protected HiddenField hdnRestrictODforHalfDay = new HiddenField { ID = "hdnRestrictODforHalfDay" };
    protected HiddenField hdnRestrictLWP = new HiddenField { ID = "hdnRestrictLWP", Value = "N" };
    protected HiddenField hdnAllLeaveBalance = new HiddenField { ID = "hdnAllLeaveBalance", Value = "0" };
    protected HiddenField hdnTeamMemberAsFirstLeaveAppr = new HiddenField { ID = "hdnTeamMemberAsFirstLeaveAppr" };
    protected HiddenField hdnLeaveType_TeamMemAs1stApr = new HiddenField { ID = "hdnLeaveType_TeamMemAs1stApr", Value = "N" };
    protected HiddenField hdnunqId = new HiddenField { ID = "hdnunqId" };
    protected HiddenField hdnAltSandwichRule = new HiddenField { ID = "hdnAltSandwichRule" };
    protected HiddenField hdnLeaveSand = new HiddenField { ID = "hdnLeaveSand" };
    protected HiddenField hdnCOPlusHalfDay = new HiddenField { ID = "hdnCOPlusHalfDay" };
    protected HiddenField hdnCOAdjustmentHalfType1 = new HiddenField { ID = "hdnCOAdjustmentHalfType1" };
    protected HiddenField hdnCOAdjustmenttype1 = new HiddenField { ID = "hdnCOAdjustmenttype1" };
    protected HiddenField hdnRestrictedMonthsForLeave = new HiddenField { ID = "hdnRestrictedMonthsForLeave" };
    protected HiddenField hdnCOBalanceCount = new HiddenField { ID = "hdnCOBalanceCount" };
    protected HiddenField hdnAllQASMandatory = new HiddenField { ID = "hdnAllQASMandatory" };
    protected HiddenField hdnDisableforTypeHalfDayLeave = new HiddenField { ID = "hdnDisableforTypeHalfDayLeave" };
    protected HiddenField hdnEmpTCode = new HiddenField { ID = "hdnEmpTCode" };
    protected HiddenField hdnEmpGrade = new HiddenField { ID = "hdnEmpGrade" };
    protected HiddenField hdnCallFrom = new HiddenField { ID = "hdnCallFrom" };
    protected HiddenField hdnShowLeavedesc = new HiddenField { ID = "hdnShowLeavedesc" };
    protected HiddenField hdnCategoryType = new HiddenField { ID = "hdnCategoryType" };
    protected HiddenField hdnSlvPl = new HiddenField { ID = "hdnSlvPl" };
    protected HiddenField hdnSlvPlDays = new HiddenField { ID = "hdnSlvPlDays" };
    protected HiddenField hdnSlvCl = new HiddenField { ID = "hdnSlvCl" };
    protected HiddenField hdnSlvClDays = new HiddenField { ID = "hdnSlvClDays" };
}
