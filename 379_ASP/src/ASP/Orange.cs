/*
 * Defines an ASP.NET page theme whose only content is one linked style sheet and an empty skin
 * table, plus a static factory that builds it. The PageTheme base class reads ControlSkins and
 * LinkedStyleSheets from each instance, and the constructor fills both backing fields before
 * anything can read them.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class Orange : System.Web.UI.PageTheme {
        
        private global::System.Collections.Specialized.HybridDictionary @__controlSkins;
        
        private string[] @__linkedStyleSheets;
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Orange() {
            // Capacity 0 because no skins are added, so ControlSkins always returns an empty
            // dictionary.
            this.@__controlSkins = new global::System.Collections.Specialized.HybridDictionary(0);
            string[] tmp_lss_1 = new string[1];
            // The "~" prefix makes this path relative to the application root, not to the theme
            // directory.
            tmp_lss_1[0] = "~/App_Themes/Orange/Orange.css";
            this.@__linkedStyleSheets = tmp_lss_1;
            if ((!@__initialized)) {
                @__initialized = true;
            }
        }
        
        protected override string AppRelativeTemplateSourceDirectory {
            get {
                // Hard-coded virtual path that includes the application name, so it must match
                // where the site is deployed.
                return "/SpineESS35/App_Themes/Orange/";
            }
        }
        
        protected override global::System.Collections.IDictionary ControlSkins {
            get {
                return this.@__controlSkins;
            }
        }
        
        protected override string[] LinkedStyleSheets {
            get {
                return this.@__linkedStyleSheets;
            }
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_theme_orange helper class
    ///</summary>
    internal class FastObjectFactory_app_theme_orange {
        
        private FastObjectFactory_app_theme_orange() {
        }
        
        /// <summary>
        /// Create method for Create_ASP_Orange object
        /// </summary>
        public static object Create_ASP_Orange() {
            // Builds a new theme object on each call; nothing here caches it.
            return new global::ASP.Orange();
        }
    }
}
#pragma warning restore 1591
