/*
 * Builds the pieces of an admin settings form, one object per method. The pieces are literal HTML
 * fragments that open and close table rows and cells, a bold note label, two caption labels, a run
 * of check boxes for login, home page and calendar options, and a theme drop-down with five fixed
 * items. Each label, check box and drop-down builder first stores its new control in a page field,
 * then applies the page's style sheet skin, then sets ID and display properties, so values set in
 * code win over the skin. The literals and controls only form well-nested HTML when the page adds
 * them to its tree in the order they appear here, each literal closing the cell of the control
 * before it and opening the cell for the control after it. The drop-down fills its items through a
 * helper that appends to the list's own Items collection.
 */
namespace ASP {
    #line 1 "..\..\adm\stdsetting.aspx"
    
    #line default
    #line hidden
    
    #line 2 "..\..\adm\stdsetting.aspx"
    
    #line default
    #line hidden
    
    #line 3 "..\..\adm\stdsetting.aspx"
    
    #line default
    #line hidden
    
    #line 4 "..\..\adm\stdsetting.aspx"
    
    #line default
    #line hidden
    
    #line 5 "..\..\adm\stdsetting.aspx"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 6 "..\..\adm\stdsetting.aspx"
    
    #line default
    #line hidden
    
    #line 7 "..\..\adm\stdsetting.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 8 "..\..\adm\stdsetting.aspx"
    using System.Web.Caching;
    
    #line default
    #line hidden
    
    #line 9 "..\..\adm\stdsetting.aspx"
    using System.Web.SessionState;
    
    #line default
    #line hidden
    
    #line 10 "..\..\adm\stdsetting.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 11 "..\..\adm\stdsetting.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 12 "..\..\adm\stdsetting.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 13 "..\..\adm\stdsetting.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 14 "..\..\adm\stdsetting.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 15 "..\..\adm\stdsetting.aspx"
    using SpineBase;
    
    #line default
    #line hidden
    
    #line 16 "..\..\adm\stdsetting.aspx"
    using SpineUserSetup;
    
    #line default
    #line hidden
    
    #line 17 "..\..\adm\stdsetting.aspx"
    using CrystalDecisions.Web;
    
    #line default
    #line hidden
    
    #line 18 "..\..\adm\stdsetting.aspx"
    using CrystalDecisions.Shared;
    
    #line default
    #line hidden
    
    #line 19 "..\..\adm\stdsetting.aspx"
    using CrystalDecisions.CrystalReports.Engine;
    
    #line default
    #line hidden
    
    #line 20 "..\..\adm\stdsetting.aspx"
    using AjaxControlToolkit;
    
    #line default
    #line hidden
    
    using System.Runtime.CompilerServices;
    
    
    public partial class adm_stdsetting_aspx : StdSetting, IHttpHandler {
        
        /// <summary>
        /// Returns a fragment holding only a line break and indentation, placed between two server
        /// controls. The DebuggerNonUserCode attribute, which every method here carries, makes a
        /// debugger with Just My Code turned on step over the method instead of into it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            // LiteralControl writes its Text to the response unchanged, with no HTML encoding, so
            // any tag inside these strings becomes live markup in the page.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
#line 42 "..\..\adm\stdsetting.aspx"
            // __ctrl here and @__ctrl in other builders name the same local variable; the @ prefix
            // only marks a verbatim identifier and does not create a second variable.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 91121, 42, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Another fragment of whitespace only. Each call builds a new LiteralControl, so the page
        /// gets a distinct instance every time the method is called.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
#line 42 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 91249, 42, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// A third whitespace-only fragment; it shifts no control, it only changes the spacing of
        /// the rendered page source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
#line 42 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 91355, 42, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Closes an inner table, its cell and its row, then opens a new row with an empty first
        /// cell and leaves the second cell open. The fragment only nests correctly if a table, cell
        /// and row are already open when it is rendered, and whatever control the page adds next
        /// lands inside the open cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            // In a verbatim string a line break is kept as written, so the rendered HTML keeps
            // these breaks and indentation exactly.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                      </table>
                                </td>
                            </tr>
                            <tr>
                                <td></td>
                                <td>
                                    ");
#line 50 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 91699, 275, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the bold label for a note in the login settings area. No Text is assigned here,
        /// so the label renders an empty span unless page code sets its Text later in the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLoginNote() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
#line 50 "..\..\adm\stdsetting.aspx"
            // The field is assigned before any property, so the page's other members reach this
            // same instance through lblLoginNote; without this line the field would not point at
            // the label that is rendered.
            this.lblLoginNote = @__ctrl;
            // The skin is applied before the explicit properties, so the bold setting below
            // overrides any font weight the skin gives for the same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 50 "..\..\adm\stdsetting.aspx"
            // The ID becomes the rendered element id and the base of the control's UniqueID, so
            // renaming it changes how the page and any posted data refer to this label.
            @__ctrl.ID = "lblLoginNote";
            
            #line 50 "..\..\adm\stdsetting.aspx"
            @__ctrl.Font.Bold = true;
            
            #line 50 "..\..\adm\stdsetting.aspx"
            // The trace call is the last step before return, after every property is set; its
            // numeric arguments are fixed in each builder and do not depend on the request.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 91974, 63, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the note cell and its row, then opens a full-width row whose single cell spans both
        /// columns and is left open for the next control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            // colspan=""2"" renders as colspan="2", because a doubled quote inside a verbatim
            // string stands for one quote character.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                        </tr>
                                    <tr>
                                        <td colspan=""2"">
                                            ");
#line 54 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 92037, 236, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the check box for offering company codes at user login. Checked is never set
        /// here, so it starts false and the box renders unchecked until page code sets Checked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCompCodeList() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 54 "..\..\adm\stdsetting.aspx"
            // Page code reads and writes this box through chkCompCodeList; since the field is set
            // first, it refers to the same object that the following lines configure.
            this.chkCompCodeList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 54 "..\..\adm\stdsetting.aspx"
            // On postback Checked is restored from the form field named after the UniqueID, which
            // is built from this ID. A box left unchecked posts nothing, so Checked then reads
            // false.
            @__ctrl.ID = "chkCompCodeList";
            
            #line 54 "..\..\adm\stdsetting.aspx"
            // Text is rendered as a label element tied to the box, so clicking the caption in the
            // browser toggles the box as well.
            @__ctrl.Text = "Show available company codes for User login";
            
            #line 54 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 92273, 103, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same row break as the previous literal: closes the check-box cell and row, then opens a
        /// two-column cell for the next control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            // Each separator repeats this exact text, yet each call returns its own instance,
            // because a control can have only one parent in the control tree.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""2"">
                                            ");
#line 58 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 92376, 236, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the check box for the forgot-password option on the start page; like the other
        /// boxes here it sets only identity and caption, and its checked state comes from page
        /// code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkForgotPass() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 58 "..\..\adm\stdsetting.aspx"
            // Stored in chkForgotPass before the skin is applied, so the field and the rendered
            // box are always the same object.
            this.chkForgotPass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 58 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkForgotPass";
            
            #line 58 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Show Forgot Password Option On start Page";
            
            #line 58 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 92612, 99, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator between two check boxes; changing its tags without changing the matching
        /// separators would leave table rows unbalanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""2"">
                                            ");
#line 62 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 92711, 236, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the check box for sending an SMS on forgot-password requests. Nothing in this
        /// builder links its state to chkForgotPass, so the two boxes post and restore their
        /// Checked values independently.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSMSForForgotPassword() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 62 "..\..\adm\stdsetting.aspx"
            // The field name must match exactly what page code uses, since C# names are
            // case-sensitive.
            this.chkSMSForForgotPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 62 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkSMSForForgotPassword";
            
            #line 62 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Send SMS to User for Forgot Password";
            
            #line 62 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 92947, 104, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator; the spaces after the opening cell tag end up inside the cell and are
        /// collapsed by the browser when it lays out the text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""2"">
                                            ");
#line 66 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 93051, 236, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a login-page option box whose caption contains quoted words.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkMarkOnlyAttenForMe() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 66 "..\..\adm\stdsetting.aspx"
            this.chkMarkOnlyAttenForMe = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 66 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkMarkOnlyAttenForMe";
            
            #line 66 "..\..\adm\stdsetting.aspx"
            // The \' escapes give plain apostrophes; inside a double-quoted C# string an unescaped
            // ' would produce the same caption text.
            @__ctrl.Text = "Show \'Mark only Attendance for me\' option on login page";
            
            #line 66 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 93287, 121, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator; like the others it expects the previous control to sit in an open
        /// two-column cell, and it leaves a new one open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""2"">
                                            ");
#line 70 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 93408, 236, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the box for the change-password option. Unlike the show-style captions nearby,
        /// this caption is phrased as a hide option, so a checked box reads to the user as hiding
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHideChangePasswordOption() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 70 "..\..\adm\stdsetting.aspx"
            this.chkHideChangePasswordOption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 70 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkHideChangePasswordOption";
            
            #line 70 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Hide Change Password Option";
            
            #line 70 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 93644, 99, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator in the login options list; every separator here is the same close-row,
        /// open-cell sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""2"">
                                            ");
#line 74 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 93743, 236, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the box that controls whether employees may edit their photo in employee
        /// information.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkAllowEmpToEditPhoto() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 74 "..\..\adm\stdsetting.aspx"
            this.chkAllowEmpToEditPhoto = @__ctrl;
            // ApplyStyleSheetSkin receives this, the page instance, whose StyleSheetTheme picks
            // the skin. When the page has no style sheet theme, no skin properties are applied and
            // only the values set below take effect.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 74 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkAllowEmpToEditPhoto";
            
            #line 74 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Allow Employee To Edit Photo in Employee Information";
            
            #line 74 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 93979, 119, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator; its closing tags end the cell opened by the previous separator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""2"">
                                            ");
#line 78 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 94098, 236, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the box for restricting the Mozilla browser in the application; this builder only
        /// names and labels it and does not check any browser itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkRestrictMozillabrowser() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 78 "..\..\adm\stdsetting.aspx"
            this.chkRestrictMozillabrowser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 78 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkRestrictMozillabrowser";
            
            #line 78 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Restrict Mozilla browser for HRMS Application";
            
            #line 78 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 94334, 115, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator; the outer cell holding this list stays open until the note fragment
        /// further down closes the whole inner table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""2"">
                                            ");
#line 82 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 94449, 236, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the box for enabling auto upgrade at login. It starts unchecked, like every box
        /// here, because Checked is not assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkEnableAutoUpgradation() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 82 "..\..\adm\stdsetting.aspx"
            this.chkEnableAutoUpgradation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 82 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkEnableAutoUpgradation";
            
            #line 82 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Enable auto upgrade while login to application";
            
            #line 82 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 94685, 115, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator before the last option of the login section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""2"">
                                            ");
#line 86 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 94800, 236, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the box for showing a background image on the login page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowBgImgLogin() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 86 "..\..\adm\stdsetting.aspx"
            this.chkShowBgImgLogin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 86 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkShowBgImgLogin";
            
            #line 86 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Show background image on login page";
            
            #line 86 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95036, 97, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the login options. It closes the last check-box row, adds a full-width note row
        /// about logo file naming, closes the login table with its outer cell and row, then starts
        /// a new outer row with id HomePageSettings and an inner full-width table whose first cell
        /// is left open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            // HomePageSettings is a plain id on the tr, not a server control, so no page field
            // refers to it; it can only be found by that id in the browser document.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style=""padding-left: 0px; padding-top: 10px; padding-bottom: 10px;"" colspan=""2"">
                                            <div class=""NoteBody"">
                                                <b>Note *</b> If your logo file name is logo.jpg then Create additional file as
                                                    logo_top.jpg to display on a top of the home page with following dimensions. (Width
                                                    : 100px; height : 100 px)
                                            </div>
                                        </td>
                                    </tr>
                        </table>
            </td>
        </tr>
        <tr id=""HomePageSettings"">
            <td style=""padding-left: 0px"">
                <table width=""100%"">
                    <tr style=""height: 20px;"">
                        <td class=""SpineTDLight"">
                            ");
#line 99 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 95133, 1128, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the white section caption for the home page settings. ForeColor is assigned after
        /// the skin, so white overrides any skin color.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
#line 99 "..\..\adm\stdsetting.aspx"
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 99 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "Label13";
            
            #line 99 "..\..\adm\stdsetting.aspx"
            // The color is rendered as an inline color style on the label's span.
            @__ctrl.ForeColor = System.Drawing.Color.White;
            
            #line 99 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Home Page Settings :";
            
            #line 99 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96261, 97, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and row, adds a spacer row whose only cell is 10px high, and
        /// opens a plain cell for the next control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td style=""height: 10px;""></td>
                    </tr>
                    <tr>
                        <td>
                            ");
#line 103 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 96358, 254, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the bold Theme caption; its font and text are both set after the skin is applied,
        /// so neither can be changed by the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel27() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
#line 103 "..\..\adm\stdsetting.aspx"
            this.Label27 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 103 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "Label27";
            
            #line 103 "..\..\adm\stdsetting.aspx"
            @__ctrl.Font.Bold = true;
            
            #line 103 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Theme";
            
            #line 103 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96612, 81, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            // The &nbsp; keeps a space between the "Theme" caption and the drop-down.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            &nbsp;");
#line 105 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 96693, 36, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first theme item. Both Value and Text are set, so neither falls back to the
        /// other; a ListItem shows Value as Text only when Text is empty, and the reverse.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control94() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 107 "..\..\adm\stdsetting.aspx"
            // Value is what DropDownList.SelectedValue returns on postback, e.g. "20" when Orange
            // Theme is picked; the number stays a string and is not parsed here.
            @__ctrl.Value = "20";
            
            #line default
            #line hidden
            
            #line 107 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Orange Theme";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second theme item: picking Green Theme gives SelectedValue "21".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control95() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 108 "..\..\adm\stdsetting.aspx"
            @__ctrl.Value = "21";
            
            #line default
            #line hidden
            
            #line 108 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Green Theme";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Third theme item: picking Blue Theme gives SelectedValue "22".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control96() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 109 "..\..\adm\stdsetting.aspx"
            @__ctrl.Value = "22";
            
            #line default
            #line hidden
            
            #line 109 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Blue Theme";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth theme item: picking Yellow Theme gives SelectedValue "23".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control97() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 110 "..\..\adm\stdsetting.aspx"
            @__ctrl.Value = "23";
            
            #line default
            #line hidden
            
            #line 110 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Yellow Theme";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth theme item: picking Maroon Theme gives SelectedValue "24".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control98() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 111 "..\..\adm\stdsetting.aspx"
            @__ctrl.Value = "24";
            
            #line default
            #line hidden
            
            #line 111 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Maroon Theme";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Items collection passed in with the five theme items, so the list shows
        /// Orange, Green, Blue, Yellow and Maroon at indexes 0 to 4. No item is marked Selected, so
        /// on first render the drop-down selects index 0, Orange Theme with value "20", unless page
        /// code chooses another.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control93(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control94();
            // Add appends, so the call order here is the display order; swapping two calls changes
            // both what the user sees first and which item is the default.
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control95();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.__BuildControl__control96();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.__BuildControl__control97();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5 = this.__BuildControl__control98();
            // After the fifth Add the collection holds five items. Calling this method again on
            // the same collection would append a second set rather than replace the first.
            __ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Builds the theme drop-down: stores it in drpTheme, applies the skin, names it, then
        /// fills its items through __BuildControl__control93.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpTheme() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
#line 106 "..\..\adm\stdsetting.aspx"
            this.drpTheme = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 106 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "drpTheme";
            
            #line 107 "..\..\adm\stdsetting.aspx"
            // Items are filled after ID and skin. The collection passed in belongs to the list
            // itself, so the helper changes this drop-down in place instead of returning a new
            // list.
            this.__BuildControl__control93(@__ctrl.Items);
            
            #line 113 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96729, 2575, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the theme cell and row and opens a plain cell. From here on the separators open
        /// cells without the colspan used in the login section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
#line 117 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 99304, 144, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the calendar box for showing shifts; like the other calendar boxes it is restored
        /// from posted data through its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCalShowShift() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 117 "..\..\adm\stdsetting.aspx"
            this.chkCalShowShift = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 117 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkCalShowShift";
            
            #line 117 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Show shift in calendar";
            
            #line 117 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 99448, 82, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
#line 121 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 99530, 144, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the calendar box for late marks. The field name uses lowercase cal, unlike
        /// chkCalShowShift, and page code has to use this exact spelling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkcalShowLateMark() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 121 "..\..\adm\stdsetting.aspx"
            this.chkcalShowLateMark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 121 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkcalShowLateMark";
            
            #line 121 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Show late marks in calendar";
            
            #line 121 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 99674, 90, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator between calendar options.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
#line 125 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 99764, 144, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the calendar box for showing actual in and out times.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCalActualInOut() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 125 "..\..\adm\stdsetting.aspx"
            this.chkCalActualInOut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 125 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkCalActualInOut";
            
            #line 125 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Show Actual In/Out Time in calendar";
            
            #line 125 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 99908, 97, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator; it closes the cell holding the previous box and opens the next one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
#line 129 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 100005, 144, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the box for showing interview schedules on the calendar of the interviewer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCalInterviewerSchedule() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 129 "..\..\adm\stdsetting.aspx"
            this.chkCalInterviewerSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 129 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkCalInterviewerSchedule";
            
            #line 129 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Show interview schedule on calendar for interviewer";
            
            #line 129 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 100149, 121, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator between the interview and training options.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
#line 133 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 100270, 144, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the box for showing training schedules on the calendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCalTrainingSchedule() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 133 "..\..\adm\stdsetting.aspx"
            this.chkCalTrainingSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 133 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkCalTrainingSchedule";
            
            #line 133 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Show training schedule on calendar";
            
            #line 133 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 100414, 101, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator; the same close-row, open-cell sequence as the other calendar separators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
#line 137 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 100515, 144, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the box for showing visitor details on the calendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCalVisitorSchedule() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 137 "..\..\adm\stdsetting.aspx"
            this.chkCalVisitorSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 137 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkCalVisitorSchedule";
            
            #line 137 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Show visitor details on calendar";
            
            #line 137 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 100659, 98, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator before the booked assets option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
#line 141 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 100757, 144, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the box for showing booked assets on the calendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCalBookedAssets() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 141 "..\..\adm\stdsetting.aspx"
            this.chkCalBookedAssets = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 141 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkCalBookedAssets";
            
            #line 141 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Show Booked Assets on calendar";
            
            #line 141 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 100901, 93, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// The blank lines inside this literal are sent to the browser as they are and add only
        /// whitespace between the table rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>


                    <tr>
                        <td>
                            ");
#line 148 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 100994, 148, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the box for showing travel and tour details on the calendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCalTravelSchedule() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 148 "..\..\adm\stdsetting.aspx"
            this.chkCalTravelSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 148 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkCalTravelSchedule";
            
            #line 148 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Show Travel/Tour details  on calendar";
            
            #line 148 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 101142, 102, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator; besides closing and opening a row it carries an HTML comment, which the
        /// browser receives but does not display.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <!-- Added By Alex Doe 26-Dec-2018 (Tsk-Id 298) Added New Setup  -->
                    <tr>
                        <td>
                            ");
#line 152 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 101244, 234, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the box about applying CO+ from the calendar on full days marked DP or WO; the
        /// abbreviations reach the user exactly as written in the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkcalShowHideCO() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 152 "..\..\adm\stdsetting.aspx"
            this.chkcalShowHideCO = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 152 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkcalShowHideCO";
            
            #line 152 "..\..\adm\stdsetting.aspx"
            // The caption has no line break in it, so the browser wraps it only as the cell width
            // allows.
            @__ctrl.Text = "Do not allow Employee to apply CO+ from Calendar in case Day type is marked as DP or WO for Full Day";
            
            #line 152 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 101478, 161, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
#line 156 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 101639, 144, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the box for hiding the other documents link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHideOtherDocs() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
#line 156 "..\..\adm\stdsetting.aspx"
            this.chkHideOtherDocs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 156 "..\..\adm\stdsetting.aspx"
            @__ctrl.ID = "chkHideOtherDocs";
            
            #line 156 "..\..\adm\stdsetting.aspx"
            @__ctrl.Text = "Hide Other Documents (This link is available on homepage under section corporate guideline)";
            
            #line 156 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 101783, 152, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the other-documents row and opens one more plain cell; the markup that fills and
        /// closes that cell comes from whatever the page adds after this fragment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
#line 160 "..\..\adm\stdsetting.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 101935, 144, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
    }
}
