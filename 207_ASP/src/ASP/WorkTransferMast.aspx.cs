/*
 * Builds the page that moves work from a current approver to a new approver, shown inside the
 * master page's head and body placeholders. The constructor records the page path and, on first
 * use, a shared list of files the page depends on. FrameworkInitialize then builds the control
 * tree, which registers two content templates. When those templates are instantiated, they call
 * the builder methods in a fixed order, so literal markup and server controls come out in page
 * order. The builders also fill the base class's control fields and wire their events to its
 * handlers, and each one reports its control to an optional tracing helper that does nothing when
 * that helper cannot be loaded.
 */
#pragma warning disable 1591

namespace ASP
{
    /// <summary>
    /// Request handler for the page. It inherits WorkTransferMast, which must declare every field
    /// assigned here (Label2, lblErr, GridView1, the hidden fields and so on) and every handler
    /// wired here, such as btnSave_Click and GridView1_RowDataBound. If any of these is renamed or
    /// removed there, this class no longer builds.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class wf_worktransfermast_aspx : global::WorkTransferMast, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance and request of this page. It is set true after
        /// the first constructor has stored the dependency list, and it stops later constructors
        /// from rebuilding that list.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list made by the first constructor. FrameworkInitialize
        /// attaches it to each instance. It is typed as object because this class only passes it
        /// on.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Runs for every request that creates the page. It sets the page's virtual path each time,
        /// builds the dependency list only while __initialized is false, and then sets the script
        /// timeout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public wf_worktransfermast_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/WF/WorkTransferMast.aspx";
            if ((global::ASP.wf_worktransfermast_aspx.__initialized == false)) {
                // The ten entries are the master page and its code file, this page and its code
                // file, and three user controls with their code files. If a file is added or
                // removed, change the array size to match, or the assignments will go out of range
                // or leave null slots.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/UserControls/UserAgreement.ascx";
                dependencies[6] = "~/WF/WorkTransferMast.aspx.cs";
                dependencies[7] = "~/WF/WorkTransferMast.aspx";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies turns the virtual paths into the stored form that
                // AddWrappedFileDependencies takes in FrameworkInitialize. The flag is set only
                // after this assignment, so a throw here leaves the flag false, and the next
                // constructor tries again.
                global::ASP.wf_worktransfermast_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.wf_worktransfermast_aspx.__initialized = true;
            }
            // Sits outside the first-use guard, so every construction sets Server.ScriptTimeout,
            // which HttpServerUtility measures in seconds, for the current request.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Builds the first block of head markup: two page transition meta tags and an external
        /// script include with a path relative to the page folder. Setting TemplateControl ties the
        /// literal to this page, as every builder here does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <me" +
                "ta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script src=" +
                "\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    ";
            __ctrl.TemplateControl = this;
            // Every builder passes a five-item array: the control, null, two integers and a flag.
            // In this file the flag is true for each literal markup block and false for each
            // server control. When the tracing helper is not available, the call does nothing.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        584,
                        232,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Looks up a named method on the tracing helper type. Type.GetType is called with
        /// throwOnError false, so a helper assembly that is missing or cannot be loaded gives null
        /// instead of an exception. The method then returns null, and GetMethod also returns null
        /// when no method has that name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helper = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualSt" +
                    "udio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyTok" +
                    "en=b03f5f7f11d50a3a", false, false);
            if ((helper != null)) {
                return helper.GetMethod(helperName);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Forwards the parameter array only when the helper method was found. It invokes with a
        /// null target because the helper method is called as a static method. With no helper,
        /// tracing is skipped and page building is unaffected.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.wf_worktransfermast_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.wf_worktransfermast_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Resolved once, when the type is initialized, and shared by all instances. A null result
        /// is kept for the life of the type, so tracing stays off until the type is loaded again.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.wf_worktransfermast_aspx.__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Builds the head script that drives the approver search. openSearch prefixes element ids
        /// with a page-level parntId variable. It writes parntId + ref into the hidden field
        /// parntId + hdnfield, then opens a search popup with CallFrom set to hdnQuery. When the
        /// hdnCallFrm field holds 'hr', it adds reqfor=HR to the popup query. IMG1_onclick is
        /// empty, so it returns undefined and does not cancel the click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n\r\n        functio" +
                "n openSearch(ref, hdnfield, hdnQuery) {\r\n            document.getElementById(parn" +
                "tId + hdnfield).value = parntId + ref;\r\n            var datepopup;\r\n\r\n            " +
                "// Added by jdoe on 24-Jul-2015\r\n            if ($(\'#\' + parntId + \'hdnCallFrm" +
                "\').val() == \'hr\') { datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hd" +
                "nQuery + \"&reqfor=HR\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=" +
                "1\"); }\r\n            else { datepopup = window.open(\"../GenericSerach.aspx?CallFrom=" +
                "\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n    " +
                "    }\r\n\r\n        function IMG1_onclick() {\r\n\r\n        }\r\n    </script>\r\n";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        902,
                        724,
                        true});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control2();
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control3();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Opens the outer div and a 750px table. The markup is split across many literal builders,
        /// and this table and div are only closed in __BuildControl__control41, so a change to the
        /// layout has to keep the open and close tags matched across builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n    <div>\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" " +
                "width=\"750px\">\r\n            ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1796,
                        109,
                        true});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3161,
                        78,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the page title label and stores it in the Label2 field. That field is set when
        /// the body template is instantiated, not when the page is constructed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 91 "WF/WorkTransferMast.aspx"
            __ctrl = Label2 = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label2";
            __ctrl.Text = "Work Transfer";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3239,
                        71,
                        false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td" +
                " style=\"height: 40px\">\r\n                    ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3310,
                        125,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the error label with red text. Its starting text is placeholder wording, which
        /// shows as it stands unless a handler replaces or hides it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblErr() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 93 "WF/WorkTransferMast.aspx"
            __ctrl = lblErr = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblErr";
            // The error label is red while lblMsg uses a blue tone, so errors and information
            // messages look different.
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.Text = " *..........Error Message..........";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3435,
                        109,
                        false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                    ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3544,
                        22,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the information label. It gets only a colour, from FromArgb(0, 102, 153), and no
        /// starting text, so it renders empty until its Text is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 95 "WF/WorkTransferMast.aspx"
            __ctrl = lblMsg = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblMsg";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3566,
                        70,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Closes the message row and opens the nested table that holds the approver and transfer
        /// type rows. The cell it leaves open is filled by Label1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td" +
                " class=\"tdNoLeft\">\r\n                    <table>\r\n                        <" +
                "tr>\r\n                            <td>\r\n                                ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3636,
                        226,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the caption for the current approver row. The asterisk in its text is only
        /// caption wording; nothing in this file marks the field as required or checks it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 98 "WF/WorkTransferMast.aspx"
            __ctrl = Label1 = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label1";
            __ctrl.Text = "Current Approver *";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3862,
                        76,
                        false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                            </td>\r\n                            <td>\r\n      " +
                "                          ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3938,
                        103,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the read-only 300px box that shows the current approver. Because it is
        /// read-only, the user cannot type into it in the browser. The search icon in the next cell
        /// is the way this row offers to choose an employee.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllblCurrApprover() {
            System.Web.UI.WebControls.TextBox __ctrl;
            #line 100 "WF/WorkTransferMast.aspx"
            __ctrl = lblCurrApprover = new System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "input1";
            __ctrl.ID = "lblCurrApprover";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            __ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4041,
                        148,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Closes the current approver cell and adds the search link. Clicking it calls
        /// openSearch('hdnCurrEmp','txtHFld','Employee'), which sets parntId + 'txtHFld' to parntId
        /// + 'hdnCurrEmp' and opens GenericSerach.aspx?CallFrom=Employee. It then opens the next
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                            </td>\r\n                            <td>\r\n      " +
                "                          <a href=\"javascript:openSearch(\'hdnCurrEmp\',\'txtHFld\',\'Employe" +
                "e\')\">\r\n                                    <img id=\"Img2\" align=\"middle\" border" +
                "=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                 " +
                "                       style=\"vertical-align: middle; text-align: left\" width=\"16\" " +
                "height=\"16\" />\r\n                                </a>\r\n                     " +
                "       </td>\r\n                        </tr>\r\n                        <tr>\r\n   " +
                "                         <td>\r\n                                ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4189,
                        623,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the caption for the new approver row, built the same way as Label1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 106 "WF/WorkTransferMast.aspx"
            __ctrl = Label3 = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label3";
            __ctrl.Text = "New Approver *";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4812,
                        72,
                        false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                            </td>\r\n                            <td>\r\n      " +
                "                          ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4884,
                        103,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the read-only box for the new approver, with the same styling and width as
        /// lblCurrApprover. The search link after it targets hdnNewEmp instead of hdnCurrEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllblNewApprover() {
            System.Web.UI.WebControls.TextBox __ctrl;
            #line 108 "WF/WorkTransferMast.aspx"
            __ctrl = lblNewApprover = new System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "input1";
            __ctrl.ID = "lblNewApprover";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            __ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4987,
                        110,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Adds the search link for the new approver. It calls
        /// openSearch('hdnNewEmp','txtHFld','Employee'), so txtHFld ends up holding parntId +
        /// 'hdnNewEmp'. The icon has the id Img1, while the current approver's icon uses Img2, so
        /// the two image ids differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                            </td>\r\n                            <td>\r\n      " +
                "                          <a href=\"javascript:openSearch(\'hdnNewEmp\',\'txtHFld\',\'Employ" +
                "ee\')\">\r\n                                    <img id=\"Img1\" align=\"middle\" border=" +
                "\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                " +
                "                        style=\"vertical-align: middle; text-align: left\" width=\"16\" " +
                "height=\"16\" />\r\n                                </a>\r\n                    " +
                "        </td>\r\n                        </tr>\r\n                        <tr>\r\n  " +
                "                          <td>\r\n                                ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        5097,
                        622,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the caption for the transfer type dropdown row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 114 "WF/WorkTransferMast.aspx"
            __ctrl = Label4 = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label4";
            __ctrl.Text = "Transfer Type";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        5719,
                        71,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Opens a cell that spans two columns, so the dropdown lines up under both the text box
        /// and the search icon columns of the rows above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                            </td>\r\n                            <td colspan" +
                "=\"2\">\r\n                                ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        5790,
                        115,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the transfer type dropdown. No items, data source or events are set on it here,
        /// so it renders empty unless items are added elsewhere at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldpConvType() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            #line 116 "WF/WorkTransferMast.aspx"
            __ctrl = dpConvType = new System.Web.UI.WebControls.DropDownList();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "dpConvType";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        5905,
                        102,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Closes the nested approver table and its row, adds a horizontal rule, and opens the cell
        /// that holds the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = @"
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td>
                    <hr />
                </td>
            </tr>
            <tr>
                <td>
                    ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        6007,
                        310,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the grid's empty data template. When the data source returns no rows, the grid
        /// shows only this non-breaking space instead of rows and headers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control16();
            
            __parser.AddParsedSubObject(__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                            &nbsp;\r\n                        ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        7890,
                        62,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Footer style for the grid: white background and dark blue text, from FromArgb(0, 0,
        /// 102).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
        }

        /// <summary>
        /// Whitespace before the select-all checkbox in the header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                    ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        7145,
                        38,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the header checkbox chkAll. Because AutoPostBack is true, each tick or untick
        /// posts the form at once and raises chkAll_CheckedChanged during the postback. Its ID is
        /// fixed, but it lives inside the grid's header row naming container, so its rendered id
        /// gets the grid and row prefix.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control22() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chkAll";
            __ctrl.AutoPostBack = true;
            __ctrl.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        7183,
                        104,
                        false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        7287,
                        34,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Header template body: whitespace, chkAll, whitespace. The grid creates this template
        /// anew each time it builds its header row, so a new chkAll instance is created with each
        /// header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control21();
            System.Web.UI.WebControls.CheckBox __ctrl3 = this.__BuildControl__control22();
            System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control23();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(__ctrl3);
            
            __parser.AddParsedSubObject(__ctrl4);
        }

        /// <summary>
        /// Whitespace before the per-row checkbox in the item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                    ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        7445,
                        38,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the per-row checkbox chkItem in a smaller font. Each data row gets its own
        /// instance with the same ID, which is unique within its row's naming container.
        /// chkItem_CheckedChanged receives the instance that changed as sender, and from that it
        /// can work out the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control26() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chkItem";
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Smaller;
            __ctrl.AutoPostBack = true;
            __ctrl.CheckedChanged += new System.EventHandler(this.chkItem_CheckedChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        7483,
                        167,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace after the per-row checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        7650,
                        34,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Item template body: whitespace, chkItem, whitespace. It is built once for each data row
        /// the grid creates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control25();
            System.Web.UI.WebControls.CheckBox __ctrl3 = this.__BuildControl__control26();
            System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control27();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(__ctrl3);
            
            __parser.AddParsedSubObject(__ctrl4);
        }

        /// <summary>
        /// Keeps the checkbox column's item cells narrow with a 5px width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(5);
        }

        /// <summary>
        /// Builds the checkbox column. Its header uses a plain CompiledTemplateBuilder, and its
        /// items use CompiledBindableTemplateBuilder with a null extractor, so the template gives
        /// no two-way bound values back to the grid. When HeaderTemplate is set, it is rendered
        /// instead of HeaderText, so the "X" text is not shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control19() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            #line default
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            #line hidden
            System.Web.UI.ITemplate __template_HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20));
            __ctrl.HeaderTemplate = __template_HeaderTemplate;
            System.Web.UI.ITemplate __template_ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24), null);
            __ctrl.ItemTemplate = __template_ItemTemplate;
            __ctrl.HeaderText = "X";
            this.__BuildControl__control28(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Adds the single declared column, the checkbox TemplateField. AutoGenerateColumns is not
        /// set here, so by the GridView default the data source's columns are generated and shown
        /// after this column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl2 = this.__BuildControl__control19();
            
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Style for ordinary data rows, using the tablerow CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }

        /// <summary>
        /// Style for the selected row, applied only to the row at the grid's SelectedIndex.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }

        /// <summary>
        /// Pager style: white background, dark blue text, left-aligned page links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        /// <summary>
        /// Header style: bold white text, 25px height and the SpineTDLight class, the same colours
        /// used by chkAll's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control32(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(25);
            __ctrl.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Creates the grid and stores it in GridView1. DataSourceID names SqlDataSource1 by ID and
        /// is resolved when the grid binds, not here, so the data source can be built later in the
        /// body. Paging is on with the default page size of 10, so 25 rows give three pages. Each
        /// page change raises PageIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView __ctrl;
            #line 130 "WF/WorkTransferMast.aspx"
            __ctrl = GridView1 = new System.Web.UI.WebControls.GridView();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.ITemplate __template_EmptyDataTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15));
            __ctrl.EmptyDataTemplate = __template_EmptyDataTemplate;
            __ctrl.ID = "GridView1";
            __ctrl.AllowPaging = true;
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            __ctrl.CellPadding = 3;
            __ctrl.CssClass = "stylesheet";
            __ctrl.DataSourceID = "SqlDataSource1";
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            // Adds an inline border style on top of the BorderColor, BorderStyle and BorderWidth
            // properties set around it. BorderStyle is None, so the visible border comes from this
            // inline style.
            __ctrl.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px " +
                "solid; border-bottom: #cccccc 1px solid";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(740);
            // The style builders change the grid's existing style objects in place; they do not
            // replace them, and the columns builder adds to the grid's own Columns collection.
            this.__BuildControl__control17(__ctrl.FooterStyle);
            this.__BuildControl__control18(__ctrl.Columns);
            this.__BuildControl__control29(__ctrl.RowStyle);
            this.__BuildControl__control30(__ctrl.SelectedRowStyle);
            this.__BuildControl__control31(__ctrl.PagerStyle);
            this.__BuildControl__control32(__ctrl.HeaderStyle);
            // RowDataBound runs once for each row as it is bound. DataBound runs after all rows
            // are bound, and PageIndexChanged runs after a pager click has changed the page index.
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            __ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            __ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        6317,
                        1986,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Closes the grid cell, adds a rule and a 5px spacer row, and opens the cell for the
        /// action buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td" +
                ">\r\n                    <hr />\r\n                </td>\r\n            </tr>\r\n      " +
                "      <tr style=\"height: 5px\">\r\n                <td></td>\r\n            </tr>" +
                "\r\n            <tr>\r\n                <td>\r\n                    ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        8303,
                        298,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the Save button. Because ValidationGroup is grp1, a click runs only the
        /// validators in group grp1 before btnSave_Click is raised.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button __ctrl;
            #line 148 "WF/WorkTransferMast.aspx"
            __ctrl = btnSave = new System.Web.UI.WebControls.Button();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "input1";
            __ctrl.ID = "btnSave";
            __ctrl.Text = "Save";
            __ctrl.ValidationGroup = "grp1";
            __ctrl.Click += new System.EventHandler(this.btnSave_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        8601,
                        144,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace between the Save and Clear buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                    ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        8745,
                        22,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the Clear button. It sets no ValidationGroup, so it uses the default group, and
        /// its click raises btnClear_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnClear() {
            System.Web.UI.WebControls.Button __ctrl;
            #line 151 "WF/WorkTransferMast.aspx"
            __ctrl = btnClear = new System.Web.UI.WebControls.Button();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "input1";
            __ctrl.ID = "btnClear";
            __ctrl.Text = "Clear";
            __ctrl.Click += new System.EventHandler(this.btnClear_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        8767,
                        124,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Closes the button row and opens the cell that holds the data source and the hidden
        /// fields. None of these render visible content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n              " +
                "  <td>\r\n                    ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        8891,
                        104,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the SqlDataSource that GridView1 binds to through DataSourceID. Only its ID is
        /// set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            #line 155 "WF/WorkTransferMast.aspx"
            __ctrl = SqlDataSource1 = new System.Web.UI.WebControls.SqlDataSource();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ID = "SqlDataSource1";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        8995,
                        74,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace before the hidden field for the new approver.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                    ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        9069,
                        22,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Hidden field named by the new approver search link. On postback, ValueChanged is raised
        /// when the posted value differs from the value saved from the last request. Change events
        /// like this run before button click events in the same postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnNewEmp() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            #line 159 "WF/WorkTransferMast.aspx"
            __ctrl = hdnNewEmp = new System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdnNewEmp";
            __ctrl.ValueChanged += new System.EventHandler(this.hdnNewEmp_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        9091,
                        89,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace before the shared search target field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                    ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        9180,
                        22,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Shared by both search links. After openSearch runs, it holds the prefixed client id of
        /// the hidden field for the approver being searched, either hdnCurrEmp or hdnNewEmp. Its
        /// change raises txtNewHFld_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            #line 162 "WF/WorkTransferMast.aspx"
            __ctrl = txtHFld = new System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ID = "txtHFld";
            __ctrl.ValueChanged += new System.EventHandler(this.txtNewHFld_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        9202,
                        88,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace before the hidden field for the current approver.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                    ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        9290,
                        22,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Hidden field named by the current approver search link. A posted change raises
        /// hdnCurrEmp_ValueChanged, in the same way hdnNewEmp raises its own handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCurrEmp() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            #line 165 "WF/WorkTransferMast.aspx"
            __ctrl = hdnCurrEmp = new System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdnCurrEmp";
            __ctrl.ValueChanged += new System.EventHandler(this.hdnCurrEmp_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        9312,
                        91,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace before hdnBackPageMnu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                    ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        9403,
                        22,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Hidden field with no event wired. Only its ID is set, so its value comes from posted
        /// data or from code that sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            #line 168 "WF/WorkTransferMast.aspx"
            __ctrl = hdnBackPageMnu = new System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdnBackPageMnu";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        9425,
                        54,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace before hdnCallFrm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                    ";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        9479,
                        22,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Hidden field read on the client by openSearch through jQuery, as parntId + 'hdnCallFrm'.
        /// When its value is 'hr', the search popup URL gets reqfor=HR; otherwise no reqfor is
        /// added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFrm() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            #line 170 "WF/WorkTransferMast.aspx"
            __ctrl = hdnCallFrm = new System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdnCallFrm";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        9501,
                        50,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Adds a 20px spacer row, then closes the table and div opened in
        /// __BuildControl__control4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height" +
                ": 20px\">\r\n                <td></td>\r\n            </tr>\r\n        </table>\r" +
                "\n    </div>\r\n";
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        9551,
                        159,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Fills the body placeholder. It calls every builder first, which creates the controls and
        /// sets the page fields, and then adds them in the same order. The order of the
        /// AddParsedSubObject calls is the render order, so a control moved in one list must be
        /// moved in the other to keep the markup nested correctly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control4();
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control5();
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControlLabel2();
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control6();
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControllblErr();
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control7();
            System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControllblMsg();
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control8();
            System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControlLabel1();
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control9();
            System.Web.UI.WebControls.TextBox __ctrl12 = this.__BuildControllblCurrApprover();
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control10();
            System.Web.UI.WebControls.Label __ctrl14 = this.__BuildControlLabel3();
            System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control11();
            System.Web.UI.WebControls.TextBox __ctrl16 = this.__BuildControllblNewApprover();
            System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control12();
            System.Web.UI.WebControls.Label __ctrl18 = this.__BuildControlLabel4();
            System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control13();
            System.Web.UI.WebControls.DropDownList __ctrl20 = this.__BuildControldpConvType();
            System.Web.UI.LiteralControl __ctrl21 = this.__BuildControl__control14();
            System.Web.UI.WebControls.GridView __ctrl22 = this.__BuildControlGridView1();
            System.Web.UI.LiteralControl __ctrl23 = this.__BuildControl__control33();
            System.Web.UI.WebControls.Button __ctrl24 = this.__BuildControlbtnSave();
            System.Web.UI.LiteralControl __ctrl25 = this.__BuildControl__control34();
            System.Web.UI.WebControls.Button __ctrl26 = this.__BuildControlbtnClear();
            System.Web.UI.LiteralControl __ctrl27 = this.__BuildControl__control35();
            System.Web.UI.WebControls.SqlDataSource __ctrl28 = this.__BuildControlSqlDataSource1();
            System.Web.UI.LiteralControl __ctrl29 = this.__BuildControl__control36();
            System.Web.UI.WebControls.HiddenField __ctrl30 = this.__BuildControlhdnNewEmp();
            System.Web.UI.LiteralControl __ctrl31 = this.__BuildControl__control37();
            System.Web.UI.WebControls.HiddenField __ctrl32 = this.__BuildControltxtHFld();
            System.Web.UI.LiteralControl __ctrl33 = this.__BuildControl__control38();
            System.Web.UI.WebControls.HiddenField __ctrl34 = this.__BuildControlhdnCurrEmp();
            System.Web.UI.LiteralControl __ctrl35 = this.__BuildControl__control39();
            System.Web.UI.WebControls.HiddenField __ctrl36 = this.__BuildControlhdnBackPageMnu();
            System.Web.UI.LiteralControl __ctrl37 = this.__BuildControl__control40();
            System.Web.UI.WebControls.HiddenField __ctrl38 = this.__BuildControlhdnCallFrm();
            System.Web.UI.LiteralControl __ctrl39 = this.__BuildControl__control41();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(__ctrl3);
            
            __parser.AddParsedSubObject(__ctrl4);
            
            __parser.AddParsedSubObject(__ctrl5);
            
            __parser.AddParsedSubObject(__ctrl6);
            
            __parser.AddParsedSubObject(__ctrl7);
            
            __parser.AddParsedSubObject(__ctrl8);
            
            __parser.AddParsedSubObject(__ctrl9);
            
            __parser.AddParsedSubObject(__ctrl10);
            
            __parser.AddParsedSubObject(__ctrl11);
            
            __parser.AddParsedSubObject(__ctrl12);
            
            __parser.AddParsedSubObject(__ctrl13);
            
            __parser.AddParsedSubObject(__ctrl14);
            
            __parser.AddParsedSubObject(__ctrl15);
            
            __parser.AddParsedSubObject(__ctrl16);
            
            __parser.AddParsedSubObject(__ctrl17);
            
            __parser.AddParsedSubObject(__ctrl18);
            
            __parser.AddParsedSubObject(__ctrl19);
            
            __parser.AddParsedSubObject(__ctrl20);
            
            __parser.AddParsedSubObject(__ctrl21);
            
            __parser.AddParsedSubObject(__ctrl22);
            
            __parser.AddParsedSubObject(__ctrl23);
            
            __parser.AddParsedSubObject(__ctrl24);
            
            __parser.AddParsedSubObject(__ctrl25);
            
            __parser.AddParsedSubObject(__ctrl26);
            
            __parser.AddParsedSubObject(__ctrl27);
            
            __parser.AddParsedSubObject(__ctrl28);
            
            __parser.AddParsedSubObject(__ctrl29);
            
            __parser.AddParsedSubObject(__ctrl30);
            
            __parser.AddParsedSubObject(__ctrl31);
            
            __parser.AddParsedSubObject(__ctrl32);
            
            __parser.AddParsedSubObject(__ctrl33);
            
            __parser.AddParsedSubObject(__ctrl34);
            
            __parser.AddParsedSubObject(__ctrl35);
            
            __parser.AddParsedSubObject(__ctrl36);
            
            __parser.AddParsedSubObject(__ctrl37);
            
            __parser.AddParsedSubObject(__ctrl38);
            
            __parser.AddParsedSubObject(__ctrl39);
        }

        /// <summary>
        /// Sets the master page file before the content templates are registered. The names
        /// HeadContentPlaceHolder and BodyContentPlaceHolder must match the ContentPlaceHolder IDs
        /// in MasterPg.master for the content to appear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(wf_worktransfermast_aspx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl __ctrl2 = new System.Web.UI.LiteralControl();
            System.Web.UI.LiteralControl __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is always encrypted, whatever the controls ask for.
            // MaintainScrollPositionOnPostBack keeps the scroll position across the frequent
            // postbacks caused by the AutoPostBack checkboxes.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            __ctrl.MaintainScrollPositionOnPostBack = true;
            // InitializeCulture is called here, before the content templates are set up, so the
            // culture is in place before any control is built.
            this.InitializeCulture();
            #line 78 "WF/WorkTransferMast.aspx"
            __ctrl.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlHeaderContent));
            #line default
            #line hidden
            
            #line 78 "WF/WorkTransferMast.aspx"
            __ctrl.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlBodyContent));
            #line default
            #line hidden
            __ctrl2.Text = "\r\n\r\n";
            
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3.Text = "\r\n\r\n";
            
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Order matters here. The base class is set up first, then the control tree is built, and
        /// then the shared dependency list from the constructor is attached to this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.wf_worktransfermast_aspx.__fileDependencies);
            // With request validation disabled, posted values containing markup reach the handlers
            // instead of being rejected by ASP.NET.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns a fixed value for this page type, the same for every instance and request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1456748182;
        }
        
        /// <summary>
        /// Hands the request to the base page's processing, which runs the page life cycle and the
        /// handlers wired above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
