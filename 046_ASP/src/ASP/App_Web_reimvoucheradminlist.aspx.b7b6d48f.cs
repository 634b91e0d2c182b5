/*
 * Builds the server control tree for the reimbursement voucher approval list page on top of
 * ReimVoucherAdminList, inside the MasterPg.master layout. ProcessRequest runs the page life
 * cycle, which calls FrameworkInitialize; that calls __BuildControlTree, which registers two
 * content templates, one for the head placeholder and one for the body placeholder. When those
 * templates run, the build methods create each server control or static HTML fragment in render
 * order, set its properties, and wire its events to handlers in the base class. Named controls are
 * stored in base-class fields as they are built. Each build method reports its control to an
 * optional tracing helper that is looked up by reflection for each instance. The file dependency
 * list is built once and shared through static fields, so the constructor must run before
 * FrameworkInitialize.
 */
namespace ASP
{
    // A derived class for the compiled .aspx or .asax file
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class reim_reimvoucheradminlist_aspx : ReimVoucherAdminList, 
        System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Static flag shared by every instance of this page class in the AppDomain. Once it is
        /// true, later constructors skip building the dependency list and reuse the object already
        /// stored in __fileDependencies.
        /// </summary>
        static bool __initialized = false;

        // Cached field for the file dependencies checksums and the virtual path - cached in one field
        // to reduce memory footprint
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path of the page, builds the shared dependency list the first
        /// time, then raises the request's script timeout. The relative "../" URLs in the markup
        /// fragments depend on the page living in ~/Reim/. FrameworkInitialize later reads
        /// __fileDependencies, so this constructor must finish before FrameworkInitialize runs; the
        /// page life cycle guarantees that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public reim_reimvoucheradminlist_aspx()
        {
            // Set the VirtualPath property
            this.AppRelativeVirtualPath = "~/Reim/ReimVoucherAdminList.aspx";
            // Only an instance that still sees the flag as false enters this block. Every later
            // instance relies on the object stored in __fileDependencies.
            if ((reim_reimvoucheradminlist_aspx.__initialized == false))
            {
                // Ten entries: the page markup and its code-behind, the master page and its
                // code-behind, and three user controls, each with its .ascx and .ascx.cs files.
                // When any listed file changes, ASP.NET treats this page as out of date and
                // rebuilds it. To add a dependency, grow the array size along with the new entry,
                // or the extra index will throw IndexOutOfRangeException.
                string[] fileDependencies = new string[10];
                fileDependencies[0] = "~/Reim/ReimVoucherAdminList.aspx";
                fileDependencies[1] = "~/UserControls/UserAgreement.ascx.cs";
                fileDependencies[2] = "~/MasterPg.master.cs";
                fileDependencies[3] = "~/MasterPg.master";
                fileDependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                fileDependencies[5] = "~/UserControls/UserAgreement.ascx";
                fileDependencies[6] = "~/Reim/ReimVoucherAdminList.aspx.cs";
                fileDependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                fileDependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                fileDependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies packs the ten virtual paths into a single object.
                // FrameworkInitialize later passes this same shared object to
                // AddWrappedFileDependencies for every instance, so the list is built once and not
                // per request.
                __fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                // The flag is set only after the list is stored. An instance that skips the block
                // therefore finds __fileDependencies already in place.
                reim_reimvoucheradminlist_aspx.__initialized = true;
            }
            // HttpServerUtility.ScriptTimeout is measured in seconds. 30,000,000 / 86,400 is about
            // 347 days, so in practice this request never hits the timeout. The setting is made
            // for each instance, because it belongs to the current request and not to the class.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first fragment of the head placeholder: two meta tags that ask for a
        /// half-second blend transition on page enter and page exit. The literal is tied to this
        /// page through TemplateControl, reported to the tracing helper, and returned for
        /// __BuildControlHeaderContent to add first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    ");
            @__ctrl.TemplateControl = this;
            // Every build method passes the tracing helper a five-slot argument array: the
            // control, a null, two integers and a flag. Static literal fragments pass true in the
            // last slot, and server controls pass false. The slot count and order must match what
            // the helper method accepts, or the reflective Invoke throws.
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 590;
            __parameterValues[3] = 151;
            __parameterValues[4] = true;
            // If the helper was not found, this call does nothing, so page building works the same
            // with or without the tracing assembly.
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }

        /// <summary>
        /// Resolves the TraceHelpers type from its assembly-qualified name, with throwOnError and
        /// ignoreCase both false. A missing or unloadable assembly therefore yields null instead of
        /// an exception. When the type exists, it returns the public method named helperName, or
        /// null if there is none. The method is static so a field initializer can call it before
        /// any instance state exists.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            System.Type t = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // A null type here turns off tracing for the whole page instance, because the cached
            // MethodInfo stays null.
            if ((t != null))
            {
                // Type.GetMethod(string) returns null when no public method has that name, which
                // has the same effect as a missing type.
                return t.GetMethod(helperName);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Instance field initializer: it runs for each new page object before the constructor
        /// body. The MethodInfo is therefore resolved before any build method calls
        /// __PageInspector_SetTraceData, and the lookup is repeated once per page instance.
        /// </summary>
        private System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = reim_reimvoucheradminlist_aspx.__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Forwards the argument array to the looked-up helper. Build methods call this after
        /// configuring each control, so the helper always receives a fully set-up control in slot
        /// 0.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            if ((this.__PageInspector_SetTraceDataMethod != null))
            {
                // The null target makes this a call to a static method. Any exception thrown
                // inside the helper comes out wrapped in TargetInvocationException and would
                // interrupt building the control tree.
                this.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the second head fragment. It loads two external scripts and defines the
        /// OpenReimDoc and dataTableinit browser functions. Because this literal comes after the
        /// meta-tag literal in __BuildControlHeaderContent, the scripts load before any body
        /// markup. The functions in it rely on DataTableConfig and applyDataTable, which come from
        /// the scripts loaded at its top.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // The browser resolves the "../" paths against the page URL. From
            // ~/Reim/ReimVoucherAdminList.aspx, "../navbar_files/SpineLapp.js" becomes
            // ~/navbar_files/SpineLapp.js, and "../fdm.aspx?x" becomes ~/fdm.aspx?x, so moving the
            // page to another folder would break these links. OpenReimDoc does nothing for an
            // empty name and swallows script errors. It reuses the window named "View", so
            // repeated calls load into the same window. dataTableinit sets options and then calls
            // applyDataTable on every .tblGrid element, which matches GridView1.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/DataTables/datatables.min.js"" type=""text/javascript""></script>
    <script type=""text/javascript"">
        function OpenReimDoc(doc_name) {
            try {
                if (doc_name != '') { window.open(""../fdm.aspx?"" + doc_name, ""View"", ""left=5,top=140,height=100,width=100,scrollbars=1""); }
            }
            catch (ex) { }
        }

        function dataTableinit() {
            //DataTableConfig.noDatatable = true;
            DataTableConfig.defaultNoSort = [0];
            DataTableConfig.defaultSortCol = 4;
            DataTableConfig.defaultSortOrder = 'desc'; // optional - to provide sorting order
            $('.tblGrid').applyDataTable();
        }
    </script>
");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 827;
            __parameterValues[3] = 827;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for HeadContentPlaceHolder. The master page runs it when it fills that
        /// placeholder, passing the container as __ctrl, not this page. It adds the meta-tag
        /// literal and then the script literal, and that call order is their render order in the
        /// head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Opens a &lt;div&gt; that stays open across the whole body placeholder. The matching
        /// &lt;/div&gt; is at the start of the closing script fragment, so ScriptManager1,
        /// UpdatePanel1 and UpdateProgress1 all render inside it. The two fragments must be edited
        /// together to keep the markup balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div>
        ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 1824;
            __parameterValues[3] = 21;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ScriptManager1 and stores it in the base-class field. UpdatePanel1 and
        /// UpdateProgress1 both need a ScriptManager on the page, and __BuildControlBodyContent
        /// adds this one before them. No skin is applied, unlike most visible controls here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1()
        {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 1845;
            __parameterValues[3] = 84;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between ScriptManager1 and UpdatePanel1. It only affects the rendered source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 1929;
            __parameterValues[3] = 10;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// First content of the UpdatePanel1 template. It opens a 750px-wide table with class
        /// SpineTabBody, plus its first row and cell, which hold the title label. The table is
        /// closed only by the last fragment of the template, so every server control in the panel
        /// sits inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <table cellpadding=""0"" cellspacing=""0"" width=""750px"" class=""SpineTabBody"">
                    <tr>
                        <td class=""SpineTD"">
                            ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 2020;
            __parameterValues[3] = 194;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page title label. ApplyStyleSheetSkin runs before ID and Text are set, so
        /// the theme skin is applied first and the values assigned afterwards override it. The same
        /// order is used for every skinned control here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Approve Reimbursement Voucher ";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 2214;
            __parameterValues[3] = 88;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title cell and row and opens the row and cell that hold lblErrMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>

                    <tr>
                        <td>
                            ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 2302;
            __parameterValues[3] = 146;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Error-message label, empty at start, so it renders as an empty span until server code
        /// gives it text. Its color is RGB (0, 102, 153), the same as lblcount and lblMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 2448;
            __parameterValues[3] = 73;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the error-message row. The next fragment adds indentation, and then the trtopMenu
        /// server row follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 2521;
            __parameterValues[3] = 80;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed before the trtopMenu row inside the title table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 2822;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the appStatusContainer cell, before Table1. Unlike the outer
        /// fragments, it does not set TemplateControl here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 2964;
            __parameterValues[3] = 30;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside tdFil, before the filter image button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 3200;
            __parameterValues[3] = 42;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter image button in the first status cell. Its "~/" image path is resolved against
        /// the application root. An image-button click posts back with the click coordinates and
        /// raises imgFilter_Click. The enclosing cell is hidden only through a CSS class, so the
        /// button is still rendered and can still post back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgFilter()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ImageUrl = "~/Images/filter1.jpg";
            @__ctrl.ID = "imgFilter";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            @__ctrl.ToolTip = "Filter Data";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgFilter_Click);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 3242;
            __parameterValues[3] = 194;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after imgFilter that closes out the tdFil content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 3436;
            __parameterValues[3] = 38;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the status row. It is a server HtmlTableCell exposed as tdFil, so server
        /// code can change its attributes or visibility. The class value "tdFil hidden" set through
        /// IAttributeAccessor is written out verbatim. Its children are added in render order:
        /// whitespace, imgFilter, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdFil()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdFil = @__ctrl;
            @__ctrl.ID = "tdFil";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdFil hidden");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control17();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.__BuildControlimgFilter();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 3164;
            __parameterValues[3] = 315;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Filler cell with class tdInProcessFiller. It has no ID and no field, so server code
        /// cannot reach it directly. Each of the five status cells is preceded by one such filler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdInProcessFiller");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 3517;
            __parameterValues[3] = 35;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the "alignRight inprocess_btn" div that holds the in-process count span. The
        /// leading &lt;/div&gt; of the fragment built two steps later closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control20()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <div class=""alignRight inprocess_btn"">
                                            ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 3624;
            __parameterValues[3] = 126;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text "10" that tdInVal shows initially. It is rendered as is unless code working through
        /// the tdInVal field replaces the span's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"10");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 3784;
            __parameterValues[3] = 2;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side span exposed as tdInVal, holding the in-process count literal. Since it has
        /// an ID, it renders with an id attribute that the client can also address.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdInVal()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdInVal = @__ctrl;
            @__ctrl.ID = "tdInVal";
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control21();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 3750;
            __parameterValues[3] = 43;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count div and opens a tdStatusText div with a stream icon. The lbtnIn link
        /// goes inside this div, and the next-but-one fragment closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </div>
                                        <div class=""tdStatusText"">
                                            <i class=""fas fa-stream""></i>
                                            ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 3793;
            __parameterValues[3] = 237;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link text for lbtnIn. The inline text-transform style shows it in upper case in the
        /// browser, while the server value stays as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("In Process");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 4251;
            __parameterValues[3] = 10;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status link for the in-process list. A LinkButton renders an anchor whose href is
        /// "javascript:__doPostBack(...)", and the cell click script at the end of the page depends
        /// on that href shape. It has no underline, white text, and an uppercase inline style, and
        /// its single child literal is the visible text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllbtnIn()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbtnIn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtnIn";
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.ToolTip = "Recent Applications";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-transform: uppercase;");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control23();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // lbtnApr, lbtnRej, lbtnLap and lbtnAll are wired to this same lbtnIn_Click handler.
            // The sender argument is the only thing that tells the five clicks apart.
            @__ctrl.Click += new System.EventHandler(this.lbtnIn_Click);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 4030;
            __parameterValues[3] = 248;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the tdStatusText div that holds lbtnIn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </div>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 4278;
            __parameterValues[3] = 86;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// In-process status cell, exposed as tdIn with class tdInProcess. Its five children, in
        /// render order, are: the opening count div, the tdInVal span, the icon and text div,
        /// lbtnIn, and the closing div. The other four status cells follow the same five-part
        /// layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdIn()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdIn = @__ctrl;
            @__ctrl.ID = "tdIn";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdInProcess");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control20();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControltdInVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4 = this.__BuildControllbtnIn();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl5);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 3590;
            __parameterValues[3] = 779;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Filler cell with class tdApprFiller, placed between the in-process cell and the approved
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdApprFiller");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 4407;
            __parameterValues[3] = 30;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the "alignRight approved_btn" div that holds the approved count span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <div class=""alignRight approved_btn"">
                                            ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 4505;
            __parameterValues[3] = 125;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text "15" that tdAprVal shows initially, until code working through that field changes
        /// the span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"15");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 4665;
            __parameterValues[3] = 2;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side span exposed as tdAprVal, holding the approved count literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdAprVal()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdAprVal = @__ctrl;
            @__ctrl.ID = "tdAprVal";
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control27();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 4630;
            __parameterValues[3] = 44;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the approved count div and opens a tdStatusText div with a check-square icon,
        /// ready for lbtnApr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </div>
                                        <div class=""tdStatusText"">
                                            <i class=""far fa-check-square""></i>
                                            ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 4674;
            __parameterValues[3] = 243;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link text for lbtnApr, displayed in upper case by the inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Approved");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 5141;
            __parameterValues[3] = 8;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status link for the approved list. It is styled like lbtnIn, with no underline, white
        /// text, upper case, and the tooltip "Approved Applications".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllbtnApr()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbtnApr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtnApr";
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.ToolTip = "Approved Applications";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-transform: uppercase;");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control29();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Approved clicks go to lbtnIn_Click too, with lbtnApr as the sender.
            @__ctrl.Click += new System.EventHandler(this.lbtnIn_Click);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 4917;
            __parameterValues[3] = 249;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the tdStatusText div around lbtnApr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </div>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 5166;
            __parameterValues[3] = 86;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Approved status cell, exposed as tdApr with class tdAppr. It uses the same five-part
        /// layout as tdIn, built from the approved fragments and tdAprVal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdApr()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdApr = @__ctrl;
            @__ctrl.ID = "tdApr";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdAppr");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control26();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControltdAprVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4 = this.__BuildControllbtnApr();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl5);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 4475;
            __parameterValues[3] = 782;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Filler cell with class tdRejFiller, placed between the approved cell and the rejected
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control31()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdRejFiller");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 5295;
            __parameterValues[3] = 29;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the "alignRight rejected_btn" div that holds the rejected count span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <div class=""alignRight rejected_btn"">
                                            ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 5396;
            __parameterValues[3] = 125;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text "2" that tdRejVal shows initially, until code working through that field changes
        /// the span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"2");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 5556;
            __parameterValues[3] = 1;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side span exposed as tdRejVal, holding the rejected count literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdRejVal()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdRejVal = @__ctrl;
            @__ctrl.ID = "tdRejVal";
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control33();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 5521;
            __parameterValues[3] = 43;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the rejected count div and opens a tdStatusText div with a times-circle icon,
        /// ready for lbtnRej.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </div>
                                        <div class=""tdStatusText"">
                                            <i class=""far fa-times-circle""></i>
                                            ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 5564;
            __parameterValues[3] = 243;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link text for lbtnRej, displayed in upper case by the inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Rejected");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 6031;
            __parameterValues[3] = 8;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status link for the rejected list. It is styled like the other status links, with the
        /// tooltip "Rejected Applications".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllbtnRej()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbtnRej = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtnRej";
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.ToolTip = "Rejected Applications";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-transform: uppercase;");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control35();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Rejected clicks also go to lbtnIn_Click, with lbtnRej as the sender.
            @__ctrl.Click += new System.EventHandler(this.lbtnIn_Click);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 5807;
            __parameterValues[3] = 249;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the tdStatusText div around lbtnRej.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </div>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 6056;
            __parameterValues[3] = 86;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejected status cell, exposed as tdRej with class tdRejected. It uses the same five-part
        /// layout, built from the rejected fragments and tdRejVal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdRej()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdRej = @__ctrl;
            @__ctrl.ID = "tdRej";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdRejected");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control32();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControltdRejVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4 = this.__BuildControllbtnRej();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl5);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 5362;
            __parameterValues[3] = 785;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Filler cell with class tdLapsedFiller, placed between the rejected cell and the lapsed
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control37()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdLapsedFiller");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 6185;
            __parameterValues[3] = 32;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the "alignRight lapsed_btn" div that holds the lapsed count span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <div class=""alignRight lapsed_btn"">
                                            ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 6287;
            __parameterValues[3] = 123;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text "0" that tdLapVal shows initially, until code working through that field changes
        /// the span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"0");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 6445;
            __parameterValues[3] = 1;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side span exposed as tdLapVal, holding the lapsed count literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdLapVal()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdLapVal = @__ctrl;
            @__ctrl.ID = "tdLapVal";
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control39();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 6410;
            __parameterValues[3] = 43;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the lapsed count div and opens a tdStatusText div with a minus-square icon, ready
        /// for lbtnLap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </div>
                                        <div class=""tdStatusText"">
                                            <i class=""far fa-minus-square""></i>
                                            ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 6453;
            __parameterValues[3] = 243;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link text for lbtnLap, displayed in upper case by the inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Lapsed");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 6918;
            __parameterValues[3] = 6;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status link for the lapsed list. It is styled like the other status links, with the
        /// tooltip "Lapsed Applications".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllbtnLap()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbtnLap = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtnLap";
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.ToolTip = "Lapsed Applications";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-transform: uppercase;");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control41();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Lapsed clicks go to lbtnIn_Click as well, with lbtnLap as the sender.
            @__ctrl.Click += new System.EventHandler(this.lbtnIn_Click);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 6696;
            __parameterValues[3] = 245;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the tdStatusText div around lbtnLap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </div>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 6941;
            __parameterValues[3] = 86;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Lapsed status cell, exposed as tdLap with class tdLapsed. It uses the same five-part
        /// layout, built from the lapsed fragments and tdLapVal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdLap()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdLap = @__ctrl;
            @__ctrl.ID = "tdLap";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdLapsed");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control38();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControltdLapVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4 = this.__BuildControllbtnLap();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl5);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 6255;
            __parameterValues[3] = 777;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Filler cell with class tdAllFiller, placed between the lapsed cell and the last status
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control43()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdAllFiller");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 7070;
            __parameterValues[3] = 29;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the "alignRight all_btn" div that holds the tdallVal count span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control44()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <div class=""alignRight all_btn"">
                                            ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 7166;
            __parameterValues[3] = 120;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text "27" that tdallVal shows initially, until code working through that field changes
        /// the span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"27");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 7321;
            __parameterValues[3] = 2;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side span exposed as tdallVal, holding the count literal for the last status
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdallVal()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdallVal = @__ctrl;
            @__ctrl.ID = "tdallVal";
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control45();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 7286;
            __parameterValues[3] = 44;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count div and opens a tdStatusText div with a sticky-note icon, ready for
        /// lbtnAll.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control46()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </div>
                                        <div class=""tdStatusText"">
                                            <i class=""far fa-sticky-note""></i>
                                            ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 7330;
            __parameterValues[3] = 242;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link text for lbtnAll, displayed in upper case by the inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control47()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("All");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 7782;
            __parameterValues[3] = 3;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Last status link. Its text is "All" and its tooltip is "History", and otherwise it is
        /// styled like the other four status links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllbtnAll()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbtnAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtnAll";
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.ToolTip = "History";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-transform: uppercase;");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control47();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // This fifth status link also posts back into lbtnIn_Click, with lbtnAll as the
            // sender.
            @__ctrl.Click += new System.EventHandler(this.lbtnIn_Click);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 7572;
            __parameterValues[3] = 230;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the tdStatusText div around lbtnAll.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control48()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </div>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 7802;
            __parameterValues[3] = 86;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Last status cell, exposed as tdAll with class tdAll. It uses the same five-part layout,
        /// built from its fragments and tdallVal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdAll()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdAll = @__ctrl;
            @__ctrl.ID = "tdAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdAll");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control44();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControltdallVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4 = this.__BuildControllbtnAll();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl5);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 7137;
            __parameterValues[3] = 756;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the status row with eleven cells, in left-to-right column order: tdFil, then a
        /// filler cell and a status cell for each of in process, approved, rejected, lapsed and
        /// all. Adding a cell to the collection makes it a child of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControltdFil();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control19();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.__BuildControltdIn();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.__BuildControl__control25();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5 = this.__BuildControltdApr();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.__BuildControl__control31();
            __ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7 = this.__BuildControltdRej();
            __ctrl.Add(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8 = this.__BuildControl__control37();
            __ctrl.Add(@__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9 = this.__BuildControltdLap();
            __ctrl.Add(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10 = this.__BuildControl__control43();
            __ctrl.Add(@__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11 = this.__BuildControltdAll();
            __ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// The single row of Table1. It has no ID and no field, so server code reaches its cells
        /// only through the cell fields or the Rows collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control15()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control16(@__ctrl.Cells);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 3122;
            __parameterValues[3] = 4810;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that one row to Table1.Rows. A second status row would be added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.__BuildControl__control15();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Status table, exposed as Table1. It renders with class tbAppStatus, which the closing
        /// script uses to bind click handlers to every td inside it. CellSpacing 10 is rendered as
        /// a cellspacing attribute. Filler cells and tdFil are also matched by that selector, but
        /// the handler acts only on cells that contain an anchor. tdFil contains an image input
        /// rather than an anchor, so only the five status cells react.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlTable1()
        {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.Table1 = @__ctrl;
            @__ctrl.ID = "Table1";
            @__ctrl.EnableViewState = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tbAppStatus");
            @__ctrl.CellSpacing = 10;
            this.__BuildControl__control14(@__ctrl.Rows);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 2994;
            __parameterValues[3] = 4976;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the divStatusSelected div, placed after Table1, which holds lblStatusSelected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control49()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <div class=""divStatusSelected"">
                                ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 7970;
            __parameterValues[3] = 95;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label exposed as lblStatusSelected. Its text starts empty, so it renders as an empty
        /// span until server code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblStatusSelected()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblStatusSelected = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblStatusSelected";
            @__ctrl.Text = "";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 8065;
            __parameterValues[3] = 69;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes divStatusSelected and ends the content of the status container cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control50()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </div>
                        ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 8134;
            __parameterValues[3] = 62;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding the status bar, with classes appStatusContainer and
        /// appStatusContainerAddPadding. Its children, in render order, are: whitespace, Table1,
        /// the opening divStatusSelected, lblStatusSelected, and the closing div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "appStatusContainer appStatusContainerAddPadding");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control13();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTable @__ctrl2 = this.__BuildControlTable1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.__BuildControllblStatusSelected();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl5);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 2904;
            __parameterValues[3] = 5297;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts that single container cell into trtopMenu's Cells collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Server-side row exposed as trtopMenu. It is added as a direct child of the template, not
        /// of an HtmlTable, so it renders as a &lt;tr&gt; inside the plain-HTML table opened at the
        /// top of the panel. Setting its Visible to false would drop the whole status bar from the
        /// output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrtopMenu()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trtopMenu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trtopMenu";
            this.__BuildControl__control11(@__ctrl.Cells);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 2844;
            __parameterValues[3] = 10114;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a row hidden with an inline display:none style, with a nested table for Menu1,
        /// Label1 and cboReports. The controls inside are still built and rendered, and still post
        /// their values. Only the browser hides them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control51()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <tr style=""display: none"">
                        <td>
                            <table>
                                <tr>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 12958;
            __parameterValues[3] = 237;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// The only menu item: the Filter.png image followed by the text " Filter Data", with a
        /// leading space. Its Value "Filter Data" is what Menu1_MenuItemClick can read from the
        /// clicked item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control53()
        {
            System.Web.UI.WebControls.MenuItem @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/Filter.png";
            @__ctrl.Text = " Filter Data";
            @__ctrl.ToolTip = "Filter Data";
            @__ctrl.Value = "Filter Data";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that one item to Menu1.Items, so the menu has a single top-level entry and no
        /// submenus.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control52(System.Web.UI.WebControls.MenuItemCollection __ctrl)
        {
            System.Web.UI.WebControls.MenuItem @__ctrl1 = this.__BuildControl__control53();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Horizontal menu exposed as Menu1, with a 16px static submenu indent and non-bold font.
        /// Its items are filled before MenuItemClick is wired, and clicking the item posts back
        /// into Menu1_MenuItemClick.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu __BuildControlMenu1()
        {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control52(@__ctrl.Items);
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 13195;
            __parameterValues[3] = 574;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell holding Menu1 and opens the cell for Label1 and cboReports.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control54()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 13769;
            __parameterValues[3] = 127;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Static caption "View", rendered next to cboReports.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "View";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 13896;
            __parameterValues[3] = 62;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// A non-breaking space between the Label1 caption and the cboReports list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control55()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        &nbsp;");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 13958;
            __parameterValues[3] = 48;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Report selector exposed as cboReports. No items are declared here, so it is empty until
        /// server code fills it. AutoPostBack posts back on every selection change and raises
        /// cboReports_SelectedIndexChanged. Because it sits inside UpdatePanel1, which refreshes on
        /// postbacks from its own child controls by default, that postback is asynchronous.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboReports()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboReports = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboReports";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboReports_SelectedIndexChanged);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 14006;
            __parameterValues[3] = 187;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden row's nested table and the row itself, then opens a row whose cell,
        /// with classes padBotm10 and tdNoLeft, holds MultiView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td class=""padBotm10 tdNoLeft"">
                            ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 14193;
            __parameterValues[3] = 291;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside MultiView1, placed before View1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control57()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 14530;
            __parameterValues[3] = 34;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a table inside View1. Its first row has five cells, in order: lbl1, cboFields,
        /// drpOperator, txtSearch and ImageButton1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <table>
                                        <tr>
                                            <td>
                                                ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 14600;
            __parameterValues[3] = 191;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Static caption "Search for ,", placed in the first cell of the search row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl1()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl1";
            @__ctrl.Text = "Search for ,";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 14791;
            __parameterValues[3] = 68;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for cboFields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 14859;
            __parameterValues[3] = 151;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Field selector exposed as cboFields, empty until server code fills it. AutoPostBack
        /// makes every change post back at once into cboFields_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboFields()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboFields";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 15010;
            __parameterValues[3] = 193;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cboFields cell and opens the cell for drpOperator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control60()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 15203;
            __parameterValues[3] = 151;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed before drpOperator in its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control61()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 15421;
            __parameterValues[3] = 50;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Operator selector exposed as drpOperator. It has no AutoPostBack and no handler, so its
        /// selection only reaches the server when another control posts back, such as txtSearch or
        /// ImageButton1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpOperator()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpOperator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpOperator";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 15471;
            __parameterValues[3] = 119;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the drpOperator cell and opens the cell for txtSearch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control62()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 15590;
            __parameterValues[3] = 151;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Search box exposed as txtSearch, 350px wide, with CssClass input1. AutoPostBack posts
        /// back when the browser's change event fires after an edit. On the server, TextChanged is
        /// raised only if the posted text differs from the previous value, so re-entering the same
        /// text raises nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSearch()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtSearch";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 15741;
            __parameterValues[3] = 200;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the txtSearch cell and opens the cell for ImageButton1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control63()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 15941;
            __parameterValues[3] = 151;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Go button with a 1px solid border in RGB (58, 99, 194) and the tooltip "Refresh". Unlike
        /// txtSearch, its Click raises ImageButton1_Click on every press, even when the search text
        /// has not changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(99)))), ((int)(((byte)(194)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/Images/go.png";
            @__ctrl.ToolTip = "Refresh";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 16092;
            __parameterValues[3] = 239;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first search row and opens a second row whose first three cells are empty.
        /// Label4 therefore lands in the fourth column, directly under txtSearch, since the row
        /// above has lbl1, cboFields, drpOperator and then txtSearch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control64()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td></td>
                                            <td></td>
                                            <td>
                                                ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 16331;
            __parameterValues[3] = 409;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hint label in dark green, RGB (0, 64, 0), telling users which date format to type in
        /// txtSearch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 16740;
            __parameterValues[3] = 137;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes Label4's cell, adds an empty fifth cell to match the five columns above, and
        /// closes the search table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control65()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td></td>
                                        </tr>
                                    </table>
                                ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 16877;
            __parameterValues[3] = 233;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// The only view in MultiView1, exposed as View1. Its fourteen children are added in render
        /// order: the table opening, caption, field list, operator list, search box, go button,
        /// hint label, and the fragments between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlView1()
        {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control58();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControllbl1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4 = this.__BuildControlcboFields();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6 = this.__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.DropDownList @__ctrl7 = this.__BuildControldrpOperator();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.__BuildControltxtSearch();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10 = this.__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.ImageButton @__ctrl11 = this.__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12 = this.__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14 = this.__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl14);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 14564;
            __parameterValues[3] = 2557;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside MultiView1, placed after View1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control66()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 17121;
            __parameterValues[3] = 30;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// MultiView exposed as MultiView1. ActiveViewIndex is not set here, so it keeps its
        /// default of -1 and renders no view. The whole search table stays out of the output until
        /// server code activates View1, for example with ActiveViewIndex = 0. Its controls still
        /// exist as fields either way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView1()
        {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control57();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.View @__ctrl2 = this.__BuildControlView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 14484;
            __parameterValues[3] = 2683;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row that hold MultiView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control67()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 17167;
            __parameterValues[3] = 80;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the row and cell for lblcount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control68()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <tr>
                        <td>
                            ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 17383;
            __parameterValues[3] = 86;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Count label exposed as lblcount, starting with the text "Total : (0)". Visible is false,
        /// so nothing at all is rendered for it, not even a hidden span, until server code sets
        /// Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblcount()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblcount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblcount";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            @__ctrl.Text = "Total : (0)";
            @__ctrl.Visible = false;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 17469;
            __parameterValues[3] = 107;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the lblcount row and opens the row for lblMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control69()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 17576;
            __parameterValues[3] = 144;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label exposed as lblMsg, empty at start and in the same color as lblErrMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 17720;
            __parameterValues[3] = 70;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the lblMsg row and opens the row that holds pnlGrid and the non-visual controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control70()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 17790;
            __parameterValues[3] = 144;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens three nested divs around the grid: container-table100, wrap-table100, and table100
        /// ver1 m-b-110. The closing fragment after the grid must close all three.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control71()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <div class=""container-table100"">
                                    <div class=""wrap-table100"">
                                        <div class=""table100 ver1 m-b-110"">
                                            ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 17973;
            __parameterValues[3] = 254;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Command column with image buttons using ico_edit16.gif. ShowSelectButton is set, so
        /// clicking runs the Select command: it sets SelectedIndex, applies SelectedRowStyle and
        /// raises SelectedIndexChanged. It does not switch the row into edit mode, whatever
        /// HeaderText says. For image buttons, SelectText serves as the alternate text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control73()
        {
            System.Web.UI.WebControls.CommandField @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.HeaderText = "Edit";
            @__ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
            @__ctrl.SelectText = " Edit ";
            @__ctrl.ShowSelectButton = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// The command field is the only declared column. AutoGenerateColumns is not set, so it
        /// keeps its default of true, and the data columns come from the query's result columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control72(System.Web.UI.WebControls.DataControlFieldCollection __ctrl)
        {
            System.Web.UI.WebControls.CommandField @__ctrl1 = this.__BuildControl__control73();
            __ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control74(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        /// <summary>
        /// Every data row uses the tablerow class, because no AlternatingRowStyle is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control75(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// The class SpineSelectorRowstyle is added on top of the row style for the row at
        /// SelectedIndex after a Select click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control76(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control77(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header row style: class SpineTDLight, 25px high, bold white text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control78(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Results grid exposed as GridView1. DataSourceID is resolved by ID when the grid binds,
        /// not when it is built, so SqlDataSource1 can be created later in the same template.
        /// Renaming either control means updating this string. DataKeyNames stores each row's SrNo
        /// value, so the result set must contain a SrNo column, and after a Select click
        /// SelectedDataKey holds that row's SrNo. AllowPaging is false, so all rows go into one
        /// table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1()
        {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = false;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            System.Web.UI.WebControls.GridView @__ctrl1 = @__ctrl;
            string[] @__ctrlInput = new string[] {
                    "SrNo"};
            @__ctrl1.DataKeyNames = @__ctrlInput;
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(740D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid" +
                    "; border-bottom: silver 1px solid");
            // tblGrid is the selector dataTableinit uses in the head script, so changing this
            // class unhooks the client-side table setup.
            @__ctrl.CssClass = "tblGrid";
            // These helpers fill the grid's existing Columns collection and style objects in place
            // instead of replacing them.
            this.__BuildControl__control72(@__ctrl.Columns);
            this.__BuildControl__control74(@__ctrl.FooterStyle);
            this.__BuildControl__control75(@__ctrl.RowStyle);
            this.__BuildControl__control76(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control77(@__ctrl.PagerStyle);
            this.__BuildControl__control78(@__ctrl.HeaderStyle);
            // During a bind, SqlDataSource1 raises Selected first, then RowDataBound fires once
            // per created row, then DataBound fires once. SelectedIndexChanged fires only on a
            // postback from the command column.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 18227;
            __parameterValues[3] = 1780;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control79()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </div>
                                    </div>
                                </div>
                            ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 20007;
            __parameterValues[3] = 162;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel exposed as pnlGrid, rendered as a div. Its children, in render order, are: the
        /// three opening divs, GridView1, and the three closing divs. Hiding the panel removes the
        /// whole grid block at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlGrid()
        {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlGrid";
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control71();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2 = this.__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 17934;
            __parameterValues[3] = 2247;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed before SqlDataSource1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control80()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 20181;
            __parameterValues[3] = 30;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Parameter Admin1. At select time it reads Session["EmpCode"] and converts it to Int32,
        /// so the stored value must be convertible to an integer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SessionParameter __BuildControl__control82()
        {
            System.Web.UI.WebControls.SessionParameter @__ctrl = new System.Web.UI.WebControls.SessionParameter();
            @__ctrl.Name = "Admin1";
            @__ctrl.SessionField = "EmpCode";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Parameter Admin2 reads the same EmpCode session key with the same Int32 type, so it
        /// always carries the same value as Admin1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SessionParameter __BuildControl__control83()
        {
            System.Web.UI.WebControls.SessionParameter @__ctrl = new System.Web.UI.WebControls.SessionParameter();
            @__ctrl.Name = "Admin2";
            @__ctrl.SessionField = "EmpCode";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two parameters to SelectParameters in the order Admin1, then Admin2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control81(System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            System.Web.UI.WebControls.SessionParameter @__ctrl1 = this.__BuildControl__control82();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.SessionParameter @__ctrl2 = this.__BuildControl__control83();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Non-visual data source exposed as SqlDataSource1, which GridView1 finds through its
        /// DataSourceID. Its Selected event hands SqlDataSource1_Selected the affected row count
        /// and any exception from the select. That happens before GridView1 creates its rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1()
        {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            this.__BuildControl__control81(@__ctrl.SelectParameters);
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 20211;
            __parameterValues[3] = 470;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed before HiddenField1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control84()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 20681;
            __parameterValues[3] = 30;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field exposed as HiddenField1, starting at "0". Its value is posted back on every
        /// postback, so a value set by server code or client script persists across requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHiddenField1()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HiddenField1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenField1";
            @__ctrl.Value = "0";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 20711;
            __parameterValues[3] = 62;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed before hdnBackPageMnu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control85()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 20773;
            __parameterValues[3] = 30;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field exposed as hdnBackPageMnu. It has no initial value, so it holds an empty
        /// string until something sets it, and then it keeps its value across postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnBackPageMnu()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPageMnu";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 20803;
            __parameterValues[3] = 54;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed before hdnNoDetailMsgShow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control86()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 20857;
            __parameterValues[3] = 30;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field exposed as hdnNoDetailMsgShow. It starts as an empty string and keeps
        /// whatever value is set on it across postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnNoDetailMsgShow()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnNoDetailMsgShow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnNoDetailMsgShow";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 20887;
            __parameterValues[3] = 58;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Last fragment of the UpdatePanel1 template. It closes the grid row, adds a 20px spacer
        /// row, and closes the SpineTabBody table opened at the start of the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control87()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td style=""height: 20px""></td>
                    </tr>
                </table>
            ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 20945;
            __parameterValues[3] = 207;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1. It runs when the panel instantiates its
        /// ContentTemplate, with __ctrl as the template container, and builds every control inside
        /// the panel in render order. The fields from Label2 through hdnNoDetailMsgShow are
        /// assigned only here, so they stay null until this template has run. Reordering these
        /// calls reorders the output HTML and can unbalance the tags split across the literal
        /// fragments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7 = this.__BuildControltrtopMenu();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Menu @__ctrl9 = this.__BuildControlMenu1();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10 = this.__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl11 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.DropDownList @__ctrl13 = this.__BuildControlcboReports();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14 = this.__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.MultiView @__ctrl15 = this.__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16 = this.__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = this.__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18 = this.__BuildControllblcount();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19 = this.__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Label @__ctrl20 = this.__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21 = this.__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Panel @__ctrl22 = this.__BuildControlpnlGrid();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23 = this.__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.SqlDataSource @__ctrl24 = this.__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25 = this.__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.HiddenField @__ctrl26 = this.__BuildControlHiddenField1();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27 = this.__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.HiddenField @__ctrl28 = this.__BuildControlhdnBackPageMnu();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29 = this.__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.HiddenField @__ctrl30 = this.__BuildControlhdnNoDetailMsgShow();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31 = this.__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl31);
        }
        
        /// <summary>
        /// Update panel exposed as UpdatePanel1. Its ContentTemplate wraps __BuildControl__control6
        /// in a CompiledTemplateBuilder, so none of its content exists until the panel instantiates
        /// the template. Postbacks from controls inside the panel, such as the status links,
        /// dropdowns, search box and grid, are asynchronous. In those postbacks, only the panel's
        /// region is replaced in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1()
        {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 1939;
            __parameterValues[3] = 19259;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between UpdatePanel1 and UpdateProgress1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control88()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

        ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 21198;
            __parameterValues[3] = 12;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }

        /// <summary>
        /// Progress content: a custloading div showing "Loading" followed by the HTML ellipsis
        /// entity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control90()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <div class=""custloading"">
                    Loading&#8230;
                </div>
            ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 21337;
            __parameterValues[3] = 117;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }

        /// <summary>
        /// Progress template method. It adds only the loading div to the template container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control89(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control90();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// Progress indicator exposed as UpdateProgress1. AssociatedUpdatePanelID must equal
        /// UpdatePanel1's ID for it to react to that panel's asynchronous postbacks. DisplayAfter
        /// is left at its default of 500 ms, so a postback that finishes faster never shows the
        /// loading div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress __BuildControlUpdateProgress1()
        {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control89));
            @__ctrl.ID = "UpdateProgress1";
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 21210;
            __parameterValues[3] = 294;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the div opened at the top of the body placeholder, then binds a click handler to
        /// every td under .tbAppStatus. When a clicked cell contains an anchor, the handler takes
        /// its href and drops the first 11 characters, "javascript:", leaving the __doPostBack(...)
        /// call. It then evaluates that call, so clicking anywhere in a status cell posts back just
        /// as clicking its link does. The binding runs once, when this script executes, and applies
        /// to the cells that exist at that moment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control91()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    </div>
    <script type=""text/javascript"">
        //        $('.tbAppStatus td').die().live('click', function () {
        $('.tbAppStatus td').on('click', function () {
            if ($(this).find('a').length > 0)
                eval($(this).find('a').attr('href').substr(11));
        });
    </script>
");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[1] = null;
            __parameterValues[2] = 21504;
            __parameterValues[3] = 322;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for BodyContentPlaceHolder, run when the master page fills that
        /// placeholder. It adds, in render order: the opening div, ScriptManager1, whitespace,
        /// UpdatePanel1, whitespace, UpdateProgress1, and the closing script. ScriptManager1 must
        /// stay ahead of UpdatePanel1 and UpdateProgress1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4 = this.__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.UpdateProgress @__ctrl6 = this.__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl7);
        }
        
        /// <summary>
        /// Root of the tree build, called from FrameworkInitialize. It sets page-wide options, runs
        /// the culture hook, and registers the head and body templates under their placeholder
        /// names. Those names must match ContentPlaceHolder IDs in MasterPg.master, or ASP.NET
        /// reports the mismatch when it applies the master page. No controls are built here; the
        /// master page later runs the two template methods.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(reim_reimvoucheradminlist_aspx __ctrl)
        {
            __ctrl.MasterPageFile = "~/MasterPg.master";
            // Always encrypts this page's view state, whatever the individual controls request.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after full postbacks. Asynchronous postbacks
            // from UpdatePanel1 do not reload the page, so they leave scrolling alone.
            __ctrl.MaintainScrollPositionOnPostBack = true;
            // Page.InitializeCulture runs here, before the content templates are registered and
            // before any control is built.
            this.InitializeCulture();
            // CompiledTemplateBuilder only stores the delegate. __BuildControlHeaderContent runs
            // later, when the master page instantiates this template into HeadContentPlaceHolder.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Line-break literals only. A page with a master page may hold nothing but whitespace
            // outside its content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
        }

        /// <summary>
        /// Runs at the start of the page life cycle, after the constructor. It builds the Page base
        /// state first, then this page's tree, then attaches the shared dependency object that the
        /// constructor prepared in the static field, and finally sets the page's request validation
        /// mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(reim_reimvoucheradminlist_aspx.__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Returns a fixed constant, so every instance of this class reports the same type hash.
        /// Page uses this value when checking view state that posts back to this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return 2046525974;
        }

        /// <summary>
        /// Delegates to Page.ProcessRequest, which runs the full page life cycle for this request,
        /// including FrameworkInitialize and the template build methods.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
