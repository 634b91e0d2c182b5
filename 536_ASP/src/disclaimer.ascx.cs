/*
 * Renders a fixed data-accuracy disclaimer as a modal dialog inside an ASP.NET Web Forms user
 * control. During FrameworkInitialize, the ASP class builds its child controls from seven
 * LiteralControl pieces. Their joined text forms the modal's HTML and a script, so the divs opened
 * in one piece are closed by a later one. Each piece is handed to an optional tracing hook, which
 * is looked up once by reflection into a static field and skipped when absent. The script enables
 * the Ok button after the user scrolls the text to its end. A separate factory class has a static
 * method that creates the control.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

/// <summary>
/// Base class for the control. It adds typed access to the request's profile and application object
/// and an empty load handler, and leaves all markup to the derived class.
/// </summary>
public class Disclaimer : System.Web.UI.UserControl
{
    /// <summary>
    /// Hides the inherited Profile member with one typed as DefaultProfile. The cast throws
    /// InvalidCastException if the context's profile is of any other type.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    /// <summary>
    /// Same pattern for the request's HttpApplication, cast to AlreRex.MvcApplication. An
    /// application object of any other type makes this getter throw.
    /// </summary>
    protected new AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return ((AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// Runs on the Load event and does nothing, so the control's output is fixed markup with no
    /// server-side state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrols_disclaimer_ascx : global::Disclaimer
    {

        /// <summary>
        /// Static flag shared by all instances. It starts false and is set only by the first
        /// constructor call.
        /// </summary>
        static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrols_disclaimer_ascx()
        {
            // Sets the app-relative path the control reports as its source. It is assigned on
            // every construction, before the one-time flag check.
            this.AppRelativeVirtualPath = "~/UserControls/Disclaimer.ascx";
            // Only the first construction after the type loads enters this block; later instances
            // find the flag already true.
            if ((global::ASP.usercontrols_disclaimer_ascx.@__initialized == false))
            {
                global::ASP.usercontrols_disclaimer_ascx.@__initialized = true;
              }
        }
        /// <summary>
        /// Builds the leading literal, a single line break that comes before the modal markup in
        /// the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            // Argument list for the reflected tracing method: the control, a null, two integers
            // taken as they stand, and true. They are passed through unchanged.
            object[] @__parameters = new object[] {
            @__ctrl,
            null,
            103,
            2,
            true};
            // Reports the literal to the tracing hook before returning it. When the hook was not
            // found, this call does nothing.
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
       
        /// <summary>
        /// Looks up a public method by name on a tracing type named by an assembly-qualified
        /// string. With throwOnError false, Type.GetType returns null instead of throwing when the
        /// type or its assembly cannot be loaded, so this returns null and tracing stays off.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName)
        {
            global::System.Type @__type = global::System.Type.GetType(@"Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((@__type != null))
            {
                // GetMethod returns null when no public method has that name. It throws
                // AmbiguousMatchException if several public overloads share it.
                return @__type.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Shared wrapper used by every literal builder. When tracing is absent, each call costs
        /// only this null check.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters)
        {
            if ((global::ASP.usercontrols_disclaimer_ascx.@__PageInspector_SetTraceDataMethod != null))
            {
                // The target is null because the resolved method is invoked as a static method.
                // The array supplies its arguments in order.
                global::ASP.usercontrols_disclaimer_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
      
        /// <summary>
        /// Opens the outer modal div, its dialog div and its content div, each with fixed inline
        /// sizes. All three stay open until the literal built by control7 closes them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
<div class=""modal"" id=""myModalDIS"" style=""display: block; height: 570px; width: 800px; overflow: hidden; left: 45%; top: 40%;"">
    <div class=""modal-dialog"" style=""width: 800px; height: 640px; margin: 0px;"">
        <div class=""modal-contentUA"" style=""top: 0% !important;"">
            ");
            object[] @__parameters = new object[] {
            @__ctrl,
            null,
            2185,
            292,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Starts the header div and its h2 title. The h2 is left open here and closed in the
            // next literal, after the close icon.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            <div class=""header headerUA"">
                <h2 class=""title titleUA m-0"" style=""text-align: left !important; padding: 1px 0px 1px 10px;"">DATA ACCURACY DISCLAIMER
        ");
            object[] @__parameters = new object[] {
            @__ctrl,
            null,
            2508,
            189,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        /// <summary>
        /// Holds the close icon, the full disclaimer text inside the scrollContainer div, and the
        /// opening of the button container. The icon is rendered with display:none. The
        /// scrollContainer id must match the one the script looks up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    <i id=""imgCloseDIS"" class=""fa fa-close close"" data-dismiss=""modal"" style=""color: black !important; font-size: 20px !important; padding: 2px 15px 2px 6px; font-style: normal;display:none;"">
                        <span id=""spnCloseDISX"">X</span>
                    </i></h2>
            </div>
            <div class=""contentUA"" id=""scrollContainer"">
                <p>Contoso Systems Ltd.   provides the Contoso HRMS  and CONTOSO ASSETS  software   to assist users with data management, processing, and reporting. While we strive to ensure accuracy, completeness, and reliability of the data processed by our Software, we do not guarantee that all information will always be accurate, up-to-date, or error-free.</p>
                <h2>1. NO WARRANTY ON DATA ACCURACY</h2>
                <p>The Software processes data based on user inputs, system configurations, and third-party integrations. The accuracy of outputs and reports depends on the accuracy of the data entered by the User. We do not take responsibility for any incorrect, incomplete, or outdated information resulting from:</p>
                <ul class=""ulUA"">
                    <li>User data entry errors or omissions</li>
                    <li>Misconfigurations or incorrect software settings</li>
                    <li>External system or third-party data discrepancies</li>
                    <li>Software bugs, system limitations, or unforeseen technical issues</li>
                </ul>
                <h2>2. USER RESPONSIBILITY</h2>
                <p>It is the User’s responsibility to:</p>
                <ul class=""ulUA"">
                    <li>Verify and validate data before making business, financial, or operational decisions.</li>
                    <li>Regularly review and update data to ensure its accuracy.</li>
                    <li>Implement independent audits or reconciliation processes as necessary.</li>
                    <li>Report any identified discrepancies or system issues to Contoso Systems for resolution.</li>
                </ul>
                <h2>3. NO LIABILITY FOR LOSSES OR DAMAGES</h2>
                <p>To the fullest extent permitted by law, Contoso Systems shall not be liable for any loss, damage, or consequences arising from the use of inaccurate or incomplete data within the Software, including but not limited to:</p>
                <ul class=""ulUA"">
                    <li>Financial losses</li>
                    <li>Compliance violations</li>
                    <li>Business disruptions</li>
                    <li>Legal implications or penalties</li>
                </ul>
                <p>Users acknowledge that they use the Software at their own risk and should implement appropriate safeguards and review processes.</p>
                <h2>4. SOFTWARE UPDATES AND CHANGES</h2>
                <p>We may periodically update or enhance the Software to improve performance, fix errors, or introduce new features. However, we do not guarantee that such updates will correct all inaccuracies or prevent data-related issues in the future.</p>

                <h2>5. ACCEPTANCE OF TERMS</h2>
                <p>By using the Software, you acknowledge and accept this Data Accuracy Disclaimer. If you do not agree with these terms, you should discontinue use of the Software.</p>

                <h2>6. CONTACT INFORMATION</h2>
                <p>For questions or concerns regarding this disclaimer, please contact:</p>

                <p><strong>Contoso Systems Ltd.</strong></p>
                <p>info@contoso.example</p>
            </div>
            <div class=""button-container"">
                ");
            object[] @__parameters = new object[] {
            @__ctrl,
            null,
            2742,
            3767,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        /// <summary>
        /// Emits the Ok button with id myButtonDIS, whose disabled state the script changes, then
        /// closes the button container div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                <input type='button' id='myButtonDIS' value='Ok' class=""BtnPolicy"">
            </div>
           ");
            object[] @__parameters = new object[] {
            @__ctrl,
            null,
            6631,
            118,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        /// <summary>
        /// Closes the content, dialog and modal divs opened by control3, which balances the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </div>
    </div>
</div>

");
            object[] @__parameters = new object[] {
            @__ctrl,
            null,
            6763,
            40,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        /// <summary>
        /// The script goes last so that, when the browser runs it, scrollContainer and myButtonDIS
        /// already exist. Placed earlier, getElementById would return null and addEventListener
        /// would throw. On each scroll it sets disabled to false once the visible bottom reaches
        /// the end of the content. For example, with scrollTop 430, clientHeight 300 and
        /// scrollHeight 730, 430 + 300 &gt;= 730 enables the button; at scrollTop 429 it does not.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

<script type=""text/javascript"">
    document.getElementById('scrollContainer').addEventListener('scroll', function () {
        const container = this;
        const button = document.getElementById('myButtonDIS');

        if (container.scrollTop + container.clientHeight >= container.scrollHeight) {
            button.disabled = false;
        }
    });
</script>

");
            object[] @__parameters = new object[] {
            @__ctrl,
            null,
            6843,
            380,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
       
        /// <summary>
        /// Appends the seven literals as children in build order, which is also their render order.
        /// The markup is split across them, so reordering would break the nesting of the divs and
        /// the h2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.usercontrols_disclaimer_ascx @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            // The control is used through IParserAccessor, the interface the page parser uses.
            // Each AddParsedSubObject call appends the literal to the control's Controls
            // collection.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl8);
        }
        /// <summary>
        /// Builds the child tree during framework initialization, after the base implementation has
        /// run. The literals therefore exist before later lifecycle stages such as Load and
        /// rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base call comes first so the base control finishes its own initialization before
            // children are added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
       
        /// <summary>
        /// Resolved once when the type is initialized. It stays null if the tracing type or its
        /// SetTraceData method cannot be found, which turns every tracing call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.usercontrols_disclaimer_ascx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
namespace __ASP
{

    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Linq;


    /// <summary>
    /// Holds a single static method that returns a new instance of the control. The private
    /// constructor leaves no way to create the factory itself.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FastObjectFactory_app_web_disclaimer_ascx_6bb32623
    {

        private FastObjectFactory_app_web_disclaimer_ascx_6bb32623()
        {
        }
        private static object Create_ASP_usercontrols_disclaimer_ascx()
        {
            // Each call creates a separate control instance; nothing is cached or shared between
            // calls.
            return new global::ASP.usercontrols_disclaimer_ascx();
        }
    }
}
#pragma warning restore 1591
