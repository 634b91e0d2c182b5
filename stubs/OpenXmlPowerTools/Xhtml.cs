// Stand-in for OpenXmlPowerTools' Xhtml names (OpenXmlPowerTools is not served here); not the real product.
using System.Xml.Linq;

namespace OpenXmlPowerTools
{
    public static class Xhtml
    {
        public static readonly XNamespace xhtml = "http://www.w3.org/1999/xhtml";
        public static readonly XName html = xhtml + "html";
        public static readonly XName head = xhtml + "head";
        public static readonly XName title = xhtml + "title";
        public static readonly XName body = xhtml + "body";
        public static readonly XName p = xhtml + "p";
        public static readonly XName img = xhtml + "img";
    }
}
