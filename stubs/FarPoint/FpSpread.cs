// A stand-in for FarPoint Spread's FarPoint.Mvc.Spread.FpSpread (not the real product): only the members the project calls.
namespace FarPoint.Mvc.Spread
{
    /// <summary>A spreadsheet control reduced to its active sheet.</summary>
    public class FpSpread
    {
        public FarPoint.Web.Spread.SheetView ActiveSheetView { get; set; } = new FarPoint.Web.Spread.SheetView();
    }
}
