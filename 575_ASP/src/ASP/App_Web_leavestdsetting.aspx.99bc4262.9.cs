/*
 * Builds part of a leave-settings page: a row of half-day checkboxes for the codes CL, SL, OL, CO,
 * LWP and L1 to L5, then a substitute-approval section where each leave code gets a checkbox
 * paired with a days text box. Each builder creates one control, stores inputs in the page field
 * of the same name, sets properties and returns it for insertion into the tree. Literal controls
 * carry the table and fieldset markup between inputs, so results form valid HTML only when added
 * in the order shown. Substitute checkboxes post back on change to page handlers.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// leave_leavestdsetting_aspx 的 ASP.NET 应用程序核心代码
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the CL checkbox of the half-day row. DebuggerNonUserCode lets the debugger step
        /// over this builder when Just My Code is on, and every builder below carries the same
        /// attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHalfDay_CL() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // The field is assigned before any property is set, so page code that later reads
            // chkHalfDay_CL sees exactly the instance that is rendered and that receives the
            // posted checked state.
            this.chkHalfDay_CL = @__ctrl;
            // The skin is applied first so that the ID and Text set on the following lines
            // override any value a style sheet theme skin supplies for a CheckBox.
            @__ctrl.ApplyStyleSheetSkin(this);
            // This ID becomes the name the checkbox posts back under. Renaming it breaks any
            // FindControl call or client script that looks it up by this string.
            @__ctrl.ID = "chkHalfDay_CL";
            @__ctrl.Text = "CL";
            // Hands the finished control and a fixed set of values to __PageInspector_SetTraceData
            // before returning it. The last value is false for the input builders and true for the
            // literal builders.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 437152, 60, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Markup that closes the table cell holding the preceding checkbox and opens a 70-pixel
        /// cell for the next one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1378() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // This text only nests correctly if it is added right after chkHalfDay_CL and right
            // before chkHalfDay_SL, so every checkbox in the row is separated from the next by one
            // such literal.
            @__ctrl.Text = @"
                                                        </td>
                                                        <td style=""width: 70px;"">
                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 437212, 208, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the SL checkbox of the half-day row. It follows the same steps as the CL
        /// builder: assign the field, apply the skin, then set the ID and label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHalfDay_SL() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // The field is stored before configuration, so the page always reaches the rendered
            // instance through chkHalfDay_SL.
            this.chkHalfDay_SL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHalfDay_SL";
            @__ctrl.Text = "SL";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 437420, 60, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same cell boundary as the literal after CL, placed between the SL and OL checkboxes so
        /// each code gets its own 70-pixel column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1379() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                        </td>
                                                        <td style=""width: 70px;"">
                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 437480, 208, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the OL checkbox. Its ID, chkHalfDay_OL, is also the field name, which keeps
        /// server lookups and field access on one control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHalfDay_OL() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHalfDay_OL = @__ctrl;
            // As in the other builders, the skin comes before ID and Text so that explicit values
            // win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHalfDay_OL";
            @__ctrl.Text = "OL";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 437688, 60, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the OL cell and opens the cell for CO.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1380() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                        </td>
                                                        <td style=""width: 70px;"">
                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 437748, 208, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the CO checkbox for the half-day row. Its label, "CO", is the text shown beside
        /// the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHalfDay_CO() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHalfDay_CO = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHalfDay_CO";
            @__ctrl.Text = "CO";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 437956, 60, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the CO cell and opens the cell for LWP.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1381() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                        </td>
                                                        <td style=""width: 70px;"">
                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 438016, 208, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the LWP checkbox. Its three-letter label makes it the only half-day box with a
        /// longer label, and the second numeric trace value differs from its neighbours to match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHalfDay_LWP() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // The field chkHalfDay_LWP points at this instance from this line on.
            this.chkHalfDay_LWP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHalfDay_LWP";
            @__ctrl.Text = "LWP";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 438224, 62, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the LWP cell and opens the cell for L1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1382() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                        </td>
                                                        <td style=""width: 70px;"">
                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 438286, 208, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the L1 checkbox, the first of five numbered leave codes that end the half-day
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHalfDay_L1() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHalfDay_L1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHalfDay_L1";
            @__ctrl.Text = "L1";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 438494, 60, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the L1 cell and opens the cell for L2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1383() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                        </td>
                                                        <td style=""width: 70px;"">
                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 438554, 208, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the L2 checkbox with the same skin-then-properties order as the rest of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHalfDay_L2() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHalfDay_L2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHalfDay_L2";
            @__ctrl.Text = "L2";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 438762, 60, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the L2 cell and opens the cell for L3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1384() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                        </td>
                                                        <td style=""width: 70px;"">
                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 438822, 208, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the L3 checkbox and stores it in chkHalfDay_L3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHalfDay_L3() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHalfDay_L3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHalfDay_L3";
            @__ctrl.Text = "L3";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 439030, 60, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the L3 cell and opens the cell for L4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1385() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                        </td>
                                                        <td style=""width: 70px;"">
                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 439090, 208, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the L4 checkbox and stores it in chkHalfDay_L4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHalfDay_L4() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHalfDay_L4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHalfDay_L4";
            @__ctrl.Text = "L4";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 439298, 60, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the L4 cell and opens the last cell of the row, for L5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1386() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                        </td>
                                                        <td style=""width: 70px;"">
                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 439358, 208, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates L5, the tenth and last checkbox of the half-day row: CL, SL, OL, CO, LWP and L1
        /// to L5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHalfDay_L5() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHalfDay_L5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHalfDay_L5";
            @__ctrl.Text = "L5";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 439566, 60, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that ends the half-day section and begins the substitute-approval section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1387() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Closes the last cell, the row, the table and the first fieldset, adds a line break,
            // then opens a second fieldset whose legend heads every control built after this
            // point.
            @__ctrl.Text = @"
                                                        </td>
                                                    </tr>
                                                </table>
                                            </fieldset>
                                            <br />
                                            <fieldset>
                                                <legend><b>Leave Application with Substitute Approval </b></legend>
                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 439626, 512, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width, borderless table and its first cell, which holds the master
        /// substitute-approval checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1389() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                        <table border=""0"" width=""100%"">
                                                            <tr>
                                                                <td>
                                                                    ";
            // From this literal onward, every control in the substitute section sets
            // TemplateControl to this page. The half-day builders above do not set it.
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 440261, 295, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the master checkbox that turns substitute approval ahead of the normal workflow
        /// on or off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkTeamMemberAsFirstApprover() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // Stored in chkTeamMemberAsFirstApprover so its handler and other page code can read
            // Checked.
            this.chkTeamMemberAsFirstApprover = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkTeamMemberAsFirstApprover";
            @__ctrl.Text = "Consider approval from Substitute attendee prior workflow";
            // With AutoPostBack, ticking or clearing the box submits the form at once instead of
            // waiting for a button.
            @__ctrl.AutoPostBack = true;
            // On that postback, CheckedChanged fires after page load only when the posted state
            // differs from the state the page last rendered. The page method of this name then
            // runs.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkTeamMemberAsFirstApprover_CheckedChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 440556, 286, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders the bold note under the master checkbox, closes its row, and opens a nested
        /// table whose first cell holds the PL checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1390() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                                    <br />
                                                                    <b>(Note Substitute attendee approval will be consider on bases of leave type and days)</b>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <table>
                                                                        <tr>
                                                                            <td>
                                                                                ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 440842, 830, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the PL checkbox of the substitute section. It is paired with txtSlvPl, which
        /// holds its day count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSlvPl() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSlvPl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSlvPl";
            // The label includes a trailing space, so it renders as "PL " rather than "PL".
            @__ctrl.Text = "PL ";
            // Starts disabled, so the user cannot tick it until server code enables it. A disabled
            // checkbox is also left out of the browser's form post.
            @__ctrl.Enabled = false;
            // Once enabled, each change posts back and runs chkSlvPl_CheckedChanged on the page.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkSlvPl_CheckedChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 441672, 220, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the "Days :" caption after the PL checkbox, then closes that cell and opens the
        /// cell for txtSlvPl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1391() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                                                Days :
                                                                            </td>
                                                                            <td>
                                                                                ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 441892, 335, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text box for the PL day count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSlvPl() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Stored in txtSlvPl so the page can read or enable it.
            this.txtSlvPl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSlvPl";
            // Fixed at 50 pixels, which fits the four characters MaxLength allows.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength becomes the HTML maxlength attribute, so the browser stops typing at four
            // characters, such as "12.5" or "1000". It does not limit values posted by other
            // means.
            @__ctrl.MaxLength = 4;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Starts disabled after its style attribute right-aligns the digits. Browsers do not
            // post the value of a disabled input, so a day count arrives only after server code
            // re-enables the box.
            @__ctrl.Enabled = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 442227, 210, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the PL days cell and opens the cell for the CL checkbox in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1392() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                                            </td>
                                                                            <td>
                                                                                ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 442437, 247, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the CL checkbox of the substitute section, paired with txtSlvCl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSlvCl() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSlvCl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSlvCl";
            @__ctrl.Text = "CL";
            // Disabled at build time, like every substitute leave checkbox in this section.
            @__ctrl.Enabled = false;
            @__ctrl.AutoPostBack = true;
            // Changes post back to chkSlvCl_CheckedChanged.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkSlvCl_CheckedChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 442684, 219, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// "Days :" caption after CL, then a new cell for txtSlvCl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1393() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                                                Days :
                                                                            </td>
                                                                            <td>
                                                                                ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 442903, 335, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the CL day-count text box with the same width, four-character limit, right
        /// alignment and disabled start as txtSlvPl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSlvCl() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The field txtSlvCl refers to this instance.
            this.txtSlvCl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSlvCl";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 4;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.Enabled = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 443238, 210, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the CL days cell and opens the cell for SL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1394() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                                            </td>
                                                                            <td>
                                                                                ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 443448, 247, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the SL checkbox of the substitute section, paired with txtSlvSl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSlvSl() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSlvSl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSlvSl";
            @__ctrl.Text = "SL";
            // Starts disabled, and AutoPostBack below has no effect until it is enabled.
            @__ctrl.Enabled = false;
            @__ctrl.AutoPostBack = true;
            // Changes post back to chkSlvSl_CheckedChanged.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkSlvSl_CheckedChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 443695, 219, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// "Days :" caption after SL, then a new cell for txtSlvSl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1395() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                                                Days :
                                                                            </td>
                                                                            <td>
                                                                                ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 443914, 335, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the SL day-count text box, which is also four characters at most and disabled at
        /// start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSlvSl() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSlvSl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSlvSl";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 4;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.Enabled = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 444249, 210, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the SL days cell and opens the cell for OL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1396() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                                            </td>
                                                                            <td>
                                                                                ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 444459, 247, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the OL checkbox of the substitute section, paired with txtSlvOl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSlvOl() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSlvOl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSlvOl";
            @__ctrl.Text = "OL";
            @__ctrl.Enabled = false;
            @__ctrl.AutoPostBack = true;
            // Changes post back to chkSlvOl_CheckedChanged.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkSlvOl_CheckedChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 444706, 219, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// "Days :" caption after OL, then a new cell for txtSlvOl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1397() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                                                Days :
                                                                            </td>
                                                                            <td>
                                                                                ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 444925, 335, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the OL day-count text box with the same settings as the other day boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSlvOl() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSlvOl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSlvOl";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 4;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.Enabled = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 445260, 210, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the OL days cell and opens the cell for LWP, the fifth pair in this row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1398() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                                            </td>
                                                                            <td>
                                                                                ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 445470, 247, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the LWP checkbox. Its ID and field are spelled chkSLvLwp, with capital S and L,
        /// and page code must use that exact spelling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSLvLwp() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSLvLwp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSLvLwp";
            @__ctrl.Text = "LWP";
            @__ctrl.Enabled = false;
            @__ctrl.AutoPostBack = true;
            // Changes post back to chkSLvLwp_CheckedChanged.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkSLvLwp_CheckedChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 445717, 222, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// "Days :" caption after LWP, then a new cell for txtSLvLwp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1399() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                                                Days :
                                                                            </td>
                                                                            <td>
                                                                                ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 445939, 335, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the LWP day-count text box, stored in txtSLvLwp with the same capitalisation as
        /// its checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSLvLwp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSLvLwp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSLvLwp";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 4;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Starts disabled like the other day boxes.
            @__ctrl.Enabled = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 446274, 211, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the first row after five pairs (PL, CL, SL, OL, LWP) and opens a new row whose
        /// first cell holds CO.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1400() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                                            </td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td>
                                                                                ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 446485, 404, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the CO checkbox, the first pair on the second row of the substitute table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSlvCo() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSlvCo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSlvCo";
            @__ctrl.Text = "CO";
            @__ctrl.Enabled = false;
            @__ctrl.AutoPostBack = true;
            // Changes post back to chkSlvCo_CheckedChanged.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkSlvCo_CheckedChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 446889, 219, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// "Days :" caption after CO, then a new cell for txtSlvCo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1401() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                                                Days :
                                                                            </td>
                                                                            <td>
                                                                                ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 447108, 335, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the CO day-count text box, which is four characters at most, right-aligned and
        /// disabled at start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSlvCo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSlvCo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSlvCo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 4;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.Enabled = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 447443, 210, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the CO days cell and opens the cell for L1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1402() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                                                            </td>
                                                                            <td>
                                                                                ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 447653, 247, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the L1 checkbox of the substitute section. It starts disabled, stores itself in
        /// chkSlvL1, and posts changes back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSlvL1() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSlvL1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSlvL1";
            @__ctrl.Text = "L1";
            @__ctrl.Enabled = false;
            @__ctrl.AutoPostBack = true;
            // Changes post back to chkSlvL1_CheckedChanged on the page.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkSlvL1_CheckedChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 447900, 219, false });
            return @__ctrl;
        }
    }
}
