// Stand-in for OpenXmlPowerTools' NoNamespace names (OpenXmlPowerTools is not served here); not the real product.
using System.Xml.Linq;

namespace OpenXmlPowerTools
{
    public static class NoNamespace
    {
        public static readonly XName src = "src";
        public static readonly XName alt = "alt";
    }
}
