/*
 * Builds one section of a vacancy entry form as a tree of server controls. Each private builder
 * creates one control and, where the page has a field for it, stores it there so other page code
 * can reach it. It then applies the stylesheet skin, sets fixed properties, reports the control to
 * __PageInspector_SetTraceData and returns it. The LiteralControl builders hold raw table markup
 * that opens and closes cells and rows around the server controls, so the order in which the
 * caller adds the returned controls decides the page's HTML. Two builders nest others:
 * CompareValidator2 takes the "*" literal as its content, and divQRCode calls three builders in a
 * fixed order to fill itself.
 */
namespace ASP {
    using AjaxControlToolkit;
    using Microsoft.CSharp;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Net.Mail;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.Adapters;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class recr_vacancymast_aspx : global::vacancyMast, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the caption for the number-of-posts input and keeps it in the Label11 field, so
        /// page code can change its text or visibility after the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme's stylesheet skin is applied before any property below is set, so each
            // value assigned afterwards overrides the skin's value for the same property; moving
            // this call after the assignments would let the skin win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            // The trailing asterisk marks a required field. The only server-side check attached to
            // txtNoPost here is CompareValidator2, and that check lets an empty box through.
            @__ctrl.Text = "No. of Post *";
            // Fills a five-slot array for __PageInspector_SetTraceData. Slot 0 holds the new
            // control, slot 1 stays null, slots 2 and 3 get fixed integers, and slot 4 is a flag.
            // Across these builders the flag is true for every LiteralControl and false for every
            // other control type, so a new builder should follow the same pattern.
            System.Object[] __o__Line_0 = new System.Object[5];
            __o__Line_0[0] = @__ctrl;
            __o__Line_0[2] = 136990;
            __o__Line_0[3] = 72;
            __o__Line_0[4] = false;
            __PageInspector_SetTraceData(__o__Line_0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Markup that closes the caption cell and opens the value cell, so the control added next
        /// (txtNoPost) lands in the second column of the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control314() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                </td>
                                                                                <td>
                                                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_1 = new System.Object[5];
            __o__Line_1[0] = @__ctrl;
            __o__Line_1[2] = 137062;
            __o__Line_1[3] = 259;
            __o__Line_1[4] = true;
            __PageInspector_SetTraceData(__o__Line_1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the number-of-posts box. Its ID "txtNoPost" is the name CompareValidator2 looks
        /// up through ControlToValidate, so renaming it breaks that validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtNoPost() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNoPost = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtNoPost";
            // MaxLength 3 makes the browser stop typing after three characters, so a typed value
            // runs at most 0 to 999. The onkeypress attribute returns the result of OnlyNumber(),
            // and a false return from a keypress handler cancels that keystroke. Both limits act
            // only in the browser, so a posted value is not bound by them. The right-aligned style
            // lines digits up like numbers.
            @__ctrl.MaxLength = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber()");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object[] __o__Line_2 = new System.Object[5];
            __o__Line_2[0] = @__ctrl;
            __o__Line_2[2] = 137321;
            __o__Line_2[3] = 232;
            __o__Line_2[4] = false;
            // Reports the finished box before it is returned; the box is not yet attached to any
            // parent at this point, because the caller adds it.
            __PageInspector_SetTraceData(__o__Line_2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only markup that separates txtNoPost from its validator in the rendered HTML;
        /// it carries no elements.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control315() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_3 = new System.Object[5];
            __o__Line_3[0] = @__ctrl;
            __o__Line_3[2] = 137553;
            __o__Line_3[3] = 86;
            __o__Line_3[4] = true;
            __PageInspector_SetTraceData(__o__Line_3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text "*" that becomes the content of CompareValidator2. Unlike most literals here it is
        /// not given a TemplateControl, since it is only used as a child of the validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control316() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"*");
            System.Object[] __o__Line_4 = new System.Object[5];
            __o__Line_4[0] = @__ctrl;
            __o__Line_4[2] = 138217;
            __o__Line_4[3] = 1;
            __o__Line_4[4] = true;
            __PageInspector_SetTraceData(__o__Line_4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the range check for the number-of-posts box. The check requires the posted text
        /// to be an integer that is at least 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator2() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator2";
            // The target is found by this ID string at validation time, not by a reference, so it
            // must match the ID given to the text box in __BuildControltxtNoPost.
            @__ctrl.ControlToValidate = "txtNoPost";
            @__ctrl.ErrorMessage = "* Value should be greater than or equal to 1.";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel);
            // Integer type together with GreaterThanEqual and ValueToCompare "1" gives these
            // outcomes: "0" fails, "abc" fails because it is not an integer, "1" and "12" pass,
            // and "007" reads as 7 and passes. A blank box passes, because compare validation
            // skips empty input.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "* Value should be greater than or equal to 1.";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            // The validator runs only when a control in the "groupSave" validation group triggers
            // validation. A button in another group, or in no group, posts back without checking
            // this field.
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.ValueToCompare = "1";
            // The "*" literal is added as parsed content. A label-based control given a single
            // literal takes it as its text, so the asterisk shows at the validator's spot when the
            // check fails. ErrorMessage is the longer sentence, available to a validation summary;
            // ToolTip repeats it on hover.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control316();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Object[] __o__Line_5 = new System.Object[5];
            __o__Line_5[0] = @__ctrl;
            __o__Line_5[2] = 137639;
            __o__Line_5[3] = 602;
            __o__Line_5[4] = false;
            __PageInspector_SetTraceData(__o__Line_5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the value cell and the whole number-of-posts row, then opens the next row and its
        /// first cell for Label5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control317() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                </td>
                                                                            </tr>
                                                                            <tr>
                                                                                <td>
                                                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_6 = new System.Object[5];
            __o__Line_6[0] = @__ctrl;
            __o__Line_6[2] = 138241;
            __o__Line_6[3] = 424;
            __o__Line_6[4] = true;
            __PageInspector_SetTraceData(__o__Line_6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the vacancy fill period and keeps it in the Label5 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            // A Label writes its Text into the page without HTML-encoding it, so the "<br/>" here
            // renders as a real line break and splits the caption over two lines.
            @__ctrl.Text = "Vacancy<br/>to be filled in *";
            System.Object[] __o__Line_7 = new System.Object[5];
            __o__Line_7[0] = @__ctrl;
            __o__Line_7[2] = 138665;
            __o__Line_7[3] = 87;
            __o__Line_7[4] = false;
            __PageInspector_SetTraceData(__o__Line_7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the value cell for txtVacancyFillDays, with the same
        /// shape as the literal before txtNoPost.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control318() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                </td>
                                                                                <td>
                                                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_8 = new System.Object[5];
            __o__Line_8[0] = @__ctrl;
            __o__Line_8[2] = 138752;
            __o__Line_8[3] = 259;
            __o__Line_8[4] = true;
            __PageInspector_SetTraceData(__o__Line_8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the number-of-days box for filling the vacancy and stores it in
        /// txtVacancyFillDays.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtVacancyFillDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtVacancyFillDays = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtVacancyFillDays";
            // MaxLength 4 caps typed input at four characters, so at most 9999 days can be
            // entered. The same OnlyNumber keypress filter and right alignment as txtNoPost
            // follow. No validator in this section targets this box, so the browser-side limits
            // are the only checks applied here.
            @__ctrl.MaxLength = 4;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber()");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            System.Object[] __o__Line_9 = new System.Object[5];
            __o__Line_9[0] = @__ctrl;
            __o__Line_9[2] = 139011;
            __o__Line_9[3] = 241;
            __o__Line_9[4] = false;
            __PageInspector_SetTraceData(__o__Line_9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the "Day(s)" unit after the days box and closes that row. It then opens a
        /// full-width cell (colspan 3) and a div with top margin. The div stays open until the
        /// literal built by __BuildControl__control321 closes it, so those two literals must change
        /// together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control319() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    Day(s)
                                                                                </td>
                                                                            </tr>                                                                         
                                                                            <tr>
                                                                                <td colspan=""3"">
                                                                                    <div style=""margin-top: 15px;"" >
                                                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_10 = new System.Object[5];
            __o__Line_10[0] = @__ctrl;
            __o__Line_10[2] = 139252;
            __o__Line_10[3] = 719;
            __o__Line_10[4] = true;
            __PageInspector_SetTraceData(__o__Line_10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold black caption shown above the candidate login address, stored in
        /// LblCandidate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLblCandidate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LblCandidate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LblCandidate";
            @__ctrl.Text = "Candidate can login from this URL";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            // Starts hidden, so it renders nothing until page code sets Visible to true; it is
            // meant to be shown together with lblCandidateURL.
            @__ctrl.Visible = false;
            System.Object[] __o__Line_11 = new System.Object[5];
            __o__Line_11[0] = @__ctrl;
            __o__Line_11[2] = 139971;
            __o__Line_11[3] = 149;
            __o__Line_11[4] = false;
            __PageInspector_SetTraceData(__o__Line_11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break between LblCandidate and lblCandidateURL, so the address appears on its own
        /// line under the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control320() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        <br />
                                                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_12 = new System.Object[5];
            __o__Line_12[0] = @__ctrl;
            __o__Line_12[2] = 140120;
            __o__Line_12[3] = 186;
            __o__Line_12[4] = true;
            __PageInspector_SetTraceData(__o__Line_12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label that holds the candidate login address, stored in lblCandidateURL. The
        /// address is filled in at run time, since the text starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCandidateURL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCandidateURL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCandidateURL";
            @__ctrl.Text = "";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            // Hidden at start like LblCandidate. The overflow-wrap: anywhere style lets a long
            // unbroken address wrap at any character instead of widening the table cell.
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "overflow-wrap: anywhere;");
            System.Object[] __o__Line_13 = new System.Object[5];
            __o__Line_13[0] = @__ctrl;
            __o__Line_13[2] = 140306;
            __o__Line_13[3] = 152;
            __o__Line_13[4] = false;
            __PageInspector_SetTraceData(__o__Line_13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the div opened by the literal from __BuildControl__control319 and ends that row.
        /// It then opens another full-width cell (colspan 3) that holds divQRCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control321() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    </div>
                                                                                </td>
                                                                            </tr>
                                                                            <tr>
                                                                                <td colspan=""3"">
                                                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_14 = new System.Object[5];
            __o__Line_14[0] = @__ctrl;
            __o__Line_14[2] = 140458;
            __o__Line_14[3] = 528;
            __o__Line_14[4] = true;
            __PageInspector_SetTraceData(__o__Line_14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside divQRCode. It is built without a TemplateControl because it
        /// lives only as a child of the div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control322() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        ");
            System.Object[] __o__Line_15 = new System.Object[5];
            __o__Line_15[0] = @__ctrl;
            __o__Line_15[2] = 141089;
            __o__Line_15[3] = 90;
            __o__Line_15[4] = true;
            __PageInspector_SetTraceData(__o__Line_15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the phQR label that sits inside divQRCode as the spot where QR content goes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlphQR() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // This builder sets no TemplateControl, unlike most here. "AutoPostBack" is written
            // through IAttributeAccessor, so it is emitted as a plain HTML attribute on the
            // rendered span, not set as a control property.
            this.phQR = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "phQR";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AutoPostBack", "True");
            System.Object[] __o__Line_16 = new System.Object[5];
            __o__Line_16[0] = @__ctrl;
            __o__Line_16[2] = 141179;
            __o__Line_16[3] = 68;
            __o__Line_16[4] = false;
            __PageInspector_SetTraceData(__o__Line_16);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside divQRCode after phQR, built without a TemplateControl like
        /// the leading one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control323() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            System.Object[] __o__Line_17 = new System.Object[5];
            __o__Line_17[0] = @__ctrl;
            __o__Line_17[2] = 141247;
            __o__Line_17[3] = 86;
            __o__Line_17[4] = true;
            __PageInspector_SetTraceData(__o__Line_17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div that wraps the QR area and stores it in divQRCode, so page code can
        /// reveal it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivQRCode() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // An HtmlGenericControl renders whatever tag name it is given; here it renders a div.
            // Class and style are set as raw attributes and are passed through unchanged.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divQRCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "col photobarcode");
            @__ctrl.ID = "divQRCode";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-top: 10px;");
            // Visible false stops the div and all its children from rendering. phQR therefore
            // shows nothing, even with content, until divQRCode itself is made visible.
            @__ctrl.Visible = false;
            // Children are added in a fixed order: whitespace, phQR, then whitespace.
            // AddParsedSubObject appends, so changing the order of these calls changes where phQR
            // sits among the div's contents.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control322();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlphQR();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control323();
            __parser.AddParsedSubObject(__ctrl3);
            System.Object[] __o__Line_18 = new System.Object[5];
            __o__Line_18[0] = @__ctrl;
            __o__Line_18[2] = 140986;
            __o__Line_18[3] = 353;
            __o__Line_18[4] = false;
            __PageInspector_SetTraceData(__o__Line_18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the QR cell and row, then two nested tables and the outer row that held them. It
        /// then opens a new row with a VacanyTitleHeader cell for the Label30 heading. Every tag
        /// closed here must match one opened by an earlier literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control324() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                </td>
                                                                            </tr>
                                                                        </table>
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class=""VacanyTitleHeader"">
                                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_19 = new System.Object[5];
            __o__Line_19[0] = @__ctrl;
            __o__Line_19[2] = 141339;
            __o__Line_19[3] = 798;
            __o__Line_19[4] = true;
            __PageInspector_SetTraceData(__o__Line_19);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Job Description" section heading placed in the header cell opened just
        /// before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel30() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label30 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label30";
            @__ctrl.Text = "Job Description";
            System.Object[] __o__Line_20 = new System.Object[5];
            __o__Line_20[0] = @__ctrl;
            __o__Line_20[2] = 142137;
            __o__Line_20[3] = 74;
            __o__Line_20[4] = false;
            __PageInspector_SetTraceData(__o__Line_20);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading cell and row, then opens a row, a cell, a nested table and its first
        /// row, with a 130px caption cell. That nested table is closed again by the literal from
        /// __BuildControl__control330.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control325() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <table>
                                                                <tr>
                                                                    <td style=""width: 130px"">
                                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_21 = new System.Object[5];
            __o__Line_21[0] = @__ctrl;
            __o__Line_21[2] = 142211;
            __o__Line_21[3] = 550;
            __o__Line_21[4] = true;
            __PageInspector_SetTraceData(__o__Line_21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only markup placed before Label31 inside the 130px caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control326() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_22 = new System.Object[5];
            __o__Line_22[0] = @__ctrl;
            __o__Line_22[2] = 142862;
            __o__Line_22[3] = 74;
            __o__Line_22[4] = true;
            __PageInspector_SetTraceData(__o__Line_22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an empty caption label in that cell; only its marginleft20 CSS class gives it any
        /// effect on layout until text is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel31() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label31 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label31";
            @__ctrl.CssClass = "marginleft20";
            @__ctrl.Text = "";
            System.Object[] __o__Line_23 = new System.Object[5];
            __o__Line_23[0] = @__ctrl;
            __o__Line_23[2] = 142936;
            __o__Line_23[3] = 83;
            __o__Line_23[4] = false;
            __PageInspector_SetTraceData(__o__Line_23);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds the job description name box, its
        /// picker button and the view link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control327() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td>
                                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_24 = new System.Object[5];
            __o__Line_24[0] = @__ctrl;
            __o__Line_24[2] = 143019;
            __o__Line_24[3] = 223;
            __o__Line_24[4] = true;
            __PageInspector_SetTraceData(__o__Line_24);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the box that shows the selected job description name, stored in txtJDName, 380px
        /// wide to match the other value boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtJDName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtJDName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtJDName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380, System.Web.UI.WebControls.UnitType.Pixel);
            // Read-only means the user cannot type into the box, so its value has to be set by
            // code or script. On postback the server does not take posted text into a read-only
            // TextBox, so a value set only in the browser is lost.
            @__ctrl.ReadOnly = true;
            System.Object[] __o__Line_25 = new System.Object[5];
            __o__Line_25[0] = @__ctrl;
            __o__Line_25[2] = 143242;
            __o__Line_25[3] = 87;
            __o__Line_25[4] = false;
            __PageInspector_SetTraceData(__o__Line_25);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between txtJDName and its picker button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control328() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_26 = new System.Object[5];
            __o__Line_26[0] = @__ctrl;
            __o__Line_26[2] = 143329;
            __o__Line_26[3] = 74;
            __o__Line_26[4] = true;
            __PageInspector_SetTraceData(__o__Line_26);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 16x16 picker button next to txtJDName, stored in ImageButton2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton2";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
            // Clicking runs openSearch with three name strings. The script does not return false,
            // so the image button still submits the form afterwards. No server Click handler is
            // attached here, so that postback runs no handler of its own.
            @__ctrl.OnClientClick = "javascript:openSearch(\'hdnJDName\',\'txtHFld\',\'JDName\')";
            // The relative path is resolved against the directory of the template set as
            // TemplateControl a few lines above; without that assignment the "../" would be
            // resolved from a different base.
            @__ctrl.ImageUrl = "../Images/emp1.gif";
            System.Object[] __o__Line_27 = new System.Object[5];
            __o__Line_27[0] = @__ctrl;
            __o__Line_27[2] = 143403;
            __o__Line_27[3] = 256;
            __o__Line_27[4] = false;
            __PageInspector_SetTraceData(__o__Line_27);
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break that puts the view link under the name box and button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control329() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        <br />
                                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_28 = new System.Object[5];
            __o__Line_28[0] = @__ctrl;
            __o__Line_28[2] = 143659;
            __o__Line_28[3] = 154;
            __o__Line_28[4] = true;
            __PageInspector_SetTraceData(__o__Line_28);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "View Job Description" link, stored in lnkViewJD. No NavigateUrl is set here,
        /// so the target comes from page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControllnkViewJD() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkViewJD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkViewJD";
            @__ctrl.Font.Bold = false;
            @__ctrl.Text = "View Job Description";
            // FromArgb with red 0, green 102 and blue 102 gives a dark teal text colour; the byte
            // casts keep each part in the 0 to 255 range.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            @__ctrl.Font.Underline = true;
            // Starts hidden, so the link does not render until page code sets Visible to true.
            @__ctrl.Visible = false;
            System.Object[] __o__Line_29 = new System.Object[5];
            __o__Line_29[0] = @__ctrl;
            __o__Line_29[2] = 143813;
            __o__Line_29[3] = 242;
            __o__Line_29[4] = false;
            __PageInspector_SetTraceData(__o__Line_29);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the description cell and row, the nested table opened by the literal from
        /// __BuildControl__control325, and the outer cell and row around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control330() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </td>
                                                    </tr>
                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_30 = new System.Object[5];
            __o__Line_30[0] = @__ctrl;
            __o__Line_30[2] = 144055;
            __o__Line_30[3] = 392;
            __o__Line_30[4] = true;
            __PageInspector_SetTraceData(__o__Line_30);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a new row with a VacanyTitleHeader cell for the "Job Details" heading. It directly
        /// follows the previous literal, with no server control between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control331() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <tr>
                                                        <td class=""VacanyTitleHeader"">
                                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_31 = new System.Object[5];
            __o__Line_31[0] = @__ctrl;
            __o__Line_31[2] = 144853;
            __o__Line_31[3] = 208;
            __o__Line_31[4] = true;
            __PageInspector_SetTraceData(__o__Line_31);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Job Details" section heading for the header cell just opened.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel36() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label36 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label36";
            @__ctrl.Text = "Job Details";
            System.Object[] __o__Line_32 = new System.Object[5];
            __o__Line_32[0] = @__ctrl;
            __o__Line_32[2] = 145061;
            __o__Line_32[3] = 70;
            __o__Line_32[4] = false;
            __PageInspector_SetTraceData(__o__Line_32);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading cell and row, then opens a vacancyInfoTd cell with a nested table. A
        /// 2px spacer row of two empty cells comes first, then a row whose 115px first cell takes
        /// the "Code" caption. All following caption/value pairs sit in this nested table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control332() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class=""vacancyInfoTd"">
                                                            <table>
                                                                <tr style=""height: 2px"">
                                                                    <td></td>
                                                                    <td></td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""width: 115px"">
                                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_33 = new System.Object[5];
            __o__Line_33[0] = @__ctrl;
            __o__Line_33[2] = 145131;
            __o__Line_33[3] = 891;
            __o__Line_33[4] = true;
            __PageInspector_SetTraceData(__o__Line_33);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the job code field; the asterisk marks it as required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Code *";
            System.Object[] __o__Line_34 = new System.Object[5];
            __o__Line_34[0] = @__ctrl;
            __o__Line_34[2] = 146022;
            __o__Line_34[3] = 64;
            __o__Line_34[4] = false;
            __PageInspector_SetTraceData(__o__Line_34);
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the caption cell to the value cell in the same row. The same markup recurs
        /// before each value box in this table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control333() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td>
                                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_35 = new System.Object[5];
            __o__Line_35[0] = @__ctrl;
            __o__Line_35[2] = 146086;
            __o__Line_35[3] = 223;
            __o__Line_35[4] = true;
            __PageInspector_SetTraceData(__o__Line_35);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the job code box, stored in txtJobCode, 380px wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtJobCode() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtJobCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtJobCode";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength 30 limits typing in the browser only; text posted by other means can be
            // longer.
            @__ctrl.MaxLength = 30;
            System.Object[] __o__Line_36 = new System.Object[5];
            __o__Line_36[0] = @__ctrl;
            __o__Line_36[2] = 146309;
            __o__Line_36[3] = 87;
            __o__Line_36[4] = false;
            __PageInspector_SetTraceData(__o__Line_36);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the job code box and its refresh button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control334() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_37 = new System.Object[5];
            __o__Line_37[0] = @__ctrl;
            __o__Line_37[2] = 146396;
            __o__Line_37[3] = 74;
            __o__Line_37[4] = true;
            __PageInspector_SetTraceData(__o__Line_37);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the refresh button beside the job code box, stored in imgRefreshJobCode, with its
        /// image and CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgRefreshJobCode() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgRefreshJobCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgRefreshJobCode";
            @__ctrl.ToolTip = "Refresh Job Code";
            @__ctrl.ImageUrl = "../images/RepeatHS.png";
            @__ctrl.CssClass = "imgJobCode";
            // Unlike ImageButton2, this button has a server handler. Clicking it posts back and
            // runs imgRefreshJobCode_Click on the page, and dropping this line would turn the
            // click into a bare postback.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgRefreshJobCode_Click);
            System.Object[] __o__Line_38 = new System.Object[5];
            __o__Line_38[0] = @__ctrl;
            __o__Line_38[2] = 146470;
            __o__Line_38[3] = 251;
            __o__Line_38[4] = false;
            __PageInspector_SetTraceData(__o__Line_38);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the job code row and opens the next row and its caption cell for the title field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control335() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_39 = new System.Object[5];
            __o__Line_39[0] = @__ctrl;
            __o__Line_39[2] = 146721;
            __o__Line_39[3] = 364;
            __o__Line_39[4] = true;
            __PageInspector_SetTraceData(__o__Line_39);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the job title field; the asterisk marks it as required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label13";
            @__ctrl.Text = "Title *";
            System.Object[] __o__Line_40 = new System.Object[5];
            __o__Line_40[0] = @__ctrl;
            __o__Line_40[2] = 147085;
            __o__Line_40[3] = 66;
            __o__Line_40[4] = false;
            __PageInspector_SetTraceData(__o__Line_40);
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the title caption cell to its value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control336() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td>
                                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_41 = new System.Object[5];
            __o__Line_41[0] = @__ctrl;
            __o__Line_41[2] = 147151;
            __o__Line_41[3] = 223;
            __o__Line_41[4] = true;
            __PageInspector_SetTraceData(__o__Line_41);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the job title box, stored in txtJobHead; MaxLength 100 caps browser input at 100
        /// characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtJobHead() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtJobHead = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtJobHead";
            @__ctrl.MaxLength = 100;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object[] __o__Line_42 = new System.Object[5];
            __o__Line_42[0] = @__ctrl;
            __o__Line_42[2] = 147374;
            __o__Line_42[3] = 88;
            __o__Line_42[4] = false;
            __PageInspector_SetTraceData(__o__Line_42);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title row and opens the next row and its caption cell for the department
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control337() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_43 = new System.Object[5];
            __o__Line_43[0] = @__ctrl;
            __o__Line_43[2] = 147462;
            __o__Line_43[3] = 364;
            __o__Line_43[4] = true;
            __PageInspector_SetTraceData(__o__Line_43);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Department" caption. It carries no asterisk, unlike "Code" and "Title", so
        /// it is shown as optional.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label10";
            @__ctrl.Text = "Department";
            System.Object[] __o__Line_44 = new System.Object[5];
            __o__Line_44[0] = @__ctrl;
            __o__Line_44[2] = 147826;
            __o__Line_44[3] = 69;
            __o__Line_44[4] = false;
            __PageInspector_SetTraceData(__o__Line_44);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the department caption cell and opens its value cell. The markup ends inside that
        /// open cell, so the control the caller adds next becomes the department value and the cell
        /// is closed by later markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control338() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td>
                                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __o__Line_45 = new System.Object[5];
            __o__Line_45[0] = @__ctrl;
            __o__Line_45[2] = 147895;
            __o__Line_45[3] = 223;
            __o__Line_45[4] = true;
            __PageInspector_SetTraceData(__o__Line_45);
            return @__ctrl;
        }
    }
}
