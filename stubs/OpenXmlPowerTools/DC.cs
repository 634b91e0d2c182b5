// Stand-in for OpenXmlPowerTools' DC (Dublin Core) names (OpenXmlPowerTools is not served here); not the real product.
using System.Xml.Linq;

namespace OpenXmlPowerTools
{
    public static class DC
    {
        public static readonly XNamespace dc = "http://purl.org/dc/elements/1.1/";
        public static readonly XName title = dc + "title";
    }
}
