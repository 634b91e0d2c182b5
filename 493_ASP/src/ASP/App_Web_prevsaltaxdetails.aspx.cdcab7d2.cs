/*
 * Builds the control tree for the previous-employer salary and tax entry page and serves that page
 * as an HTTP handler. The constructor records the page's virtual path and, once per AppDomain, the
 * list of files the page depends on. FrameworkInitialize then calls __BuildControlTree, which
 * binds the page to MasterPg.master and registers two content templates. The head template adds a
 * script include and the ValidateForm client script. The body template adds a ScriptManager and an
 * UpdatePanel whose content template builds the whole form in markup order from small factory
 * methods; named controls are stored in inherited fields and traced through
 * __PageInspector_SetTraceData, which does nothing unless the Page Inspector tracing type can be
 * loaded.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The class derives from PrevSalTaxDetails. Fields such as txtMnths, btnSave and
    /// hdnIsAprMidJoin are not declared here, so they are inherited, and this class fills them in.
    /// The handlers wired below, such as btnSave_Click and txtTotBasic_TextChanged, are also
    /// inherited members. Implementing IHttpHandler makes the class itself the handler whose
    /// ProcessRequest runs the page.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class prevsaltaxdetails_aspx : global::PrevSalTaxDetails, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the AppDomain. It stays false until the
        /// first constructor has stored the wrapped dependency list, and later instances then skip
        /// that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds whatever GetWrappedFileDependencies returned. It is kept as a plain object and is
        /// only handed back to AddWrappedFileDependencies in FrameworkInitialize, never inspected
        /// here.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets AppRelativeVirtualPath on every instance, because relative paths in this page, such
        /// as the master page path, are resolved against it. The dependency list is built only
        /// while __initialized is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public prevsaltaxdetails_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/PrevSalTaxDetails.aspx";
            if ((global::ASP.prevsaltaxdetails_aspx.@__initialized == false)) {
                // The array size must equal the number of entries filled below, which is ten here:
                // this page and its code file, MasterPg.master and its code file, and three user
                // controls, each with its .cs file. Adding a dependency means growing the array as
                // well as adding an assignment, or the index throws.
                dependencies = new string[10];
                dependencies[0] = "~/PrevSalTaxDetails.aspx.cs";
                dependencies[1] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[2] = "~/MasterPg.master.cs";
                dependencies[3] = "~/MasterPg.master";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/PrevSalTaxDetails.aspx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // The raw path list is converted once and cached in the static field. The flag is
                // set only after the call returns, so if GetWrappedFileDependencies throws,
                // __initialized stays false and the next instance tries again.
                global::ASP.prevsaltaxdetails_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.prevsaltaxdetails_aspx.@__initialized = true;
            }
            // HttpServerUtility.ScriptTimeout is measured in seconds. It is assigned on every new
            // instance rather than only the first, so each request for this page carries the same
            // limit.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first piece of the head content: a script element that loads
        /// navbar_files/SpineLapp.js by a path relative to the page URL in the browser. Like the
        /// other literal factories, it gives the literal this page as its TemplateControl and
        /// reports it to the trace helper before returning it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src='navbar_files/SpineLapp.js' type='text/javascript'></script>\r\n    ");
            @__ctrl.TemplateControl = this;
            // When the trace helper could not be loaded, this call returns without doing anything.
            // The array is passed through unchanged as the helper's argument list.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 255, 84, true });
            return @__ctrl;
        }
        
        #region PageInspector Helpers
        
        /// <summary>
        /// Looks up a named public method on the Page Inspector trace helper type by reflection.
        /// Type.GetType is called with throwOnError and ignoreCase both false, so an absent
        /// assembly gives null instead of an exception, and this method then returns null. A type
        /// that is present but lacks the method also gives null, from GetMethod.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type traceHelper = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((traceHelper != null)) {
                return traceHelper.GetMethod(helperName);
            }
            return null;
        }
        
        #endregion

        /// <summary>
        /// A static initializer, so the reflection lookup runs once per AppDomain. Every later
        /// trace call reuses this cached MethodInfo, or sees null and skips tracing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Calls the cached helper with a null target, so the helper is invoked as a static method.
        /// The array elements become its arguments, and the array length must match the helper's
        /// parameter count or Invoke throws.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] @parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, @parameters);
            }
        }
        
        /// <summary>
        /// Builds the literal that defines the client function ValidateForm, which btnSave calls
        /// through OnClientClick before submitting. The function finds every element by the global
        /// parntId joined to the server ID, for example parntId + 'txtMnths'. It first clears
        /// lblErrMsg and gives it the warning class. It then stops at the first failed check,
        /// reports the text through messageMgr.ShowError and returns false, which cancels the
        /// submit; it returns true only when every check passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // The checks run in this order: From year not empty, months not empty, then a months
            // rule chosen by hdnIsAprMidJoin, which is read through jQuery. With "N", the text is
            // compared to 1 and 12 by JavaScript numeric coercion, so "07" passes, while "13"
            // fails and "ab" fails because NaN compares false both ways. With "Y", the text must
            // be exactly the string "0", so "00" fails. Any other hidden value, including an empty
            // one, skips both month rules.
            @__ctrl = new System.Web.UI.LiteralControl(
                "\r\n" +
                "    <script type='text/javascript' language='javascript'>\r\n" +
                "\r\n" +
                "        function ValidateForm() {\r\n" +
                "            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';\r\n" +
                "            document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');\r\n" +
                "\r\n" +
                "\r\n" +
                "            if (document.getElementById(parntId + 'txtFromYear').value == '') {\r\n" +
                "                //commented to add toaster on 06/11/2020 by Alex for PMS Task 258\r\n" +
                "                // document.getElementById(parntId + 'lblErrMsg').innerHTML = 'From year can not be blank.';\r\n" +
                "                messageMgr.ShowError('From year can not be blank.');\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            if (document.getElementById(parntId + 'txtMnths').value == '') {\r\n" +
                "                //commented to add toaster on 06/11/2020 by Alex for PMS Task 258\r\n" +
                "                //document.getElementById(parntId + 'lblErrMsg').innerHTML = 'Salary structure For can not be blank.';\r\n" +
                "                messageMgr.ShowError('Salary structure For can not be blank.');\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            if ($(\"#\" + parntId + \"hdnIsAprMidJoin\").val() == \"N\") {\r\n" +
                "\r\n" +
                "                if (document.getElementById(parntId + 'txtMnths').value >= 1 && document.getElementById(parntId + 'txtMnths').value <= 12) { } else {\r\n" +
                "                    //commented to add toaster on 06/11/2020 by Alex for PMS Task 258\r\n" +
                "                    // document.getElementById(parntId + 'lblErrMsg').innerHTML = 'Salary Structure For (months) should be between 1 to 12 ';\r\n" +
                "                    messageMgr.ShowError('Salary Structure For (months) should be between 1 to 12 ');\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            if ($(\"#\" + parntId + \"hdnIsAprMidJoin\").val() == \"Y\") {\r\n" +
                "\r\n" +
                "                if (document.getElementById(parntId + 'txtMnths').value != '0') {\r\n" +
                "                    messageMgr.ShowError('Invalid Months of Salary Structure.');\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            return true;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "    </script>\r\n");
            // This literal is owned by the page like the script include before it, so both belong
            // to the same template container once it is instantiated.
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 429, 2071, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Fills the HeadContentPlaceHolder template, adding the script include and then the
        /// ValidateForm script. The container argument is the control the template is instantiated
        /// into. Its IParserAccessor adds children exactly as if they had been parsed from the
        /// markup, so they render in the order added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // The include is added first, ahead of the inline script, so the two appear in the
            // head content in that order.
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        #pragma warning restore 1591
        
        /// <summary>
        /// Indentation from the markup that comes before ScriptManager1 in the body content. It
        /// renders only as whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2604, 6, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ScriptManager1 and stores it in the inherited field. It is added to the body
        /// content ahead of the UpdatePanel, because an UpdatePanel needs a ScriptManager on the
        /// page to register itself for partial rendering, and the ScriptManager must come before
        /// the controls that use it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2610, 80, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2690, 6, true });
            return @__ctrl;
        }

        /// <summary>
        /// Opens the outer 675-pixel layout table, its first row and its first cell. The matching
        /// close tags come in later literals: control9 closes this cell and row, and control60
        /// closes the table. These literals must therefore keep their order in control7, or the
        /// HTML is no longer well formed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <table border='0' cellpadding='0' cellspacing='0' class=\"SpineTabBody\" width='675'>\r\n                <tr style='height: 20px'>\r\n                    <td class='SpineTD' style='height: 20px'>\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2755, 229, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the form heading label. In each factory here, ApplyStyleSheetSkin runs before
        /// any property is set, so a skin from a StyleSheetTheme is applied first. The explicit
        /// CssClass and Text set afterwards then override it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelFormTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelFormTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelFormTitle";
            @__ctrl.CssClass = "SpineTD";
            @__ctrl.Text = "Previous Employer Form16 Details";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2984, 117, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the heading cell and row, then opens the row and cell that hold pnlNote.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3101, 124, true });
            return @__ctrl;
        }

        /// <summary>
        /// Fixed HTML telling the user that entered details cannot be edited. It is rendered only
        /// as a child of pnlNote, so setting that panel's Visible to false removes the note from
        /// the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <div class=\"NoteHead\">\r\n                                Note *\r\n                            </div>\r\n                            <div class=\"NoteBody\">\r\n                                Once the details is entered you cannot edit the details.\r\n                            </div>\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3264, 332, true });
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the note literal in a Panel, which renders as a div. Storing it in pnlNote gives
        /// server code one handle for the whole note.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlNote() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlNote";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3225, 383, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the note cell and row, adds an empty 10-pixel spacer row, then opens a 10-pixel
        /// row whose single cell holds lblMsg and lblErrMsg next to each other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr style='height: 10px'>\r\n                    <td></td>\r\n                </tr>\r\n                <tr style='height: 10px'>\r\n                    <td>\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3608, 242, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the message label in the fixed RGB colour 0, 102, 153, which sets it apart from
        /// the red lblErrMsg. It has no Text, so it shows only what server code assigns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3850, 70, false });
            return @__ctrl;
        }

        /// <summary>
        /// Indentation that separates lblMsg and lblErrMsg inside the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3920, 26, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the red error label. ValidateForm, which finds it by parntId plus lblErrMsg,
        /// empties its HTML and sets its class to warning on every Save click. ValidateForm sends
        /// its own messages to messageMgr instead, so any text the server placed here disappears on
        /// the next Save click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3946, 69, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the message cell, adds another 10-pixel spacer row, then opens the row and cell
        /// that hold pnlSalYearDetails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr style='height: 10px'>\r\n                    <td></td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4015, 221, true });
            return @__ctrl;
        }

        /// <summary>
        /// Opens the inner table for the year and months fields, which control21 closes. The first
        /// row has four cells: From label, From box, To label and To box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table cellpadding='1' cellspacing='1'>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4285, 191, true });
            return @__ctrl;
        }

        /// <summary>
        /// The asterisk in the label text marks the field as required, which matches the blank
        /// check in ValidateForm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblFinFYr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFinFYr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFinFYr";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.Text = "For Financial Year *";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4476, 107, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4583, 127, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the from-year box: 90 pixels wide, at most 4 characters, with each key press
        /// passed to the client function OnlyNumber, whose false return cancels the key. The box is
        /// ReadOnly, so the browser will not let the user type in it, and ASP.NET ignores any
        /// posted change to its text. Its value is therefore whatever server code sets, and
        /// ValidateForm still blocks Save while that value is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtFromYear() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFromYear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFromYear";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 4;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.ReadOnly = true;
            @__ctrl.TextChanged += new System.EventHandler(this.txtFromYear_TextChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4710, 330, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5040, 127, true });
            return @__ctrl;
        }

        /// <summary>
        /// The "To" label shares the first row of the year table with the from-year field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblFinTYr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFinTYr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFinTYr";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.Text = "To *";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5167, 91, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5258, 127, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the to-year box with the same size, key filter and read-only setting as
        /// txtFromYear. It has no AutoPostBack or change handler, and ValidateForm does not check
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtToYear() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtToYear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtToYear";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 4;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5385, 223, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the first row of the year table and opens the months row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5608, 204, true });
            return @__ctrl;
        }

        /// <summary>
        /// The asterisk marks the months field as required, which matches ValidateForm's blank
        /// check on txtMnths.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblStruct() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblStruct = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblStruct";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.Text = "Salary Structure for *";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5812, 109, false });
            return @__ctrl;
        }

        /// <summary>
        /// Opens a cell that spans the three remaining columns, so the months box and its unit
        /// label sit together under the year columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td colspan='3'>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5921, 139, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the months box, 50 pixels wide. MaxLength 2 limits only what a browser lets a
        /// user type, and the box is read-only anyway, so its value comes from server code. A
        /// longer value set there, such as "120", would still render, and the 1 to 12 rule in
        /// ValidateForm is what rejects it when hdnIsAprMidJoin is "N".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtMnths() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMnths = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtMnths";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6060, 222, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6282, 42, true });
            return @__ctrl;
        }

        /// <summary>
        /// Unit text shown right after the months box in the same spanning cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMths() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMths = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMths";
            @__ctrl.Text = "Months";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6324, 65, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the months row and the inner year table opened by control14.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6389, 146, true });
            return @__ctrl;
        }

        /// <summary>
        /// Groups the year and months fields into one Panel, which renders as a div, and stores it
        /// in pnlSalYearDetails. The children alternate between literals, which carry the table
        /// tags, and labels or boxes. A new field must therefore be added together with its
        /// surrounding cell literals, or the table markup breaks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlSalYearDetails() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlSalYearDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlSalYearDetails";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // The opening literal must come first, because it starts the table and the first cell
            // that the following label sits in.
            @__ctrl1 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblFinFYr();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtFromYear();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblFinTYr();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtToYear();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblStruct();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControltxtMnths();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblMths();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl15);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4236, 2311, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6547, 26, true });
            return @__ctrl;
        }

        /// <summary>
        /// Adds a horizontal rule between the year panel and the salary panel. It goes straight
        /// into the outer cell, outside both panels, so it stays visible even if either panel is
        /// hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <hr />\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6716, 58, true });
            return @__ctrl;
        }

        /// <summary>
        /// Opens the salary figures table. Each row pairs a right-aligned label cell with a box
        /// cell, and control42 closes the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table cellpadding='2' cellspacing='2'>\r\n                                <tr>\r\n                                    <td style='text-align: right'>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6819, 217, true });
            return @__ctrl;
        }

        /// <summary>
        /// The label text ties the basic amount to the period up to the joining date within the
        /// financial year entered above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotBasic() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotBasic = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotBasic";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.Text = "Total Basic Received till joining date in above financial year";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7036, 151, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7187, 127, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the basic amount box: up to 10 characters, with each key passed to the client
        /// function CheckNumber. AutoPostBack posts the form when a changed value loses focus, and
        /// the server then runs txtTotBasic_TextChanged. The box sits inside the UpdatePanel and is
        /// not a trigger, so that postback is a partial-page request and only the panel's content
        /// is re-rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTotBasic() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTotBasic = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTotBasic";
            @__ctrl.CssClass = "input1";
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 10;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return CheckNumber();");
            @__ctrl.TextChanged += new System.EventHandler(this.txtTotBasic_TextChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7314, 258, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style='text-align: right'>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7572, 230, true });
            return @__ctrl;
        }

        /// <summary>
        /// The first line of the allowances caption. lblExclude adds the second line in the same
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotAllow() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotAllow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotAllow";
            @__ctrl.Text = "Total Allowances received Less exempted amount ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7802, 110, false });
            return @__ctrl;
        }

        /// <summary>
        /// A line break that puts lblExclude under lblTotAllow inside the same right-aligned cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<br />\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7912, 48, true });
            return @__ctrl;
        }

        /// <summary>
        /// The exclusion note names DA and HRA, which have their own entry boxes further down in
        /// this table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblExclude() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblExclude = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblExclude";
            @__ctrl.Text = "(excluding D.A & H.R.A)";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7960, 85, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8045, 127, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the allowances box with the same 10-character limit, CheckNumber filter and
        /// partial-page AutoPostBack as txtTotBasic. A change runs txtTotAllowances_TextChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTotAllowances() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTotAllowances = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTotAllowances";
            @__ctrl.CssClass = "input1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 10;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return CheckNumber();");
            @__ctrl.TextChanged += new System.EventHandler(this.txtTotAllowances_TextChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8172, 268, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style='text-align: right'>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8440, 230, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotHra() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotHra = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotHra";
            @__ctrl.Text = "Total H.R.A Received";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8670, 81, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8751, 127, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the HRA entry box, with the same input rules and partial postback as the other
        /// amount boxes. A change runs txtTotHra_TextChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTotHra() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTotHra = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTotHra";
            @__ctrl.CssClass = "input1";
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 10;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return CheckNumber();");
            @__ctrl.TextChanged += new System.EventHandler(this.txtTotHra_TextChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8878, 254, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style='text-align: right'>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9132, 230, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotDa() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotDa = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotDa";
            @__ctrl.Text = "Total D.A Received";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9362, 78, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9440, 127, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the DA entry box, with the same input rules. A change runs txtTotDa_TextChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTotDa() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTotDa = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTotDa";
            @__ctrl.CssClass = "input1";
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 10;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return CheckNumber();");
            @__ctrl.TextChanged += new System.EventHandler(this.txtTotDa_TextChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9567, 252, false });
            return @__ctrl;
        }

        /// <summary>
        /// Opens a cell spanning both columns. control34 fills it with a horizontal rule, which
        /// separates the four received amounts from the gross total, and then opens the gross row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td colspan='2'>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9819, 216, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <hr />\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style='text-align: right'>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10194, 278, true });
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the gross salary row, which sits below the separator rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotGross() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotGross = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotGross";
            @__ctrl.Text = "Total Gross Salary";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10472, 81, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10553, 127, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the gross salary box. Unlike the entry boxes around it, this box is ReadOnly, so
        /// the user cannot type in it, posted edits are ignored, and its text is whatever server
        /// code puts there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTotGrs() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTotGrs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtTotGrs";
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 10;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return CheckNumber();");
            @__ctrl.ReadOnly = true;
            @__ctrl.TextChanged += new System.EventHandler(this.txtTotGrs_TextChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10680, 315, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style='text-align: right'>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10995, 230, true });
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the professional tax row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblProfT() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblProfT = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblProfT";
            @__ctrl.Text = "Prof. Tax Deducted";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11225, 78, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11303, 127, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the professional tax box, with the same 10-character limit, CheckNumber filter
        /// and partial-page AutoPostBack. A change runs txtProfTax_TextChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtProfTax() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtProfTax = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtProfTax";
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 10;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return CheckNumber();");
            @__ctrl.TextChanged += new System.EventHandler(this.txtProfTax_TextChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11430, 256, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style='text-align: right'>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11686, 230, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTds() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTds = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTds";
            @__ctrl.Text = "TDS Deducted";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11916, 70, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11986, 127, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the TDS box, with the same input rules. A change runs txtTds_TextChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTds() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTds = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtTds";
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 10;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return CheckNumber();");
            @__ctrl.TextChanged += new System.EventHandler(this.txtTds_TextChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12113, 248, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style='text-align: right'>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12361, 230, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblPf() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPf = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPf";
            @__ctrl.Text = "PF Deducted";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12591, 68, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12659, 127, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the PF box, the last row of the salary table. A change runs txtPf_TextChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPf() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPf = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtPf";
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 10;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return CheckNumber();");
            @__ctrl.TextChanged += new System.EventHandler(this.txtPf_TextChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12786, 246, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the PF row and the salary table opened by control24.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13032, 146, true });
            return @__ctrl;
        }

        /// <summary>
        /// Groups the salary table into one Panel stored in pnlSalDetails. It adds 36 children in
        /// markup order: eight amount boxes, their labels, and the literals that hold the table
        /// structure, including the rule row before the gross total. As in the year panel, each box
        /// must keep its surrounding literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlSalDetails() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlSalDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlSalDetails";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblTotBasic();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtTotBasic();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblTotAllow();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblExclude();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.@__BuildControltxtTotAllowances();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControllblTotHra();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.@__BuildControltxtTotHra();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.@__BuildControllblTotDa();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.TextBox @__ctrl18;
            @__ctrl18 = this.@__BuildControltxtTotDa();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.Label @__ctrl21;
            @__ctrl21 = this.@__BuildControllblTotGross();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.TextBox @__ctrl23;
            @__ctrl23 = this.@__BuildControltxtTotGrs();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.Label @__ctrl25;
            @__ctrl25 = this.@__BuildControllblProfT();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.TextBox @__ctrl27;
            @__ctrl27 = this.@__BuildControltxtProfTax();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.Label @__ctrl29;
            @__ctrl29 = this.@__BuildControllblTds();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.TextBox @__ctrl31;
            @__ctrl31 = this.@__BuildControltxtTds();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.Label @__ctrl33;
            @__ctrl33 = this.@__BuildControllblPf();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.TextBox @__ctrl35;
            @__ctrl35 = this.@__BuildControltxtPf();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl36);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6774, 6416, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13190, 26, true });
            return @__ctrl;
        }

        /// <summary>
        /// Adds a second horizontal rule, between the salary panel and the attachment panel, again
        /// directly in the outer cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <hr />\r\n                       ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13358, 57, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13428, 26, true });
            return @__ctrl;
        }

        /// <summary>
        /// Opens the attachment table. The first cell uses the TREntryTDWidth class and holds the
        /// caption, and the second holds the upload box, link and delete button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table>\r\n                                <tr>\r\n                                    <td class=\"TREntryTDWidth\">\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13520, 182, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Attach Prev. Form16 :";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13702, 79, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13781, 127, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the 350-pixel file picker. A FileUpload sends its file only with a full
        /// postback, which is why control62 makes btnSave a PostBackTrigger. A partial postback
        /// from any other control in the panel, such as an amount box, carries no file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlFileUploadAttachment() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.FileUploadAttachment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUploadAttachment";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13908, 73, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13981, 42, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the document link. With Visible false it renders nothing, so it appears only
        /// once server code turns it on. No NavigateUrl is set here, so the link points somewhere
        /// only if server code assigns a target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControllnkAttachment() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkAttachment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkAttachment";
            @__ctrl.Text = "View Document";
            @__ctrl.CssClass = "TrEntryDocLink";
            @__ctrl.Font.Underline = true;
            @__ctrl.Visible = false;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14023, 195, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14218, 42, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates a 14-by-14 pixel remove button, hidden until server code makes it visible. A
        /// click posts back to imgDelFile_Click, and because the button is inside the UpdatePanel
        /// and is not a trigger, that postback is a partial-page request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgDelFile() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgDelFile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgDelFile";
            @__ctrl.ImageUrl = "../images/remove.jpg";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ToolTip = "Remove Attachment";
            @__ctrl.Visible = false;
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgDelFile_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14260, 225, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14485, 146, true });
            return @__ctrl;
        }

        /// <summary>
        /// Groups the caption, file picker, link and remove button into one Panel with the
        /// padBotm10 class, stored in pnlAttachment. Its literals open and close the attachment
        /// table around them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlAttachment() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlAttachment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlAttachment";
            @__ctrl.CssClass = "padBotm10";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.FileUpload @__ctrl4;
            @__ctrl4 = this.@__BuildControlFileUploadAttachment();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.HyperLink @__ctrl6;
            @__ctrl6 = this.@__BuildControllnkAttachment();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.ImageButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlimgDelFile();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl9);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13454, 1189, false });
            return @__ctrl;
        }

        /// <summary>
        /// Opens an 85 percent wide table whose first cell holds both buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                        <table style='width: 85%'>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14643, 164, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Save button. OnClientClick runs ValidateForm first, and a false return stops
        /// the submit. ValidationGroup limits the validators that take part in this click to group
        /// groupSave. Once the submit goes ahead, btnSave_Click runs as a full postback, because of
        /// the trigger registered in control62.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(58D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.OnClientClick = "return ValidateForm();";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14807, 217, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15024, 38, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Clear button. It has no client script, so a click posts straight to
        /// btnClear_Click. Because it is inside the UpdatePanel and not a trigger, that postback is
        /// partial.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnClear";
            @__ctrl.Text = "Clear";
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15062, 140, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button cell and row, adds a 53-pixel spacer row, closes the button table and
        /// adds a line break. The hidden fields that follow share the outer cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan='2' style='height: 53px;'>&nbsp;\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                         <br>\r\n\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15202, 353, true });
            return @__ctrl;
        }

        /// <summary>
        /// The first of seven hidden fields placed after the buttons. Each starts with no Value and
        /// posts its current value back with the form, so anything assigned to it by server code or
        /// script survives the round trip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpCode";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15555, 50, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15605, 26, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFromFy() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFromFy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFromFy";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15631, 49, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15680, 26, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15706, 47, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15753, 26, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnAddEditFlag() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAddEditFlag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnAddEditFlag";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15779, 54, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15833, 26, true });
            return @__ctrl;
        }

        /// <summary>
        /// The only control here whose value the client script reads. ValidateForm builds its id
        /// from parntId plus this ID, so renaming the field also means changing the string in the
        /// script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnIsAprMidJoin() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnIsAprMidJoin = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIsAprMidJoin";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15859, 55, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15914, 26, true });
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field in the same cell, stored in hdnUploadedFile. Because it sits inside the
        /// UpdatePanel, a partial postback re-renders it along with the rest of the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnUploadedFile() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUploadedFile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnUploadedFile";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15940, 55, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15995, 26, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpTcode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpTcode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpTcode";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16021, 51, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the outer cell, row and 675-pixel table opened by control8, which ends the form
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16072, 82, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the UpdatePanel's content into the container the template passes in, and runs
        /// whenever the panel instantiates its template. It adds 36 children in markup order:
        /// heading, note panel, message labels, year panel, rule, salary panel, rule, attachment
        /// panel, buttons, hidden fields and the closing literal. Moving any entry also moves its
        /// HTML, so the table tags split across the literals must stay balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabelFormTitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Panel @__ctrl4;
            // The note panel goes into the cell that control9 opened, and control11 closes that
            // cell right after it.
            @__ctrl4 = this.@__BuildControlpnlNote();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Panel @__ctrl10;
            // The year panel fills the cell opened by control13. The following literals are placed
            // outside it, so they show whether or not the panel is visible.
            @__ctrl10 = this.@__BuildControlpnlSalYearDetails();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Panel @__ctrl13;
            @__ctrl13 = this.@__BuildControlpnlSalDetails();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Panel @__ctrl17;
            @__ctrl17 = this.@__BuildControlpnlAttachment();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.Button @__ctrl19;
            @__ctrl19 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.Button @__ctrl21;
            @__ctrl21 = this.@__BuildControlbtnClear();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.HiddenField @__ctrl23;
            @__ctrl23 = this.@__BuildControlhdnEmpCode();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.HiddenField @__ctrl25;
            @__ctrl25 = this.@__BuildControlhdnFromFy();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.HiddenField @__ctrl27;
            @__ctrl27 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.HiddenField @__ctrl29;
            @__ctrl29 = this.@__BuildControlhdnAddEditFlag();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.HiddenField @__ctrl31;
            @__ctrl31 = this.@__BuildControlhdnIsAprMidJoin();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.HiddenField @__ctrl33;
            @__ctrl33 = this.@__BuildControlhdnUploadedFile();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.HiddenField @__ctrl35;
            @__ctrl35 = this.@__BuildControlhdnEmpTcode();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl36);
        }
        
        /// <summary>
        /// Creates a trigger that refers to btnSave by its ID string. The ID is resolved against
        /// the UpdatePanel's naming container when the trigger starts up, so renaming btnSave means
        /// changing this string too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control62() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnSave";
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Adds the single Save trigger to the panel's Triggers collection. Every other control in
        /// the panel falls back to the panel's default partial-postback behaviour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control61(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control62();
            @__ctrl.Add(@__ctrl1);
        }
        
        #pragma warning restore 1591
        
        /// <summary>
        /// Creates the UpdatePanel. Its ContentTemplate is a CompiledTemplateBuilder over control7,
        /// so the form controls are created when the panel instantiates the template, not in this
        /// method. The triggers are added right after the template is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControl__control6() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            this.@__BuildControl__control61(@__ctrl.Triggers);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2696, 13598, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// A trailing line break after the UpdatePanel, which closes the body content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16294, 2, true });
            return @__ctrl;
        }

        #pragma warning disable 1591
        
        /// <summary>
        /// Fills the BodyContentPlaceHolder template with indentation, ScriptManager1, more
        /// indentation, the UpdatePanel and a line break. ScriptManager1 must stay ahead of the
        /// UpdatePanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        #pragma warning restore 1591
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Sets the page-level options and registers the two content templates by placeholder name.
        /// Each template only stores a delegate, so the content is built later, when the master
        /// page instantiates the templates into its placeholders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(prevsaltaxdetails_aspx @__ctrl) {
            @__ctrl.Title = "";
            // The master page file can only be set up to PreInit. Assigning it here, during
            // FrameworkInitialize, falls inside that window, and code that runs in PreInit can
            // still replace it.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Encrypts the view state on every response, whether or not any control asks for
            // encryption.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after full postbacks, such as the Save
            // postback forced by the trigger.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs before any control is created, which gives the page or its base class the
            // chance to set Culture and UICulture for the request.
            this.InitializeCulture();
            // The names must match ContentPlaceHolder IDs in MasterPg.master. A name with no
            // matching placeholder raises an error at run time instead of being ignored.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        #pragma warning restore 1591

        /// <summary>
        /// Builds the control tree during FrameworkInitialize, after the base class has done its
        /// own setup, so that every control exists before the Init events fire. The dependency list
        /// cached by the constructor is then attached to this page instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.prevsaltaxdetails_aspx.@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed number that the framework uses in view state checks for this page type.
        /// Every instance therefore reports the same value, which lets view state from one request
        /// be accepted by the instance that handles the next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -322624754;
        }
        
        /// <summary>
        /// Forwards to Page.ProcessRequest, which runs the page life cycle: FrameworkInitialize
        /// builds the tree, the page and control events run, and the response is rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
