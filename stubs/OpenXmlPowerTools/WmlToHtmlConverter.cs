// Stand-in for OpenXmlPowerTools' WmlToHtmlConverter (OpenXmlPowerTools is not served here); not the real product.
// It keeps no formatting: one <p> per Word paragraph with the paragraph's text, and the images are
// left out (the settings' ImageHandler is not called).
using System.Linq;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace OpenXmlPowerTools
{
    public static class WmlToHtmlConverter
    {
        public static XElement ConvertToHtml(WordprocessingDocument wordDoc, WmlToHtmlConverterSettings settings)
        {
            XElement body = new XElement(Xhtml.body);
            W.Body docBody = wordDoc.MainDocumentPart != null && wordDoc.MainDocumentPart.Document != null ? wordDoc.MainDocumentPart.Document.Body : null;
            if (docBody != null)
            {
                foreach (W.Paragraph paragraph in docBody.Descendants<W.Paragraph>())
                    body.Add(new XElement(Xhtml.p, string.Concat(paragraph.Descendants<W.Text>().Select(t => t.Text))));
            }
            return new XElement(Xhtml.html,
                new XElement(Xhtml.head, new XElement(Xhtml.title, settings != null ? settings.PageTitle : string.Empty)),
                body);
        }
    }
}
