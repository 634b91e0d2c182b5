using System;
using System.IO;
using System.Web.Mvc;
using HiQPdf;

namespace AlreRex.Models
{
    /// <summary>
    /// Turns the HTML of a filled template (payslip, form, letter) into a PDF with HiQPdf: either sent
    /// to the browser as fileName.pdf, or saved as fileName.pdf in a folder. The template's path is the
    /// base for the HTML's relative links.
    /// </summary>
    public static class PDFCreator
    {
        /// <summary>The PDF of the HTML as a download named fileName.pdf.</summary>
        public static ActionResult ConvertHtmlToPdf(Controller controller, string htmlData, string templateName, string fileName, string password, PDFSetting objPdfSetting = null)
        {
            byte[] pdf = CreateConverter(PdfPageSize.A4, objPdfSetting).ConvertHtmlToMemory(htmlData, BaseUrl(templateName));
            return new FileContentResult(pdf, "application/pdf") { FileDownloadName = fileName + ".pdf" };
        }

        /// <summary>The PDF of the HTML, on the page size given, as a download named fileName.pdf.</summary>
        public static ActionResult ConvertHtmlToPdf(Controller controller, string htmlData, string templateName, string fileName, string password, PdfPageSize pageSize)
        {
            byte[] pdf = CreateConverter(pageSize, null).ConvertHtmlToMemory(htmlData, BaseUrl(templateName));
            return new FileContentResult(pdf, "application/pdf") { FileDownloadName = fileName + ".pdf" };
        }

        /// <summary>Saves the PDF of the HTML as folder/fileName.pdf (the folder is made when missing); false on failure.</summary>
        public static bool ConvertHtmlToPdf(Controller controller, string htmlData, string templateName, string fileName, string folderPath, string password, string waterMark = "", PDFSetting objPdfSetting = null)
        {
            try
            {
                if (!Directory.Exists(folderPath))
                    Directory.CreateDirectory(folderPath);
                byte[] pdf = CreateConverter(PdfPageSize.A4, objPdfSetting).ConvertHtmlToMemory(htmlData, BaseUrl(templateName));
                File.WriteAllBytes(Path.Combine(folderPath, fileName + ".pdf"), pdf);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static HtmlToPdf CreateConverter(PdfPageSize pageSize, PDFSetting objPdfSetting)
        {
            HtmlToPdf converter = new HtmlToPdf();
            converter.Document.PageSize = pageSize;
            converter.Document.PageOrientation = PdfPageOrientation.Portrait;
            if (objPdfSetting != null && objPdfSetting.SetMargin)
            {
                PdfMargins margins = new PdfMargins(0f);
                margins.Left = objPdfSetting.LeftMargin;
                margins.Right = objPdfSetting.RightMargin;
                margins.Top = objPdfSetting.TopMargin;
                converter.Document.Margins = margins;
            }
            return converter;
        }

        private static string BaseUrl(string templateName)
        {
            return string.IsNullOrEmpty(templateName) ? string.Empty : Path.GetDirectoryName(templateName);
        }
    }
}
