/*
 * Holds a macro name, a value typed as object so that any type fits, and field and table names.
 */
namespace SoldaFen.BO
{
    using System.Runtime.CompilerServices;

    public class MacroTemplate 
    {
        public string MacroName { get; set; }
        public object MacroValue { get; set; }
        public string MacroField { get; set; }
        public string MacroTabName { get; set; }
    }

}
