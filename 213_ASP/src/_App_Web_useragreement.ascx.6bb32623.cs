/*
 * Renders a user-agreement dialog as a user control whose whole output is fixed markup: a style
 * block, a modal frame, the agreement text, an Ok button and a small script. FrameworkInitialize
 * builds the control tree by calling six literal builders in a fixed order and adding each result
 * as a child, so the rendered HTML is those strings joined in that order. Each builder also passes
 * its literal to a tracing helper that is looked up by reflection once for the type. When that
 * helper cannot be found, the trace call does nothing and rendering is unaffected. The inline
 * script turns on the Ok button once the agreement text has been scrolled to its end.
 */
using System;
using System.Linq;





/// <summary>
/// Base class for the control that exposes the current request's profile and application object
/// through typed casts; its Page_Load is empty, so all visible content comes from the markup built
/// in the derived class.
/// </summary>
public class UserAgreement : System.Web.UI.UserControl
{
        /// <summary>
        /// Profile property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
                get
                {
                        // The cast throws InvalidCastException if the context's profile is of
                        // another type, and the getter needs a live HttpContext, so read it only
                        // while a request is being handled.
                        return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
                }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::AlreRex.MvcApplication ApplicationInstance
        {
                get
                {
                        // Same pattern as Profile: if the running application object is not of the
                        // cast type, the getter throws instead of returning null.
                        return ((global::AlreRex.MvcApplication)(this.Context.ApplicationInstance));
                }
        }
        
        protected void Page_Load(object sender, EventArgs e)
        {

        }
}


namespace ASP {
    /// <summary>
    /// usercontrols_useragreement_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrols_useragreement_ascx : global::UserAgreement {
        
        /// <summary>
        /// Static flag shared by every instance in the application domain; the constructor sets it
        /// to true when it is first constructed, and nothing shown sets it back.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrols_useragreement_ascx() {
            // Sets the app-relative path the control reports for itself, in the constructor and so
            // before FrameworkInitialize builds any children.
            AppRelativeVirtualPath = "~/UserControls/UserAgreement.ascx";
            if ((global::ASP.usercontrols_useragreement_ascx.@__initialized == false)) {
                global::ASP.usercontrols_useragreement_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // First literal: the stylesheet plus the opening tags of the modal wrapper, dialog and
            // content box. Those three divs are closed only by the literal from
            // __BuildControl__control6, so the two must stay in the tree together. The rules
            // wrapped in CSS comments inside the style block have no effect.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n<style>\r\n    /*#dvProgress {\r\n        display: none;\r\n    }\r\n\r\n    .wrapper {\r\n        width: 100vw;\r\n        height: 90vh;\r\n        display: flex;\r\n        justify-content: center;\r\n        align-items: center;\r\n    }*/\r\n\r\n    /*.container {\r\n        width: 50rem;\r\n        padding: 0;\r\n        background: #fff;\r\n        z-index: 3;\r\n        position: relative;\r\n        margin-top: 3rem;\r\n        border-radius: 10px;\r\n        overflow: hidden;\r\n    }*/\r\n\r\n    .modal-contentUA {\r\n        position: absolute;\r\n        top: 20%;\r\n        left: 0%;\r\n        /*width: 65%;*/\r\n        background: #fefefe;\r\n        z-index: 100;\r\n        box-shadow: 7px 12px 10px 0 #4A4A4A;\r\n        border: 1px solid #858585;\r\n        border-radius: 4px;\r\n        overflow: visible !important;\r\n    }\r\n\r\n    .headerUA {\r\n        padding: 1px 0px 1px 10px !important;\r\n        background-color: #fff;\r\n        box-shadow: rgba(0, 0, 0, 0.24) 0px 0px 4px;\r\n    }\r\n\r\n        .headerUA .titleUA {\r\n            font-size: 16px;\r\n            font-weight: 600;\r\n            color: #1c1c1c;\r\n        }\r\n\r\n    /*.icn-close {\r\n        position: absolute;\r\n        right: 1rem;\r\n        top: 1.5rem;\r\n        cursor: pointer;\r\n        font-size: 18px;\r\n        color: #1c1c1c;\r\n    }*/\r\n\r\n    .contentUA {\r\n        height: 45rem;\r\n        overflow-y: auto;\r\n        padding: 8px 24px;\r\n    }\r\n\r\n        .contentUA h2 {\r\n            font-weight: 600;\r\n            color: #1c1c1c;\r\n            font-size: 14px;\r\n        }\r\n\r\n        .contentUA ul, .contentUA p {\r\n            color: #313131;\r\n            font-size: 13px;\r\n            margin: 6px 0;\r\n            list-style-type: disc;\r\n        }\r\n\r\n    .button-container {\r\n        text-align: right;\r\n        padding: 7px 20px 7px 0px;\r\n        box-shadow: rgba(0, 0, 0, 0.24) 0px 0px 4px;\r\n    }\r\n\r\n    /*.accept-btn {\r\n        font-size: 16px;\r\n        cursor: not-allowed;\r\n        background-color: gray;\r\n        color: white;\r\n        border: none;\r\n        border-radius: 5px;\r\n        padding: 10px 16px;\r\n    }\r\n\r\n        .accept-btn:enabled {\r\n            background-color: #0989ef;\r\n            border: none;\r\n            box-shadow: rgba(0, 0, 0, 0.24) -3px 4px 4px;\r\n        }*/\r\n\r\n    /*.backdrop-div {\r\n        height: 100vh;\r\n        width: 100vw;\r\n        background-color: #00000085;\r\n        position: fixed;\r\n        top: 0;\r\n        overflow: hidden;\r\n        z-index: 2;\r\n    }*/\r\n    \r\n    .ulUA li {\r\n        list-style-type: inherit !important;\r\n    }\r\n</style>\r\n<div class=\"modal\" id=\"myModalUA\" style=\"display: block; height: 570px; width: 800px; overflow: hidden; left: 45%; top: 40%;\">\r\n    <div class=\"modal-dialog\" style=\"width: 800px; height: 640px; margin: 0px;\">\r\n        <div class=\"modal-contentUA\" style=\"top: 0% !important;\">\r\n            ");
            // Argument array for the tracing helper: the literal goes in slot 0, and the two
            // numbers and the flag go in slots 2 to 4. Slot 1 is never assigned and stays null.
            object[] @__parameterArray = new object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 109;
            @__parameterArray[3] = 2802;
            @__parameterArray[4] = true;
            __PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves a public method of the tracing helper type by name. Type.GetType with
        /// throwOnError false returns null when the assembly or type is missing, and this method
        /// then returns null as well instead of throwing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type tracers = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((tracers != null)) {
                // GetMethod with only a name returns null when no public method has that name and
                // throws AmbiguousMatchException when several public overloads share it.
                return tracers.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            // The helper is invoked as a static method (null target) only when the lookup
            // succeeded, so rendering behaves the same with or without tracing present.
            if ((global::ASP.usercontrols_useragreement_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.usercontrols_useragreement_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the header and its h2 title. The h2 is left open here and is closed inside the
            // next literal, after the close icon, so these two literals have to stay adjacent.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <div class=\"header headerUA\" >\r\n                <h2 class=\"title titleUA m-0\" style=\"text-align: left !important; padding: 1px 0px 1px 10px;\">USER AGREEMENT\r\n        ");
            object[] @__parameterArray = new object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 2942;
            @__parameterArray[3] = 180;
            @__parameterArray[4] = true;
            __PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Hidden close icon (display:none), then the agreement body with id scrollContainer.
            // Its fixed 45rem height and overflow-y auto make the body scroll, which the script at
            // the end relies on. The literal ends inside the button container, which the next
            // literal fills.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <i id=\"imgCloseUA\" class=\"fa fa-close close\" data-dismiss=\"modal\" style=\"color: black !important; font-size: 20px !important; padding: 2px 15px 2px 6px; font-style: normal;display:none;\">\r\n                        <span id=\"spnCloseUAX\">X</span>\r\n                    </i></h2>\r\n            </div>\r\n            <div class=\"contentUA\" id=\"scrollContainer\">\r\n                <p>This User Agreement is a legal agreement between User and Example Software Ltd. By accessing or using our Example HRMS and Example Fixed Assets software, you agree to comply with and be bound by the terms and conditions set forth in this Agreement. If you do not agree to these terms, do not install, access, or use the Software.</p>\r\n                <h2>1. LICENSE GRANT</h2>\r\n                <p>Example Software grants you a limited, non-exclusive, non-transferable, and revocable license to use the Software in accordance with the terms of this Agreement.</p>\r\n                <h2>2. RESTRICTIONS ON USE</h2>\r\n                <p>You agree not to:</p>\r\n                <ul class=\"ulUA\">\r\n                    <li>Modify, reverse engineer, decompile, or disassemble the Software.</li>\r\n                    <li>Rent, lease, sell, distribute, or sublicense the Software.</li>\r\n                    <li>Use the Software for any illegal, unauthorized, or unethical purpose.</li>\r\n                    <li>Bypass or disable any security or license enforcement mechanisms in the Software.</li>\r\n                </ul>\r\n\r\n                <h2>3. OWNERSHIP AND INTELLECTUAL PROPERTY</h2>\r\n                <p>All rights, titles, and interests in and to the Software, including but not limited to copyrights, trademarks, and trade secrets, belong solely to Example Software. This Agreement does not grant you any ownership rights in the Software.</p>\r\n                <h2>4. DATA COLLECTION AND PRIVACY</h2>\r\n                <p>Your use of the Software is also governed by our Privacy Policy, which outlines how we collect, use, and protect your data. By accepting this Agreement, you also acknowledge and agree to our Privacy Policy.</p>\r\n\r\n                <h2>5. DISCLAIMER OF WARRANTIES</h2>\r\n                <p>The Software is provided \"as is\" without any express or implied warranties, including but not limited to merchantability, fitness for a particular purpose, or non-infringement. We do not guarantee that the Software will be error-free or uninterrupted.</p>\r\n\r\n                <h2>6. LIMITATION OF LIABILITY</h2>\r\n                <p>To the fullest extent permitted by law, Example Software shall not be liable for any indirect, incidental, special, or consequential damages arising from the use of or inability to use the Software.</p>\r\n\r\n                <h2>7. TERMINATION</h2>\r\n                <p>We reserve the right to terminate this Agreement and revoke your license to use the Software at any time if you violate any terms herein. Upon termination, you must cease all use of the Software and uninstall it from your device(s).</p>\r\n\r\n                <h2>8. UPDATES AND MODIFICATIONS</h2>\r\n                <p>Example Software reserves the right to update, modify, or discontinue the Software at any time without prior notice. We may also modify this Agreement, and continued use of the Software after changes are posted constitutes acceptance of the revised terms.</p>\r\n\r\n                <h2>9. GOVERNING LAW</h2>\r\n                <p>This Agreement shall be governed by and construed in accordance with the laws of India. Any disputes arising from this Agreement shall be subject to the exclusive jurisdiction of the courts in Mumbai-India.</p>\r\n\r\n                <h2>10. ACCEPTANCE OF TERMS</h2>\r\n                <p>By clicking \"I Agree\" or installing and using the Software, you acknowledge that you have read, understood, and agreed to be bound by this Agreement. If you do not agree to these terms, do not use the Software.</p>\r\n\r\n                <h2>11. CONTACT INFORMATION</h2>\r\n                <p>If you have any questions about this Agreement, please contact us at:</p>\r\n\r\n                <p><strong>Example Software Ltd.</strong></p>\r\n                <p>info@company.example</p>\r\n            </div>\r\n            <div class=\"button-container\">\r\n                ");
            object[] @__parameterArray = new object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 3167;
            @__parameterArray[3] = 4320;
            @__parameterArray[4] = true;
            __PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The Ok button with id myButtonUA. The script looks it up by this id, so renaming it
            // here means changing the script as well.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <input type=\'button\' id=\'myButtonUA\' value=\'Ok\' class=\"BtnPolicy\" class=\"BtnPolicy\">\r\n            </div>\r\n            ");
            object[] @__parameterArray = new object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 7609;
            @__parameterArray[3] = 136;
            @__parameterArray[4] = true;
            __PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the content box, the dialog and the modal wrapper that were opened in the
            // first literal.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </div>\r\n    </div>\r\n</div>\r\n");
            object[] @__parameterArray = new object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 7759;
            @__parameterArray[3] = 38;
            @__parameterArray[4] = true;
            __PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Script that listens for scroll events on scrollContainer and sets
            // myButtonUA.disabled to false once scrollTop plus clientHeight reaches scrollHeight.
            // For example, with 1000px of content in a 720px box, the button turns on when
            // scrollTop reaches 280. The script is emitted after both elements, so getElementById
            // finds them when it runs.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n<script type=\"text/javascript\">\r\n    document.getElementById(\'scrollContainer\').addEventListener(\'scroll\', function () {\r\n        const container = this;\r\n        const button = document.getElementById(\'myButtonUA\');\r\n\r\n        if (container.scrollTop + container.clientHeight >= container.scrollHeight) {\r\n            button.disabled = false;\r\n        }\r\n    });\r\n</script>\r\n\r\n");
            object[] @__parameterArray = new object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 7837;
            @__parameterArray[3] = 382;
            @__parameterArray[4] = true;
            __PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.usercontrols_useragreement_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl1 = this.__BuildControl__control2();
            // The control is cast to IParserAccessor once, and that same accessor receives every
            // later literal.
            @__parser = @__ctrl;
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, and only then is the child tree built on this
            // instance.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Static initializer that runs once for the type, so the reflection lookup is not repeated
        /// for each request. It holds null when the helper type or method is absent, which makes
        /// every trace call do nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// Holds a static factory method that returns a new control instance on each call. The private
    /// constructor keeps the class itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_useragreement_ascx_6bb32623 {
        private FastObjectFactory_app_web_useragreement_ascx_6bb32623() {
        }
        
        private static object Create_ASP_usercontrols_useragreement_ascx() {
            return new global::ASP.usercontrols_useragreement_ascx();
        }
    }
}
