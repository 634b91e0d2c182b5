// Stand-in for OpenXmlPowerTools' ImageInfo (OpenXmlPowerTools is not served here); not the real product.
using System.Drawing;
using System.Xml.Linq;

namespace OpenXmlPowerTools
{
    /// <summary>An image of the document handed to the settings' ImageHandler.</summary>
    public class ImageInfo
    {
        public Bitmap Bitmap { get; set; }
        public string ContentType { get; set; }
        public XAttribute ImgStyleAttribute { get; set; }
        public string AltText { get; set; }
    }
}
