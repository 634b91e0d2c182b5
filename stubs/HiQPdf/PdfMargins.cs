// Stand-in for HiQPdf's PdfMargins (HiQPdf is not served here); not the real product.
namespace HiQPdf
{
    /// <summary>Page margins in points.</summary>
    public class PdfMargins
    {
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }

        public PdfMargins(float all)
        {
            Left = Right = Top = Bottom = all;
        }
    }
}
