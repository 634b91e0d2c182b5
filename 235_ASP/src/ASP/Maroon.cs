namespace ASP {
    
    
    /// <summary>
    ///Maroon class.
    ///</summary>
    /// <remarks>
    /// The type Maroon supports the App_Theme feature and contains
    /// the following stylesheet(s): ~/App_Themes/Maroon/Maroon.css.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class Maroon : global::System.Web.UI.PageTheme {
        
        /// <summary>
        /// Collection for control skins.
        /// </summary>
        private global::System.Collections.Specialized.HybridDictionary __controlSkins;
        
        /// <summary>
        /// Array that contains the set of linked stylesheets.
        /// </summary>
        private string[] __linkedStyleSheets;
        
        /// <summary>
        /// Set once by the first constructor call and never reset; nothing in this class reads it,
        /// so it does not gate any per-instance setup.
        /// </summary>
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Maroon() {
            // Capacity zero because the theme defines no skins; the dictionary stays empty, so no
            // control receives a skin from this theme.
            this.__controlSkins = new global::System.Collections.Specialized.HybridDictionary(0);
            this.__linkedStyleSheets = new string[] {
                    "~/App_Themes/Maroon/Maroon.css"};
            if ((global::ASP.Maroon.__initialized == false)) {
                global::ASP.Maroon.__initialized = true;
            }
        }
        
        /// <summary>
        /// Root-relative path including the application folder; pages resolve theme-relative URLs
        /// against it, so it must match where the Maroon theme folder is deployed.
        /// </summary>
        protected override string AppRelativeTemplateSourceDirectory {
            get {
                return "/PelvoFen/App_Themes/Maroon/";
            }
        }
        
        protected override global::System.Collections.IDictionary ControlSkins {
            get {
                return this.__controlSkins;
            }
        }
        
        /// <summary>
        /// Returns the same array every call; callers can alter its entries.
        /// </summary>
        protected override string[] LinkedStyleSheets {
            get {
                return this.__linkedStyleSheets;
            }
        }
    }
}
