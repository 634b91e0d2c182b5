namespace ASP {
    
    
    /// <summary>
    /// Page class for the roster import screen. It builds the control tree inside an UpdatePanel,
    /// adds the client script that starts the import, and registers the file dependencies.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class atten_importroster_aspx : global::Atten_ImportRoster, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Set once per application domain by the first instance built. Later instances skip the
        /// dependency setup and reuse the shared list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared dependency list for every instance of this page. It is filled only on the first
        /// construction and passed to AddWrappedFileDependencies on each request.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public atten_importroster_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Atten/ImportRoster.aspx";
            // The flag is not locked. Two first requests at the same moment could both build the
            // list, but both would store the same paths, so either result gives the same
            // dependencies.
            if ((ASP.atten_importroster_aspx.@__initialized == false)) {
                // The array size must match the number of entries below. With ten paths, indexes 0
                // to 9 are used, and adding a path without growing the array throws
                // IndexOutOfRangeException.
                dependencies = new string[10];
                // A change to any listed file makes the page compile again. That includes the
                // master page, the user controls and their code files.
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/Atten/ImportRoster.aspx";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/UserControls/UserAgreement.ascx";
                dependencies[6] = "~/Atten/ImportRoster.aspx.cs";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // The list is wrapped once and stored statically. Because the flag is set only
                // after this assignment, no request sees the flag without the list.
                ASP.atten_importroster_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.atten_importroster_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days (30000000 / 86400 ≈
            // 347.2). This keeps long imports from being cut off, including those that recalculate
            // attendance. ASP.NET applies this limit only when compilation debug is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // The path starts with "../" because the page lives under ~/Atten/. Moving the page to
            // another folder would break this script reference.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../navbar_files/SpineLapp." +
                    "js\" language=\"javascript\"></script>\r\n    ");
            @__ctrl.TemplateControl = this;
            // Sends trace data to the Visual Studio Page Inspector. When the inspector assembly is
            // not loaded, the call does nothing and rendering is unchanged.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        350,
                        109,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the inspector helper through reflection, with throwOnError false. A missing
        /// assembly gives null instead of an exception, so the page runs the same with or without
        /// the tooling installed.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type t = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Micr" +
                    "osoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, " +
                    "PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // A null type means the tracing assembly is absent. Returning null makes every later
            // trace call a no-op.
            if ((t != null)) {
                return t.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Every control builder calls this guard. The method is checked for null so that pages
        /// work where the inspector helper could not be found.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((ASP.atten_importroster_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                ASP.atten_importroster_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // The popup CSS targets #pnlPopUp with !important. This pins the modal at 100px from
            // the top and 425px from the left, overriding the position ModalPopupExtender sets, so
            // this id must match PopupControlID below.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript" +
                    "\"></script>\r\n     <script src=\"../navbar_files/V502/jquery.table2excel.min." +
                    "js\"></script>\r\n    <style type=\"text/css\">\r\n        .impRosterHeightTop {\r\n  " +
                    "          padding-top: 50px;\r\n        }\r\n        /*Added on 01-oct-2024 for" +
                    " PMS TASK ID:5299*/ \r\n        .tableBordered, .tableBordered td {\r\n         " +
                    "   border: 1px solid #dddddd;\r\n            border-collapse: collapse;\r\n        " +
                    "    padding: 8px;\r\n            white-space: nowrap;\r\n        }\r\n\r\n        \r\n    " +
                    "    .TrainingImpTDPadding {\r\n            padding-left: 10px;\r\n        }\r\n\r\n        " +
                    ".TrainingImpPnlPop {\r\n            background-color: #F7F7F7;\r\n        }\r\n\r\n        .Tra" +
                    "iningImpPnlPopHide {\r\n            display: none;\r\n        }\r\n\r\n        #pnlPopUp {\r\n" +
                    "            top: 100px !important;\r\n            left: 425px !important;\r\n        " +
                    "}\r\n\r\n        /*End PMS TASK ID:5299*/\r\n    </style>\r\n");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        545,
                        923,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1575,
                        6,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            // The ScriptManager has to be in the tree before the UpdatePanel and UpdateProgress
            // are built. Partial rendering and the JSON page-method calls made by startImport both
            // need it.
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1581,
                        80,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1661,
                        6,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the import table. The closing tags come in later literals, so these literals
            // must stay in the order they are added in the body builder.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <div class=\"divImport\">\r\n                <table cellpadding=\"0\" " +
                    "cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n                    <tr>" +
                    "\r\n                        <td class=\"SpineTD\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1848,
                        231,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned before the properties are set, so the code-behind and this
            // builder refer to the same control instance.
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "407_368_606");
            @__ctrl.Text = "Import Roster";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2079,
                        101,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td>\r\n                            <div class=\"N" +
                    "oteHead\">\r\n                                Note *\r\n                            </" +
                    "div>\r\n                            <div class=\"NoteBody\">\r\n                   " +
                    "             <table>\r\n                                    <tr>\r\n                 " +
                    "                       <td>* For uploading file use txt or csv format.\r\n           " +
                    "                         </td>\r\n                                    </tr>\r\n    " +
                    "                                <tr>\r\n                                        <td" +
                    ">* For Sample data\r\n                                    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2180,
                        699,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControllnkSampleData() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            // lnkSampleData has no NavigateUrl set here. Any link to sample data has to be
            // supplied at run time.
            this.lnkSampleData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lnkSampleData";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            @__ctrl.Font.Underline = true;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2879,
                        166,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            // The note text tells users that recalculating during import is slower, and that
            // without it the imported records need a manual recalculation. This matches the
            // chkAllowRecalc choice sent to the server.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </" +
                    "tr>\r\n                                    <tr>\r\n                                  " +
                    "      <td>* By opting Recalculate Attendance while importing Data, Import process w" +
                    "ill consume more time.\r\n                                        </td>\r\n         " +
                    "                           </tr>\r\n                                    <tr>\r\n  " +
                    "                                      <td>* If Recalculate Attendance while importi" +
                    "ng Data is not opted then manual Recalculation is required for imported records.\r" +
                    "\n                                        </td>\r\n                                  " +
                    "  </tr>\r\n                                </table>\r\n                            </di" +
                    "v>\r\n                            <div class=\"NoteBody\">\r\n                           " +
                    " </div>\r\n                        </td>\r\n                    </tr>\r\n            " +
                    "        <tr>\r\n                        <td style=\"height: 40px\">\r\n              " +
                    "              ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3045,
                        993,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            // lblErrMsg shows failures in red. startImport writes server messages of type 1, and
            // other non-empty ones, into it through its client id.
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4038,
                        69,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4107,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            // lblMsg receives the success message when the server returns MsgType 2.
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4137,
                        70,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>" +
                    "\r\n                        <td>\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4207,
                        144,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <table class=\"impDataNote\">\r\n                                   " +
                    " <tr>\r\n                                        <td></td>\r\n                        " +
                    "            </tr>\r\n                                </table>\r\n                     " +
                    "       ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4390,
                        269,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlNote() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlNote";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4351,
                        320,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <" +
                    "tr>\r\n                        <td>\r\n                            <table>\r\n      " +
                    "                          <tr>\r\n                                    <td colspan" +
                    "=\"3\" style=\"padding: 10px 0 10px 0\">\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4671,
                        316,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            // Plain HTML div with a fixed id. The import result writes MsgLog into #lblLog without
            // the parntId prefix, so this id must stay unprefixed and unique on the page.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <div id=\"lblLog\">\r\n               " +
                    "                         </div>\r\n                                    </td" +
                    ">\r\n                                </tr>\r\n                                <tr>\r" +
                    "\n                                    <td style=\"width: 110px\">Upload New File\r" +
                    "\n                                    </td>\r\n                                    " +
                    "<td>\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5045,
                        432,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlFileUpload1() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            // FileUpload only sends its file on a full postback. The trigger registered for
            // btnUploadFile makes that button bypass the async UpdatePanel postback.
            this.FileUpload1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "FileUpload1";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5477,
                        50,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>" +
                    "\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5527,
                        127,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnUploadFile() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnUploadFile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.Text = "Upload";
            @__ctrl.ID = "btnUploadFile";
            // Upload posts back the whole page through the PostBackTrigger, so
            // FileUpload1.PostedFile is filled in the handler.
            @__ctrl.Click += new System.EventHandler(this.btnUploadFile_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5654,
                        92,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5746,
                        42,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkOverrideFile() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkOverrideFile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkOverrideFile";
            // Whether an existing file may be replaced is decided by the upload handler. This box
            // only carries the user's choice.
            @__ctrl.Text = "Override file if already exist";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5788,
                        90,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>" +
                    "\r\n                                ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5878,
                        116,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("OR\r\n                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6145,
                        40,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The ColSpan of 3 matches the three cells of the existing-file row below, so "OR"
            // sits centred across the full width.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: center; font-size: 20px; padding: 10px 0 10px 0");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6061,
                        129,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrOR() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // trOR is a server row so the code-behind can hide the "OR" line together with one of
            // the two file sources.
            this.trOR = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trOR";
            this.@__BuildControl__control18(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5994,
                        235,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </table>\r\n                            <table >\r" +
                    "\n                                ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6229,
                        110,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Select Existing File\r\n                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6441,
                        58,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 110px");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6416,
                        88,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6546,
                        42,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlFiles() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFiles = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlFiles";
            // Choosing a file posts back at once. ddlFiles_SelectedIndexChanged runs without a
            // separate button, and it must handle the case where no real file is selected.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(268, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlFiles_SelectedIndexChanged);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6588,
                        242,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6830,
                        38,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlFiles();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6542,
                        331,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6915,
                        42,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnImpfile() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnImpfile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnImpfile";
            @__ctrl.Text = "Get Import File";
            // Hidden by default. The code-behind decides when the import file link is offered.
            @__ctrl.Visible = false;
            @__ctrl.Click += new System.EventHandler(this.btnImpfile_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6957,
                        115,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7072,
                        38,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnImpfile();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6911,
                        204,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrExistingfile() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // Server row so the existing-file picker can be shown or hidden as a unit.
            this.trExistingfile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trExistingfile";
            this.@__BuildControl__control22(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6339,
                        815,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <tr>\r\n                                    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7154,
                        76,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <td colspan=\"2\">\r\n                 " +
                    "                       ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7238,
                        96,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkUpdate() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // chkUpdate is read on the client with jQuery when the import starts. Checked sends
            // 'Y' and unchecked sends 'N' as IsUpdate.
            this.chkUpdate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkUpdate";
            @__ctrl.Text = "Update Existing Record";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7334,
                        76,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                    " +
                    "    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7410,
                        90,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkAllowRecalc() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkAllowRecalc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkAllowRecalc";
            @__ctrl.Text = "Recalculate Attendance while importing Data ";
            // Checked by default, so unless the user clears it, imports send IsAutoRecal 'Y' and
            // recalculate attendance as rows are loaded.
            @__ctrl.Checked = true;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7500,
                        118,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </" +
                    "tr>\r\n                                <tr>\r\n                                    <t" +
                    "d colspan=\"2\">\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7618,
                        216,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7887,
                        46,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            // Placeholder text inside the link. The code-behind is expected to set the real file
            // name and URL before showing it.
            @__ctrl = new System.Web.UI.LiteralControl("[lnkFile]");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8085,
                        9,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControllnkFile() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkFile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lnkFile";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            @__ctrl.Font.Underline = true;
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7933,
                        177,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8110,
                        46,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgDelFile() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            // startImport greys out and disables this control through parntId plus "imgDelFile".
            // Renaming the ID would silently skip that step, because the try block swallows the
            // failure.
            this.imgDelFile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "imgDelFile";
            @__ctrl.ImageUrl = "../images/remove.jpg";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(14, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(14, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ToolTip = "Delete";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle;");
            // Deletes the uploaded file on postback. It is inside the UpdatePanel, so it runs as
            // an async postback.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgDelFile_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8156,
                        234,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8390,
                        46,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("[lnkLog]");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8587,
                        8,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControllnkLog() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkLog = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lnkLog";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            @__ctrl.Font.Underline = true;
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control39();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8436,
                        175,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8611,
                        46,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgDelLog() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgDelLog = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "imgDelLog";
            @__ctrl.ImageUrl = "../images/remove.jpg";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(14, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(14, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ToolTip = "Delete";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle;");
            // Deletes the log file through its own handler, separate from imgDelFile.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgDelLog_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8657,
                        232,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8889,
                        42,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlDocumentViewDelete() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // Groups the file and log links with their delete buttons, so they can be shown or
            // hidden together once a file exists.
            this.pnlDocumentViewDelete = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlDocumentViewDelete";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control35();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControllnkFile();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.ImageButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlimgDelFile();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.HyperLink @__ctrl6;
            @__ctrl6 = this.@__BuildControllnkLog();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.ImageButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlimgDelLog();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl9);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7834,
                        1109,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            // The visible import button is plain HTML, not a server control. It calls startImport,
            // which posts JSON to the ImportRoster page method, so the import never goes through a
            // page postback.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </" +
                    "tr>\r\n                                <tr>\r\n                                    <t" +
                    "d class=\"impRosterHeightTop\" colspan=\"2\">\r\n                                     " +
                    "   <input type=\"button\" name=\"btnImport_Client\" id=\"btnImport_Client\" onclic" +
                    "k=\"startImport()\"\r\n                                            value=\"Start Imp" +
                    "ort Process\" />\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8943,
                        452,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnImport() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnImport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.Text = "Start Import Process";
            // The server button is hidden and has no Click handler. The import only starts through
            // btnImport_Client and startImport.
            @__ctrl.OnClientClick = "return startImport()";
            @__ctrl.ID = "btnImport";
            @__ctrl.Visible = false;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9395,
                        170,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9565,
                        42,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9644,
                        42,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnReset() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.Text = "Reset";
            @__ctrl.ID = "btnReset";
            // Reset uses a normal server click. startImport disables it while the import request
            // is open and enables it again when the request ends.
            @__ctrl.Click += new System.EventHandler(this.btnReset_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9686,
                        81,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </" +
                    "tr>\r\n                            </table>\r\n                        </td>\r\n     " +
                    "               </tr>\r\n                    <tr>\r\n                        <td" +
                    ">\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9767,
                        264,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <img src=\"../images/ajax-loader.gif\" cl" +
                    "ass=\"repVwLoadIcon\" alt=\"Loading \" />\r\n                                    <s" +
                    "pan class=\"repVwLoadMsg\">Please wait..........</span>\r\n                       " +
                    "         ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10230,
                        241,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control47();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template is built only when the progress area renders, showing the loading gif
            // and the wait text.
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control46));
            @__ctrl.ID = "UpdateProgress1";
            // Shown automatically only for async postbacks of UpdatePanel1. The JSON import call
            // is not such a postback, so startImport sets display to block itself and hides it
            // again in its always handler.
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            // Waits 500 ms before appearing, so quick postbacks do not flash the loader.
            @__ctrl.DisplayAfter = 500;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10031,
                        510,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                 " +
                    "   <tr>\r\n                        <td style=\"height: 20px;\">\r\n                     " +
                    "       ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10541,
                        166,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFile() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // hdnFile holds the chosen file name. startImport sends its value as File, so the
            // server must fill it before the import starts.
            this.hdnFile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFile";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10707,
                        47,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10754,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnLogFile() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // hdnLogFile is sent as LogFile with the import request. It has to be set together
            // with hdnFile.
            this.hdnLogFile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnLogFile";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10784,
                        50,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10834,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilePath() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilePath = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilePath";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10864,
                        51,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10915,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnLogPath() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLogPath = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnLogPath";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10945,
                        50,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10995,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpTCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpTCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpTCode";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11025,
                        51,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11076,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrom() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // hdnCallFrom is read on the client and sent as CallFrom. The import method receives
            // whatever the server wrote here.
            this.hdnCallFrom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCallFrom";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11106,
                        51,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            // pnlPopUp and pnlMove are plain HTML ids. The extender looks them up by
            // PopupControlID and PopupDragHandleControlID, so renaming either breaks the popup or
            // its dragging.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "</table>\r\n            </div>\r\n            <!-- pnlPopUp-->\r\n            <div i" +
                    "d=\"pnlPopUp\" style=\"display: none;\">\r\n                <table border=\"0\" cellpa" +
                    "dding=\"0\" cellspacing=\"0\" class=\"TrainingImpPnlPop\">\r\n                    <tr>" +
                    "\r\n                        <td class=\"TrainingImpTDPadding\" id=\"pnlMove\">\r\n   " +
                    "                         <table class=\"tableFullWidth\" border=\"0\" cellpadding" +
                    "=\"0\" cellspacing=\"0\">\r\n                                <tr>\r\n             " +
                    "                       <td class=\"SpineTD\">\r\n                                   " +
                    "     ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11157,
                        623,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotFile() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotFile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblTotFile";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11780,
                        54,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                   " +
                    " <td class=\"SpineTD tdAlignRight\">\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11834,
                        156,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgClose() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgClose = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.AlternateText = "Close";
            @__ctrl.ToolTip = "Close";
            @__ctrl.ID = "imgClose";
            @__ctrl.BackColor = System.Drawing.Color.Transparent;
            @__ctrl.ImageUrl = "~/images/error.png";
            // Closes the popup through a server click rather than only hiding it on the client.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgClose_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11990,
                        210,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </" +
                    "tr>\r\n                            </table>\r\n                        </td>\r\n     " +
                    "               </tr>                   \r\n                    <tr>\r\n            " +
                    "            <td>\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12200,
                        283,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control58() {
            // Menu item values "Delete" and "Filter Data" are what Menu1_MenuItemClick receives.
            // Any change here has to be matched in that handler.
            return new System.Web.UI.WebControls.MenuItem() {
                ImageUrl = "~/Images/Del2.png",
                Text = " Delete",
                ToolTip = " Delete",
                Value = "Delete",
            };
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control59() {
            return new System.Web.UI.WebControls.MenuItem() {
                ImageUrl = "~/Images/Filter.png",
                Text = " Filter Data",
                ToolTip = "Filter Data",
                Value = "Filter Data",
            };
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.MenuItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control59();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control61() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control60(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control57(@__ctrl.Items);
            this.@__BuildControl__control60(@__ctrl.LevelMenuItemStyles);
            // One handler serves both menu items and must tell them apart by item value.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12483,
                        841,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td>\r\n                            <hr />\r\n    " +
                    "                    </td>\r\n                    </tr>\r\n                    <tr" +
                    ">\r\n                        <td>\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13324,
                        294,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13664,
                        34,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                     " +
                    "   <tr>\r\n                                            <td>\r\n                         " +
                    "                       ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13734,
                        191,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl1";
            @__ctrl.Text = "Search for ,";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13925,
                        68,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                               " +
                    "             <td>\r\n                                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13993,
                        151,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcboFields() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "cboFields";
            // Changing the search field posts back at once, so the filter reacts to the field
            // choice without the refresh button.
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14144,
                        193,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                               " +
                    "             <td>\r\n                                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14337,
                        151,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "=";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14488,
                        59,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                               " +
                    "             <td>\r\n                                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14547,
                        151,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input350";
            @__ctrl.ID = "txtSearch";
            // The text box posts back when it loses focus after a change. Both this and
            // ImageButton1 can trigger the same filtering.
            @__ctrl.AutoPostBack = true;
            @__ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14698,
                        188,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                               " +
                    "             <td>\r\n                                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14886,
                        151,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ImageButton1";
            @__ctrl.ImageUrl = "~/Images/go.png";
            @__ctrl.ToolTip = "Refresh";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15037,
                        179,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                               " +
                    "         </tr>\r\n                                        <tr>\r\n                        " +
                    "                    <td colspan=\"3\"></td>\r\n                                    " +
                    "        <td colspan=\"2\">\r\n                                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15216,
                        323,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label4";
            // The filter compares dates as text. The note asks for MM/dd/yy so typed dates match
            // the stored format.
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15539,
                        117,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                               " +
                    "         </tr>\r\n                                    </table>\r\n                   " +
                    "             ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15656,
                        178,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlView1() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control64();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbl1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.@__BuildControlcboFields();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtSearch();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.ImageButton @__ctrl10;
            @__ctrl10 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl13);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13698,
                        2147,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15845,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control63();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.@__BuildControlView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13618,
                        2273,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td style=\"padding: 6px;\">\r\n                     " +
                    "       ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15891,
                        166,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16654,
                        46,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control77() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // Row checkbox. ASP.NET puts the CssClass on a wrapping span, which is why
            // CheckUnCheck selects '.chkSelectChild :checkbox' to reach the input inside it.
            @__ctrl.ID = "chkItem";
            @__ctrl.CssClass = "chkSelectChild";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16700,
                        70,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16770,
                        42,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control75(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control76();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16885,
                        46,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control81() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16931,
                        72,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17003,
                        42,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control79(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control80();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control74() {
            return new System.Web.UI.WebControls.TemplateField() {
                ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control75), null),
                HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control79)),
            };
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control73(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control74();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control83(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control84(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control85(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control86(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.CssClass = "Cust-Pager";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control87(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "GridView1";
            // Paging needs a PageIndexChanging handler when the grid is bound in code. Without it,
            // changing the page throws an exception.
            @__ctrl.AllowPaging = true;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(600, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border: #cccccc 1px solid;");
            this.@__BuildControl__control73(@__ctrl.Columns);
            this.@__BuildControl__control83(@__ctrl.FooterStyle);
            this.@__BuildControl__control84(@__ctrl.RowStyle);
            this.@__BuildControl__control85(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control86(@__ctrl.PagerStyle);
            this.@__BuildControl__control87(@__ctrl.HeaderStyle);
            // DataBound and RowDataBound run on every bind, including after paging and filtering.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16057,
                        1681,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "</table>\r\n\r\n            </div>\r\n            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17738,
                        120,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlhiddenTargetControlForModalPopup() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            // This button exists only as the extender's required TargetControlID. It is hidden
            // with display none, and the popup is opened from code through the behavior id
            // instead.
            this.hiddenTargetControlForModalPopup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "hiddenTargetControlForModalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17858,
                        89,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17947,
                        14,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ModalPopupExtender @__BuildControlModalPopupExtender1() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopupExtender1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            ((System.Web.UI.Control)(@__ctrl)).ID = "ModalPopupExtender1";
            @__ctrl.BackgroundCssClass = "modalBackground";
            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).BehaviorID = "programmaticModalPopupBehavior";
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "hiddenTargetControlForModalPopup";
            @__ctrl.PopupDragHandleControlID = "pnlMove";
            // The popup is repositioned on resize and scroll so it stays in view while the user
            // scrolls the grid.
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResizeAndScroll;
            @__ctrl.PopupControlID = "pnlPopUp";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17961,
                        398,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18359,
                        10,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.HyperLink @__ctrl4;
            @__ctrl4 = this.@__BuildControllnkSampleData();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Panel @__ctrl10;
            @__ctrl10 = this.@__BuildControlpnlNote();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.FileUpload @__ctrl13;
            @__ctrl13 = this.@__BuildControlFileUpload1();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Button @__ctrl15;
            @__ctrl15 = this.@__BuildControlbtnUploadFile();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.CheckBox @__ctrl17;
            @__ctrl17 = this.@__BuildControlchkOverrideFile();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl19;
            @__ctrl19 = this.@__BuildControltrOR();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl21;
            @__ctrl21 = this.@__BuildControltrExistingfile();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.CheckBox @__ctrl24;
            @__ctrl24 = this.@__BuildControlchkUpdate();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.CheckBox @__ctrl26;
            @__ctrl26 = this.@__BuildControlchkAllowRecalc();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.Panel @__ctrl28;
            @__ctrl28 = this.@__BuildControlpnlDocumentViewDelete();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.Button @__ctrl30;
            @__ctrl30 = this.@__BuildControlbtnImport();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.Button @__ctrl33;
            @__ctrl33 = this.@__BuildControlbtnReset();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.UpdateProgress @__ctrl35;
            @__ctrl35 = this.@__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.HiddenField @__ctrl37;
            @__ctrl37 = this.@__BuildControlhdnFile();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.HiddenField @__ctrl39;
            @__ctrl39 = this.@__BuildControlhdnLogFile();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.HiddenField @__ctrl41;
            @__ctrl41 = this.@__BuildControlhdnFilePath();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.HiddenField @__ctrl43;
            @__ctrl43 = this.@__BuildControlhdnLogPath();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.HiddenField @__ctrl45;
            @__ctrl45 = this.@__BuildControlhdnEmpTCode();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.HiddenField @__ctrl47;
            @__ctrl47 = this.@__BuildControlhdnCallFrom();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.Label @__ctrl49;
            @__ctrl49 = this.@__BuildControllblTotFile();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.ImageButton @__ctrl51;
            @__ctrl51 = this.@__BuildControlimgClose();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.Menu @__ctrl53;
            @__ctrl53 = this.@__BuildControlMenu1();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl54;
            @__ctrl54 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.WebControls.MultiView @__ctrl55;
            @__ctrl55 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.LiteralControl @__ctrl56;
            @__ctrl56 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.GridView @__ctrl57;
            @__ctrl57 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.LiteralControl @__ctrl58;
            @__ctrl58 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.WebControls.Button @__ctrl59;
            @__ctrl59 = this.@__BuildControlhiddenTargetControlForModalPopup();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl60);
            AjaxControlToolkit.ModalPopupExtender @__ctrl61;
            @__ctrl61 = this.@__BuildControlModalPopupExtender1();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.LiteralControl @__ctrl62;
            @__ctrl62 = this.@__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl62);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control92() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            // Upload has to be a full postback because a file input cannot be sent in an
            // UpdatePanel async request.
            @__ctrl.ControlID = "btnUploadFile";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control91(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control92();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Everything inside ContentTemplate refreshes through partial rendering, except
            // postbacks from btnUploadFile.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            this.@__BuildControl__control91(@__ctrl.Triggers);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1667,
                        16744,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            // Client script for the import. It addresses server controls as parntId plus the
            // server ID, so server IDs used here (btnImport, btnReset, imgDelFile,
            // UpdateProgress1, hdnFile, hdnLogFile, chkUpdate, chkAllowRecalc, hdnCallFrom,
            // lblMsg, lblErrMsg) must not be renamed. The JSON keys File, LogFile, IsUpdate,
            // CallFrom and IsAutoRecal must match the ImportRoster page method's parameter names.
            // The done handler routes MsgType 2 to lblMsg, MsgType 1 to lblErrMsg and any other
            // non-empty Msg to lblErrMsg. A non-empty MsgLog replaces the contents of #lblLog.
            // While the request is open, CheckProgress is called every 60000 ms (one minute) so
            // the session timer is restarted during long imports. The interval is cleared in
            // always, so it stops on success and on failure alike.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"">

        function validateData() {

            document.getElementById(parntId + ""btnImport"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnImport"").disabled = true;
            //commented to add toaster on 12/11/2020 by Alex for PMS Task 258
            //$('#' + parntId + 'lblMsg').text('Import is in process, please wait...');
            //messageMgr.ShowInfo('Import is in process, please wait...');commented by alex for bug 898
            try {
                document.getElementById(parntId + ""btnReset"").style.backgroundColor = '#808080';
                document.getElementById(parntId + ""btnReset"").disabled = true;

                document.getElementById(parntId + ""imgDelFile"").style.backgroundColor = '#808080';
                document.getElementById(parntId + ""imgDelFile"").disabled = true;



                document.getElementById(""btnImport_Client"").style.backgroundColor = '#808080';
                document.getElementById(""btnImport_Client"").disabled = true;
            }
            catch (e) { }

            // __doPostBack('ctl00$BodyContentPlaceHolder$btnImport', '');
            //__doPostBack('btnImport_Client', '');
        }


        // Added by Jordan on 19-Sept-2017
        function startImport() {

            try {
                //commented to add toaster on 12/11/2020 by Alex for PMS Task 258
                //$('#' + parntId + 'lblErrMsg').text('Import is in process, please wait...');

                // messageMgr.ShowInfo('Import is in process, please wait...');commented by alex


                document.getElementById(parntId + ""UpdateProgress1"").style.display = 'block';

                document.getElementById(parntId + ""btnReset"").disabled = true;

                document.getElementById(""btnImport_Client"").style.backgroundColor = '#808080';
                document.getElementById(""btnImport_Client"").disabled = true;



                var processChecker = null;
                var importParameter = {};
                var hdnFile = '';
                var hdnLogFile = '';
                var chkUpdate = 'N';
                var DoRecal = 'Y';

                hdnFile = $('#' + parntId + 'hdnFile').val();
                hdnLogFile = $('#' + parntId + 'hdnLogFile').val();

                if ($('#' + parntId + 'chkUpdate').is(':checked')) {
                    chkUpdate = 'Y';
                }

                if ($('#' + parntId + 'chkAllowRecalc').is(':checked')) {
                    DoRecal = 'Y';
                }
                else { DoRecal = 'N'; }

                //(string File, bool IsUpdate, string LogFile)
                importParameter = {
                    'File': hdnFile,
                    'LogFile': hdnLogFile,
                    'IsUpdate': chkUpdate,
                    'CallFrom': $(""#"" + parntId + ""hdnCallFrom"").val(),//Added By Morgan 29-Jan-2019 (Tsk-Id 372) 
                    'IsAutoRecal': DoRecal //Added by Taylor on 02/08/2019 ref task abc sir
                };

                var jqXHR = $.ajax({
                    type: 'POST',
                    url: 'ImportRoster.aspx/ImportRoster', // Assign URL
                    contentType: 'application/json; charset=utf-8',
                    data: JSON.stringify(importParameter),
                    dataType: 'json'
                }).done(function (data, status, jqXHR) {
                    //if (data.d == 'YES') {
                    if (data.d.MsgType == 2) {
                        //commented to add toaster on 12/11/2020 by Alex for PMS Task 258
                        //$('#' + parntId + 'lblMsg').text('Import done successfully.');
                        //messageMgr.ShowSuccess('Import done successfully.');
                        //Commented and changed bny taylor on 22/04/2021 ref task id 2534 spine schl+
                        //messageMgr.ShowSuccess(data.d.Msg);
                        $('#' + parntId + 'lblMsg').text(data.d.Msg);
                    }
                    //else if(data.d=='Please upload OR select file')                    
                    else if (data.d.MsgType == 1) {
                        //messageMgr.ShowError(data.d);
                        //Commented and changed bny taylor on 22/04/2021 ref task id 2534 spine schl+
                        //messageMgr.ShowInfo(data.d.Msg);
                        $('#' + parntId + 'lblErrMsg').text(data.d.Msg);
                    }
                    //else if(data.d=='Invalid file format!, cannot process further')
                    //{
                    // messageMgr.ShowError(data.d);
                    //}
                    else {
                        //$('#' + parntId + 'lblErrMsg').html(data.d);
                        //messageMgr.ShowSuccess(data.d);
                        if (data.d.Msg != """") {
                            //Commented and changed bny taylor on 22/04/2021 ref task id 2534 spine schl+
                            //messageMgr.ShowError(data.d.Msg);
                             $('#' + parntId + 'lblErrMsg').text(data.d.Msg);
                        }
                    }
                    if (data.d.MsgLog != """") {
                        $(""#lblLog"").empty();
                        $('#lblLog').append(data.d.MsgLog);
                    }
                }).fail(function (jqXHR, status, err) {

                    //commented to add toaster on 12/11/2020 by Alex for PMS Task 258//jqXHR, status, err
                    //$('#' + parntId + 'lblErrMsg').html('Can not start Import process. [' + jqXHR.status + '], [' + jqXHR.responseText + '], [' + status + '], [' + err + ']');
                    //commented to add toaster on 12/11/2020 by Alex for PMS Task 258//result
                    //  $('#' + parntId + 'lblErrMsg').text('Can not start Import process.');
                    messageMgr.ShowError('* Can not start Import process.');
                }).always(function () {
                    clearInterval(processChecker);
                    document.getElementById(""btnImport_Client"").style.backgroundColor = '';
                    document.getElementById(""btnImport_Client"").disabled = false;
                    document.getElementById(parntId + ""btnReset"").disabled = false;
                    $('#' + parntId + ""UpdateProgress1"").css('display', 'none');
                });

                processChecker = setInterval(function () {

                    $.ajax({
                        type: 'POST',
                        url: 'ImportRoster.aspx/CheckProgress', // Assign URL
                        contentType: 'application/json; charset=utf-8',
                        dataType: 'json'
                    }).done(function (result) {

                        // calling session timeout function
                        if (sessionInterval != null && sessionTimeout != null) {
                            clearInterval(sessionInterval);
                            clearTimeout(sessionTimeout);
                        }

                        SessionExpireAlert(document.getElementById('ctl00_hdnSessTime').value);

                    }).fail(function (result) {

                    }).always(function (result) {

                    });

                }, 60000);


            } catch (e) {
                //commented to add toaster on 12/11/2020 by Alex for PMS Task 258
                // $('#' + parntId + 'lblErrMsg').text("" Some Error occurred while, starting Import process."");
                messageMgr.ShowError("" Some Error occurred while, starting Import process."");
            }
        }
        //Added on 01-oct-2024 For PMS TASK ID:5299
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').attr('checked', true); }
            else { $('.chkSelectChild :checkbox').attr('checked', false); }
        }
        //End

    </script>
");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18411,
                        8143,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.atten_importroster_aspx @__ctrl) {
            @__ctrl.Title = "";
            // The content templates below are matched to the master by placeholder name.
            // HeadContentPlaceHolder and BodyContentPlaceHolder must exist in MasterPg.master.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is always encrypted for this page, whatever the controls request.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture is set before the control tree is built, so culture-dependent formatting
            // applies from the first control onward.
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree is built before the dependencies are attached. Both happen during
            // FrameworkInitialize, before any page event runs.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.atten_importroster_aspx.@__fileDependencies);
            // Request validation is turned off for this page. Posted values reach the handlers
            // without ASP.NET's built-in markup check.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed per page type and used by ASP.NET to match view state to this page class.
            return -803324984;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Resolved once when the type is first used. A null result turns every trace call into a
        /// no-op.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = ASP.atten_importroster_aspx.@__PageInspector_LoadHelper("SetTraceData");
    }
}

#if false // repeats the fields that Atten_ImportRoster.aspx.cs declares: one copy is built
[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public partial class Atten_ImportRoster : global::System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    #region "Field Declarations"
    
    protected global::System.Web.UI.WebControls.Label Label1;
    
    protected global::System.Web.UI.WebControls.HyperLink lnkSampleData;
    
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    
    protected global::System.Web.UI.WebControls.Label lblMsg;
    
    protected global::System.Web.UI.WebControls.Panel pnlNote;
    
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
    
    protected global::System.Web.UI.WebControls.Button btnUploadFile;
    
    protected global::System.Web.UI.WebControls.CheckBox chkOverrideFile;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trOR;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trExistingfile;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlFiles;
    
    protected global::System.Web.UI.WebControls.LinkButton btnImpfile;
    
    protected global::System.Web.UI.WebControls.CheckBox chkUpdate;
    
    protected global::System.Web.UI.WebControls.CheckBox chkAllowRecalc;
    
    protected global::System.Web.UI.WebControls.HyperLink lnkFile;
    
    protected global::System.Web.UI.WebControls.ImageButton imgDelFile;
    
    protected global::System.Web.UI.WebControls.HyperLink lnkLog;
    
    protected global::System.Web.UI.WebControls.ImageButton imgDelLog;
    
    protected global::System.Web.UI.WebControls.Panel pnlDocumentViewDelete;
    
    protected global::System.Web.UI.WebControls.Button btnImport;
    
    protected global::System.Web.UI.WebControls.Button btnReset;
    
    protected global::System.Web.UI.WebControls.Label lblTotFile;
    
    protected global::System.Web.UI.WebControls.ImageButton imgClose;
    
    protected global::System.Web.UI.WebControls.Menu Menu1;
    
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    
    protected global::System.Web.UI.WebControls.View View1;
    
    protected global::System.Web.UI.WebControls.GridView GridView1;
    
    protected global::System.Web.UI.WebControls.DropDownList cboFields;
    
    protected global::System.Web.UI.WebControls.Label Label3;
    
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    
    protected global::System.Web.UI.WebControls.Label Label4;
    
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    
    protected global::System.Web.UI.WebControls.Label lbl1;
    
    protected global::System.Web.UI.UpdateProgress UpdateProgress1;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnFile;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnLogFile;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnFilePath;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnLogPath;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpTCode;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrom;
    
    protected global::System.Web.UI.WebControls.Button hiddenTargetControlForModalPopup;
    
    protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
    #endregion
}
#endif
