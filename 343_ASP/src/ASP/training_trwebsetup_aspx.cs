/*
 * Builds the page object for ~/Training/TRWebSetup.aspx, a form of notification and question-sheet
 * settings whose Save handler, btnSave_Click, comes from the Training_TRWebSetup base class.
 * FrameworkInitialize sets page options and registers two content templates, which MasterPg.master
 * fills into its HeadContentPlaceHolder and BodyContentPlaceHolder regions. The body template
 * interleaves fixed HTML with two labels, twelve checkboxes and a Save button, and stores each
 * server control in its page field so the base class can read and set it. Each control made by a
 * __BuildControl method goes to an optional Page Inspector trace helper, which is found once by
 * reflection and skipped when it cannot be loaded.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Data.SqlClient;
    using System.Drawing.Drawing2D;
    using SpineUserSetup;
    using System.Reflection;

    /// <summary>
    /// Serves as the HTTP handler for the page, because ASP.NET calls ProcessRequest on it
    /// directly. All markup-derived state is rebuilt for each request in FrameworkInitialize, and
    /// only the static fields below are shared across requests.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class training_trwebsetup_aspx : global::Training_TRWebSetup, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Starts false and is set to true by the first constructor call. Later instances then skip
        /// rebuilding the dependency list and reuse __fileDependencies.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list that is built once in the constructor.
        /// FrameworkInitialize passes it back to AddWrappedFileDependencies on every request.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public training_trwebsetup_aspx()
        {
            // Sets the path on each instance, outside the one-time guard, so that every page
            // object knows its own location relative to the application root.
            this.AppRelativeVirtualPath = "~/Training/TRWebSetup.aspx";
            // The block below runs only while __initialized is false, which is normally just for
            // the first instance created in the app domain.
            if ((@__initialized == false))
            {
    // Lists the markup, code and user-control files that the page rests on: the master page, the
    // page itself, and the Disclaimer, UserAgreement and PrivacyPolicy user controls with their
    // code files.
    global::System.String[] fileDependencies = new global::System.String[] {
            "~/MasterPg.master.cs",
            "~/Training/TRWebSetup.aspx",
            "~/UserControls/Disclaimer.ascx",
            "~/UserControls/UserAgreement.ascx.cs",
            "~/MasterPg.master",
            "~/UserControls/PrivacyPolicy.ascx",
            "~/UserControls/UserAgreement.ascx",
            "~/UserControls/Disclaimer.ascx.cs",
            "~/UserControls/PrivacyPolicy.ascx.cs",
            "~/Training/TRWebSetup.aspx.cs"};
    // Wraps the list into the form that AddWrappedFileDependencies accepts. The flag is set only
    // after this line, so if wrapping throws, the next instance tries again.
    training_trwebsetup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
    training_trwebsetup_aspx.@__initialized = true;
}
            // ScriptTimeout is counted in seconds, so 30000000 allows about 347 days per request.
            // It is assigned on every construction, not just the first.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Makes the whitespace literal that opens the head content. Like every builder here, it
        /// sets TemplateControl, reports the control to the trace helper, and returns it without
        /// adding it anywhere. The caller decides where it goes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2()
        {
    System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
  
     // Ties the literal to this page, so that template-relative behavior resolves against the page
     // and not against the master.
     __ctrl.TemplateControl = this;
    
    
    // Slot 0 carries the control, slot 1 stays null and slots 2 to 4 are fixed per builder. Every
    // builder in this class fills the array the same way.
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 255;
    parameters[3] = 6;
    parameters[4] = true;
    // This call does nothing when the trace helper could not be loaded, so the page renders the
    // same with or without it.
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}
        /// <summary>
        /// Looks up a public static method by name on the Page Inspector TraceHelpers type. It
        /// returns null when the type or method is missing and never throws for a missing assembly.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
{
    // The two false arguments mean an unresolvable type gives null instead of an exception, and
    // the type name is matched case-sensitively.
    Type helper = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
    if (helper != null)
    {
        // GetMethod returns null if no public method has this name, which leaves tracing switched
        // off just as a missing type does.
        return helper.GetMethod(helperName);
    }
    return null;
}
        /// <summary>
        /// Forwards the parameter array to the helper as a static call, which is why the target
        /// passed to Invoke is null.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
{
    // This check is the only guard, so the helper lookup must have finished before any builder
    // runs. The static initializer below ensures that.
    if (training_trwebsetup_aspx.__PageInspector_SetTraceDataMethod != null)
    {
        training_trwebsetup_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
    }
}
        /// <summary>
        /// Resolved once, when the type is initialized, before any instance exists. A null result
        /// disables tracing for the life of the app domain.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");


        /// <summary>
        /// Makes the second head literal. It pulls in SpineLapp.js relative to the page's folder
        /// and defines the .TRSetupchk class that gives each checkbox cell in the body a height of
        /// 25px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3()
        {
    System.Web.UI.LiteralControl @__ctrl;
    // The script path begins with ../ because the page sits in /Training and the navbar_files
    // folder is one level up.
    @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    <style type=\"text/css\">\r\n        .TRSetupchk {\r\n            height: 25px;\r\n        }\r\n    </style>\r\n");
  
     __ctrl.TemplateControl = this;
    
    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 348;
    parameters[3] = 187;
    parameters[4] = true;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Fills the HeadContentPlaceHolder template. The master page calls this with its own
        /// container as __ctrl, and the two literals are added in document order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl)
        {
    System.Web.UI.LiteralControl @__control2 = this.@__BuildControl__control2();
    // AddParsedSubObject goes through IParserAccessor, the same route parsed markup takes. The
    // container then decides how to attach each child.
    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
    // Children render in the order they are added, so the whitespace literal has to come before
    // the script and style block.
    @__parser.AddParsedSubObject(@__control2);
    System.Web.UI.LiteralControl @__control3 = this.@__BuildControl__control3();
    @__parser.AddParsedSubObject(@__control3);
}

        /// <summary>
        /// Opens the outer div and the SpineTabBody table and starts the first cell, which the
        /// header label then fills. Each later literal closes the previous cell and opens the next
        /// one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4()
        {
    System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
  
     __ctrl.TemplateControl = this;
    
    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 642;
    parameters[3] = 159;
    parameters[4] = true;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Builds the heading label. Its text is fixed here, and nothing in this class changes it
        /// later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeader()
        {
    System.Web.UI.WebControls.Label @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.Label();
    // Storing the control in the page field is what lets the base class reach it by name. The
    // assignment happens before any property is set.
    this.lblHeader = @__ctrl;
  
     __ctrl.TemplateControl = this;
    
     // The skin is applied before ID and Text are set, so the explicit values below override any
     // skin values for those properties.
     @__ctrl.ApplyStyleSheetSkin(this);
            
    __ctrl.ID = "lblHeader";
    
     // For example, the page heading renders as Training Request Email/SMS Settings inside the
     // SpineTD cell.
     __ctrl.Text = "Training Request Email/SMS Settings";
    

    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 801;
    parameters[3] = 96;
    parameters[4] = false;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Closes the heading row and opens a cell styled tdInfo_ErrMsg with top and bottom
        /// padding, which holds the message label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5()
        {
    System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"tdInfo_ErrMsg padTop10 padBotm10\">\r\n                    ");
  
     __ctrl.TemplateControl = this;
    
    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 897;
    parameters[3] = 145;
    parameters[4] = true;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Builds the message label, which stays empty until the base class writes to it through
        /// lblMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg()
        {
    System.Web.UI.WebControls.Label @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.Label();
    this.lblMsg = @__ctrl;
  
     __ctrl.TemplateControl = this;
    
     @__ctrl.ApplyStyleSheetSkin(this);
            
    // No Text is set, so the cell renders an empty span until lblMsg.Text is assigned.
    __ctrl.ID = "lblMsg";
    

    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 1042;
    parameters[3] = 50;
    parameters[4] = false;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Closes the message row and opens the first TRSetupchk cell. The same fragment, character
        /// for character, appears before each of the following checkboxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6()
        {
    System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TRSetupchk\">\r\n                    ");
  
     __ctrl.TemplateControl = this;
    
    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 1092;
    parameters[3] = 123;
    parameters[4] = true;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// First of the twelve setting checkboxes. Each one is built in the same way: assign the
        /// field, apply the skin, set ID and label text, then trace. None sets Checked, so the base
        /// class must load the saved state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkEmailAppr()
        {
    System.Web.UI.WebControls.CheckBox @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.CheckBox();
    // The base class reads chkEmailAppr.Checked through this field, for example when saving.
    this.chkEmailAppr = @__ctrl;
  
     __ctrl.TemplateControl = this;
    
     @__ctrl.ApplyStyleSheetSkin(this);
            
    __ctrl.ID = "chkEmailAppr";
    
     __ctrl.Text = "Send Email to the Manager on Training Request Made";
    

    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 1215;
    parameters[3] = 107;
    parameters[4] = false;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Repeats the row-closing and TRSetupchk-opening fragment, so each checkbox ends up in its
        /// own 25px-high table row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7()
        {
    System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TRSetupchk\">\r\n                    ");
  
     __ctrl.TemplateControl = this;
    
    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 1322;
    parameters[3] = 123;
    parameters[4] = true;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Checkbox for email to the employee when a request is approved or rejected. It is stored
        /// in chkEmailEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkEmailEmp()
        {
    System.Web.UI.WebControls.CheckBox @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.CheckBox();
    this.chkEmailEmp = @__ctrl;
  
     __ctrl.TemplateControl = this;
    
     @__ctrl.ApplyStyleSheetSkin(this);
            
    __ctrl.ID = "chkEmailEmp";
    
     __ctrl.Text = "Send Email to the Employee on Training Request Approved / Rejected";
    

    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 1445;
    parameters[3] = 122;
    parameters[4] = false;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8()
        {
    System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TRSetupchk\">\r\n                    ");
  
     __ctrl.TemplateControl = this;
    
    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 1567;
    parameters[3] = 123;
    parameters[4] = true;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Checkbox for SMS to the manager when a request is made. It pairs with chkEmailAppr in
        /// the same way that chkSMSEmp pairs with chkEmailEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkSMSAppr()
        {
    System.Web.UI.WebControls.CheckBox @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.CheckBox();
    this.chkSMSAppr = @__ctrl;
  
     __ctrl.TemplateControl = this;
    
     @__ctrl.ApplyStyleSheetSkin(this);
            
    __ctrl.ID = "chkSMSAppr";
    
     __ctrl.Text = "Send SMS to the Manager on Training Request Made";
    

    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 1690;
    parameters[3] = 103;
    parameters[4] = false;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9()
        {
    System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TRSetupchk\">\r\n                    ");
  
     __ctrl.TemplateControl = this;
    
    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 1793;
    parameters[3] = 123;
    parameters[4] = true;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Checkbox for SMS to the employee on approval or rejection. It is stored in chkSMSEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkSMSEmp()
        {
    System.Web.UI.WebControls.CheckBox @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.CheckBox();
    this.chkSMSEmp = @__ctrl;
  
     __ctrl.TemplateControl = this;
    
     @__ctrl.ApplyStyleSheetSkin(this);
            
    __ctrl.ID = "chkSMSEmp";
    
     __ctrl.Text = "Send SMS to the Employee on Training Request Approved / Rejected";
    

    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 1916;
    parameters[3] = 118;
    parameters[4] = false;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10()
        {
    System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TRSetupchk\">\r\n                    ");
  
     __ctrl.TemplateControl = this;
    
    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 2034;
    parameters[3] = 123;
    parameters[4] = true;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Checkbox for SMS to the employee when a re-learn request is approved or rejected. Its
        /// email counterpart is chkSendRelearnTrnMailToEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkSendRelearnTrnSMSToEmp()
        {
    System.Web.UI.WebControls.CheckBox @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.CheckBox();
    this.chkSendRelearnTrnSMSToEmp = @__ctrl;
  
     __ctrl.TemplateControl = this;
    
     @__ctrl.ApplyStyleSheetSkin(this);
            
    __ctrl.ID = "chkSendRelearnTrnSMSToEmp";
    
     __ctrl.Text = "Send SMS to the Employee on Training Re-Learn request approved / rejected";
    

    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 2157;
    parameters[3] = 143;
    parameters[4] = false;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11()
        {
    System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TRSetupchk\">\r\n                    ");
  
     __ctrl.TemplateControl = this;
    
    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 2300;
    parameters[3] = 123;
    parameters[4] = true;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Checkbox for SMS to HR when a re-learn request is made. Its email counterpart is
        /// chkSendRelearnTrnMailToHR.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkSendRelearnTrnSMSToHR()
        {
    System.Web.UI.WebControls.CheckBox @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.CheckBox();
    this.chkSendRelearnTrnSMSToHR = @__ctrl;
  
     __ctrl.TemplateControl = this;
    
     @__ctrl.ApplyStyleSheetSkin(this);
            
    __ctrl.ID = "chkSendRelearnTrnSMSToHR";
    
     __ctrl.Text = "Send SMS to the HR while making Training Re-Learn request";
    

    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 2423;
    parameters[3] = 126;
    parameters[4] = false;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12()
        {
    System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TRSetupchk\">\r\n                    ");
  
     __ctrl.TemplateControl = this;
    
    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 2549;
    parameters[3] = 123;
    parameters[4] = true;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Checkbox for email to the manager when the employee revokes a request. It is stored in
        /// chkRevoke.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkRevoke()
        {
    System.Web.UI.WebControls.CheckBox @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.CheckBox();
    this.chkRevoke = @__ctrl;
  
     __ctrl.TemplateControl = this;
    
     @__ctrl.ApplyStyleSheetSkin(this);
            
    __ctrl.ID = "chkRevoke";
    
     __ctrl.Text = "Send Email Notification to the Manager while Training Request is revoked by Employee";
    

    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 2672;
    parameters[3] = 138;
    parameters[4] = false;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13()
        {
    System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TRSetupchk\">\r\n                    ");
  
     __ctrl.TemplateControl = this;
    
    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 2810;
    parameters[3] = 123;
    parameters[4] = true;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Checkbox for email to HR when a manager makes a training request. It is stored in
        /// chkHodEmailRequest.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkHodEmailRequest()
        {
    System.Web.UI.WebControls.CheckBox @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.CheckBox();
    this.chkHodEmailRequest = @__ctrl;
  
     __ctrl.TemplateControl = this;
    
     @__ctrl.ApplyStyleSheetSkin(this);
            
    __ctrl.ID = "chkHodEmailRequest";
    
     __ctrl.Text = "Send Email to HR on making request by Manager for training";
    

    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 2933;
    parameters[3] = 146;
    parameters[4] = false;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14()
        {
    System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TRSetupchk\">\r\n                    ");
  
     __ctrl.TemplateControl = this;
    
    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 3079;
    parameters[3] = 123;
    parameters[4] = true;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Checkbox for email to the employee on a re-learn decision. It is stored in
        /// chkSendRelearnTrnMailToEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkSendRelearnTrnMailToEmp()
        {
    System.Web.UI.WebControls.CheckBox @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.CheckBox();
    this.chkSendRelearnTrnMailToEmp = @__ctrl;
  
     __ctrl.TemplateControl = this;
    
     @__ctrl.ApplyStyleSheetSkin(this);
            
    __ctrl.ID = "chkSendRelearnTrnMailToEmp";
    
     __ctrl.Text = "Send Email to the Employee on Training Re-Learn request approved / rejected";
    

    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 3202;
    parameters[3] = 171;
    parameters[4] = false;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15()
        {
    System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TRSetupchk\">\r\n                    ");
  
     __ctrl.TemplateControl = this;
    
    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 3373;
    parameters[3] = 123;
    parameters[4] = true;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Checkbox for email to HR when a re-learn request is made. It is stored in
        /// chkSendRelearnTrnMailToHR.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkSendRelearnTrnMailToHR()
        {
    System.Web.UI.WebControls.CheckBox @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.CheckBox();
    this.chkSendRelearnTrnMailToHR = @__ctrl;
  
     __ctrl.TemplateControl = this;
    
     @__ctrl.ApplyStyleSheetSkin(this);
            
    __ctrl.ID = "chkSendRelearnTrnMailToHR";
    
     __ctrl.Text = "Send Email to the HR while making Training Re-Learn request";
    

    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 3496;
    parameters[3] = 154;
    parameters[4] = false;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16()
        {
    System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TRSetupchk\">\r\n                    ");
  
     __ctrl.TemplateControl = this;
    
    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 3650;
    parameters[3] = 123;
    parameters[4] = true;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Checkbox that makes every question mandatory on the training question sheet. It is
        /// stored in chkAllQASMandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkAllQASMandatory()
        {
    System.Web.UI.WebControls.CheckBox @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.CheckBox();
    this.chkAllQASMandatory = @__ctrl;
  
     __ctrl.TemplateControl = this;
    
     @__ctrl.ApplyStyleSheetSkin(this);
            
    __ctrl.ID = "chkAllQASMandatory";
    
     __ctrl.Text = "All Questions are mandatory for Training Question Sheet";
    

    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 3773;
    parameters[3] = 118;
    parameters[4] = false;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// This is the last of the identical row fragments. The one after the next checkbox differs
        /// because it adds a rule row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17()
        {
    System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"TRSetupchk\">\r\n                    ");
  
     __ctrl.TemplateControl = this;
    
    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 3891;
    parameters[3] = 123;
    parameters[4] = true;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Checkbox for mandatory questions on the pre-training sheet. It is the last checkbox
        /// before the Save button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkAllPreQASMandatory()
        {
    System.Web.UI.WebControls.CheckBox @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.CheckBox();
    this.chkAllPreQASMandatory = @__ctrl;
  
     __ctrl.TemplateControl = this;
    
     @__ctrl.ApplyStyleSheetSkin(this);
            
    __ctrl.ID = "chkAllPreQASMandatory";
    
     __ctrl.Text = "All Questions are mandatory for Pre Training Question Sheet";
    

    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 4014;
    parameters[3] = 125;
    parameters[4] = false;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Closes the last checkbox row, adds a row holding only a horizontal rule, and opens the
        /// plain cell for the Save button. It does not use TRSetupchk, so that cell has no fixed
        /// height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18()
        {
    System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <hr />\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
  
     __ctrl.TemplateControl = this;
    
    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 4139;
    parameters[3] = 214;
    parameters[4] = true;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Builds the Save button, the only control here that has an event handler attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave()
        {
    System.Web.UI.WebControls.Button @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.Button();
    this.btnSave = @__ctrl;
  
     __ctrl.TemplateControl = this;
    
     @__ctrl.ApplyStyleSheetSkin(this);
            
    __ctrl.ID = "btnSave";
    
     // The input1 class is set after the skin has been applied, so it replaces any CssClass the
     // skin supplies.
     __ctrl.CssClass = "input1";
    
     __ctrl.Text = "Save";
    
    // Wires the click to the base class handler. Without this line, the postback from Save would
    // run no save logic.
    @__ctrl.Click += new System.EventHandler(this.btnSave_Click);

    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 4353;
    parameters[3] = 96;
    parameters[4] = false;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Closes the button row, adds an empty spineTDFooter row, and closes the table and the div
        /// that the first body literal opened.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19()
        {
    System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"spineTDFooter\"></td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n");
  
     __ctrl.TemplateControl = this;
    
    
    object[] parameters = new object[5];
    parameters[0] = @__ctrl;
    parameters[2] = 4449;
    parameters[3] = 160;
    parameters[4] = true;
    this.__PageInspector_SetTraceData(parameters);

    return @__ctrl;
}

        /// <summary>
        /// Fills the BodyContentPlaceHolder template. It alternates literal builders with
        /// server-control builders, and that order produces well-formed table markup, so moving or
        /// removing one call would break the row structure.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl)
        {
    // The local names are numbered by position, not by builder. Here __control2 holds the result
    // of __BuildControl__control4.
    System.Web.UI.LiteralControl @__control2 = this.@__BuildControl__control4();
    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
    @__parser.AddParsedSubObject(@__control2);
    System.Web.UI.WebControls.Label @__control3 = this.@__BuildControllblHeader();
    @__parser.AddParsedSubObject(@__control3);
    System.Web.UI.LiteralControl @__control4 = this.@__BuildControl__control5();
    @__parser.AddParsedSubObject(@__control4);
    System.Web.UI.WebControls.Label @__control5 = this.@__BuildControllblMsg();
    @__parser.AddParsedSubObject(@__control5);
    System.Web.UI.LiteralControl @__control6 = this.@__BuildControl__control6();
    @__parser.AddParsedSubObject(@__control6);
    // Each checkbox is added straight after the literal that opens its TRSetupchk cell and just
    // before the literal that closes that cell.
    System.Web.UI.WebControls.CheckBox @__control7 = this.@__BuildControlchkEmailAppr();
    @__parser.AddParsedSubObject(@__control7);
    System.Web.UI.LiteralControl @__control8 = this.@__BuildControl__control7();
    @__parser.AddParsedSubObject(@__control8);
    System.Web.UI.WebControls.CheckBox @__control9 = this.@__BuildControlchkEmailEmp();
    @__parser.AddParsedSubObject(@__control9);
    System.Web.UI.LiteralControl @__control10 = this.@__BuildControl__control8();
    @__parser.AddParsedSubObject(@__control10);
    System.Web.UI.WebControls.CheckBox @__control11 = this.@__BuildControlchkSMSAppr();
    @__parser.AddParsedSubObject(@__control11);
    System.Web.UI.LiteralControl @__control12 = this.@__BuildControl__control9();
    @__parser.AddParsedSubObject(@__control12);
    System.Web.UI.WebControls.CheckBox @__control13 = this.@__BuildControlchkSMSEmp();
    @__parser.AddParsedSubObject(@__control13);
    System.Web.UI.LiteralControl @__control14 = this.@__BuildControl__control10();
    @__parser.AddParsedSubObject(@__control14);
    System.Web.UI.WebControls.CheckBox @__control15 = this.@__BuildControlchkSendRelearnTrnSMSToEmp();
    @__parser.AddParsedSubObject(@__control15);
    System.Web.UI.LiteralControl @__control16 = this.@__BuildControl__control11();
    @__parser.AddParsedSubObject(@__control16);
    System.Web.UI.WebControls.CheckBox @__control17 = this.@__BuildControlchkSendRelearnTrnSMSToHR();
    @__parser.AddParsedSubObject(@__control17);
    System.Web.UI.LiteralControl @__control18 = this.@__BuildControl__control12();
    @__parser.AddParsedSubObject(@__control18);
    System.Web.UI.WebControls.CheckBox @__control19 = this.@__BuildControlchkRevoke();
    @__parser.AddParsedSubObject(@__control19);
    System.Web.UI.LiteralControl @__control20 = this.@__BuildControl__control13();
    @__parser.AddParsedSubObject(@__control20);
    System.Web.UI.WebControls.CheckBox @__control21 = this.@__BuildControlchkHodEmailRequest();
    @__parser.AddParsedSubObject(@__control21);
    System.Web.UI.LiteralControl @__control22 = this.@__BuildControl__control14();
    @__parser.AddParsedSubObject(@__control22);
    System.Web.UI.WebControls.CheckBox @__control23 = this.@__BuildControlchkSendRelearnTrnMailToEmp();
    @__parser.AddParsedSubObject(@__control23);
    System.Web.UI.LiteralControl @__control24 = this.@__BuildControl__control15();
    @__parser.AddParsedSubObject(@__control24);
    System.Web.UI.WebControls.CheckBox @__control25 = this.@__BuildControlchkSendRelearnTrnMailToHR();
    @__parser.AddParsedSubObject(@__control25);
    System.Web.UI.LiteralControl @__control26 = this.@__BuildControl__control16();
    @__parser.AddParsedSubObject(@__control26);
    System.Web.UI.WebControls.CheckBox @__control27 = this.@__BuildControlchkAllQASMandatory();
    @__parser.AddParsedSubObject(@__control27);
    System.Web.UI.LiteralControl @__control28 = this.@__BuildControl__control17();
    @__parser.AddParsedSubObject(@__control28);
    System.Web.UI.WebControls.CheckBox @__control29 = this.@__BuildControlchkAllPreQASMandatory();
    @__parser.AddParsedSubObject(@__control29);
    System.Web.UI.LiteralControl @__control30 = this.@__BuildControl__control18();
    @__parser.AddParsedSubObject(@__control30);
    // The button is added between the rule-row literal and the closing literal, so it renders
    // inside the last plain cell.
    System.Web.UI.WebControls.Button @__control31 = this.@__BuildControlbtnSave();
    @__parser.AddParsedSubObject(@__control31);
    System.Web.UI.LiteralControl @__control32 = this.@__BuildControl__control19();
    @__parser.AddParsedSubObject(@__control32);
}

        /// <summary>
        /// Runs once per request for this page instance. It sets page-level options before
        /// templates are registered, so they are in place before the master page creates any
        /// content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(training_trwebsetup_aspx @__ctrl)
        {
    // An empty title here leaves any title text to the master page or to code that sets Title
    // later.
    @__ctrl.Title = "";
    // Content pages put their markup into the master's placeholders. The template names below must
    // match the placeholder IDs in MasterPg.master.
    @__ctrl.MasterPageFile = "~/MasterPg.master";
    // View state for this page is always encrypted, whether or not any control asks for
    // encryption.
    @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
    // After a postback, for example after pressing Save, the browser returns to the same scroll
    // position.
    @__ctrl.MaintainScrollPositionOnPostBack = true;
    // InitializeCulture is a virtual Page method, so an override can set Culture and UICulture
    // here before any control or template exists.
    this.InitializeCulture();
    // The template is only registered at this point. The master page instantiates it later,
    // passing its placeholder as the container.
    this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
    // The body template is the one that assigns lblHeader, lblMsg, the checkboxes and btnSave, so
    // those fields are null until the master page instantiates it.
    this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
    // Only whitespace literals are added to the page itself. Everything else reaches the output
    // through the two content templates.
    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
}

        /// <summary>
        /// The entry point where ASP.NET builds the page before the rest of its lifecycle runs. The
        /// order of steps is base call, then the tree, then dependencies, then the validation mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
    // The base initialization runs first, so the page is ready before its own control tree is
    // built on top of it.
    base.FrameworkInitialize();
    // Passes the page itself as the root, so the options set in __BuildControlTree apply to this
    // instance.
    this.@__BuildControlTree(this);
    // Registers the shared dependency list, so changes to any of the listed files are picked up by
    // ASP.NET for this page.
    this.AddWrappedFileDependencies(training_trwebsetup_aspx.@__fileDependencies);
    // Turns off ASP.NET request validation for this page's controls, so posted values are not
    // checked for markup before the handlers see them.
    this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
}

        /// <summary>
        /// Returns the same fixed value for every instance. ASP.NET uses the page's type hash when
        /// handling view state, so the value must stay stable between renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return -258281981;
        }

        /// <summary>
        /// The IHttpHandler entry point. It hands the request to Page.ProcessRequest, which runs
        /// the whole page lifecycle, including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
