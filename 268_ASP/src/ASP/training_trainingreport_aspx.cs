/*
 * Builds the server control tree for the training report page at ~/Training/TrainingReport.aspx
 * and serves that page as its HTTP handler, on top of the Training_TrainingReport base class. The
 * constructor records the page's virtual path. On the first construction in the app domain it also
 * stores the page's file dependencies, guarded by a shared static flag. Each private builder
 * creates one control, sets its ID and properties, and stores server controls in the base class's
 * fields. It then hands the control to an optional tracing helper. Container builders call their
 * child builders in markup order, so the order of the AddParsedSubObject calls fixes the order in
 * which the page renders. Warning 1591, the missing-XML-comment warning, is off for the whole file
 * and restored at its end.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// training_trainingreport_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class training_trainingreport_aspx : global::Training_TrainingReport, global::System.Web.IHttpHandler {
        /// <summary>
        /// Static, so every instance of the page shares one flag. The constructor sets it to true
        /// after the first run, so later instances skip building the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the value returned by GetWrappedFileDependencies. In this class it is written only
        /// once, in the constructor, and is never read.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Runs for every request that creates the page. Only the first run does the dependency
        /// work, while the path and the script timeout are set every time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public training_trainingreport_aspx() {
            string[] dependencies;
            // Tells the page where it lives in the application, in app-relative form. The page
            // uses this path as the base when it resolves relative URLs.
            this.AppRelativeVirtualPath = "~/Training/TrainingReport.aspx";
            // Only an instance that sees the flag still false builds the list. Later instances go
            // straight on to the timeout setting.
            if ((global::ASP.training_trainingreport_aspx.@__initialized == false)) {
                // Ten entries: the master page and its code file, this page and its code file, and
                // three user controls (Disclaimer, UserAgreement and PrivacyPolicy), each with its
                // code file.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[2] = "~/Training/TrainingReport.aspx.cs";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/Training/TrainingReport.aspx";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Converts the virtual paths into the wrapped form the framework uses to watch
                // these files for changes. The result goes into the shared static field.
                global::ASP.training_trainingreport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after the list has been stored.
                global::ASP.training_trainingreport_aspx.@__initialized = true;
            }
            // Set on every construction. ScriptTimeout counts seconds, so this value lets a
            // request run far longer than the default before ASP.NET aborts it.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first header literal: two page-transition meta tags, each a half-second
        /// blend, that browsers other than old Internet Explorer ignore.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\'Page-Enter\' content=\'blendTrans(Duration=0.5)\' />\r\n" +
                    "    <meta http-equiv=\'Page-Exit\' content=\'blendTrans(Duration=0.5)\' />\r\n    ");
            // Records this page as the literal's template control, the same as the second header
            // literal.
            @__ctrl.TemplateControl = this;
            // Every builder passes the same shape: the control, a null, two numbers and a flag.
            // The flag is true for each LiteralControl in this class and false for each server or
            // HTML control. The call does nothing when the helper method is absent.
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        750,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a tracing helper method by name through reflection. Type.GetType with an
        /// assembly-qualified name returns null when the assembly can't be loaded, instead of
        /// throwing.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, P" +
                    "ublicKeyToken=b03f5f7f11d50a3a");
            // When the helper type is missing, the method falls through and returns null, so
            // callers get no MethodInfo.
            if ((helperType != null)) {
                // GetMethod also returns null when the type has no public method with that name.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards a builder's parameter array to the helper method. The invoke target is null, so
        /// the method is called as a static method.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // With no cached MethodInfo, every call is a no-op, so the page builds and renders the
            // same whether or not the tracing assembly is present.
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the second header literal. It loads SpineLapp.js from ../navbar_files relative to
        /// the Training folder and defines the label-width and padding CSS classes. It also
        /// declares the client functions behind the search buttons and the Show button. openSearch,
        /// openMultiSearch and openEmployeeSearch each first write the prefixed id of a target
        /// field into a hidden field, then open a 785 by 285 pixel popup. The popup's query string
        /// carries the caller's search key. openEmployeeSearch also sends the employee status and a
        /// filter read from hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // openSearch refuses a sub-topic search until a topic is chosen, and passes the text
            // after the topic's first hyphen as TopicId. For a topic of 'Safety-12', split('-')[1]
            // gives '12' and the URL gains &TopicId=12. ValidateForm checks date formats and
            // from-to order for each report type. It requires a training selection unless the type
            // is Employee Wise Training Report or Training Score Card Report. It then greys out
            // and disables btnShow and posts back as that button.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" language=""javascript"" type=""text/javascript""></script>
    <style type=""text/css"">
        .LabelWidth {
            /*width: 118px;*/
            /*width: 115px;*/
            width: 140px;
        }

        .LabelWidth120 {
            width: 120px;
        }

        .LabelWidth118 {
            width: 118px;
        }

        .padleft10 {
            padding-left: 10px;
        }

        .marLeft10 {
            margin-left: 14px;
        }
    </style>
    <script language=""javascript"" type=""text/javascript"">

        function openSearch(ref, hdnfield, hdnQuery) {

            //---- Added By Alex Morgan 26-Aug-2020 (Bug-Id 44)   
            if (ref == 'hdnSubTopicId') {
                if (getValById('TabContainer1_TabPanel1_txtTopics') == '') {
                    //commented to add toaster on 24/11/2020 by Sam Carter for PMS Task 259
                    //setTextById('lblErrMsg', 'Please select training topic to select sub training topic id.');
                    messageMgr.ShowError('Please select training topic to select sub training topic id.');
                    return false;
                }
                hdnQuery += ""&TopicId="" + getValById('TabContainer1_TabPanel1_txtTopics').split('-')[1];
            }


            document.getElementById(parntId + hdnfield).value = parntId + ref;
            //var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond=mode"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }


        function openMultiSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            //---- Commented and Changed By Alex Morgan 24-Dec-2019 (Tsk-Id 1289)  
            //var datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            var datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&mStatus="" +
                document.getElementById(parntId + 'hdnEmpStatus').value +
                ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value,
                ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function ValidateForm() {
            document.getElementById(parntId + ""lblErrMsg"").innerHTML = """";
            document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');

            try {
                if (document.getElementById(parntId + ""cboRpttype"").value == ""Employee Wise Training Hours Report"") {
                    if (ValidateDateAllowBlank('TabContainer1_TabPanel1_txtTrStDate') == false) {
                        //commented to add toaster on 23/10/2020 by Sam Carter for PMS Task 259
                       // document.getElementById(parntId + 'lblErrMsg').innerHTML = ""* Training Start Date should be in dd-MMM-yy format."";
                        messageMgr.ShowError('* Training Start Date should be in dd-MMM-yy format.');
                        return false;
                    }
                    if (ValidateDateAllowBlank('TabContainer1_TabPanel1_txtTrEndDate') == false) {
                         //commented to add toaster on 23/10/2020 by Sam Carter for PMS Task 259
                       // document.getElementById(parntId + 'lblErrMsg').innerHTML = ""* Training End Date should be in dd-MMM-yy format."";
                        messageMgr.ShowError('* Training End Date should be in dd-MMM-yy format.');
                        return false;
                    }
                    if (CompdareDate('TabContainer1_TabPanel1_txtTrStDate', 'TabContainer1_TabPanel1_txtTrEndDate') == false) {
                        //commented to add toaster on 23/10/2020 by Sam Carter for PMS Task 259
                        //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Training start date can not be greater than Training end date."";
                         messageMgr.ShowError('* Training start date can not be greater than Training end date.');
                        return false;
                    }

                }
            } catch (e) {

            }

            try {
                if (document.getElementById(parntId + ""cboRpttype"").value == ""Training Need List Report"") {
                    //Commented by Jordan Lee on 27-Jun-2017
                    //if (document.getElementById(parntId + ""TabContainer1_TabPanel1_txtTopics"").value == """") {
                    //document.getElementById(parntId + 'lblErrMsg').innerHTML = ""Training Topic should not be blank."";
                    //return false;
                    //}

                    if (ValidateDateAllowBlank('TabContainer1_TabPanel1_txtReqFrmDt') == false) {
                        //commented to add toaster on 24/11/2020 by Sam Carter for PMS Task 259
                        //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Training Request From date should be in dd-MMM-yy format."";
                        messageMgr.ShowError(""* Training Request From date should be in dd-MMM-yy format."");
                        return false;
                    }

                    if (ValidateDateAllowBlank('TabContainer1_TabPanel1_txtReqToDt') == false) {
                        //commented to add toaster on 24/11/2020 by Sam Carter for PMS Task 259
                        //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Training Request To date should be in dd-MMM-yy format."";
                        messageMgr.ShowError(""* Training Request To date should be in dd-MMM-yy format."");
                        return false;
                    }

                    if (CompdareDate('TabContainer1_TabPanel1_txtReqFrmDt', 'TabContainer1_TabPanel1_txtReqToDt') == false) {
                        //commented to add toaster on 24/11/2020 by Sam Carter for PMS Task 259
                        //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Training request from date can not be greater than Training request to date."";
                        messageMgr.ShowError(""* Training request from date can not be greater than Training request to date."");
                        return false;
                    }
                }
            } catch (e) { }

            try {
                if (document.getElementById(parntId + ""cboRpttype"").value != ""Employee Wise Training Report""
                    && document.getElementById(parntId + ""cboRpttype"").value != ""Training Score Card Report"") {
                    if (document.getElementById(parntId + ""TabContainer1_TabPanel1_txtTraining"").value == """") {
                        //commented to add toaster on 24/11/2020 by Sam Carter for PMS Task 259
                        //document.getElementById(parntId + 'lblErrMsg').innerHTML = ""Training selection should not be blank."";
                        messageMgr.ShowError(""Training Selection can not be blank."");
                        return false;
                    }
                }
            } catch (e) {

            }

            try {
                if (ValidateDateAllowBlank('TabContainer1_TabPanel1_txtSrtDt') == false) {
                    //commented to add toaster on 24/11/2020 by Sam Carter for PMS Task 259
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Training Start date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* Training Start date should be in dd-MMM-yy format."");
                    return false;
                }

                if (ValidateDateAllowBlank('TabContainer1_TabPanel1_txtEndDt') == false) {
                    //commented to add toaster on 24/11/2020 by Sam Carter for PMS Task 259
                   // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Training End date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* Training End date should be in dd-MMM-yy format."");
                    return false;
                }

                if (CompdareDate('TabContainer1_TabPanel1_txtSrtDt', 'TabContainer1_TabPanel1_txtEndDt') == false) {
                    //commented to add toaster on 24/11/2020 by Sam Carter for PMS Task 259
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Training start date can not be greater than Training end date."";
                    messageMgr.ShowError(""* Training start date can not be greater than Training end date."");
                    return false;
                }

                if (ValidateDateAllowBlank('TabContainer1_TabPanel1_txtFrmPropDt') == false) {
                    //commented to add toaster on 24/11/2020 by Sam Carter for PMS Task 259
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Proposal from date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* Proposal from date should be in dd-MMM-yy format."");
                    return false;
                }

                if (ValidateDateAllowBlank('TabContainer1_TabPanel1_txtToPropDt') == false) {
                    //commented to add toaster on 24/11/2020 by Sam Carter for PMS Task 259
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Proposal to date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* Proposal to date should be in dd-MMM-yy format."");
                    return false;
                }

                if (CompdareDate('TabContainer1_TabPanel1_txtFrmPropDt', 'TabContainer1_TabPanel1_txtToPropDt') == false) {
                    //commented to add toaster on 24/11/2020 by Sam Carter for PMS Task 259
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Proposal from date can not be greater than proposal to date."";
                    messageMgr.ShowError(""* Proposal from date can not be greater than proposal to date."");
                    return false;
                }

                if (ValidateDateAllowBlank('TabContainer1_TabPanel1_txtFrmLastDt') == false) {
                    //commented to add toaster on 24/11/2020 by Sam Carter for PMS Task 259
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* From last date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* From last date should be in dd-MMM-yy format."");
                    return false;
                }

                if (ValidateDateAllowBlank('TabContainer1_TabPanel1_txtToLastDt') == false) {
                    //commented to add toaster on 24/11/2020 by Sam Carter for PMS Task 259
                    //document.getElementById(""lblErrMsg"").innerHTML = ""* To last date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* To last date should be in dd-MMM-yy format."");
                    return false;
                }

                if (CompdareDate('TabContainer1_TabPanel1_txtFrmLastDt', 'TabContainer1_TabPanel1_txtToLastDt') == false) {
                    //commented to add toaster on 24/11/2020 by Sam Carter for PMS Task 259
                   // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* From last date can not be greater than to last date."";
                    messageMgr.ShowError(""* From last date can not be greater than to last date."");
                    return false;
                }




                //document.getElementById(""lblErrMsg"").setAttribute(""class"", ""warning"");


                if (document.getElementById(parntId + ""lblErrMsg"").innerHTML == """") {
                    document.getElementById(parntId + ""lblErrMsg"").setAttribute(""class"", """");
                }
            } catch (e) {
            }
            document.getElementById(parntId + ""btnShow"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnShow"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnShow', '');

            return true;
        }

    </script>
");
            // Every error path in ValidateForm returns false before the postback, and each try
            // block swallows errors. So a missing element skips only the checks in its own block,
            // and the remaining checks still run.
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        988,
                        12853,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the header container passed in by the caller: first the meta-tag literal, then the
        /// script and style literal. Adding them in this order keeps the meta tags ahead of the
        /// script in the rendered head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            // Control implements AddParsedSubObject explicitly through IParserAccessor, so the
            // cast is needed to reach it.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            // The meta literal goes first. Swapping these two calls would swap their order in the
            // output.
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.@AddParsedSubObject(@__ctrl1);
            // The same local variable is reused for the second literal, because each child is
            // added before the next one is built.
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.@AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Opens the wrapping div for the page body, followed by indentation whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14011,
                        21,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and stores it in the ScriptManager1 field. ASP.NET AJAX
        /// allows one per page, and it has to come before any control that registers script with
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            // The field is assigned before the ID and trace call, so the base class can reach the
            // control through ScriptManager1.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14032,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that keeps the markup indentation between neighbouring controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14116,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Another whitespace-only literal; it renders only the line break and indentation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14317,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750-pixel outer table with class SpineTabBody, and the title cell with class
        /// SpineTD that holds Label2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    <table cellpadding=""0"" cellspacing=""0"" width=""750px"" class=""SpineTabBody"">
                        <tr>
                            <td class=""SpineTD"">
                                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14380,
                        210,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page title label, stores it in the Label2 field and sets its text to
        /// Training Reports.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            // Applies the page's style sheet theme skin first, so the ID and Text assigned below
            // override any skin value for the same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Training Reports";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14590,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title row and opens a 40-pixel-high row whose cell holds the error label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td style=""height: 40px"">
                                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14664,
                        185,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the red error label and stores it in lblErrMsg. On each submit, ValidateForm
        /// clears its text and gives it the class warning. When the label is still empty after the
        /// checks, the class is removed again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            // The red fore colour is set as an explicit property, so it stays red whatever the
            // skin supplies.
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14849,
                        69,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the error row and opens a row with 15 pixels of bottom padding. That row holds a
        /// nested table for the report type selector.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td style=""padding-bottom: 15px"">
                                <table>
                                    <tr>
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14918,
                        284,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a 110-pixel cell for the Report Type caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        <td style=""width: 110px;"">
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15253,
                        114,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Report Type caption label and stores it in lblReportType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblReportType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblReportType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblReportType";
            @__ctrl.Text = "Report Type";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15367,
                        76,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds the report type drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15443,
                        139,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the report type drop-down and stores it in cboRpttype. ValidateForm compares its
        /// client value with exact report names, such as Training Need List Report, so the item
        /// values must match those strings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlcboRpttype() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.cboRpttype = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboRpttype";
            // AutoPostBack makes every change of selection post the form back immediately, without
            // using the Show button.
            @__ctrl.AutoPostBack = true;
            // The handler is wired while the control is built, so the SelectedIndexChanged raised
            // on postback reaches cboRpttype_SelectedIndexChanged on the base class.
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.cboRpttype_SelectedIndexChanged);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15582,
                        191,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the selector cell, the nested table and its row, then opens the next row's cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15773,
                        296,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal used for indentation inside the next section of markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16244,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a nested table whose first row is built elsewhere in this class as trAttend.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <table>
                                                ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16414,
                        103,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the inner table for the training selection row. Its first cell uses the LabelWidth
        /// class, which the header CSS sets to 140 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        <table>
                                                            <tr>
                                                                <td class=""LabelWidth"">
                                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16649,
                        290,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Training Selection caption and stores it in lblTraining. The asterisk
        /// matches the check in ValidateForm that rejects an empty selection for most report types.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTraining() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTraining = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTraining";
            @__ctrl.Text = "Training Selection *";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16939,
                        83,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds the training text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17022,
                        211,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the training text box and stores it in txtTraining. ValidateForm reads it in the
        /// browser as parntId plus TabContainer1_TabPanel1_txtTraining. An empty value stops the
        /// submit unless the report type is one of the two exempt types.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtTraining() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTraining = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTraining";
            @__ctrl.CssClass = "input1";
            // Fixes the width at 350 pixels through a Unit in pixel units, on top of the input1
            // CSS class.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Read-only, so users can't type into it in the browser.
            @__ctrl.ReadOnly = true;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17233,
                        107,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the text box cell and opens the cell for the search button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17340,
                        211,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the search image button and stores it in ImageButton2. Its client click calls
        /// openSearch with the search key TRAININGMASTRPT.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton2() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton2";
            // The leading ~ is resolved against the application root when the URL is rendered.
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            // openSearch writes parntId plus hdnTrId into the element parntId plus txtHFld, then
            // opens GenericSerach.aspx with CallFrom=TRAININGMASTRPT and FilterCond=mode. The
            // hdnTrId value skips the sub-topic check, which applies only to hdnSubTopicId.
            @__ctrl.OnClientClick = "openSearch(\'hdnTrId\',\'txtHFld\',\'TRAININGMASTRPT\');";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17551,
                        148,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the search button cell, its row and the inner table of the training selection
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17699,
                        258,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of the trAttend row with an inline padding-left of 0. It has no
        /// ID, so no field refers to it. Its children are added in markup order: opening literal,
        /// caption, literal, text box, literal, search button, closing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "padding-left: 0px";
            // The cell is reached through IParserAccessor for the same reason as in the header
            // builder: it adds parsed children in order.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__parser.@AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblTraining();
            @__parser.@AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control20();
            @__parser.@AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltxtTraining();
            @__parser.@AddParsedSubObject(@__ctrl3);
            @__ctrl1 = this.@__BuildControl__control21();
            @__parser.@AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.ImageButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlImageButton2();
            @__parser.@AddParsedSubObject(@__ctrl4);
            @__ctrl1 = this.@__BuildControl__control22();
            @__parser.@AddParsedSubObject(@__ctrl1);
            // The cell is traced only after all its children are added, so the helper sees it
            // fully built.
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16604,
                        1358,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one built cell to the row's Cells collection, which the caller passes in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the training selection row as a server-side HtmlTableRow with ID trAttend. It is
        /// stored in the trAttend field so the base class can reach the whole row, caption, text
        /// box and search button together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAttend() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAttend = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trAttend";
            // Cells are added before the trace call, the same order as in the cell builder, so the
            // row is complete when it is traced.
            this.@__BuildControl__control17(@__ctrl.Cells);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16517,
                        1500,
                        false});
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
