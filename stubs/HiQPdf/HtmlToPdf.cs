// Stand-in for HiQPdf's HtmlToPdf converter (HiQPdf is not served here); not the real product.
// It does not lay out HTML: it writes a plain PDF holding the text of the HTML (tags dropped,
// one line per block element), in Helvetica on pages of the size and orientation set.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace HiQPdf
{
    public class HtmlToPdf
    {
        public string SerialNumber { get; set; }
        public string ConvertedHtmlElementSelector { get; set; }
        public PdfDocumentControl Document { get; } = new PdfDocumentControl();

        public byte[] ConvertHtmlToMemory(string html, string baseUrl)
        {
            return BuildPdf(HtmlLines(html));
        }

        public void ConvertHtmlToFile(string html, string baseUrl, string outputPdfFile)
        {
            File.WriteAllBytes(outputPdfFile, ConvertHtmlToMemory(html, baseUrl));
        }

        private static List<string> HtmlLines(string html)
        {
            string text = html ?? string.Empty;
            text = Regex.Replace(text, @"<(script|style|head)[^>]*>.*?</\1>", " ", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<\s*(br|/p|/div|/tr|/h[1-6]|/li|/table)[^>]*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<\s*/t[dh]\s*>", "  ", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]+>", string.Empty);
            text = WebUtility.HtmlDecode(text);
            List<string> lines = new List<string>();
            foreach (string raw in text.Split('\n'))
            {
                string line = Regex.Replace(raw, @"\s+", " ").Trim();
                if (line.Length > 0)
                    lines.Add(line);
            }
            return lines;
        }

        private byte[] BuildPdf(List<string> lines)
        {
            float width = Document.PageSize.Width, height = Document.PageSize.Height;
            if (Document.PageOrientation == PdfPageOrientation.Landscape)
            {
                float w = width; width = height; height = w;
            }
            float margin = Document.Margins == null ? 36f : System.Math.Max(Document.Margins.Left, 36f);
            const float lineHeight = 12f;
            int perPage = System.Math.Max(1, (int)((height - 2 * margin) / lineHeight));
            List<List<string>> pages = new List<List<string>>();
            for (int i = 0; i < lines.Count || pages.Count == 0; i += perPage)
                pages.Add(lines.GetRange(System.Math.Min(i, lines.Count), System.Math.Min(perPage, System.Math.Max(0, lines.Count - i))));

            // objects: 1 catalog, 2 pages, 3 font, then per page: page object and its content stream
            List<string> objects = new List<string>();
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < pages.Count; p++)
                kids.AppendFormat("{0} 0 R ", 4 + 2 * p);
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add(string.Format("<< /Type /Pages /Kids [{0}] /Count {1} >>", kids.ToString().Trim(), pages.Count));
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int p = 0; p < pages.Count; p++)
            {
                StringBuilder content = new StringBuilder();
                content.Append("BT /F1 10 Tf ");
                content.AppendFormat(CultureInfo.InvariantCulture, "{0} {1} Td {2} TL ", margin, height - margin, lineHeight);
                foreach (string line in pages[p])
                    content.Append("(").Append(Escape(line)).Append(") Tj T* ");
                content.Append("ET");
                objects.Add(string.Format(CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>", width, height, 5 + 2 * p));
                objects.Add(string.Format("<< /Length {0} >>\nstream\n{1}\nendstream", Encoding.GetEncoding(1252).GetByteCount(content.ToString()), content));
            }

            Encoding enc = Encoding.GetEncoding(1252);
            MemoryStream ms = new MemoryStream();
            List<long> offsets = new List<long>();
            Write(ms, enc, "%PDF-1.4\n");
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(ms.Length);
                Write(ms, enc, string.Format("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]));
            }
            long xref = ms.Length;
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n", objects.Count + 1);
            foreach (long off in offsets)
                sb.AppendFormat("{0:D10} 00000 n \n", off);
            sb.AppendFormat("trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", objects.Count + 1, xref);
            Write(ms, enc, sb.ToString());
            return ms.ToArray();
        }

        private static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }

        private static void Write(Stream s, Encoding enc, string text)
        {
            byte[] b = enc.GetBytes(text);
            s.Write(b, 0, b.Length);
        }
    }
}
