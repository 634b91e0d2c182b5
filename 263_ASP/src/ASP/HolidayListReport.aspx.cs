/*
 * Builds the control tree for the holiday list report page and wires its controls to event
 * handlers inherited from PayMast_HolidayListReport. FrameworkInitialize calls __BuildControlTree,
 * which sets the master page and registers two content templates. When those templates run,
 * __BuildControlHeaderContent and __BuildControlBodyContent call the __BuildControl methods
 * depth-first. Each method creates one control, stores it in a page field, and the caller appends
 * it to its parent through IParserAccessor.AddParsedSubObject. The body is a ScriptManager plus an
 * UpdatePanel whose MultiView switches between a filter form and a ReportViewer. Two kinds of
 * static state are shared: a file-dependency list filled by the first constructed instance, and a
 * reflected tracing hook that does nothing when its helper type cannot be loaded.
 */
#pragma warning disable 1591
#pragma warning disable 0252
#pragma warning disable 0219

namespace ASP
{
    using AjaxControlToolkit;
    using System;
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
    using Microsoft.Reporting.WebForms;

    /// <summary>
    /// Page class that serves ~/PayMast/HolidayListReport.aspx. It adds only construction of markup
    /// controls and request plumbing to PayMast_HolidayListReport, so every handler it subscribes,
    /// such as btnShowReport_Click or HdnGrade_ValueChanged, must exist on that base class with an
    /// EventHandler-compatible signature. It also implements IHttpHandler itself, so the runtime
    /// can hand it requests directly through ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class paymast_holidaylistreport_aspx : global::PayMast_HolidayListReport, System.Web.IHttpHandler {

        /// <summary>
        /// Shared by every instance. It stays false until a constructor has stored
        /// __fileDependencies, and after that later instances skip rebuilding the list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the ten-path dependency list in the wrapped form returned by
        /// GetWrappedFileDependencies. It is written once by the first constructor and read on
        /// every request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every instance. It sets the page's virtual path and script timeout, and on the
        /// first construction only it also builds the shared dependency list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public paymast_holidaylistreport_aspx() {
            string[] dependencies;
            // Tells the framework which .aspx file this instance represents. App-relative paths
            // the page resolves at run time are taken against ~/PayMast/, which is why the
            // markup's ../ links reach sibling folders such as ../images.
            this.AppRelativeVirtualPath = "~/PayMast/HolidayListReport.aspx";
            // The guard that makes the dependency list a one-time build per loaded type; later
            // instances jump straight to the timeout line.
            if ((global::ASP.paymast_holidaylistreport_aspx.@__initialized == false)) {
                // Ten slots: the page and its code file, the master page and its code file, and
                // three user controls each with markup and code file (2 + 2 + 3×2 = 10). The array
                // is sized by hand, so adding a dependency means raising this count as well.
                dependencies = new string[10];
                dependencies[0] = "~/PayMast/HolidayListReport.aspx";
                dependencies[1] = "~/MasterPg.master";
                dependencies[2] = "~/PayMast/HolidayListReport.aspx.cs";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Converts the raw virtual paths into the form AddWrappedFileDependencies expects.
                // The result is stored before the flag below is set, so a reader that sees the
                // flag set also finds the list.
                global::ASP.paymast_holidaylistreport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so if anything above throws, the flag stays false and the next
                // instance retries the build.
                global::ASP.paymast_holidaylistreport_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 s ÷ 86,400 s per day is about 347 days.
            // It is set on every instance, and the runtime enforces it only when debug compilation
            // is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// First child of the head content region: a line break plus four spaces that keep the
        /// rendered head indented before the script block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            // Passes tracing data to the tooling hook: the control, a null, the control's start
            // offset and length in the page markup, and true for literal text or false for server
            // controls. Here the literal is "\r\n    ", whose 2 + 4 = 6 characters match the 6
            // passed.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 486, 6, true });
            return @__ctrl;
        }

        /// <summary>
        /// Resolved once, when the type is initialised. A null here turns every later
        /// __PageInspector_SetTraceData call into a no-op, so the page runs the same whether or not
        /// the tracing tools are installed.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Looks up a static helper method by name on the Page Inspector trace type. It returns
        /// null instead of failing when either the type or the method is missing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // Both false arguments matter: the first stops Type.GetType from throwing when the
            // assembly cannot be loaded, so it returns null instead, and the second keeps the
            // type-name match case-sensitive.
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // Only when the helper type was found is GetMethod tried, and GetMethod itself returns
            // null when no public method has that name.
            if (helperType != null)
            {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Routes the trace records from every __BuildControl method to the resolved helper. It
        /// does nothing when LoadHelper returned null, so it never affects the built tree.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                // A null target means the helper is called as a static method. Any exception it
                // throws would reach the caller wrapped in a TargetInvocationException.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the head literal that carries the page's client script and four CSS classes.
        /// imgStyle sizes the two calendar image buttons to 15×18 px. tdWidth is 88 px for the
        /// lookup labels, tdWidthFromDate is 90 px for the first label column, and tdWidthToDate is
        /// 75 px for the To Date label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // validateDate clears both message labels, then checks in order: From date blank, From
            // date format, To date blank, To date format, From after To. The first failure shows a
            // toast through messageMgr.ShowError and returns false. On success it disables the
            // button and posts back as ctl00$BodyContentPlaceHolder$btnShowReport. That name holds
            // only while the master, its placeholder ID and the button ID stay unchanged and no
            // naming container wraps the button. Element lookups prepend parntId to server IDs, so
            // renaming lblErrMsg, txtFromDate, txtToDate or hdnEmpStatus requires editing this
            // script too.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "    <script src='../navbar_files/SpineLapp.js' type='text/javascript'></script>\r\n" +
                    "    <script type=\"text/javascript\">\r\n" +
                    "        function validateDate() {\r\n" +
                    "\r\n" +
                    "            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';\r\n" +
                    "            document.getElementById(parntId + 'lblMsg').innerHTML = '';\r\n" +
                    "\r\n" +
                    "            if (document.getElementById(parntId + 'txtFromDate').value == '') {\r\n" +
                    "                //commented to add toaster on 12/11/2020 by Devon for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \" From date can not be blank. \";\r\n" +
                    "                messageMgr.ShowError(\" From date can not be blank. \");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            else if (ValidateDate('txtFromDate') == false) {\r\n" +
                    "                //commented to add toaster on 12/11/2020 by Devon for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \" From date should be in dd-MMM-yy format.\";\r\n" +
                    "                messageMgr.ShowError(\" From date should be in dd-MMM-yy format.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            else if (document.getElementById(parntId + 'txtToDate').value == '') {\r\n" +
                    "                //commented to add toaster on 12/11/2020 by Devon for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \" To date can not be blank. \";\r\n" +
                    "                messageMgr.ShowError(\" To date can not be blank. \");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            else if (ValidateDate('txtToDate') == false) {\r\n" +
                    "                //commented to add toaster on 12/11/2020 by Devon for PMS Task 258\r\n" +
                    "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"To date should be in dd-MMM-yy format.\";\r\n" +
                    "                messageMgr.ShowError(\"To date should be in dd-MMM-yy format.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            else if (CompdareDate('txtFromDate', 'txtToDate') == false) {\r\n" +
                    "                //commented to add toaster on 12/11/2020 by Devon for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \" From date can not be greater than To date.\";\r\n" +
                    "                messageMgr.ShowError(\" From date can not be greater than To date.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "            SpnDisableButton();\r\n" +
                    "            __doPostBack('ctl00$BodyContentPlaceHolder$btnShowReport', '');\r\n" +
                    "\r\n" +
                    "            return true;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function openSearch(ref, hdnfield, hdnQuery) {\r\n" +
                    "\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "            var datepopup;\r\n" +
                    "            datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {\r\n" +
                    "\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "            var datepopup;\r\n" +
                    "            //---- Commented and Changed By Morgan 27-Nov-2020 (Bug-Id 646)     \r\n" +
                    "            //datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR&FilterCond=\" + document.getElementById(parntId + hdnFilter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "            datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery +\r\n" +
                    "                 \"&mStatus=\" + document.getElementById(parntId + 'hdnEmpStatus').value + \r\n" +
                    "                \"&reqfor=HR&FilterCond=\" + document.getElementById(parntId + hdnFilter).value,\r\n" +
                    "                \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "    </script>\r\n" +
                    "    <style type=\"text/css\">\r\n" +
                    "        .imgStyle {\r\n" +
                    "            border: 0;\r\n" +
                    "            height: 15px;\r\n" +
                    "            width: 18px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .tdWidth {\r\n" +
                    "            width: 88px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .tdWidthFromDate {\r\n" +
                    "            width: 90px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .tdWidthToDate {\r\n" +
                    "            width: 75px;\r\n" +
                    "        }\r\n" +
                    "    </style>\r\n");
            @__ctrl.TemplateControl = this;
            // Records this literal as starting at offset 578 and spanning 4044 characters of the
            // markup, which is the whole script-and-style block.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 578, 4044, true });
            return @__ctrl;
        }

        /// <summary>
        /// Template body for the master's HeadContentPlaceHolder. It appends the indentation
        /// literal and then the script/style literal to the container it is given, and the call
        /// order here is their render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl1 = this.__BuildControl__control2();
            // AddParsedSubObject appends to the parent's child collection in call order. It is the
            // same mechanism every builder below uses to nest controls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl2);
        }

        /// <summary>
        /// Indentation ahead of ScriptManager1 in the body region. Its record, offset 4729 with
        /// length 6, ends at 4735, exactly where ScriptManager1's record begins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4729, 6, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the page's single ScriptManager. It must sit in the tree before UpdatePanel1 and
        /// UpdateProgress1, both of which look for it when they initialise.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // Assigned to the page field before any property is set, so the code-behind reaches
            // the same instance that is added to the tree.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            // With partial rendering off, postbacks from inside UpdatePanel1 are ordinary
            // full-page postbacks, and the panel renders as a plain container.
            @__ctrl.EnablePartialRendering = false;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4735, 111, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between ScriptManager1 and UpdatePanel1 in the body region.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4846, 6, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the outer SpineTabBody table and the SpineTD cell that holds the page heading.
        /// Later literals close these tags, so the tag pairs span several builder methods.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <table class=\"SpineTabBody\" cellpadding=\"0\" cellspacing=\"0\">\r\n                <tr>\r\n                    <td class=\"SpineTD\">\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4929, 164, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading label. ApplyStyleSheetSkin runs before the ID and Text are assigned, so a theme
        /// skin can supply defaults while the literal "Holiday List Report" text set here still
        /// wins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "Holiday List Report";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5093, 80, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens the tdInfo_ErrMsg row, where lblMsg and lblErrMsg share
        /// one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr class=\"tdInfo_ErrMsg\">\r\n                    <td>\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5173, 146, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts with no text. The client validateDate clears its innerHTML by the id parntId +
        /// 'lblMsg' before each validation, so the ID must stay in step with that script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5319, 50, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing between the two message labels inside the shared cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5369, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label with no initial text. Like lblMsg, it is emptied client-side by validateDate
        /// through the id parntId + 'lblErrMsg'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5395, 53, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the row and cell that contain MultiView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5448, 124, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// First child passed to MultiView1. MultiView accepts View children and drops literal
        /// text, so this whitespace never renders and does not count toward any view index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5618, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens FilterView's layout: a full-width outer table, an inner table, and the first label
        /// cell with the 90 px tdWidthFromDate class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <table class=\"tableFullWidth\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td class=\"tdWidthFromDate\">\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5689, 399, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for drpReportType. The trailing space in "Report Type " is part of the rendered
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Report Type ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6088, 70, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens a cell spanning three columns for the report-type
        /// list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td colspan=\"3\">\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6158, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Report-type selector, 315 px wide, the same width as ddlEmpCalender. No items are
        /// declared, so it renders empty unless items are added at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpReportType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpReportType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpReportType";
            // Each selection change submits the form at once. Because partial rendering is off,
            // that is a full-page postback.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(315);
            // The postback raises drpReportType_SelectedIndexChanged only when the posted
            // selection differs from the one saved in view state, so re-choosing the current item
            // does not fire it.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpReportType_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6345, 223, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three-column cell and opens a single cell for the optional report type; the
        /// doubled line break only affects source layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6568, 177, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Secondary selector with no AutoPostBack, no handler and no declared items. Its choice
        /// reaches the server only when some other control posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpOptionalReportType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpOptionalReportType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpOptionalReportType";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6745, 137, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the report-type row and opens the date row with the 90 px label cell for From
        /// Date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td class=\"tdWidthFromDate\">\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6882, 308, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The asterisk in "From Date * " marks the field as required; the client check in
        /// validateDate is what actually rejects a blank value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblFromDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFromDate";
            @__ctrl.Text = "From Date * ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7190, 75, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the From Date label cell and opens the cell for the text box and its calendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7265, 175, true });
            return @__ctrl;
        }
                
        /// <summary>
        /// MaxLength 9 fits the dd-MMM-yy format exactly: two-digit day, dash, three-letter month,
        /// dash, two-digit year gives 2 + 1 + 3 + 1 + 2 = 9. The ID is referenced by
        /// CalendarExtender2.TargetControlID and by the client script, so it cannot change on its
        /// own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFromDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "inputDate";
            @__ctrl.ID = "txtFromDate";
            @__ctrl.MaxLength = 9;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7440, 94, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing between txtFromDate and its calendar extender inside the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7534, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a popup calendar to txtFromDate. Its Format matches both MaxLength 9 and the
        /// dd-MMM-yy message shown by validateDate, so picked dates pass the client format check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender2() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarExtender2";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtFromDate";
            @__ctrl.Format = "dd-MMM-yy";
            // image2 is a plain HTML input written by the next literal, not a server control, so
            // that id must stay the same in both places.
            @__ctrl.PopupButtonID = "image2";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7592, 289, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the image2 calendar button with the imgStyle size, then closes the From cell and
        /// opens the right-aligned 75 px cell for the To Date label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <input type=\"image\" id=\"image2\" src=\"../images/dates.gif\" class=\"imgStyle\" />\r\n                                                    </td>\r\n                                                    <td class=\"tdWidthToDate tdAlignRight\">\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7881, 345, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Required marker for the end date, mirroring lblFromDate; enforcement is again the client
        /// script's blank and order checks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblToDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblToDate";
            @__ctrl.Text = "To Date * ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8226, 71, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the To Date label cell and opens the cell for txtToDate and its calendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8297, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same nine-character dd-MMM-yy limit and inputDate class as txtFromDate. validateDate's
        /// CompdareDate call compares this box with txtFromDate by these two IDs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtToDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "inputDate";
            @__ctrl.ID = "txtToDate";
            @__ctrl.MaxLength = 9;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8472, 92, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing between txtToDate and CalendarExtender3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8564, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar popup for txtToDate. It is configured exactly like CalendarExtender2 except for
        /// its target and its button id, image3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender3() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarExtender3";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtToDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "image3";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8622, 287, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the image3 button, closes the date row, and opens a four-column tdNoLeft cell
        /// that holds MultiView2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <input type=\"image\" id=\"image3\" src=\"../images/dates.gif\" class=\"imgStyle\" />\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td colspan=\"4\" class=\"tdNoLeft\">\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8909, 448, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal passed to MultiView2 ahead of View1; like all literal children of a MultiView it
        /// is dropped.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9403, 62, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens View1's table with an 88 px tdWidth label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <table>\r\n                                                                    <tr>\r\n                                                                        <td class=\"tdWidth\">\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9501, 319, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for ddlEmpCalender; the trailing space is rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEmpCalender() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmpCalender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmpCalender";
            @__ctrl.Text = "Calendar ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9820, 75, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens a three-column cell for the calendar list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td colspan=\"3\">\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9895, 247, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar selector, 315 px wide, with no AutoPostBack, handler or declared items. Its
        /// value is read only on a later postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlEmpCalender() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlEmpCalender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlEmpCalender";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(315);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10142, 164, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes View1's table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10306, 290, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// First view of MultiView2, at index 0. It holds only the calendar caption and list
        /// between its table literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlView1() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.DropDownList __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl1 = this.__BuildControl__control23();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllblEmpCalender();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlddlEmpCalender();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control25();
            @__parser.AddParsedSubObject(__ctrl5);
            // Covers offsets 9465 to 9465 + 1142 = 10607, which is exactly where the next
            // literal's record starts.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9465, 1142, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between View1 and View2 that MultiView2 drops.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10607, 62, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens View2's table and the first 88 px label cell for the Grade row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <table>\r\n                                                                    <tr>\r\n                                                                        <td class=\"tdWidth\">\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10705, 319, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Grade caption. Like the other lookup labels below, its ToolTip spells out the field as
        /// "... Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            @__ctrl.ToolTip = "Grade Name";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11024, 86, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Grade caption cell and opens the cell for the read-only grade box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11110, 235, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// ReadOnly means a read-only TextBox ignores its posted value on postback, so text put
        /// here on the client is lost. Only Text set on the server, kept in view state, survives,
        /// and input300 sets its width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lGrade";
            @__ctrl.CssClass = "input300";
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11345, 90, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Grade lookup link. openSearch('HdnGrade','txtHFld','Grade') stores parntId + 'HdnGrade'
        /// in txtHFld, then opens ../GenericMultiSearch.aspx?CallFrom=Grade&amp;reqfor=HR in a
        /// 785×285 window at left 5, top 140, with scrollbars. It then opens the Branch row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            <a href=\"javascript:openSearch('HdnGrade','txtHFld','Grade')\">\r\n                                                                                <img id=\"Img1\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" width=\"16\" height=\"16\" />\r\n                                                                            </a>\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11435, 936, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch caption with its "Branch Name" tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            @__ctrl.ToolTip = "Branch Name";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12371, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Branch caption cell and opens the cell for lBranch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12460, 235, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only branch box with the same postback rule as lGrade: only server-set Text
        /// persists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lBranch";
            @__ctrl.CssClass = "input300";
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12695, 91, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch lookup link. It writes parntId + 'HdnBranch' into txtHFld and opens the search
        /// window with CallFrom=Branch, then opens the Department row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            <a href=\"javascript:openSearch('HdnBranch','txtHFld','Branch')\">\r\n                                                                                <img id=\"Img3\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" width=\"16\" height=\"16\" />\r\n                                                                            </a>\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12786, 938, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Department caption; the matching text box and hidden field use the shorter name Dept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            @__ctrl.ToolTip = "Department Name";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13724, 101, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Department caption cell and opens the cell for lDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13825, 235, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only department box; it keeps only server-set Text across postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lDept";
            @__ctrl.CssClass = "input300";
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14060, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Department lookup link. The target field id is HdnDept while the CallFrom query value is
        /// the full word Department, so the two strings are not interchangeable. It then opens the
        /// Division row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            <a href=\"javascript:openSearch('HdnDept','txtHFld','Department')\">\r\n                                                                                <img id=\"Img4\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" width=\"16\" height=\"16\" />\r\n                                                                            </a>\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14149, 940, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Division caption with its "Division Name" tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            @__ctrl.ToolTip = "Division Name";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15089, 95, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Division caption cell and opens the cell for lDivision.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15184, 235, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only division box, sized by the input300 class like its neighbours.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lDivision";
            @__ctrl.CssClass = "input300";
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15419, 93, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Division lookup link targeting HdnDivision with CallFrom=Division. Here the closing
        /// &lt;/a&gt; shares the image's line, which changes only source layout. It then opens the
        /// Unit row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            <a href=\"javascript:openSearch('HdnDivision','txtHFld','Division')\">\r\n                                                                                <img id=\"Img5\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" width=\"16\" height=\"16\" /></a>\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15512, 864, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit caption with its "Unit Name" tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            @__ctrl.ToolTip = "Unit Name";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16376, 83, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Unit caption cell and opens the cell for lUnit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16459, 235, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only unit box; posted text is ignored, and server-set Text persists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lUnit";
            @__ctrl.CssClass = "input300";
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16694, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit lookup link targeting HdnUnit with CallFrom=Unit, then opens the Category row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            <a href=\"javascript:openSearch('HdnUnit','txtHFld','Unit')\">\r\n                                                                                <img id=\"Img6\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" width=\"16\" height=\"16\" />\r\n                                                                            </a>\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16783, 934, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Category caption with its "Category Name" tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            @__ctrl.ToolTip = "Category Name";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17717, 95, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Category caption cell and opens the cell for lCategory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17812, 235, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only category box with the shared input300 width class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lCategory";
            @__ctrl.CssClass = "input300";
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18047, 93, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Category lookup link targeting HdnCategory with CallFrom=Category, then opens the Group
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            <a href=\"javascript:openSearch('HdnCategory','txtHFld','Category')\">\r\n                                                                                <img id=\"Img7\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" width=\"16\" height=\"16\" />\r\n                                                                            </a>\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18140, 942, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Group caption with its "Group Name" tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            @__ctrl.ToolTip = "Group Name";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19082, 86, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Group caption cell and opens the cell for lGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19168, 235, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only group box. Unlike the six boxes above it gets an inline 300 px width instead
        /// of the input300 class, so a change to that class does not resize it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lGroup";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19403, 84, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Group lookup link targeting HdnGroup with CallFrom=Group. It then starts the Status row
        /// with a plain-text caption cell and opens a two-column cell for rdoEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            <a href=\"javascript:openSearch('HdnGroup','txtHFld','Group')\">\r\n                                                                                <img id=\"Img8\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" width=\"16\" height=\"16\" />\r\n                                                                            </a>\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td class=\"tdwidth cStatusHeight\">Status\r\n                                                                        </td>\r\n                                                                        <td colspan=\"2\">\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19487, 1141, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// "All" carries an empty value, so choosing it gives rdoEmp.SelectedValue == "" rather
        /// than a number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control43() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "All";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// "Current" posts the value "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control44() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Current";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// "Left" posts the value "2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control45() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Left";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        /// <summary>
        /// "Web Active" posts the value "3".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control46() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Web Active";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the status list in a fixed order: All, Current, Left, Web Active. Indexes 1 to 3
        /// therefore carry values "1" to "3" (index 2 → "2"), while index 0 carries "". Reordering
        /// these Add calls changes the index-to-value pairing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control43();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control44();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control45();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control46();
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Horizontal status radio list with zero cell padding and spacing. No item is marked
        /// Selected, so SelectedIndex stays -1 until the user picks one or server code sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdoEmp";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            // Each pick submits the form immediately, as a full-page postback since partial
            // rendering is off.
            @__ctrl.AutoPostBack = true;
            // Items are added before the handler is attached; populating the collection does not
            // raise SelectedIndexChanged either way.
            this.__BuildControl__control42(@__ctrl.Items);
            // rdoEmp_SelectedIndexChanged runs during postback event processing when the posted
            // choice differs from the view-state one.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 20628, 902, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Status row and opens the Employee row's caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 21530, 384, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee caption with its "Employee Name" tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "Employee";
            @__ctrl.ToolTip = "Employee Name";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 21914, 91, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Employee caption cell and opens the cell for lEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22005, 235, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only employee box with an inline 300 px width, like lGroup. Only server-set Text
        /// persists across postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lEmp";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22240, 82, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee lookup link. openEmployeeSearch stores parntId + 'HdnEmp' in txtHFld and opens
        /// the search with CallFrom=Employee, mStatus from hdnEmpStatus and FilterCond from
        /// hdnFilterCond. It then opens a three-column cell holding the hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            <a href=\"javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')\">\r\n                                                                                <img id=\"imgEmp\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" width=\"16\" height=\"16\" />\r\n                                                                            </a>\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td colspan=\"3\">\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22322, 975, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// One slot shared by all eight lookup links. Each openSearch or openEmployeeSearch call
        /// overwrites it with the client id of its target hidden field, so it names only the most
        /// recently opened lookup's target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.ID = "txtHFld";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23297, 47, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing between the hidden fields; it renders only as whitespace inside the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23344, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the FilterCond query value for the employee search. It has no ValueChanged
        /// handler, so it is only read by the client script and on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.ID = "hdnFilterCond";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23422, 53, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23475, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Grade hidden field. ValueChanged is raised on a postback when its posted value differs
        /// from the one in view state. A HiddenField never submits the form itself, so
        /// HdnGrade_ValueChanged runs on whatever postback comes next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.ID = "HdnGrade";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23553, 87, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23640, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch hidden field. HdnBranch_ValueChanged follows the same rule: it fires only on a
        /// later postback and only if the value differs from view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23718, 89, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23807, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Department hidden field; openSearch targets it by the id HdnDept, so that ID and the
        /// link text must stay in step.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23885, 85, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23970, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Division hidden field, wired to HdnDivision_ValueChanged, which is raised when a
        /// postback carries a changed value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24048, 93, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24141, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit hidden field, wired to HdnUnit_ValueChanged under the same changed-value rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnUnit() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            @__ctrl.ID = "HdnUnit";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24219, 85, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24304, 78, true });
            return @__ctrl;
        }
                
        /// <summary>
        /// Category hidden field, wired to HdnCategory_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24382, 93, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24475, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Group hidden field, wired to HdnGroup_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24553, 87, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24640, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee hidden field, targeted by openEmployeeSearch rather than openSearch.
        /// HdnEmp_ValueChanged runs on the next postback after its value changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24718, 83, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24801, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read by openEmployeeSearch as the mStatus query value through parntId + 'hdnEmpStatus'.
        /// It has no handler and no initial value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpStatus() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.ID = "hdnEmpStatus";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24879, 52, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes View2's table after the last hidden field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24931, 290, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Second view of MultiView2, at index 1. It appends 57 children: 29 layout literals
        /// alternating with 28 controls. Those are seven caption/read-only-box pairs (14), rdoEmp,
        /// the employee caption and box (3), and eleven hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlView2() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View2 = @__ctrl;
            @__ctrl.ID = "View2";
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.TextBox __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.WebControls.Label __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            System.Web.UI.WebControls.TextBox __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            System.Web.UI.WebControls.Label __ctrl10;
            System.Web.UI.LiteralControl __ctrl11;
            System.Web.UI.WebControls.TextBox __ctrl12;
            System.Web.UI.LiteralControl __ctrl13;
            System.Web.UI.WebControls.Label __ctrl14;
            System.Web.UI.LiteralControl __ctrl15;
            System.Web.UI.WebControls.TextBox __ctrl16;
            System.Web.UI.LiteralControl __ctrl17;
            System.Web.UI.WebControls.Label __ctrl18;
            System.Web.UI.LiteralControl __ctrl19;
            System.Web.UI.WebControls.TextBox __ctrl20;
            System.Web.UI.LiteralControl __ctrl21;
            System.Web.UI.WebControls.Label __ctrl22;
            System.Web.UI.LiteralControl __ctrl23;
            System.Web.UI.WebControls.TextBox __ctrl24;
            System.Web.UI.LiteralControl __ctrl25;
            System.Web.UI.WebControls.Label __ctrl26;
            System.Web.UI.LiteralControl __ctrl27;
            System.Web.UI.WebControls.TextBox __ctrl28;
            System.Web.UI.LiteralControl __ctrl29;
            System.Web.UI.WebControls.RadioButtonList __ctrl30;
            System.Web.UI.LiteralControl __ctrl31;
            System.Web.UI.WebControls.Label __ctrl32;
            System.Web.UI.LiteralControl __ctrl33;
            System.Web.UI.WebControls.TextBox __ctrl34;
            System.Web.UI.LiteralControl __ctrl35;
            System.Web.UI.WebControls.HiddenField __ctrl36;
            System.Web.UI.LiteralControl __ctrl37;
            System.Web.UI.WebControls.HiddenField __ctrl38;
            System.Web.UI.LiteralControl __ctrl39;
            System.Web.UI.WebControls.HiddenField __ctrl40;
            System.Web.UI.LiteralControl __ctrl41;
            System.Web.UI.WebControls.HiddenField __ctrl42;
            System.Web.UI.LiteralControl __ctrl43;
            System.Web.UI.WebControls.HiddenField __ctrl44;
            System.Web.UI.LiteralControl __ctrl45;
            System.Web.UI.WebControls.HiddenField __ctrl46;
            System.Web.UI.LiteralControl __ctrl47;
            System.Web.UI.WebControls.HiddenField __ctrl48;
            System.Web.UI.LiteralControl __ctrl49;
            System.Web.UI.WebControls.HiddenField __ctrl50;
            System.Web.UI.LiteralControl __ctrl51;
            System.Web.UI.WebControls.HiddenField __ctrl52;
            System.Web.UI.LiteralControl __ctrl53;
            System.Web.UI.WebControls.HiddenField __ctrl54;
            System.Web.UI.LiteralControl __ctrl55;
            System.Web.UI.WebControls.HiddenField __ctrl56;
            System.Web.UI.LiteralControl __ctrl57;
            __ctrl1 = this.__BuildControl__control27();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllblGrade();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControllGrade();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control29();
            @__parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControllblBranch();
            @__parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControllBranch();
            @__parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(__ctrl9);
            __ctrl10 = this.__BuildControllblDepartment();
            @__parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(__ctrl11);
            __ctrl12 = this.__BuildControllDept();
            @__parser.AddParsedSubObject(__ctrl12);
            __ctrl13 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(__ctrl13);
            __ctrl14 = this.__BuildControllblDivision();
            @__parser.AddParsedSubObject(__ctrl14);
            __ctrl15 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(__ctrl15);
            __ctrl16 = this.__BuildControllDivision();
            @__parser.AddParsedSubObject(__ctrl16);
            __ctrl17 = this.__BuildControl__control35();
            @__parser.AddParsedSubObject(__ctrl17);
            __ctrl18 = this.__BuildControllblUnit();
            @__parser.AddParsedSubObject(__ctrl18);
            __ctrl19 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(__ctrl19);
            __ctrl20 = this.__BuildControllUnit();
            @__parser.AddParsedSubObject(__ctrl20);
            __ctrl21 = this.__BuildControl__control37();
            @__parser.AddParsedSubObject(__ctrl21);
            __ctrl22 = this.__BuildControllblCategory();
            @__parser.AddParsedSubObject(__ctrl22);
            __ctrl23 = this.__BuildControl__control38();
            @__parser.AddParsedSubObject(__ctrl23);
            __ctrl24 = this.__BuildControllCategory();
            @__parser.AddParsedSubObject(__ctrl24);
            __ctrl25 = this.__BuildControl__control39();
            @__parser.AddParsedSubObject(__ctrl25);
            __ctrl26 = this.__BuildControllblGroup();
            @__parser.AddParsedSubObject(__ctrl26);
            __ctrl27 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(__ctrl27);
            __ctrl28 = this.__BuildControllGroup();
            @__parser.AddParsedSubObject(__ctrl28);
            __ctrl29 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(__ctrl29);
            __ctrl30 = this.__BuildControlrdoEmp();
            @__parser.AddParsedSubObject(__ctrl30);
            __ctrl31 = this.__BuildControl__control47();
            @__parser.AddParsedSubObject(__ctrl31);
            __ctrl32 = this.__BuildControlLabel11();
            @__parser.AddParsedSubObject(__ctrl32);
            __ctrl33 = this.__BuildControl__control48();
            @__parser.AddParsedSubObject(__ctrl33);
            __ctrl34 = this.__BuildControllEmp();
            @__parser.AddParsedSubObject(__ctrl34);
            __ctrl35 = this.__BuildControl__control49();
            @__parser.AddParsedSubObject(__ctrl35);
            __ctrl36 = this.__BuildControltxtHFld();
            @__parser.AddParsedSubObject(__ctrl36);
            __ctrl37 = this.__BuildControl__control50();
            @__parser.AddParsedSubObject(__ctrl37);
            __ctrl38 = this.__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(__ctrl38);
            __ctrl39 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(__ctrl39);
            __ctrl40 = this.__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(__ctrl40);
            __ctrl41 = this.__BuildControl__control52();
            @__parser.AddParsedSubObject(__ctrl41);
            __ctrl42 = this.__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(__ctrl42);
            __ctrl43 = this.__BuildControl__control53();
            @__parser.AddParsedSubObject(__ctrl43);
            __ctrl44 = this.__BuildControlHdnDept();
            @__parser.AddParsedSubObject(__ctrl44);
            __ctrl45 = this.__BuildControl__control54();
            @__parser.AddParsedSubObject(__ctrl45);
            __ctrl46 = this.__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(__ctrl46);
            __ctrl47 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(__ctrl47);
            __ctrl48 = this.__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(__ctrl48);
            __ctrl49 = this.__BuildControl__control56();
            @__parser.AddParsedSubObject(__ctrl49);
            __ctrl50 = this.__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(__ctrl50);
            __ctrl51 = this.__BuildControl__control57();
            @__parser.AddParsedSubObject(__ctrl51);
            __ctrl52 = this.__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(__ctrl52);
            __ctrl53 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(__ctrl53);
            __ctrl54 = this.__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(__ctrl54);
            __ctrl55 = this.__BuildControl__control59();
            @__parser.AddParsedSubObject(__ctrl55);
            __ctrl56 = this.__BuildControlhdnEmpStatus();
            @__parser.AddParsedSubObject(__ctrl56);
            __ctrl57 = this.__BuildControl__control60();
            @__parser.AddParsedSubObject(__ctrl57);
            // Covers offsets 10669 to 10669 + 14563 = 25232, the start offset of the literal that
            // follows View2.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10669, 14563, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside MultiView2, dropped like its other literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25232, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds View1 and View2. No ActiveViewIndex is set here, so it keeps the MultiView default
        /// of -1 and renders neither view until code sets one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView2() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView2 = @__ctrl;
            @__ctrl.ID = "MultiView2";
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.View __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.View __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            // The three literals passed to this MultiView are discarded, so the view indexes
            // depend only on the order of the two View calls.
            __ctrl1 = this.__BuildControl__control22();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlView1();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control26();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlView2();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control61();
            @__parser.AddParsedSubObject(__ctrl5);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9357, 15949, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the nested date and lookup tables, adds a full-width rule row, and opens the
        /// four-column cell for the action buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"4\">\r\n                                            <hr />\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"4\">\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25306, 646, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the report after client validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnShowReport() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnShowReport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnShowReport";
            @__ctrl.Text = "View Report";
            // The browser submit proceeds only if this expression is truthy. validateDate returns
            // false on any failed check, which cancels the click, and on success it first posts
            // back itself under this button's name.
            @__ctrl.OnClientClick = "return validateDate();";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-disable", "default");
            // btnShowReport_Click runs on the server when a postback names this button as its
            // source.
            @__ctrl.Click += new System.EventHandler(this.btnShowReport_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25952, 208, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing between the View Report and Reset buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26160, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset button with no OnClientClick, so it posts back straight to btnReset_Click without
        /// running validateDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReset() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnReset";
            @__ctrl.Text = "Reset";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-disable", "default");
            @__ctrl.Click += new System.EventHandler(this.btnReset_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26206, 104, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing between Reset and the back-to-master button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26310, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Posts back to btnBackHolidayMaster_Click with no client-side check. Its Text is assigned
        /// before its ID, which does not change the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnBackHolidayMaster() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBackHolidayMaster = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Back to Holiday Master";
            @__ctrl.ID = "btnBackHolidayMaster";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-disable", "default");
            @__ctrl.Click += new System.EventHandler(this.btnBackHolidayMaster_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26356, 194, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and opens the row holding UpdateProgress1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"4\">\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26550, 236, true });
            return @__ctrl;
        }

        /// <summary>
        /// Content of the progress template: a spinner image and a "Please wait" message, styled by
        /// repVwLoadIcon and repVwLoadMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <img src=\"../images/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />\r\n                                                    <span class=\"repVwLoadMsg\">Please wait..........</span>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27017, 289, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for UpdateProgress1. It receives the container each time the template is
        /// instantiated and adds the spinner literal to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control66(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control67();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Progress indicator bound to UpdatePanel1 by the string ID in AssociatedUpdatePanelID, so
        /// renaming the panel requires changing that string too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdateProgress __BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            // CompiledTemplateBuilder defers __BuildControl__control66 until the progress control
            // instantiates its template, instead of building the spinner now.
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control66));
            @__ctrl.ID = "UpdateProgress1";
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            // DisplayAfter is in milliseconds: the template shows only if the associated panel's
            // asynchronous update lasts more than 500 ms, that is half a second.
            @__ctrl.DisplayAfter = 500;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26786, 606, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the action-row cell and the FilterView tables.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27392, 162, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// First view of MultiView1, at index 0. It holds the report-type selectors, the date range
        /// with calendars, MultiView2, the three action buttons and the progress indicator, added
        /// in render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlFilterView() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.FilterView = @__ctrl;
            @__ctrl.ID = "FilterView";
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.DropDownList __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.WebControls.DropDownList __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            System.Web.UI.WebControls.Label __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            System.Web.UI.WebControls.TextBox __ctrl10;
            System.Web.UI.LiteralControl __ctrl11;
            AjaxControlToolkit.CalendarExtender __ctrl12;
            System.Web.UI.LiteralControl __ctrl13;
            System.Web.UI.WebControls.Label __ctrl14;
            System.Web.UI.LiteralControl __ctrl15;
            System.Web.UI.WebControls.TextBox __ctrl16;
            System.Web.UI.LiteralControl __ctrl17;
            AjaxControlToolkit.CalendarExtender __ctrl18;
            System.Web.UI.LiteralControl __ctrl19;
            System.Web.UI.WebControls.MultiView __ctrl20;
            System.Web.UI.LiteralControl __ctrl21;
            System.Web.UI.WebControls.Button __ctrl22;
            System.Web.UI.LiteralControl __ctrl23;
            System.Web.UI.WebControls.Button __ctrl24;
            System.Web.UI.LiteralControl __ctrl25;
            System.Web.UI.WebControls.Button __ctrl26;
            System.Web.UI.LiteralControl __ctrl27;
            System.Web.UI.UpdateProgress __ctrl28;
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl1 = this.__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControldrpReportType();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControldrpOptionalReportType();
            @__parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control15();
            @__parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControllblFromDate();
            @__parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control16();
            @__parser.AddParsedSubObject(__ctrl9);
            __ctrl10 = this.__BuildControltxtFromDate();
            @__parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = this.__BuildControl__control17();
            @__parser.AddParsedSubObject(__ctrl11);
            __ctrl12 = this.__BuildControlCalendarExtender2();
            @__parser.AddParsedSubObject(__ctrl12);
            __ctrl13 = this.__BuildControl__control18();
            @__parser.AddParsedSubObject(__ctrl13);
            __ctrl14 = this.__BuildControllblToDate();
            @__parser.AddParsedSubObject(__ctrl14);
            __ctrl15 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(__ctrl15);
            __ctrl16 = this.__BuildControltxtToDate();
            @__parser.AddParsedSubObject(__ctrl16);
            __ctrl17 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(__ctrl17);
            __ctrl18 = this.__BuildControlCalendarExtender3();
            @__parser.AddParsedSubObject(__ctrl18);
            __ctrl19 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(__ctrl19);
            __ctrl20 = this.__BuildControlMultiView2();
            @__parser.AddParsedSubObject(__ctrl20);
            __ctrl21 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(__ctrl21);
            __ctrl22 = this.__BuildControlbtnShowReport();
            @__parser.AddParsedSubObject(__ctrl22);
            __ctrl23 = this.__BuildControl__control63();
            @__parser.AddParsedSubObject(__ctrl23);
            __ctrl24 = this.__BuildControlbtnReset();
            @__parser.AddParsedSubObject(__ctrl24);
            __ctrl25 = this.__BuildControl__control64();
            @__parser.AddParsedSubObject(__ctrl25);
            __ctrl26 = this.__BuildControlbtnBackHolidayMaster();
            @__parser.AddParsedSubObject(__ctrl26);
            __ctrl27 = this.__BuildControl__control65();
            @__parser.AddParsedSubObject(__ctrl27);
            __ctrl28 = this.__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(__ctrl28);
            __ctrl29 = this.__BuildControl__control68();
            @__parser.AddParsedSubObject(__ctrl29);
            // Covers offsets 5648 to 5648 + 21917 = 27565, exactly where the literal between the
            // two views begins.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5648, 21917, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between FilterView and ReportView that MultiView1 drops.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27565, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens ReportView's full-width table with a right-aligned cell for the back button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <table class=\"tableFullWidth\">\r\n                                    <tr>\r\n                                        <td class=\"tdAlignRight\">\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27636, 219, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns from the report. It posts back to btnBack_Click with no client script and,
        /// unlike the filter buttons, no data-disable attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnBack() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnBack";
            // The two < characters are plain text; Button renders Text in an HTML-encoded value
            // attribute, so they do not break the markup.
            @__ctrl.Text = "<< Back";
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27855, 81, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the back-button row and opens a two-column cell for the viewer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"2\">\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27936, 236, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Report viewer spanning the full width and 600 px high. No report path or data source is
        /// set here, so it shows nothing unless one is assigned at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Microsoft.Reporting.WebForms.ReportViewer __BuildControlReportViewer1() {
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl;
            @__ctrl = new Microsoft.Reporting.WebForms.ReportViewer();
            this.ReportViewer1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ReportViewer1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(600);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28172, 149, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the viewer cell and ReportView's table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28321, 162, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Second view of MultiView1, at index 1: the back button above the ReportViewer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlReportView() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.ReportView = @__ctrl;
            @__ctrl.ID = "ReportView";
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Button __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            Microsoft.Reporting.WebForms.ReportViewer __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl1 = this.__BuildControl__control70();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlbtnBack();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control71();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlReportViewer1();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control72();
            @__parser.AddParsedSubObject(__ctrl5);
            // Covers offsets 27595 to 27595 + 899 = 28494, where the closing literal of MultiView1
            // begins.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27595, 899, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside MultiView1, dropped like its other literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28494, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Switches between FilterView (index 0) and ReportView (index 1). With no ActiveViewIndex
        /// set here it starts at -1 and renders neither view until code picks one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.View __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.View __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            // Literal children are discarded by MultiView, so FilterView gets index 0 and
            // ReportView index 1 regardless of the whitespace around them.
            __ctrl1 = this.__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlFilterView();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control69();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlReportView();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control73();
            @__parser.AddParsedSubObject(__ctrl5);
            // Covers offsets 5572 to 5572 + 22964 = 28536, the start offset of the footer literal
            // that follows.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5572, 22964, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the content cell and opens the spineTDFooter row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr class=\"spineTDFooter\">\r\n                    <td>\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28536, 146, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer hidden field with no initial value and no handler. It sits outside MultiView1, so
        /// it renders whichever view is active.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPageMnu";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28682, 54, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the footer row and the SpineTabBody table opened before the heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28736, 82, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1. It appends eleven children in render order: table
        /// literals around the heading, the two message labels, MultiView1 and the footer hidden
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.Label __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.WebControls.Label __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            System.Web.UI.WebControls.MultiView __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            System.Web.UI.WebControls.HiddenField __ctrl10;
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl1 = this.__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllblHeader();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControllblMsg();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControlMultiView1();
            @__parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control74();
            @__parser.AddParsedSubObject(__ctrl9);
            __ctrl10 = this.__BuildControlhdnBackPageMnu();
            @__parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = this.__BuildControl__control75();
            @__parser.AddParsedSubObject(__ctrl11);
        }
        
        /// <summary>
        /// Wraps the whole visible body. Its content is built from __BuildControl__control6 only
        /// when the panel instantiates its template, and only then are fields such as lblHeader,
        /// MultiView1 and hdnBackPageMnu assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            // Covers offsets 4852 to 4852 + 24008 = 28860, exactly where the final body literal
            // begins.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4852, 24008, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Final line break in the body content region.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28860, 2, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the master's BodyContentPlaceHolder. It appends whitespace,
        /// ScriptManager1, whitespace, UpdatePanel1 and a line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.ScriptManager __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.UpdatePanel __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl1 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            // Built and added before UpdatePanel1, because the panel needs a ScriptManager that
            // precedes it in the page.
            __ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control76();
            @__parser.AddParsedSubObject(__ctrl5);
        }
        
        /// <summary>
        /// Sets page-wide properties, then registers the two content templates with the master. The
        /// regions themselves are built later, when the master instantiates the templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(paymast_holidaylistreport_aspx @__ctrl) {
            // An empty Title, so the page's own markup contributes no title text.
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Always encrypts view state, which here carries dropdown selections, radio state and
            // the server-set text of the read-only boxes, whether or not any control asks for
            // encryption.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after each postback. With partial rendering
            // off, every AutoPostBack and button click reloads the full page.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Called before any control exists, so a culture chosen by the base page is in effect
            // when controls are created and values are parsed.
            this.InitializeCulture();
            // The name must match a ContentPlaceHolder ID in ~/MasterPg.master; applying the
            // master fails if no placeholder has this ID.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            // Registers the body builder for the BodyContentPlaceHolder region. Its name is also
            // part of btnShowReport's client name used by validateDate.
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace the page holds directly, outside its two content regions.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs early in ProcessRequest. The base initialisation must come first; the tree is then
        /// built and the shared dependency list is attached to this request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Reads the static list the constructor filled, so it depends on the constructor
            // having run for at least one instance before this call.
            this.AddWrappedFileDependencies(global::ASP.paymast_holidaylistreport_aspx.@__fileDependencies);
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns a fixed hash for this page type. The framework uses the page's type hash code
        /// when validating view state, so pages rendered under one value reject view state signed
        /// under another.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1117503554;
        }
        
        /// <summary>
        /// Entry point for each request; it hands the context to Page.ProcessRequest, which drives
        /// initialisation, loading, postback events and rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
