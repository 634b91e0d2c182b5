/*
 * Builds the control tree for the travel desk settings page, which uses a master page and holds
 * twenty check boxes, a past-days text box and a Save button. The control fields and the click
 * handler belong to the inherited TravelDesk_TravelDeskWebSetting class. The constructor records
 * the page's virtual path and, once per AppDomain, the files the page depends on.
 * FrameworkInitialize builds the tree, which registers two content templates. When the master page
 * instantiates those templates, the header and body builders create each control in markup order
 * and add it to its placeholder. Every builder also passes its control to an optional tracing
 * helper, which is resolved once by reflection and skipped when it is absent.
 */
namespace ASP {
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
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;


    /// <summary>
    /// Concrete page handler that inherits the page logic and control fields from
    /// TravelDesk_TravelDeskWebSetting and adds only the construction of the markup. Because it
    /// implements IRequiresSessionState, ASP.NET loads read-write session state before the request
    /// runs, so inherited code can use Session.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class traveldesk_traveldeskwebsetting_aspx : TravelDesk_TravelDeskWebSetting, IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Guards the one-time dependency setup in the constructor. Being static, it is shared by
        /// every instance in the AppDomain and starts out false.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built by the first instance. FrameworkInitialize
        /// passes this same object on every request, so it must be set before the first
        /// FrameworkInitialize runs, and the constructor runs first.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public traveldesk_traveldeskwebsetting_aspx() {
            // Sets the app-relative path the framework uses for this instance when it resolves
            // relative URLs and the ~ paths used here, such as the master page file.
            this.AppRelativeVirtualPath = "~/TravelDesk/TravelDeskWebSetting.aspx";
            // Only the first instance in the AppDomain builds the dependency list; later instances
            // go straight to the timeout setting.
            if ((traveldesk_traveldeskwebsetting_aspx.@__initialized == false)) {
                string[] dependencies;
                // Ten entries fill indices 0 to 9. Adding a dependency means raising this size as
                // well, or the extra assignment throws IndexOutOfRangeException.
                dependencies = new string[10];
                // The list covers the master page, this page and the UserAgreement, PrivacyPolicy
                // and Disclaimer user controls, each with its .cs file. That makes five markup
                // files plus five code files, ten in total, and editing any of them lets the
                // framework see that this compiled page is out of date.
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/TravelDesk/TravelDeskWebSetting.aspx.cs";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/TravelDesk/TravelDeskWebSetting.aspx";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // The framework turns the virtual paths into its own dependency form once. Storing
                // the result as object keeps its shape opaque to this class.
                traveldesk_traveldeskwebsetting_aspx.@__fileDependencies = ((object)(GetWrappedFileDependencies(dependencies)));
                // The flag is set only after the list is stored, so an instance that finds the
                // flag true also finds the dependency object filled in.
                traveldesk_traveldeskwebsetting_aspx.@__initialized = true;
            }
            // The value is in seconds: 30,000,000 / 86,400 is about 347 days. ASP.NET applies
            // ScriptTimeout only when compilation debug mode is off, and the setting covers the
            // current request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the whitespace literal that opens the head content. Like every builder here, it
        /// makes this page the control's TemplateControl and reports the control to the tracing
        /// helper before returning it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            // Tracing payload of five items: the control, a null slot, two integers and a flag.
            // The flag is true for literals and false for labels, check boxes, the text box and
            // the button. This class never reads these values back; they only travel to
            // SetTraceData.
            object[] traceParameters = new object[5] { @__ctrl, null, 277, 6, true };
            // Has no effect when the tracing assembly could not be loaded, so the literal is
            // returned the same way either way.
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves a static tracing method by name from an optional tracing assembly. The result
        /// is null when the assembly or type cannot be loaded, so pages run the same without the
        /// tool.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // throwOnError false turns a missing or unloadable assembly into a null result instead
            // of an exception. This matters because the call runs from a static field initializer,
            // where an exception would surface as TypeInitializationException and make the page
            // type unusable.
            System.Type helperFactory = System.Type.GetType(
                "Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
                /* throwOnError */ false,
                /* ignoreCase */ false);
            // GetMethod also returns null when the type has no public method with that name. In
            // either null case the cached MethodInfo stays null and tracing is skipped.
            return (helperFactory == null) ? null : helperFactory.GetMethod(helperName);
        }
        
        /// <summary>
        /// Forwards one builder's parameters to the resolved helper; every builder calls it once
        /// for the control it creates.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // The MethodInfo is resolved once per AppDomain, so when tracing is unavailable the
            // only cost per call is this null check.
            if (__PageInspector_SetTraceDataMethod != null) {
                // The null target invokes the helper as a static method, and the five array
                // elements become its arguments. The array length must match the helper's
                // parameter count, or Invoke throws TargetParameterCountException.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the head markup: a script include, two CSS classes used by the body rows, and the
        /// onlyNumber key filter that the past-days text box calls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // onlyNumber cancels a key by returning false when its character code is above 31 and
            // outside 48 to 57. For example, '7' is 55 and passes, 'a' is 97 and is blocked, and
            // backspace is 8, at most 31, so it passes. It reads evt.which first and falls back to
            // the global event's keyCode when which is 0 or missing. The ../navbar_files path
            // resolves from the TravelDesk folder up to the site's navbar_files folder.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    <style type=\"text/css\">\r\n        .TDSettHeight {\r\n            padding-bottom: 5px;\r\n        }\r\n\r\n        .TDSettPaddingTop {\r\n            padding-top: 20px;\r\n        }\r\n    </style>\r\n    <script>\r\n        function onlyNumber(evt) {\r\n            var charcode = (evt.which) ? evt.which : event.keyCode\r\n            if (charcode > 31 && (charcode < 48 || charcode > 57)) {\r\n                return false\r\n            }\r\n            return true;\r\n        }\r\n    </script>\r\n");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 369, 555, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the head placeholder with its two literals, in order. The incoming control is the
        /// framework's container for that placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            // AddParsedSubObject, reached through this interface, appends each child in the order
            // it is called, so control2's whitespace comes before the script block.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Opens the body's div, the table, the first row and the first cell. The literals between
        /// the server controls close each cell and row and open the next, so the HTML stays well
        /// formed only while the builders run in the order BodyContent uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            // The integers chain on from one body builder to the next. This one passes 1031 and
            // 159, and 1031 + 159 = 1190, which is the first integer the lblHeading builder
            // passes.
            object[] traceParameters = new object[5] { @__ctrl, null, 1031, 159, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the heading label with fixed text. The inherited lblHeading field is assigned
        /// before the label joins the tree, so page code can reach it once the body template has
        /// run; until then the field stays null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblHeading() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeading = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the skin from the page's StyleSheetTheme, if one is set, matched on control
            // type and SkinID. ID and Text are assigned afterwards, so they override anything the
            // skin sets for them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHeading";
            @__ctrl.Text = "Travel Desk Standard Settings";
            object[] traceParameters = new object[5] { @__ctrl, null, 1190, 91, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the heading cell and opens the message row, whose tdInfo_ErrMsg class wraps
            // both message labels in one cell with padding above and below.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr class=\"tdInfo_ErrMsg\">\r\n                <td class=\"padTop10 padBotm10\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 1281, 153, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the message label with no text, so it renders as an empty span until inherited
        /// code sets Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            object[] traceParameters = new object[5] { @__ctrl, null, 1434, 50, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            // Only whitespace sits between the two message labels, which keeps them side by side
            // in the same cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 1484, 22, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the error label, also empty at build time. It shares the tdInfo_ErrMsg cell with
        /// lblMsg, so either or both can show a message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            object[] traceParameters = new object[5] { @__ctrl, null, 1506, 53, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the message row and opens the first setting row. From here each check box
            // sits in its own row and cell with the TDSettHeight class, whose 5px bottom padding
            // is declared in the head block.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 1559, 125, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The first of twenty setting check boxes, stored in its inherited field so code can read
        /// Checked through it. Inside the content placeholder, its rendered client id carries the
        /// naming-container prefixes, so script must use ClientID rather than the bare ID
        /// chkEmailApp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkEmailApp() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkEmailApp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmailApp";
            @__ctrl.Text = "Send Email to the manager on travel request made";
            object[] traceParameters = new object[5] { @__ctrl, null, 1684, 104, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 1788, 125, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Email-to-HR box, whose caption ties it to approved requests for ticket booking. Text is
        /// set after the skin is applied, so a skin cannot change this caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkEmailHR() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkEmailHR = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmailHR";
            @__ctrl.Text = "Send Email to HR on travel request approved [For ticket booking]";
            object[] traceParameters = new object[5] { @__ctrl, null, 1913, 119, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 2032, 125, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Email box for the employee on rejection. chkSmsEmp further down covers the same event by
        /// SMS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkEmailEmp() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkEmailEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmailEmp";
            @__ctrl.Text = "Send Email to employee on travel request rejected";
            object[] traceParameters = new object[5] { @__ctrl, null, 2157, 105, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 2262, 125, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Email box for the employee when ticket information is added; its SMS counterpart is
        /// chkSmsEmpTicketInfoAdded.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkEmailEmpTicketInfoAdded() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkEmailEmpTicketInfoAdded = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmailEmpTicketInfoAdded";
            @__ctrl.Text = "Send Email to employee when ticket information added";
            object[] traceParameters = new object[5] { @__ctrl, null, 2387, 123, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes and opens rows like its neighbours, with one extra blank line that only changes
        /// the emitted whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 2510, 127, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Email box for revocation; it is the only caption here that mentions an employee revoking
        /// an application.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSendRevokeEmailTR() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSendRevokeEmailTR = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSendRevokeEmailTR";
            @__ctrl.Text = "Send Email Notification To Manager While Travel Request Application Is Revoked By Employee";
            object[] traceParameters = new object[5] { @__ctrl, null, 2637, 155, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 2792, 127, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Email box for the employee on approval. Together with chkEmailEmp, it lets rejection and
        /// approval mails be switched on separately.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSendApprEmailEmp() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSendApprEmailEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSendApprEmailEmp";
            @__ctrl.Text = "Send Email to employee on travel request approved";
            object[] traceParameters = new object[5] { @__ctrl, null, 2919, 113, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 3032, 125, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// First of four SMS boxes, which follow the same recipient order as the first four email
        /// boxes: manager on request, HR on approval, employee on rejection, then employee on
        /// ticket information.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSmsApp() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSmsApp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSmsApp";
            @__ctrl.Text = "Send SMS to the manager on travel request made";
            object[] traceParameters = new object[5] { @__ctrl, null, 3157, 100, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 3257, 125, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// SMS counterpart of chkEmailHR, for HR on approval.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSmsHR() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSmsHR = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSmsHR";
            @__ctrl.Text = "Send SMS to HR on travel request approved [For ticket booking]";
            object[] traceParameters = new object[5] { @__ctrl, null, 3382, 115, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 3497, 125, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// SMS counterpart of chkEmailEmp, for the employee on rejection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSmsEmp() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSmsEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSmsEmp";
            @__ctrl.Text = "Send SMS to employee on travel request rejected";
            object[] traceParameters = new object[5] { @__ctrl, null, 3622, 101, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 3723, 125, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// SMS counterpart of chkEmailEmpTicketInfoAdded, and the last of the SMS boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSmsEmpTicketInfoAdded() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSmsEmpTicketInfoAdded = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSmsEmpTicketInfoAdded";
            @__ctrl.Text = "Send SMS to employee when ticket information added";
            object[] traceParameters = new object[5] { @__ctrl, null, 3848, 119, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 3967, 125, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets Visible to true, which is also Control.Visible's default, so the box renders unless
        /// something after construction hides it. chkTravelEmailApprove is built the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkEmailSameStgAppr_Travel() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkEmailSameStgAppr_Travel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmailSameStgAppr_Travel";
            @__ctrl.Text = "Send Email to Manager(s) of same stage for action(Approved/Rejected) taken by other Manager.";
            @__ctrl.Visible = true;
            object[] traceParameters = new object[5] { @__ctrl, null, 4092, 203, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 4295, 125, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Box for adding approve and reject options to the manager's email; its Visible setting
        /// matches the box above it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkTravelEmailApprove() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkTravelEmailApprove = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkTravelEmailApprove";
            @__ctrl.Text = "Include Approve/Reject application option in email for Manager.";
            @__ctrl.Visible = true;
            object[] traceParameters = new object[5] { @__ctrl, null, 4420, 169, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 4589, 125, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Box for printing the employee's department in the notification email.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkPrintEmpDept() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkPrintEmpDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkPrintEmpDept";
            @__ctrl.Text = "Print Employees Department in Travel request notification email";
            object[] traceParameters = new object[5] { @__ctrl, null, 4714, 123, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 4837, 125, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Box for printing the manager's name in the notification email, built in the same way as
        /// chkPrintEmpDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkPrintAprName() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkPrintAprName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkPrintAprName";
            @__ctrl.Text = "Print Manager Name in Travel request notification email";
            object[] traceParameters = new object[5] { @__ctrl, null, 4962, 115, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 5077, 125, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Box for making the remark field mandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkMakeRemarkMandatory() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkMakeRemarkMandatory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkMakeRemarkMandatory";
            @__ctrl.Text = "Make Remark field Mandatory";
            object[] traceParameters = new object[5] { @__ctrl, null, 5202, 94, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 5296, 125, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Travel-location box; its caption reads Make Travel Location field Mandatory. Its ID
        /// stays chkMakeTravelLocationOptional, and any lookup by ID string must use that exact
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkMakeTravelLocationOptional() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkMakeTravelLocationOptional = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkMakeTravelLocationOptional";
            @__ctrl.Text = "Make Travel Location field Mandatory";
            object[] traceParameters = new object[5] { @__ctrl, null, 5421, 110, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 5531, 125, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Box that forbids the same value in the From City and To City fields of a request entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDoNotAllowSameCity() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDoNotAllowSameCity = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDoNotAllowSameCity";
            @__ctrl.Text = "Do not allow same values in From City and To City while making Travel Request Entry";
            object[] traceParameters = new object[5] { @__ctrl, null, 5656, 149, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 5805, 125, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Box for allowing several travel requests on the same date. The literal that follows adds
        /// a note limiting where this applies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkAllowMultipleRequest() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkAllowMultipleRequest = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAllowMultipleRequest";
            @__ctrl.Text = "Allow multiple travel request with same date";
            object[] traceParameters = new object[5] { @__ctrl, null, 5930, 112, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the multiple-request row with a note saying the setting does not apply to entries
        /// made with tour selection, then opens the next setting row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <div style=\"padding-left: 18px;\">\r\n                        <div class=\"NoteBody\" style=\"padding-top: 5px !important;\" id=\"div2\">\r\n                            <p style=\"font-size: 9pt; padding-top: 0px !important;\">\r\n                                Above setup will not be applicable for Travel Request Entry made with Tour Selection\r\n                            </p>\r\n                        </div>\r\n                    </div>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 6042, 573, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Box for hiding the reporting date and time on the request entry form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHideReportingDateTime() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHideReportingDateTime = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideReportingDateTime";
            @__ctrl.Text = "Hide Reporting Date/Time in Travel Request Entry Form";
            object[] traceParameters = new object[5] { @__ctrl, null, 6615, 122, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TDSettHeight\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 6737, 125, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Box for tour selection on requests, the last check box before the past-days row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowTourOnTravelRequest() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowTourOnTravelRequest = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowTourOnTravelRequest";
            @__ctrl.Text = "Select Tour while making Travel Request ";
            object[] traceParameters = new object[5] { @__ctrl, null, 6862, 111, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the tour row and opens the past-days row, which has no TDSettHeight class. It
        /// starts the sentence Allow Past, which the text box and the next literal finish.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n             <tr>\r\n                 <td>\r\n                    Allow Past \r\n                      ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 6973, 141, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 50-pixel past-days text box, stored in the inherited txtAllowdaysUpto field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAllowdaysUpto() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAllowdaysUpto = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAllowdaysUpto";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return onlyNumber(event);");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            // At most four characters, so with the digit filter a typed value is empty or a whole
            // number from 0 to 9999.
            @__ctrl.MaxLength = 4;
            object[] traceParameters = new object[5] { @__ctrl, null, 7114, 126, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Finishes the sentence and adds three notes on how a blank, zero or positive past-days
        /// value is meant to behave, then opens the padded TDSettPaddingTop cell for the Save
        /// button. The notes are display text only; nothing in this class checks the value against
        /// them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                     days entry, for Travel request\r\n                     <div style=\"padding-left: 18px;\">\r\n                        <div class=\"NoteBody\" style=\"padding-top: 5px !important;\" id=\"div2\">\r\n                            <p style=\"font-size: 9pt; padding-top: 0px !important;\">\r\n                                1) If Allow Past day(s) is blank then there is No restriction on past day entry.\r\n                            </p>\r\n                            <p style=\"font-size: 9pt; padding-top: 0px !important;\">\r\n                                2) If Allow Past day(s) is 0 then system will allow current date and future date entries only.\r\n                            </p>\r\n                            <p style=\"font-size: 9pt; padding-top: 0px !important;\">\r\n                                3) If Allow Past day(s) is greater than zero then system will allow past day entry only till [current date - (Allow Past day(s) + 1)].\r\n                            </p>\r\n                        </div>\r\n                    </div>\r\n                 </td>\r\n            \r\n            </tr>\r\n\r\n            <tr>\r\n                <td class=\"TDSettPaddingTop\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 7240, 1180, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Save button. As a submit button it posts the form, and its Click event fires
        /// in the postback event phase, after the posted values of all boxes and the text box have
        /// been loaded.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            // btnSave_Click is inherited. Wiring it through EventHandler means it must keep the
            // (object, EventArgs) signature.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            object[] traceParameters = new object[5] { @__ctrl, null, 8420, 78, false };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last row, adds an empty footer row, then closes the table and div opened by
        /// control4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"spineTDFooter\"></td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            object[] traceParameters = new object[5] { @__ctrl, null, 8498, 160, true };
            __PageInspector_SetTraceData(traceParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the body's fifty-one controls to the body placeholder in markup order, alternating
        /// literal HTML with server controls. Changing the call order would move controls out of
        /// their table cells. It would also change child positions, which view state uses to match
        /// saved state, so the order must stay the same on every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            // The placeholder container is cast once and reused for every addition below.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblHeading();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.CheckBox @__ctrl9;
            @__ctrl9 = this.@__BuildControlchkEmailApp();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.CheckBox @__ctrl11;
            @__ctrl11 = this.@__BuildControlchkEmailHR();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.CheckBox @__ctrl13;
            @__ctrl13 = this.@__BuildControlchkEmailEmp();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.CheckBox @__ctrl15;
            @__ctrl15 = this.@__BuildControlchkEmailEmpTicketInfoAdded();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.CheckBox @__ctrl17;
            @__ctrl17 = this.@__BuildControlchkSendRevokeEmailTR();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.CheckBox @__ctrl19;
            @__ctrl19 = this.@__BuildControlchkSendApprEmailEmp();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.CheckBox @__ctrl21;
            @__ctrl21 = this.@__BuildControlchkSmsApp();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.CheckBox @__ctrl23;
            @__ctrl23 = this.@__BuildControlchkSmsHR();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.CheckBox @__ctrl25;
            @__ctrl25 = this.@__BuildControlchkSmsEmp();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.CheckBox @__ctrl27;
            @__ctrl27 = this.@__BuildControlchkSmsEmpTicketInfoAdded();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.CheckBox @__ctrl29;
            @__ctrl29 = this.@__BuildControlchkEmailSameStgAppr_Travel();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.CheckBox @__ctrl31;
            @__ctrl31 = this.@__BuildControlchkTravelEmailApprove();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.CheckBox @__ctrl33;
            @__ctrl33 = this.@__BuildControlchkPrintEmpDept();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.CheckBox @__ctrl35;
            @__ctrl35 = this.@__BuildControlchkPrintAprName();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.CheckBox @__ctrl37;
            @__ctrl37 = this.@__BuildControlchkMakeRemarkMandatory();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.CheckBox @__ctrl39;
            @__ctrl39 = this.@__BuildControlchkMakeTravelLocationOptional();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.CheckBox @__ctrl41;
            @__ctrl41 = this.@__BuildControlchkDoNotAllowSameCity();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.CheckBox @__ctrl43;
            @__ctrl43 = this.@__BuildControlchkAllowMultipleRequest();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.CheckBox @__ctrl45;
            @__ctrl45 = this.@__BuildControlchkHideReportingDateTime();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.CheckBox @__ctrl47;
            @__ctrl47 = this.@__BuildControlchkShowTourOnTravelRequest();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.TextBox @__ctrl49;
            @__ctrl49 = this.@__BuildControltxtAllowdaysUpto();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.Button @__ctrl51;
            @__ctrl51 = this.@__BuildControlbtnSave();
            // The button is added after the past-days notes, so it lands in the padded cell that
            // control28 opens.
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.@__BuildControl__control29();
            // The closing markup goes last; without it, the table and div opened by control4 would
            // be left open.
            @__parser.AddParsedSubObject(@__ctrl52);
        }
        
        /// <summary>
        /// Sets page-level properties and registers the two content templates. It only records the
        /// builders; the controls are created later, when the master page instantiates the
        /// templates into its placeholders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(traveldesk_traveldeskwebsetting_aspx @__ctrl) {
            @__ctrl.Title = "";
            // MasterPageFile may be set no later than PreInit. Building the tree from
            // FrameworkInitialize meets that rule, because it runs before any lifecycle event.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Always makes the framework encrypt this page's view state on every request, whether
            // or not any control asks for it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Adds client script that records the scroll position and restores it after a
            // postback, so pressing Save returns to the same place in the long list.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture is set up before the templates are registered. Any InitializeCulture
            // override in the inherited class therefore runs here, ahead of control creation.
            this.InitializeCulture();
            // Both names must match ContentPlaceHolder IDs in MasterPg.master. The framework
            // throws when a content template names a placeholder that the master page does not
            // have.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals are added directly to the page. A page with a master page
            // tolerates only whitespace outside its content templates, and these literals contain
            // nothing else.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs during page setup, before any lifecycle event. The order is base setup first, then
        /// the control tree, then the dependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, so the page's own framework state is ready before
            // templates and culture are handled.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Attaches the shared dependency list built by the constructor, reusing the one stored
            // object instead of rebuilding the list on each request.
            this.AddWrappedFileDependencies(traveldesk_traveldeskwebsetting_aspx.@__fileDependencies);
            // This is set after the tree is built and applies to the page as a whole.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns a fixed constant. The framework mixes this value into view state validation for
        /// the page type and renders it in the view state generator field. Changing it makes view
        /// state from already rendered copies of the page fail validation on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 634336792;
        }
        
        /// <summary>
        /// Only forwards to the base, which runs the full page lifecycle, so request handling is
        /// unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Resolved once, when the type is initialized. C# runs static field initializers before
        /// the first instance is constructed, so every builder sees the final value even though the
        /// field is declared last. The field stays null when the helper is unavailable, which turns
        /// every trace call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
