using System;
using System.Diagnostics;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;
using System.Data.SqlClient;
using SpineAttendance;
using SpineCommon;

namespace ASP
{
    public partial class atten_attenstdsett_aspx : global::AttenStdSett, System.Web.IHttpHandler
    {
                [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton __BuildControloptAll() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.optAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "optAll";
            @__ctrl.GroupName = "group2";
            @__ctrl.Text = "Mark for both";

#line 90511 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 90511, 86, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control193() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");

#line 90597 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 90597, 98, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control191() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-top: 5px; padding-bottom: 5px;");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control192();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.RadioButton __ctrl2;
            __ctrl2 = this.__BuildControloptAll();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control193();
            __parser.AddParsedSubObject(__ctrl3);

#line 90358 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 90358, 342, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void __BuildControl__control190(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;

            __ctrl1 = this.__BuildControl__control191();
__ctrl.Add(__ctrl1);
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control189() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control190(@__ctrl.Cells);
#line 90256 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 90256, 543, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void __BuildControl__control173(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;

#line 90001 "attenstdsett.aspx"
 __ctrl1 = this.__BuildControl__control174();
__ctrl.Add(__ctrl1);

#line 90019 "attenstdsett.aspx"
 __ctrl1 = this.__BuildControl__control179();
__ctrl.Add(__ctrl1);

#line default
#line hidden

#line 90037 "attenstdsett.aspx"
__ctrl1 = this.__BuildControl__control184();
__ctrl.Add(__ctrl1);

#line default
#line hidden
            __ctrl1 = this.__BuildControl__control189();
__ctrl.Add(__ctrl1);
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltbl2() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tbl2 = @__ctrl;
            @__ctrl.ID = "tbl2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border-style: solid; border-color: lightgray; border-width: thin;");
            @__ctrl.Width = "300px";
            this.__BuildControl__control173(@__ctrl.Rows);

#line 88069 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 88069, 2828, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control194() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");

#line 90897 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 90897, 86, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control171() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "padTop10");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control172();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTable __ctrl2;
            __ctrl2 = this.__BuildControltbl2();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control194();
            __parser.AddParsedSubObject(__ctrl3);

#line 87958 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 87958, 3030, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void __BuildControl__control169(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;

#line default
#line hidden

#line 87794 "attenstdsett.aspx"
__ctrl1 = this.__BuildControl__control170();
__ctrl.Add(__ctrl1);

#line default
#line hidden
            __ctrl1 = this.__BuildControl__control171();
__ctrl.Add(__ctrl1);
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control168() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control169(@__ctrl.Cells);
#line 87753 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 87753, 3322, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void __BuildControl__control144(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;

#line 87535 "attenstdsett.aspx"
 __ctrl1 = this.__BuildControl__control145();
__ctrl.Add(__ctrl1);

#line default
#line hidden
            __ctrl1 = this.__BuildControl__control168();
__ctrl.Add(__ctrl1);
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblOption() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblOption = @__ctrl;
            @__ctrl.ID = "tblOption";
            this.__BuildControl__control144(@__ctrl.Rows);

#line 83964 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 83964, 7197, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control195() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td style=\"height: 10px\"></td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>Consider Sandwich rule for \r\n                                                                        ");

#line 91161 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 91161, 660, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtConsSandwichDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtConsSandwichDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.ID = "txtConsSandwichDays";

#line 91821 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 91821, 107, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control196() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            day(s)\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td class=\"AttenSettChkBoxHeight\">\r\n                                                                            ");

#line 91928 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 91928, 498, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDisableSandwich() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDisableSandwich = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Do not consider sandwich rule, If employee present for any Half Day";
            @__ctrl.ID = "chkDisableSandwich";

#line 92426 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 92426, 130, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control197() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                            </fieldset>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"AttenSettChkBoxHeight\">\r\n                                                            ");

#line 92556 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 92556, 635, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkGenerateDayInstance() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkGenerateDayInstance = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkGenerateDayInstance";
            @__ctrl.Text = "Generate instance of day type while processing";

#line 93191 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 93191, 113, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control198() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"AttenSettChkBoxHeight\">\r\n                                                            ");

#line 93304 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 93304, 334, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkMemoTimeOut() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkMemoTimeOut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkMemoTimeOut";
            @__ctrl.Text = "Show memorandum out time only";

#line 93638 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 93638, 88, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control199() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"AttenSettChkBoxHeight\">\r\n                                                            ");

#line 93726 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 93726, 334, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkConsiderEarlyHrs() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkConsiderEarlyHrs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkConsiderEarlyHrs";
            @__ctrl.Text = "Consider early Hrs as -ve OT while taking month summary";

#line 94060 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 94060, 119, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control200() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"AttenSettChkBoxHeight\">\r\n                                                            ");

#line 94179 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 94179, 334, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkhalfofmaxlatemark() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkhalfofmaxlatemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkhalfofmaxlatemark";
            @__ctrl.Text = "if latemark value increases more than half day ABS , restrict the value of late m" +
                "ark upto half day ABS";

#line 94513 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 94513, 167, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control201() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"AttenSettChkBoxHeight\">\r\n                                                            ");

#line 94680 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 94680, 334, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSingleSwipeLateMark() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSingleSwipeLateMark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSingleSwipeLateMark";
            @__ctrl.Text = "Calculate latemark for single Swipe required employee (Intime)";

#line 95014 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 95014, 129, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control202() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"AttenSettChkBoxHeight\">\r\n                                                            ");

#line 95143 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 95143, 334, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCalcEffectiveTotHrs() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkCalcEffectiveTotHrs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkCalcEffectiveTotHrs";
            @__ctrl.Text = "Save Total work Hrs =Effective Hrs ( Refer meaning of effective hrs in Generate E" +
                "ffective Hour module )";

#line 95477 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 95477, 170, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control203() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"AttenSettChkBoxHeight\">\r\n                                                            ");

#line 95647 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 95647, 334, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowLockRecords() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowLockRecords = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowLockRecords";
            @__ctrl.Text = "Show Only Day locked records in My Attendance Report";

#line 95981 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 95981, 115, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control204() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"AttenSettChkBoxHeight\">\r\n                                                            ");

#line 96096 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 96096, 334, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDoNotAllowAprToMarkFutureAtten() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDoNotAllowAprToMarkFutureAtten = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDoNotAllowAprToMarkFutureAtten";
            @__ctrl.Text = "Do not allow manager to mark attendance for future dates";

#line 96430 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 96430, 134, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control205() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    ");

#line 96564 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 96564, 176, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control208() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");

#line 96872 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 96872, 62, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkAltSandwichRules() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkAltSandwichRules = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAltSandwichRules";
            @__ctrl.Text = "Consider alternate sandwich rules";

#line 96934 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 96934, 97, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control209() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");

#line 97031 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 97031, 58, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control207() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "AttenSettChkBoxHeight");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control208();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControlchkAltSandwichRules();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control209();
            __parser.AddParsedSubObject(__ctrl3);

#line 96838 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 96838, 256, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void __BuildControl__control206(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;

            __ctrl1 = this.__BuildControl__control207();
__ctrl.Add(__ctrl1);
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrSandwichRules() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSandwichRules = @__ctrl;
            @__ctrl.ID = "trSandwichRules";
            this.__BuildControl__control206(@__ctrl.Cells);
#line 96740 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 96740, 413, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control210() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <tr>\r\n                                                        <td class=\"AttenSettChkBoxHeight\">\r\n                                                            ");

#line 97153 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 97153, 212, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkMarkInOutAsX() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkMarkInOutAsX = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkMarkInOutAsX";
            @__ctrl.Text = "Mark In/Out Flag as \'X\' for Consecutive or Duplicate Swipes";

#line 97365 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 97365, 119, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control211() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            (<b>Note * </b>This setting Works with : Save Total work Hrs =Effective Hrs setting\r\n                                                            )\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"AttenSettChkBoxHeight\">\r\n                                                            ");

#line 97484 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 97484, 542, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkConsiderDPOnSwipeInentry() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkConsiderDPOnSwipeInentry = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkConsiderDPOnSwipeInentry";
            @__ctrl.Text = "Show DP on first swipe of the day in muster ";

#line 98026 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 98026, 116, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control212() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    ");

#line 98142 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 98142, 176, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control213() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <tr>\r\n                                                        <td class=\"AttenSettChkBoxHeight\">\r\n                                                            ");

#line 98363 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 98363, 212, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkConsiderLowerCutoff() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkConsiderLowerCutoff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkConsiderLowerCutoff";
            @__ctrl.Text = "While Calculating DAY time , adjust cut-off time based on next day cut-off time " +
                "( This may reduce total 24 hr working for that day. )";

#line 98575 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 98575, 200, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control214() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"AttenSettChkBoxHeight\">\r\n                                                            ");

#line 98775 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 98775, 334, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDonotConsiderSwipeDT() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDonotConsiderSwipeDT = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDonotConsiderSwipeDT";
            @__ctrl.Text = "Do not consider records for which swipe date is assigned";

#line 99109 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 99109, 124, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control215() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"AttenSettChkBoxHeight\">\r\n                                                            ");

#line 99233 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 99233, 334, true});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCheckMissingSwipeRecalculate() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkCheckMissingSwipeRecalculate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkCheckMissingSwipeRecalculate";
            @__ctrl.Text = "Check attendance based on shift based timing, if punches not found for the date";

#line 99567 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 99567, 155, false});
return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control216() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"AttenSettChkBoxHeight\">\r\n                                                            ");

#line 99722 "attenstdsett.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 99722, 334, true});
return @__ctrl;
        }

    }
}
