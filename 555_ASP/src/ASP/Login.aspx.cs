/*
 * Defines the login page, a subclass of _Default, and the builders for the controls at the top of
 * its page: the doctype and opening html tag, the title, meta tags, a script tag and a stylesheet
 * link. The constructor records the page's virtual path. On the first construction only, it also
 * stores the page's dependency files in static fields that every instance shares. Each builder
 * creates its control, sets its attributes, then passes it to a trace hook. That hook does nothing
 * unless a helper method was found by reflection when the type loaded.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public partial class login_aspx : global::_Default
    {
        /// <summary>
        /// Lets only the first constructed instance build the dependency list; later instances skip
        /// that step.
        /// </summary>
        private static bool __initialized;
        private static object __fileDependencies;
        /// <summary>
        /// Resolved once, when the type is initialized. It stays null if the helper type can't be
        /// loaded, and then every trace call does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        [System.Diagnostics.DebuggerNonUserCode]
        public login_aspx()
        {
            this.AppRelativeVirtualPath = "~/Login.aspx";
            if (!__initialized)
            {
                // The page and its code file, plus three user controls, each with its code file.
                string[] dependencies = new string[]
                {
                    "~/Login.aspx",
                    "~/login.aspx.vb",
                    "~/UserControls/UserAgreement.ascx",
                    "~/UserControls/UserAgreement.ascx.cs",
                    "~/UserControls/PrivacyPolicy.ascx",
                    "~/UserControls/PrivacyPolicy.ascx.cs",
                    "~/UserControls/Disclaimer.ascx",
                    "~/UserControls/Disclaimer.ascx.cs"
                };
                // Wraps the paths with the base page's helper and keeps the result for all
                // instances.
                __fileDependencies = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(GetWrappedFileDependencies(dependencies));
                // Set only after the field is filled, so a later instance that skips this block
                // finds the list already stored.
                __initialized = true;
            }
            // Runs on every construction. ScriptTimeout is in seconds, so 30000000 is about 347
            // days.
            Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Returning false stops the page framework from wiring handlers such as Page_Load by their
        /// method names.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // With throwOnError false, a missing assembly or type gives null instead of an
            // exception.
            Type helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // GetMethod also gives null if no public method has that name.
            return helperType != null ? helperType.GetMethod(helperName) : null;
        }

        private void __PageInspector_SetTraceData(object[] parameters)
        {
            if (__PageInspector_SetTraceDataMethod != null)
            {
                // A null target works because the helper is invoked as a static method.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control2()
        {
            LiteralControl doctype = new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html lang=\"en\" xml:lang=\"en\" xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            // In these trace calls, literal controls pass true as the last value and element
            // controls pass false.
            __PageInspector_SetTraceData(new object[] { doctype, null, 496, 194, true });
            return doctype;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlTitle __BuildControl__control3()
        {
            HtmlTitle title = new HtmlTitle();
            // The text is built first and added as a parsed child, the same way nested markup is
            // attached.
            LiteralControl titleText = __BuildControl__control4();
            ((IParserAccessor)title).AddParsedSubObject(titleText);
            __PageInspector_SetTraceData(new object[] { title, null, 730, 23, false });
            return title;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control4()
        {
            LiteralControl titleText = new LiteralControl("SPINE HR");
            __PageInspector_SetTraceData(new object[] { titleText, null, 737, 8, true });
            return titleText;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlMeta __BuildControl__control5()
        {
            HtmlMeta meta = new HtmlMeta();
            meta.Name = "google";
            meta.Content = "notranslate";
            __PageInspector_SetTraceData(new object[] { meta, null, 761, 42, false });
            return meta;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlMeta __BuildControl__control6()
        {
            // Set through the generic attribute accessor, so the name renders exactly as written.
            HtmlMeta meta = new HtmlMeta();
            ((IAttributeAccessor)meta).SetAttribute("http-equiv", "Content-Language");
            meta.Content = "en";
            __PageInspector_SetTraceData(new object[] { meta, null, 809, 49, false });
            return meta;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control7()
        {
            // A whitespace-only literal that keeps the rendered markup's line breaks and
            // indentation.
            LiteralControl spacer = new LiteralControl("\r\n\r\n    ");
            __PageInspector_SetTraceData(new object[] { spacer, null, 858, 8, true });
            return spacer;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control8()
        {
            // The relative src is resolved by the browser against the page's own URL.
            LiteralControl script = new LiteralControl("\r\n\r\n    <script src=\"navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    ");
            __PageInspector_SetTraceData(new object[] { script, null, 949, 86, true });
            return script;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlMeta __BuildControl__control9()
        {
            HtmlMeta meta = new HtmlMeta();
            ((IAttributeAccessor)meta).SetAttribute("http-equiv", "X-UA-Compatible");
            // Asks browsers to use their newest rendering mode.
            meta.Content = "IE=edge,chrome=1";
            __PageInspector_SetTraceData(new object[] { meta, null, 1035, 64, false });
            return meta;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlLink __BuildControl__control10()
        {
            HtmlLink link = new HtmlLink();
            link.Href = "navbar_files/bootstrap.min.css";
            ((IAttributeAccessor)link).SetAttribute("rel", "stylesheet");
            ((IAttributeAccessor)link).SetAttribute("type", "text/css");
            // Traced after all attributes are set, as in the other builders.
            __PageInspector_SetTraceData(new object[] { link, null, 1105, 79, false });
            return link;
        }
    }
}
