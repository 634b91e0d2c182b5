// Stand-in for HiQPdf's PdfPageOrientation (HiQPdf is not served here); not the real product.
namespace HiQPdf
{
    public enum PdfPageOrientation
    {
        Portrait,
        Landscape
    }
}
