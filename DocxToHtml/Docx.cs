namespace DocxToHtml
{
    /// <summary>A Word document (.docx) as HTML, for letters and forms shown in the browser.</summary>
    public static class Docx
    {
        /// <summary>The HTML of the .docx file at the path ("File contains corrupt data" when it can't be read).</summary>
        public static string ConvertToHtml(string path)
        {
            return AlreRex.Models.DocxCreator.GetHtmlContent(path);
        }
    }
}
