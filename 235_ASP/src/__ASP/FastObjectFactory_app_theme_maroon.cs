namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_theme_maroon class.
    ///</summary>
    internal class FastObjectFactory_app_theme_maroon {
        
        /// <summary>
        /// Private so the only entry point is the static factory method.
        /// </summary>
        private FastObjectFactory_app_theme_maroon() {
        }
        
        /// <summary>
        /// Create instance of ASP.Maroon.
        /// </summary>
        public static object Create_ASP_Maroon() {
            // Each call builds a new theme object; instances are not cached.
            return new global::ASP.Maroon();
        }
    }
}
