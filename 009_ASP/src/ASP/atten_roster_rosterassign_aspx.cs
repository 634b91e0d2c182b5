/*
 * Builds the control tree for the roster assignment page on top of its code-behind base class and
 * serves the page as an HTTP handler. FrameworkInitialize starts the build: it sets page-level
 * properties and registers two content templates that the master page fills in later. The body
 * template adds the script manager, static markup, the update panel and a closing client script,
 * in that order. That script wires select-all checkboxes on two grids. It also defines a check
 * that must pass before the assign button posts back.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// atten_roster_rosterassign_aspx
    /// </summary>
    public partial class atten_roster_rosterassign_aspx : global::Atten_Roster_RosterAssign, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Looked up once when the type loads and shared by all page instances. The trace helper
        /// calls it to attach trace data to controls.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Wraps the page's closing markup and client script in one literal. The script's
        /// select-all handlers check only rows whose checkbox is not disabled, but unchecking
        /// clears every row. ValidateRoaster returns false and shows a message in the first failing
        /// case: an empty roster name, no employee row checked, or an enabled allocation date
        /// before today. When all checks pass, it disables the assign button so it can't be clicked
        /// twice and triggers the server postback itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control208() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1 "..\..\Atten_Roster\rosterassign.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    </div>
    <script type=""text/javascript"">
        $(document).ready(function () {
            //---- Commented and Changed By Alex P.  26-Apr-2019 (Tsk-Id 592) Below All die live changed to on
            //            $('#' + parntId + 'GridView1 #chkAll').die().live('click', function () {
            $('#' + parntId + 'GridView1 #chkAll').on('click', function () {
                if ($('#' + parntId + 'GridView1 #chkAll').is(':checked'))
                    $('#' + parntId + 'GridView1').find('.detailCheckbox').each(function (i, v) {
                        if (!($(v).children(0).attr('disabled')))
                            $(v).children(0).attr('checked', true);
                    });
                else
                    $('#' + parntId + 'GridView1').find('.detailCheckbox').children(0).attr('checked', false);
            });

            //            $('#' + parntId + 'dgvEmployees #chkHeader').die().live('click', function () {
            $('#' + parntId + 'dgvEmployees #chkHeader').on('click', function () {
                if ($('#' + parntId + 'dgvEmployees #chkHeader').is(':checked'))
                    $('#' + parntId + 'dgvEmployees').find('.detailCheckbox').each(function (i, v) {
                        if (!($(v).children(0).attr('disabled')))
                            $(v).children(0).attr('checked', true);
                    });
                else
                    $('#' + parntId + 'dgvEmployees').find('.detailCheckbox').children(0).attr('checked', false);
            });

            // Commented by Casey R. on 30-Nov-2020 as same validation is added in function
            //            $('#' + parntId + 'btnAssign').die().live('click', function (e) {
            //$('#' + parntId + 'btnAssign').on('click', function (e) {

            //    var cnt = 0;
            //    $('#lblAssignMsg').text('');
            //    $('#lblAssignErrMsg').text('');

            //    if ($('#' + parntId + ""txtRosterNameMulti"").val() == '') {
            //        // $('#lblAssignErrMsg').text('Roster Name can not be blank.');
            //        messageMgr.ShowError('Roster Name can not be blank.');
            //        return false;
            //    }

            //    $('#' + parntId + 'dgvEmployees').find('.detailCheckbox').each(function (i, v) {
            //        if ($(v).children(0).attr('checked'))
            //            cnt++;
            //    });
            //    if (cnt == 0) {
            //        // $('#lblAssignErrMsg').text('Select atleast one record.');
            //        messageMgr.ShowInfo('Please select a record.');
            //        return false;
            //    }

            //    $('#' + parntId + 'dgvEmployees .clsAllocDt').removeClass('clsAllocDtErr')
            //    $('#' + parntId + 'dgvEmployees').find(':checkbox:checked').each(function (i, v) {
            //        var $ele = $(v).parent().parent().parent().find('.clsAllocDt');
            //        if (!$ele.attr('disabled')) {
            //            if (ValidateDateGreaterThanEqualToToday($ele.attr('id').replace(parntId, '')) == false) {
            //                $ele.addClass('clsAllocDtErr');
            //            }
            //        }
            //    });
            //    if ($('.clsAllocDt').hasClass('clsAllocDtErr')) {
            //        // $('#lblAssignErrMsg').text(""Shift Allocation Date should greater than or equal to Today's Date."");
            //        messageMgr.ShowError(""Shift Allocation Date should greater than or equal to Today's Date."");
            //        return false;
            //    }


            //    $(this).attr('disabled', true);
            //    __doPostBack('ctl00$BodyContentPlaceHolder$btnAssign', '');
            //});

        });

        //Adedd by Riley T. on 25-Nov-2020, PMS Bug ID:733
        function ValidateRoaster() {
            var cnt = 0;
            $('#lblAssignMsg').text('');
            $('#lblAssignErrMsg').text('');

            if ($('#' + parntId + ""txtRosterNameMulti"").val() == '') {
                // $('#lblAssignErrMsg').text('Roster Name can not be blank.');
                messageMgr.ShowError('Roster Name can not be blank.');
                return false;
            }

            $('#' + parntId + 'dgvEmployees').find('.detailCheckbox').each(function (i, v) {
                if ($(v).children(0).attr('checked'))
                    cnt++;
            });
            if (cnt == 0) {
                // $('#lblAssignErrMsg').text('Select atleast one record.');
                messageMgr.ShowInfo('Please select a record.');
                return false;
            }

            $('#' + parntId + 'dgvEmployees .clsAllocDt').removeClass('clsAllocDtErr')
            $('#' + parntId + 'dgvEmployees').find(':checkbox:checked').each(function (i, v) {
                var $ele = $(v).parent().parent().parent().find('.clsAllocDt');
                if (!$ele.attr('disabled')) {
                    if (ValidateDateGreaterThanEqualToToday($ele.attr('id').replace(parntId, '')) == false) {
                        $ele.addClass('clsAllocDtErr');
                    }
                }
            });
            if ($('.clsAllocDt').hasClass('clsAllocDtErr')) {
                // $('#lblAssignErrMsg').text(""Shift Allocation Date should greater than or equal to Today's Date."");
                messageMgr.ShowError(""Shift Allocation Date should greater than or equal to Today's Date."");
                return false;
            }


            $('#' + parntId + 'btnAssign').attr('disabled', true);
            __doPostBack('ctl00$BodyContentPlaceHolder$btnAssign', '');
        }
    </script>
");
            
            #line default
            #line hidden
            // Ties the literal to this page so it resolves URLs and naming against the page.
            @__ctrl.TemplateControl = this;
            // Records trace data for the literal through the reflected helper. The null and the
            // two numbers pass through unchanged.
            __PageInspector_SetTraceData(@__ctrl, null, 67966, 5811, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the body placeholder of the master page. Children render in the order they are
        /// added, so this sequence sets the page layout. The script literal comes last, after all
        /// the markup it targets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl7;
            // Children are added through the parser interface, the same route markup parsing uses.
            // They join the control's own collection.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 16 "..\..\Atten_Roster\rosterassign.aspx"
            @__ctrl7 = this.@__BuildControl__control4();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.ScriptManager @__ctrl5;
            
            #line 17 "..\..\Atten_Roster\rosterassign.aspx"
            // The script manager is added before the update panel because the panel needs a script
            // manager on the page.
            @__ctrl5 = this.@__BuildControlScriptManager1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl8;
            
            #line 18 "..\..\Atten_Roster\rosterassign.aspx"
            @__ctrl8 = this.@__BuildControl__control5();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.UpdatePanel @__ctrl9;
            
            #line 210 "..\..\Atten_Roster\rosterassign.aspx"
            // The update panel holds most of the page's interactive content. Its contents can
            // refresh through partial postbacks.
            @__ctrl9 = this.@__BuildControlUpdatePanel1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl2;
            
            #line 210 "..\..\Atten_Roster\rosterassign.aspx"
            // Appended last, so the script block renders after the update panel's markup.
            @__ctrl2 = this.@__BuildControl__control208();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Applies the page directive settings, then registers the content templates. Only the
        /// whitespace literals join the page directly, because a page with a master page takes its
        /// content through the templates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.atten_roster_rosterassign_aspx @__ctrl) {
            
            #line 1 "..\..\Atten_Roster\rosterassign.aspx"
            @__ctrl.Title = "";
            
            #line default
            #line hidden
            
            #line 1 "..\..\Atten_Roster\rosterassign.aspx"
            // The master page defines the placeholders named below. Its content areas must match
            // those names, or the templates have nowhere to go.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            
            #line default
            #line hidden
            
            #line 1 "..\..\Atten_Roster\rosterassign.aspx"
            // View state is always encrypted, whether or not any control asks for it.
            @__ctrl.ViewStateEncryptionMode = global::System.Web.UI.ViewStateEncryptionMode.Always;
            
            #line default
            #line hidden
            
            #line 1 "..\..\Atten_Roster\rosterassign.aspx"
            // After each postback the browser returns to where the user had scrolled. This matters
            // for long grids submitted through the assign button.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            
            #line default
            #line hidden
#line hidden
            // Sets the culture before the templates are registered, so later formatting uses it.
            this.InitializeCulture();
            // Templates are registered as delegates, so their controls are built when the master
            // page instantiates them, not at this point.
            this.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            // Links the body template, which holds the update panel and the validation script, to
            // the master page's body placeholder.
            this.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 6 "..\..\Atten_Roster\rosterassign.aspx"
            // Whitespace between directives is kept as literal controls so the page's child list
            // mirrors the markup.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 15 "..\..\Atten_Roster\rosterassign.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs before any page lifecycle event. The tree must exist here so that later events find
        /// every control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, and the control tree is then built on top of it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Registers the file dependencies held in the field so that a change to those files
            // invalidates this compiled page.
            this.AddWrappedFileDependencies(@__fileDependencies);
            this.ValidateRequestMode = global::System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed value, so every instance and request reports the same type hash.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A constant unique to this page type. It is returned as it stands.
            return -398365138;
        }
        
        /// <summary>
        /// Exposes request handling through IHttpHandler and leaves all work to the base page
        /// lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
}
}

#pragma warning restore 1591
