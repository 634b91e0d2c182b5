/*
 * Builds the server controls of View4, the memorandum settings view of an attendance settings
 * page, and places it as the fourth view inside MultiView1. It also builds a run of hidden fields
 * separated by whitespace literals. Each private builder creates one control, stores it in the
 * matching page field, applies the stylesheet skin, sets its ID and fixed properties, records
 * trace data and returns it. __BuildControlView4 calls its builders one after another and adds
 * each result with AddParsedSubObject, so call order is render order. The literal fragments
 * between the controls carry the table markup that gives every setting its own row.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using AjaxControlToolkit;
    using SpineAttendance;
    using Microsoft.VisualBasic;
    
    public partial class atten_attenstdsett_aspx : global::AttenStdSett, System.Web.IHttpHandler {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the heading label shown at the top of the memorandum view. DebuggerNonUserCode
        /// makes the debugger step over this builder and the others like it by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            // The stylesheet skin is applied before any property is assigned, so the ID and Text
            // set on the next lines win over any value the skin gives for the same property. Every
            // WebControl builder in View4 follows this order.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Memorandum General Settings";
            // Trace entry for the page inspector. The array holds the control, a null, two
            // integers passed through as they stand, and a flag. In this file the flag is false
            // for server controls and true for literal markup fragments.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 160899, 85, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a markup fragment that closes the heading's cell and row, then opens a new row
        /// with a padTop10 cell for chkInTimeMap. The fragment is unbalanced HTML on its own and is
        /// only well formed together with its neighbours in View4's sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control401() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        " +
                    "</tr>\r\n                                        <tr>\r\n                         " +
                    "                   <td class=\"padTop10\">\r\n                                   " +
                    "             ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 160984, 261, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the InTime map checkbox. No AutoPostBack or CheckedChanged handler is set, so
        /// ticking it sends nothing to the server until the Save button posts the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkInTimeMap() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // The page field is assigned before the method returns, so page code can reach the
            // checkbox through chkInTimeMap as soon as this builder has run, even before View4
            // adds it.
            this.chkInTimeMap = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkInTimeMap";
            @__ctrl.Text = "InTime - Map";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 161245, 69, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the InTime cell and row, then opens a row whose cell uses class
        /// AttenSettChkBoxHeight. Builders 403, 404 and 408 return the same string, each as a new
        /// instance, because one control object cannot sit in the tree twice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control402() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        " +
                    "</tr>\r\n                                        <tr>\r\n                         " +
                    "                   <td class=\"AttenSettChkBoxHeight\">\r\n                        " +
                    "                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 161314, 274, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the OutTime map checkbox, stored in chkOutTimeMap. It is independent of
        /// chkInTimeMap, so both, either or neither may be checked when the form posts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkOutTimeMap() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkOutTimeMap = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkOutTimeMap";
            @__ctrl.Text = "OutTime - Map";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 161588, 71, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same markup as control402, here separating chkOutTimeMap from chkAllowWO.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control403() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        " +
                    "</tr>\r\n                                        <tr>\r\n                         " +
                    "                   <td class=\"AttenSettChkBoxHeight\">\r\n                        " +
                    "                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 161659, 274, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox captioned for work on a weekly off, stored in chkAllowWO. Its
        /// Checked value reaches the server only on a postback of the whole form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkAllowWO() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkAllowWO = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAllowWO";
            @__ctrl.Text = "Allowed work on weekly Off";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 161933, 81, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same row separator again, this time placing chkAllowPH in its own AttenSettChkBoxHeight
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control404() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        " +
                    "</tr>\r\n                                        <tr>\r\n                         " +
                    "                   <td class=\"AttenSettChkBoxHeight\">\r\n                        " +
                    "                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 162014, 274, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox captioned for work on a paid holiday, stored in chkAllowPH. Its
        /// layout and behaviour match chkAllowWO.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkAllowPH() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkAllowPH = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAllowPH";
            @__ctrl.Text = "Allowed work on paid Holiday";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 162288, 83, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a plain cell with no class for ChkSummValuefromProcData. Builders 406, 407 and 413
        /// emit the same string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control405() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        " +
                    "</tr>\r\n                                        <tr>\r\n                         " +
                    "                   <td>\r\n                                             " +
                    "   ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 162371, 244, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a checkbox that starts invisible; see the Visible line below for what that means
        /// at render time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlChkSummValuefromProcData() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.ChkSummValuefromProcData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ChkSummValuefromProcData";
            // With Visible false the control is left out of the rendered output, so the user
            // cannot see or change it unless server code sets Visible to true before render. The
            // row markup from control405 and control406 still renders, which leaves an empty table
            // row.
            @__ctrl.Visible = false;
            @__ctrl.Text = "Summary value from Process Data";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 162615, 116, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator between the two hidden checkboxes ChkSummValuefromProcData and ChkShowDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control406() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        " +
                    "</tr>\r\n                                        <tr>\r\n                         " +
                    "                   <td>\r\n                                             " +
                    "   ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 162731, 244, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the department checkbox, which also starts invisible. Visible is assigned after
        /// Text here, but the order of these two assignments has no effect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlChkShowDept() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.ChkShowDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ChkShowDept";
            @__ctrl.Text = "Show Department";
            // Hidden at build time for the same reason as ChkSummValuefromProcData. Its row still
            // renders empty.
            @__ctrl.Visible = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 162975, 87, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator leading into the third initially invisible checkbox, ChkShowDesig.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control407() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        " +
                    "</tr>\r\n                                        <tr>\r\n                         " +
                    "                   <td>\r\n                                             " +
                    "   ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 163062, 244, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the designation checkbox, invisible at build time like ChkShowDept. Its
        /// surrounding row renders even while it is hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlChkShowDesig() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.ChkShowDesig = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ChkShowDesig";
            @__ctrl.Text = "Show Designation";
            @__ctrl.Visible = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 163306, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns to the fixed-height row class for the visible ChkCalOTHrsAsHalfOTHrs checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control408() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        " +
                    "</tr>\r\n                                        <tr>\r\n                         " +
                    "                   <td class=\"AttenSettChkBoxHeight\">\r\n                        " +
                    "                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 163395, 274, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox captioned for calculating OT hours as half OT hours. It is visible
        /// by default and, like the others, read only after a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlChkCalOTHrsAsHalfOTHrs() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.ChkCalOTHrsAsHalfOTHrs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ChkCalOTHrsAsHalfOTHrs";
            @__ctrl.Text = "Calculate OT hours as Half OT Hrs";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 163669, 100, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// This separator ends inside a cell that already holds the caption text. As a result,
        /// txtMaxOTAllowOut renders in the same cell just after the caption rather than in a cell
        /// of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control409() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        " +
                    "</tr>\r\n                                        <tr>\r\n                         " +
                    "                   <td class=\"AttenSettChkBoxHeight\">Max OT Allowed OutTi" +
                    "me in Mins\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 163769, 304, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text box for the OutTime limit in minutes, stored in txtMaxOTAllowOut.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMaxOTAllowOut() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMaxOTAllowOut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMaxOTAllowOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber()");
            // The Style and onkeypress values set above are written as raw HTML attributes.
            // onkeypress calls the client function OnlyNumber, and the browser drops the keystroke
            // when it returns false. No server validator is attached, so code reading Text must
            // still handle empty or non-numeric input.
            @__ctrl.CssClass = "input85";
            // MaxLength renders as the maxlength attribute, which limits entry to three
            // characters, so the largest all-digit entry is 999. Only the browser enforces this
            // limit.
            @__ctrl.MaxLength = 3;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 164073, 210, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as control409, but with the InTime caption placed before txtMaxOTAllowIn in
        /// the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control410() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        " +
                    "</tr>\r\n                                        <tr>\r\n                         " +
                    "                   <td class=\"AttenSettChkBoxHeight\">Max OT Allowed InTim" +
                    "e in Mins\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 164283, 303, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text box for the InTime limit in minutes. Its attributes, CSS class and
        /// three-character limit match txtMaxOTAllowOut, so the same input rules apply.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMaxOTAllowIn() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMaxOTAllowIn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMaxOTAllowIn";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber()");
            @__ctrl.CssClass = "input85";
            @__ctrl.MaxLength = 3;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 164586, 209, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// The row opened here carries inline display: none. txtMaxEarlyHrs is therefore rendered
        /// and posted back but not shown, unlike Visible false, which removes a control from the
        /// output entirely.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control411() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        " +
                    "</tr>\r\n                                        <tr style=\"display: none;" +
                    "\">\r\n                                            <td class=\"AttenSettChkB" +
                    "oxHeight\">Allow Max Early Hours\r\n                                         " +
                    "       ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 164795, 318, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the early-hours text box inside that CSS-hidden row. Its value still posts back,
        /// usually empty because the user cannot see it to type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMaxEarlyHrs() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMaxEarlyHrs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMaxEarlyHrs";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber()");
            @__ctrl.CssClass = "input85";
            @__ctrl.MaxLength = 3;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 165113, 208, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a second display: none row, this one for txtMaxLateHrs, so both hour fields stay
        /// in the form but off screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control412() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        " +
                    "</tr>\r\n                                        <tr style=\"display: none;" +
                    "\">\r\n                                            <td class=\"AttenSettChkB" +
                    "oxHeight\">Allow Max Late Hours\r\n                                           " +
                    "     ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 165321, 317, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the late-hours text box, configured like txtMaxEarlyHrs, with the same
        /// client-only numeric filter and three-character limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMaxLateHrs() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMaxLateHrs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMaxLateHrs";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber()");
            @__ctrl.CssClass = "input85";
            @__ctrl.MaxLength = 3;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 165638, 207, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a plain cell for the Save button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control413() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        " +
                    "</tr>\r\n                                        <tr>\r\n                         " +
                    "                   <td>\r\n                                             " +
                    "   ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 165845, 244, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Save button. With its default submit behaviour, clicking it posts the whole
        /// form, including every checkbox and text box in this view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveMemoRandom() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveMemoRandom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveMemoRandom";
            @__ctrl.Text = "Save";
            // The handler is attached while the tree is built, so it is in place when postback
            // events are raised. By the time btnSaveMemoRandom_Click runs, ASP.NET has already
            // loaded the posted checkbox and text box values into these controls.
            @__ctrl.Click += new System.EventHandler(this.btnSaveMemoRandom_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 166089, 98, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last row and the table that the earlier fragments opened. Without it the
        /// table markup stays unbalanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control414() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        " +
                    "</tr>\r\n                                    </table>\r\n                       " +
                    "         ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 166187, 178, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles View4 by calling each builder in turn and adding its result. The view is a
        /// container only: it has no skin call and no properties beyond its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlView4() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View4 = @__ctrl;
            @__ctrl.ID = "View4";
            System.Web.UI.LiteralControl __ctrl1;
            // The opening fragment is built and added first so it renders ahead of Label9.
            __ctrl1 = this.__BuildControl__control400();
            // AddParsedSubObject appends each child to the View's Controls collection in call
            // order, so these 29 calls fix the rendered order. Moving a control without its
            // literal neighbours breaks the table rows.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel9();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control401();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.__BuildControlchkInTimeMap();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control402();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.CheckBox __ctrl6;
            __ctrl6 = this.__BuildControlchkOutTimeMap();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control403();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.CheckBox __ctrl8;
            __ctrl8 = this.__BuildControlchkAllowWO();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control404();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.CheckBox __ctrl10;
            __ctrl10 = this.__BuildControlchkAllowPH();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control405();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.CheckBox __ctrl12;
            // Children 12, 14 and 16 are the initially invisible checkboxes. They are still added
            // to the tree, so server code can find them and make them visible.
            __ctrl12 = this.__BuildControlChkSummValuefromProcData();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control406();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.CheckBox __ctrl14;
            __ctrl14 = this.__BuildControlChkShowDept();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control407();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.CheckBox __ctrl16;
            __ctrl16 = this.__BuildControlChkShowDesig();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control408();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.CheckBox __ctrl18;
            __ctrl18 = this.__BuildControlChkCalOTHrsAsHalfOTHrs();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control409();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.TextBox __ctrl20;
            __ctrl20 = this.__BuildControltxtMaxOTAllowOut();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control410();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.TextBox __ctrl22;
            __ctrl22 = this.__BuildControltxtMaxOTAllowIn();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            // Children 23 and 25 are the fragments that open the display: none rows, so the text
            // boxes added right after them stay hidden in the browser.
            __ctrl23 = this.__BuildControl__control411();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.TextBox __ctrl24;
            __ctrl24 = this.__BuildControltxtMaxEarlyHrs();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control412();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.TextBox __ctrl26;
            __ctrl26 = this.__BuildControltxtMaxLateHrs();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control413();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.Button __ctrl28;
            // The Save button is added near the end, after every input it submits, and only the
            // table-closing fragment follows it.
            __ctrl28 = this.__BuildControlbtnSaveMemoRandom();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control414();
            __parser.AddParsedSubObject(__ctrl29);
            // Trace entry for the whole view, passing false because View4 is a server control
            // rather than a literal.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 160630, 5746, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace added after View4 inside MultiView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control415() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 166376, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds MultiView1 and adds its four views in the order View1, View2, View3, View4. That
        /// order gives View4 index 3 for ActiveViewIndex, so inserting a view earlier would shift
        /// that index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            // TemplateControl is set to the page on MultiView1 and on each page-level control
            // built below it. The children inside View4 do not set it.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control19();
            // MultiView keeps View children and discards LiteralControl children. The literals
            // added between the views, such as the whitespace from control415, therefore do not
            // end up in its Controls collection.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.View __ctrl2;
            __ctrl2 = this.__BuildControlView1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control284();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.View __ctrl4;
            __ctrl4 = this.__BuildControlView2();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control361();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.View __ctrl6;
            __ctrl6 = this.__BuildControlView3();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control399();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.View __ctrl8;
            __ctrl8 = this.__BuildControlView4();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control415();
            __parser.AddParsedSubObject(__ctrl9);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35132, 131290, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row, table and div around MultiView1, then opens a new div for the
        /// hidden fields that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control416() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n            " +
                    "    </table>\r\n            </div>\r\n            <div>\r\n                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 166422, 141, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// A HiddenField renders as an input of type hidden with no visible text. Its Value posts
        /// back with the form, empty unless server or client code has set it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 166563, 47, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between txtHFld and hdnCall. It has TemplateControl set like the other
        /// page-level literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control417() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 166610, 18, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field hdnCall. Like txtHFld, it only carries whatever Value other code places in
        /// it across a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCall() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCall = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCall";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 166628, 47, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating hdnCall from hdnAttnReportType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control418() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 166675, 18, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field hdnAttnReportType. It starts with an empty Value, and nothing here sets
        /// one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnAttnReportType() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAttnReportType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnAttnReportType";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 166693, 57, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating hdnAttnReportType from hdnHrFunction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control419() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 166750, 18, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field hdnHrFunction, built the same way with only its ID and TemplateControl set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnHrFunction() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnHrFunction = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnHrFunction";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 166768, 53, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating hdnHrFunction from hdnLeaveSand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control420() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 166821, 18, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field hdnLeaveSand. Its Value round-trips through the browser on each postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnLeaveSand() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLeaveSand = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnLeaveSand";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 166839, 52, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating hdnLeaveSand from hdnLeaveSpineType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control421() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 166891, 18, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field hdnLeaveSpineType, empty until code assigns a Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnLeaveSpineType() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLeaveSpineType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnLeaveSpineType";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 166909, 57, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating hdnLeaveSpineType from hdnLeaveUserType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control422() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 166966, 18, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field hdnLeaveUserType, the last hidden field in this sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnLeaveUserType() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLeaveUserType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnLeaveUserType";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 166984, 56, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Final whitespace after hdnLeaveUserType. Its trace flag is true, like every literal
        /// fragment here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control423() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 167040, 18, true });
            return @__ctrl;
        }
        
        #pragma warning restore 1591
    }
}
