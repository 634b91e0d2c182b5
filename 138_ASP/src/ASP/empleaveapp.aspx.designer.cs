using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP {

    public partial class leave_empleaveapp_aspx : global::EmpLeaveApp {

        private const string FieldSpacer = "\r\n                    ";
        private const string HeaderCellClass = "SpineTDLight leaveBalTh";

        private HiddenField CreateHiddenField(string id) {
            HiddenField field = new HiddenField();
            field.TemplateControl = this;
            field.ID = id;
            return field;
        }

        private LiteralControl CreateLiteral(string text, bool setTemplateControl) {
            LiteralControl literal = new LiteralControl(text);
            if (setTemplateControl)
                literal.TemplateControl = this;
            return literal;
        }

        private HtmlTableCell CreateHeaderCell(LiteralControl content) {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = HeaderCellClass;
            cell.Controls.Add(content);
            return cell;
        }

        #region Hidden fields

        private HiddenField BuildHdnShowVirtualBalforPL() {
            hdnShowVirtualBalforPL = CreateHiddenField("hdnShowVirtualBalforPL");
            return hdnShowVirtualBalforPL;
        }

        private LiteralControl BuildLiteralAfterShowVirtualBalforPL() {
            return CreateLiteral(FieldSpacer, true);
        }

        private HiddenField BuildHdnMonthlyIncrVarforVirtualBal() {
            hdnMonthlyIncrVarforVirtualBal = CreateHiddenField("hdnMonthlyIncrVarforVirtualBal");
            return hdnMonthlyIncrVarforVirtualBal;
        }

        private LiteralControl BuildLiteralAfterMonthlyIncrVarforVirtualBal() {
            return CreateLiteral(FieldSpacer, true);
        }

        private HiddenField BuildHdnLastProcessDate() {
            hdnLastProcessDate = CreateHiddenField("hdnLastProcessDate");
            return hdnLastProcessDate;
        }

        private LiteralControl BuildLiteralAfterLastProcessDate() {
            return CreateLiteral(FieldSpacer, true);
        }

        private HiddenField BuildHdnIncrementValue() {
            hdnIncrementValue = CreateHiddenField("hdnIncrementValue");
            return hdnIncrementValue;
        }

        private LiteralControl BuildLiteralAfterIncrementValue() {
            return CreateLiteral(FieldSpacer, true);
        }

        private HiddenField BuildHdnPeriodFromDate() {
            hdnPeriodFromDate = CreateHiddenField("hdnPeriodFromDate");
            return hdnPeriodFromDate;
        }

        private LiteralControl BuildLiteralAfterPeriodFromDate() {
            return CreateLiteral(FieldSpacer, true);
        }

        private HiddenField BuildHdnPeriodToDate() {
            hdnPeriodToDate = CreateHiddenField("hdnPeriodToDate");
            return hdnPeriodToDate;
        }

        private LiteralControl BuildLiteralAfterPeriodToDate() {
            return CreateLiteral(FieldSpacer, true);
        }

        private HiddenField BuildHdnLastWorkingDate() {
            hdnLastWorkingDate = CreateHiddenField("hdnLastWorkingDate");
            return hdnLastWorkingDate;
        }

        private LiteralControl BuildLiteralAfterLastWorkingDate() {
            return CreateLiteral(FieldSpacer, true);
        }

        private HiddenField BuildHdnLeaveVirtualConsumedBalance_PL() {
            hdnLeaveVirtualConsumedBalance_PL = CreateHiddenField("hdnLeaveVirtualConsumedBalance_PL");
            return hdnLeaveVirtualConsumedBalance_PL;
        }

        private LiteralControl BuildLiteralAfterLeaveVirtualConsumedBalance() {
            return CreateLiteral(FieldSpacer, true);
        }

        private HiddenField BuildHdnDeleteDoc() {
            hdnDeleteDoc = CreateHiddenField("hdnDeleteDoc");
            return hdnDeleteDoc;
        }

        private LiteralControl BuildLiteralAfterDeleteDoc() {
            return CreateLiteral(FieldSpacer, true);
        }

        private HiddenField BuildHdnDeleteDocFile() {
            hdnDeleteDocFile = CreateHiddenField("hdnDeleteDocFile");
            return hdnDeleteDocFile;
        }

        private LiteralControl BuildLiteralAfterDeleteDocFile() {
            return CreateLiteral(FieldSpacer, true);
        }

        private HiddenField BuildHdnWeeklyOffDays() {
            hdnWeeklyOffDays = CreateHiddenField("hdnWeeklyOffDays");
            return hdnWeeklyOffDays;
        }

        private LiteralControl BuildLiteralAfterWeeklyOffDays() {
            return CreateLiteral(FieldSpacer, true);
        }

        private HiddenField BuildHdnHideLeaveBalance() {
            hdnHideLeaveBalance = CreateHiddenField("hdnHideLeaveBalance");
            return hdnHideLeaveBalance;
        }

        private LiteralControl BuildLiteralCloseHiddenFieldsTable() {
            return CreateLiteral("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n\r\n    </div>\r\n    <div class=\"col-lg-5\">\r\n        ", true);
        }

        #endregion

        #region Leave balances table header

        private LiteralControl BuildLiteralBeforeLeaveBalanceTable() {
            return CreateLiteral("\r\n            ", false);
        }

        private LiteralControl BuildLiteralBeforeLeaveBalanceLabel() {
            return CreateLiteral("\r\n                        ", false);
        }

        private Label BuildLabel7() {
            Label label = new Label();
            Label7 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label7";
            label.Text = "Leave Balances";
            label.Attributes["Style"] = "font-size: 17px;";
            return label;
        }

        private LiteralControl BuildLiteralAfterLeaveBalanceLabel() {
            return CreateLiteral(FieldSpacer, false);
        }

        private HtmlTableCell BuildLeaveBalanceTitleCell() {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "SpineSubHead leaveBalTh";
            cell.ColSpan = 8;
            cell.Attributes["style"] = "padding: 8px;";
            cell.Controls.Add(BuildLiteralBeforeLeaveBalanceLabel());
            cell.Controls.Add(BuildLabel7());
            cell.Controls.Add(BuildLiteralAfterLeaveBalanceLabel());
            return cell;
        }

        private void BuildLeaveBalanceTitleCells(HtmlTableCellCollection cells) {
            cells.Add(BuildLeaveBalanceTitleCell());
        }

        private HtmlTableRow BuildLeaveBalanceTitleRow() {
            HtmlTableRow row = new HtmlTableRow();
            BuildLeaveBalanceTitleCells(row.Cells);
            return row;
        }

        private LiteralControl BuildLeaveTypeHeaderText() {
            return CreateLiteral("Leave Type\r\n                    ", false);
        }

        private HtmlTableCell BuildLeaveTypeHeaderCell() {
            return CreateHeaderCell(BuildLeaveTypeHeaderText());
        }

        private LiteralControl BuildCurrentBalanceHeaderText() {
            return CreateLiteral("Current<br />\r\n                        Balance\r\n                    ", false);
        }

        private HtmlTableCell BuildCurrentBalanceHeaderCell() {
            return CreateHeaderCell(BuildCurrentBalanceHeaderText());
        }

        private LiteralControl BuildAlreadyAppliedHeaderText() {
            return CreateLiteral("Already<br />\r\n                        Applied\r\n                    ", false);
        }

        private HtmlTableCell BuildAlreadyAppliedHeaderCell() {
            return CreateHeaderCell(BuildAlreadyAppliedHeaderText());
        }

        private LiteralControl BuildEncashAdjustedHeaderText() {
            return CreateLiteral("Ench/Adj.<br />\r\n                        Leaves\r\n                    ", false);
        }

        private HtmlTableCell BuildEncashAdjustedHeaderCell() {
            return CreateHeaderCell(BuildEncashAdjustedHeaderText());
        }

        private LiteralControl BuildAvailableBalanceHeaderText() {
            return CreateLiteral("Available<br />\r\n                        Balance\r\n                    ", false);
        }

        private HtmlTableCell BuildAvailableBalanceHeaderCell() {
            return CreateHeaderCell(BuildAvailableBalanceHeaderText());
        }

        private LiteralControl BuildAppliedForHeaderText() {
            return CreateLiteral("Applied<br />\r\n                        For\r\n                    ", false);
        }

        private HtmlTableCell BuildAppliedForHeaderCell() {
            return CreateHeaderCell(BuildAppliedForHeaderText());
        }

        private LiteralControl BuildClosingBalanceHeaderText() {
            return CreateLiteral("Closing<br />\r\n                        Balance\r\n                    ", false);
        }

        private HtmlTableCell BuildClosingBalanceHeaderCell() {
            return CreateHeaderCell(BuildClosingBalanceHeaderText());
        }

        private LiteralControl BuildVirtualBalanceHeaderText() {
            return CreateLiteral("Virtual<br />\r\n                        Balance\r\n                    ", false);
        }

        private HtmlTableCell BuildVirtual_Header() {
            HtmlTableCell cell = new HtmlTableCell("td");
            Virtual_Header = cell;
            cell.ID = "Virtual_Header";
            cell.Attributes["class"] = "SpineTDLight leaveBalTh VirtualLeave";
            cell.Controls.Add(BuildVirtualBalanceHeaderText());
            return cell;
        }

        private void BuildLeaveBalanceHeaderCells(HtmlTableCellCollection cells) {
            cells.Add(BuildLeaveTypeHeaderCell());
            cells.Add(BuildCurrentBalanceHeaderCell());
            cells.Add(BuildAlreadyAppliedHeaderCell());
            cells.Add(BuildEncashAdjustedHeaderCell());
            cells.Add(BuildAvailableBalanceHeaderCell());
            cells.Add(BuildAppliedForHeaderCell());
            cells.Add(BuildClosingBalanceHeaderCell());
            cells.Add(BuildVirtual_Header());
        }

        private HtmlTableRow BuildLeaveBalanceHeaderRow() {
            HtmlTableRow row = new HtmlTableRow();
            BuildLeaveBalanceHeaderCells(row.Cells);
            return row;
        }

        #endregion
    }
}
