// Stand-in for OpenXmlPowerTools' part extensions (OpenXmlPowerTools is not served here); not the real product.
using System.IO;
using System.Xml;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Packaging;

namespace OpenXmlPowerTools
{
    public static class PtOpenXmlExtensions
    {
        /// <summary>The part's XML as an XDocument (an empty document when the part is empty).</summary>
        public static XDocument GetXDocument(this OpenXmlPart part)
        {
            using (Stream stream = part.GetStream())
            {
                if (stream.Length == 0)
                    return new XDocument();
                using (XmlReader reader = XmlReader.Create(stream))
                    return XDocument.Load(reader);
            }
        }
    }
}
