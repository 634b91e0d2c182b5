// Stand-in for HiQPdf's PdfPageSize (HiQPdf is not served here); not the real product.
namespace HiQPdf
{
    /// <summary>A page size in points (1/72 inch).</summary>
    public struct PdfPageSize
    {
        public float Width;
        public float Height;

        public PdfPageSize(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public static readonly PdfPageSize A4 = new PdfPageSize(595f, 842f);
        public static readonly PdfPageSize A3 = new PdfPageSize(842f, 1191f);
    }
}
