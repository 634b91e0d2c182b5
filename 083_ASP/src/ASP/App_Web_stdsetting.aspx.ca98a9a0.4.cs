/*
 * Builds the tail of a settings form as a chain of controls. The form has checkboxes that hide
 * profile modules, e-mail and SMS alert checkboxes for login requests, a date box with a pop-up
 * calendar for the onboard implementation date, and checkboxes for OTP onboard authentication and
 * an HR onboard role. Each server-control builder creates one control, stores it in the page field
 * of the same name, applies the page's stylesheet skin, sets its ID and display properties,
 * records trace data and returns it. The LiteralControl builders return the raw table markup that
 * sits between those controls, so the rows and cells come out well formed only when the caller
 * adds the returned controls in this order. The calendar extender finds its text box and its
 * button only through ID strings, so those three IDs must stay in step.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Drawing.Printing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using ZenvaNix.Spine.Data;
    using AjaxControlToolkit;
    
    
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the "Visa Details" checkbox that ends the row closed by the next literal. Its
        /// ID, chkMVisaDetails, differs from chkHVisaDetails further down, which carries the same
        /// caption, so page code tells the two apart only by ID or field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkMVisaDetails() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // Storing the new instance in the page field before anything else lets page code reach
            // this exact checkbox, and read its state, through chkMVisaDetails. A builder that
            // skipped this step would leave the field pointing at nothing.
            this.chkMVisaDetails = @__ctrl;
            // The skin is applied before ID and Text are set, so these explicit values win over
            // anything the stylesheet theme supplies for CheckBox. Moving this call below the
            // property setters would let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkMVisaDetails";
            @__ctrl.Text = "Visa Details";
            
            // Passes the control, a null, two fixed integers and a flag to the trace recorder.
            // Across this class the flag is false for every server control and true for every
            // literal markup block.
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 199058, 72, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Markup that closes the cell and row of the visa checkbox, adds a full-width row with the
        /// bold "Hide Modules" heading, and opens the row and first cell for the module checkboxes.
        /// The concatenated pieces form one continuous HTML fragment, so splitting points inside a
        /// tag are harmless.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control485() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                 " +
                    "                                               </tr>\r\n                                                       " +
                    "         <tr>\r\n                                                                    <td colspan" +
                    "=\"8\" style=\"padding-top: 15px\">\r\n                                                                       " +
                    " <b>Hide Modules</b>\r\n                                                                    </t" +
                    "d>\r\n                                                                </tr>\r\n                                " +
                    "                                <tr>\r\n                                                           " +
                    "         <td>\r\n                                                                        ");
            
            // The true flag here matches the pattern used for every literal block in this class.
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 199130, 785, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// First of the twelve H-prefixed module checkboxes. Each one sits in its own table cell,
        /// and the literal built right after it supplies the cell break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHPersonal() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // As with every builder here, the field assignment is what lets page code read whether
            // this module is ticked.
            this.chkHPersonal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHPersonal";
            @__ctrl.Text = "Personal";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 199915, 65, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the current cell and opens the next one in the same row. The identical fragment
        /// is built eleven times, by control486 through control496, to separate twelve checkboxes.
        /// Adding or removing a module checkbox therefore needs one matching cell-break literal, or
        /// the row's cells go out of balance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control486() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n           " +
                    "                                                         <td>\r\n                                  " +
                    "                                          ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 199980, 223, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Second module checkbox. It follows the Personal cell and is separated from it by
        /// control486.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHContact() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHContact = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHContact";
            @__ctrl.Text = "Contact";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 200203, 63, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Same cell break as control486. The sequence only works if each checkbox builder and
        /// cell-break builder alternate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control487() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n           " +
                    "                                                         <td>\r\n                                  " +
                    "                                          ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 200266, 223, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Module checkbox for immigration data, stored in chkHImmigration.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHImmigration() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHImmigration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHImmigration";
            @__ctrl.Text = "Immigration";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 200489, 71, false });
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control488() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n           " +
                    "                                                         <td>\r\n                                  " +
                    "                                          ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 200560, 223, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Its caption is shortened to "Driving Lic." while the ID and field use chkHDriving. Code
        /// that looks the control up must use the ID, not the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHDriving() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHDriving = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHDriving";
            @__ctrl.Text = "Driving Lic.";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 200783, 68, false });
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control489() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n           " +
                    "                                                         <td>\r\n                                  " +
                    "                                          ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 200851, 223, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Module checkbox stored in chkHFamily, placed in the fifth cell of the module row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHFamily() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHFamily = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHFamily";
            @__ctrl.Text = "Family";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 201074, 61, false });
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control490() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n           " +
                    "                                                         <td>\r\n                                  " +
                    "                                          ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 201135, 223, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Module checkbox stored in chkHNominee, in the sixth cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHNominee() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHNominee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHNominee";
            @__ctrl.Text = "Nominee";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 201358, 63, false });
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control491() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n           " +
                    "                                                         <td>\r\n                                  " +
                    "                                          ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 201421, 223, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Module checkbox stored in chkHSkills, in the seventh cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHSkills() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHSkills = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHSkills";
            @__ctrl.Text = "Skills";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 201644, 61, false });
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control492() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n           " +
                    "                                                         <td>\r\n                                  " +
                    "                                          ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 201705, 223, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Module checkbox stored in chkHLanguages, in the eighth cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHLanguages() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHLanguages = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHLanguages";
            @__ctrl.Text = "Languages";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 201928, 67, false });
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control493() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n           " +
                    "                                                         <td>\r\n                                  " +
                    "                                          ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 201995, 223, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// The caption "Attach document" does not echo the ID chkHMyDocuments. Searches by visible
        /// text will not find this control's field name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHMyDocuments() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHMyDocuments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHMyDocuments";
            @__ctrl.Text = "Attach document";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 202218, 75, false });
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control494() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n           " +
                    "                                                         <td>\r\n                                  " +
                    "                                          ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 202293, 223, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// The caption "Prv.Job Experience" is abbreviated differently from the ID chkHPrvExp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHPrvExp() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHPrvExp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHPrvExp";
            @__ctrl.Text = "Prv.Job Experience";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 202516, 73, false });
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control495() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n           " +
                    "                                                         <td>\r\n                                  " +
                    "                                          ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 202589, 223, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Module checkbox stored in chkHQualificationDetails, in the eleventh cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHQualificationDetails() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHQualificationDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHQualificationDetails";
            @__ctrl.Text = "Qualification details";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 202812, 90, false });
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control496() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n           " +
                    "                                                         <td>\r\n                                  " +
                    "                                          ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 202902, 223, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Twelfth and last module checkbox. It shares the caption "Visa Details" with
        /// chkMVisaDetails, so the two fields must not be confused when reading settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHVisaDetails() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHVisaDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHVisaDetails";
            @__ctrl.Text = "Visa Details";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 203125, 72, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the module row, then adds an "E-mail Settings" heading row and opens a full-width
        /// cell for the first alert checkbox. This is a verbatim string, so each doubled quote
        /// becomes a single quote in the HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control497() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>

                                                                <tr>
                                                                    <td colspan=""8"" style=""padding-top: 15px"">
                                                                        <b>E-mail Settings</b>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td colspan=""8"">
                                                                        ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 203197, 802, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox stored in chkEmailHRLoginRequest, offering an e-mail to HR on a login request.
        /// It takes a full row to itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkEmailHRLoginRequest() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkEmailHRLoginRequest = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmailHRLoginRequest";
            @__ctrl.Text = "Send Email to HR for Login Request";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 203999, 178, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the e-mail row and opens a second full-width row, so the SMS option appears on
        /// its own line below the e-mail option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control498() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n     " +
                    "                                                           </tr>\r\n                                     " +
                    "                           <tr>\r\n                                                                    " +
                    "<td colspan=\"8\">\r\n                                                                        ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 204177, 376, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox stored in chkSMSHRLoginRequest, the SMS counterpart of the e-mail checkbox
        /// above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSMSHRLoginRequest() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSMSHRLoginRequest = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSMSHRLoginRequest";
            @__ctrl.Text = "Send SMS to HR for Login Request";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 204553, 97, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the row for the date field and writes its label directly into the cell, ahead of
        /// the text box that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control499() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td colspan=""8"">Onboard implementation Date :
                                                                        ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 204650, 405, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the onboard implementation date. Its ID is the target the calendar extender
        /// below points at.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtOnboardImpDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtOnboardImpDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOnboardImpDt";
            // Nine characters is exactly the width of the extender's dd-MMM-yy format: a two-digit
            // day (2), a dash (1), a three-letter month (3), a dash (1) and a two-digit year (2)
            // give 2+1+3+1+2 = 9. Typed text is limited here by length only.
            @__ctrl.MaxLength = 9;
            // The CSS class input100 sets the box's look from the site stylesheet.
            @__ctrl.CssClass = "input100";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 205055, 97, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds only a line break and indentation between the text box and the extender. It carries
        /// no tags, so it does not affect the table structure.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control500() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 205152, 74, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds a pop-up calendar to the control whose ID is given in TargetControlID, and opens
        /// it from the control whose ID is given in PopupButtonID. Both links are plain strings, so
        /// renaming txtOnboardImpDt or imagebtn1 without updating them breaks the calendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtOnboardImpDt_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtOnboardImpDt_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOnboardImpDt_CalendarExtender";
            // Enabled is set explicitly so the pop-up is active from the first render.
            @__ctrl.Enabled = true;
            // A date chosen in the calendar is written into the text box in this pattern, which is
            // why the box allows exactly nine characters. Changing the pattern, for example to a
            // four-digit year, also requires raising MaxLength.
            @__ctrl.Format = "dd-MMM-yy";
            // This must match the ID given to the image button built by __BuildControlimagebtn1.
            @__ctrl.PopupButtonID = "imagebtn1";
            // This must match the ID given to the text box built by __BuildControltxtOnboardImpDt.
            @__ctrl.TargetControlID = "txtOnboardImpDt";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 205226, 343, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Only whitespace between the extender and the calendar button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control501() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 205569, 74, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button that serves as the calendar's pop-up trigger through its ID imagebtn1. The
        /// extender does not reference it through the field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimagebtn1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imagebtn1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imagebtn1";
            // The leading "~" resolves against the application root, so the image path stays valid
            // whatever folder the page lives in.
            @__ctrl.ImageUrl = "~/Images/dates.gif";
            // The alternate text is shown when the image fails to load, and it is what screen
            // readers announce.
            @__ctrl.AlternateText = "Click to show calendar";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 205643, 118, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the date row, adds an "Authentication" heading row, and opens a full-width cell
        /// for the OTP checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control502() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td colspan=""8"" style=""padding-top: 15px"">
                                                                        <b>Authentication</b>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td colspan=""8"">
                                                                        ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 205761, 799, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox stored in chkOnboardOTP, enabling OTP-based onboard authentication.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkOnboardOTP() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkOnboardOTP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkOnboardOTP";
            @__ctrl.Text = "OTP Based Onboard Authentication";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 206560, 90, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the OTP row and opens a row whose single cell spans ten columns, wider than the
        /// eight-column cells used elsewhere in this table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control503() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td colspan=""10"" style=""padding-top: 15px"">
                                                                        ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 206650, 403, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox stored in chkIsOnboardRole, which activates an HR onboard role for the onboard
        /// process.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkIsOnboardRole() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkIsOnboardRole = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkIsOnboardRole";
            @__ctrl.Text = "Activate HR Onboard Role for Onboard Process";
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 207053, 105, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds a line break under the role checkbox and opens a div with class NoteBody. Its
        /// closing tag comes from the literal built by __BuildControl__control505, so these two
        /// builders must stay paired.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control504() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        <br />
                                                                        <div class=""NoteBody"">
                                                                            ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 207158, 254, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the NoteBody div, its cell and row, and then the table that the literal blocks in
        /// this class have been filling. After this, no further rows can be added to that table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control505() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </div>
                                                                    </td>
                                                                </tr>

                                                            </table>
                                                        ");
            
            __PageInspector_SetTraceData(new global::System.Object[] { @__ctrl, null, 207564, 356, true });
            
            return @__ctrl;
        }
    }
}
