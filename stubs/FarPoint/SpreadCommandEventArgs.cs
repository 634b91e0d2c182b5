// A stand-in for FarPoint Spread's FarPoint.Web.Spread.SpreadCommandEventArgs (not the real product): only the members the project calls.
using System;
using System.Collections;

namespace FarPoint.Web.Spread
{
    /// <summary>A spreadsheet command: the row it acts on and the edited values of that row.</summary>
    public class SpreadCommandEventArgs : EventArgs
    {
        public object CommandArgument { get; set; }
        public ArrayList EditValues { get; set; } = new ArrayList();
    }
}
