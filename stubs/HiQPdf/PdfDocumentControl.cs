// Stand-in for HiQPdf's PdfDocumentControl (HiQPdf is not served here); not the real product.
namespace HiQPdf
{
    /// <summary>The page settings of the document a converter makes.</summary>
    public class PdfDocumentControl
    {
        public PdfPageSize PageSize { get; set; } = PdfPageSize.A4;
        public PdfPageOrientation PageOrientation { get; set; } = PdfPageOrientation.Portrait;
        public PdfMargins Margins { get; set; } = new PdfMargins(0f);
    }
}
