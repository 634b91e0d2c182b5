// A stand-in for FarPoint Spread's FarPoint.Web.Spread.Cell (not the real product): only the members the project calls.
using System;
using System.Data;

namespace FarPoint.Web.Spread
{
    /// <summary>
    /// A cell holding a value or a formula. A formula is worked out as a plain arithmetic / logical
    /// expression (the subset DataTable.Compute understands), without the product's function library.
    /// </summary>
    public class Cell
    {
        private object value;

        public string Formula { get; set; }

        public object Value
        {
            get
            {
                if (string.IsNullOrEmpty(Formula))
                    return value;
                string expr = Formula.TrimStart('=');
                return new DataTable().Compute(expr, string.Empty);
            }
            set
            {
                this.value = value;
                Formula = null;
            }
        }
    }
}
