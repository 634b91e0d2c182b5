/*
 * Turns Word documents into HTML, fills "@@" macro placeholders in a copy of a template, and lists
 * which known macros a document uses. ParseDOCX converts through OpenXmlPowerTools'
 * WmlToHtmlConverter and embeds supported images as base64 data URIs. GenerateDocx and
 * GetFileMacroList walk every Text element of the main document part. Both lowercase the text and
 * split it on the same delimiter set, protecting "@@BankA/cNo", whose slash would otherwise split
 * it. A placeholder is found only when it sits whole inside one Text element. The "_amtinwords"
 * suffix marks an amount to print in words: GenerateDocx computes it from the base macro, and
 * GetFileMacroList records the base macro instead.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using SoldaFen.BO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Web;
using OpenXmlPowerTools;
using System.Runtime.InteropServices;
using SpineCommonLib;

namespace AlreRex.Models
{
    public static class DocxCreator
    {
        /// <summary>
        /// ParseDOCX already turns any failure into an error string, so callers get either the HTML
        /// or that message text.
        /// </summary>
        public static string GetHtmlContent(string path)
        {
            string htmlContent = string.Empty;

            try
            {
                htmlContent = ParseDOCX(path);
            }
            catch (OpenXmlPackageException fileType)
            {
                throw;
            }

            return htmlContent;
        }

        public static string ParseDOCX(string path)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(path);
                string pageTitle = fileInfo.FullName;

                using (WordprocessingDocument wordDoc = WordprocessingDocument.Open(path, true))
                {
                    // The image handler lambda captures this counter and increments it for each
                    // image it is given.
                    int imageCounter = 0;

                    if (wordDoc.CoreFilePropertiesPart != null)
                        pageTitle = (string)wordDoc.CoreFilePropertiesPart.GetXDocument().Descendants(DC.title).FirstOrDefault() ?? fileInfo.Name;

                    // With FabricateCssClasses on, formatting is emitted as generated CSS classes
                    // prefixed "pt-".
                    WmlToHtmlConverterSettings settings = new WmlToHtmlConverterSettings
                    {
                        PageTitle = pageTitle,
                        FabricateCssClasses = true,
                        CssClassPrefix = "pt-",
                        RestrictToSupportedLanguages = false,
                        RestrictToSupportedNumberingFormats = false,
                        ImageHandler = imageInfo =>
                        {
                            ++imageCounter;
                            // The subtype after the slash picks the encoder, e.g. "image/png"
                            // gives "png" and "image/x-wmf" gives "x-wmf".
                            string extension = imageInfo.ContentType.Split('/')[1].ToLower();
                            ImageFormat imageFormat = null;
                            if (extension == "png") imageFormat = ImageFormat.Png;
                            else if (extension == "gif") imageFormat = ImageFormat.Gif;
                            else if (extension == "bmp") imageFormat = ImageFormat.Bmp;
                            else if (extension == "jpeg") imageFormat = ImageFormat.Jpeg;
                            else if (extension == "tiff")
                            {
                                // Convert tiff to gif.
                                extension = "gif";
                                imageFormat = ImageFormat.Gif;
                            }
                            else if (extension == "x-wmf")
                            {
                                extension = "wmf";
                                imageFormat = ImageFormat.Wmf;
                            }

                            // If the image format isn't one that we expect, ignore it,
                            // and don't return markup for the link.
                            if (imageFormat == null)
                                return null;

                            string base64 = null;
                            try
                            {
                                using (MemoryStream ms = new MemoryStream())
                                {
                                    // A GDI+ encoding failure surfaces as ExternalException, and
                                    // that image is dropped in the same way.
                                    imageInfo.Bitmap.Save(ms, imageFormat);
                                    var ba = ms.ToArray();
                                    base64 = System.Convert.ToBase64String(ba);
                                }
                            }
                            catch (System.Runtime.InteropServices.ExternalException)
                            {
                                return null;
                            }

                            // The MIME type comes from the decoder matching the bitmap's raw
                            // format. First throws if no installed decoder matches, which ends in
                            // the outer catch.
                            ImageFormat format = imageInfo.Bitmap.RawFormat;
                            ImageCodecInfo codec = ImageCodecInfo.GetImageDecoders()
                                .First(c => c.FormatID == format.Guid);
                            string mt = codec.MimeType;

                            string imageSource = string.Format("data:{0};base64,{1}", mt, base64);

                            // The alt attribute is passed as null when there is no alt text, and
                            // XElement ignores null content.
                            XElement img = new XElement(Xhtml.img,
                                new XAttribute(NoNamespace.src, imageSource),
                                imageInfo.ImgStyleAttribute,
                                imageInfo.AltText != null ?
                                    new XAttribute(NoNamespace.alt, imageInfo.AltText) : null);
                            return img;
                        }
                    };

                    XElement htmlElement = WmlToHtmlConverter.ConvertToHtml(wordDoc, settings);
                    var html = new XDocument(
                        new XDocumentType("html", null, null, null),
                        htmlElement
                        );

                    var htmlString = html.ToString(SaveOptions.DisableFormatting);

                    // Every "pre-wrap" in the markup becomes "normal", which changes CSS
                    // white-space values and any literal text containing that word.
                    htmlString = htmlString.Replace("pre-wrap", "normal");

                    return htmlString;
                }
            }
            catch
            {
                // Any exception, including a missing or non-Word file, yields this fixed message
                // in place of HTML.
                return "File contains corrupt data";
            }
        }

        /// <summary>
        /// Copies the template to outputPath + destinationName, overwriting any existing file, and
        /// replaces macros in the copy. The two are joined by plain concatenation, so outputPath
        /// needs a trailing separator. The method returns true on success; every failure is thrown,
        /// so it never returns false.
        /// </summary>
        public static bool GenerateDocx(List<MacroTemplate> lstMacros, string destinationName, string templateFullPath, string outputPath)
        {
            bool isSuccess = false;

            Document body;
            try
            {
                if (!Directory.Exists(outputPath))
                {
                    Directory.CreateDirectory(outputPath);
                }
                File.Copy(templateFullPath, outputPath + destinationName, true);
                using (WordprocessingDocument doc = WordprocessingDocument.Open(outputPath + destinationName, true))
                {
                    body = doc.MainDocumentPart.Document;

                    // Each Text element is handled alone, so a macro that Word split across runs
                    // is never matched.
                    foreach (Text t in body.Descendants<Text>())
                    {
                        string tempText = t.Text;
                        // After lowercasing, "@@banka/cno" becomes "@@BankAcNo" so the '/'
                        // delimiter cannot split it, and the token is restored after the split.
                        // Example: "Dear @@EmpName," gives the tokens "dear" and "@@empname".
                        tempText = tempText?.ToLower()?.Replace("@@BankA/cNo".ToLower(), "@@BankAcNo");
                        string[] subText = tempText.Split(new char[] { ',', ' ', '.', ':', '-', '+', '%', '^', '*', '{', '}', '[', ']', '(', ')', '#', '/', '\\', '\t', '$', '&'}, StringSplitOptions.RemoveEmptyEntries);
                        subText = subText?.Select(x => x.Replace("@@BankAcNo", "@@BankA/cNo"))?.ToArray();
                        // Longest tokens are replaced first, so a shorter macro such as @@Emp
                        // cannot overwrite the start of @@EmpName in the same text.
                        subText = subText.OrderByDescending(x => x.Length).ToArray();

                        foreach (string item in subText)
                        {
                            if (item.StartsWith("@@"))
                            {
                                #region ConvertNumberToWord
                                // The macros @@currencyid, @@currencyunitname and
                                // @@currencydecimalunitname must all be in the list, because their
                                // values are read without a null check.
                                if (item.ToLower().Contains("_amtinwords"))
                                {
                                    string macro = item.ToLower().Replace("_amtinwords", "");
                                    int currencyId = Convert.ToInt32(lstMacros.FirstOrDefault(x => x.MacroName.ToLower() == "@@currencyid").MacroValue);
                                    string currencyName = Convert.ToString(lstMacros.FirstOrDefault(x => x.MacroName.ToLower() == "@@currencyunitname").MacroValue);
                                    string currencyDecimalUnitName = Convert.ToString(lstMacros.FirstOrDefault(x => x.MacroName.ToLower() == "@@currencydecimalunitname").MacroValue);
                                    // For "@@netpay_amtinwords" the amount is the value of
                                    // "@@netpay". Val reads the leading number, e.g. "1250.50"
                                    // gives 1250.5.
                                    double amount = Microsoft.VisualBasic.Conversion.Val(lstMacros.FirstOrDefault(x => x.MacroName.ToLower() == macro)?.MacroValue);
                                    string convertedAmt = SpineStdFunctions.ConvertNumberToWord(Convert.ToInt32(currencyId), amount, currencyName, currencyDecimalUnitName);
                                    // The whole text of the element is replaced by the words, so
                                    // any other text in the same run is lost.
                                    t.Text = t.Text.Replace(t.Text, convertedAmt);
                                }
                                #endregion ConvertNumberToWord
                                else
                                {
                                    // Tokens match list names regardless of case. The Replace
                                    // below is case-sensitive, though, so it only changes text
                                    // spelled exactly as the list's MacroName.
                                    var macroTemplate = lstMacros.Where(x => item.Trim().ToLower() == x.MacroName.ToLower()).FirstOrDefault();
                                    if (macroTemplate != null)
                                    {
                                        t.Text = t.Text.Replace(macroTemplate.MacroName, macroTemplate.MacroValue != null ? macroTemplate.MacroValue.ToString() : string.Empty);
                                    }
                                }
                            }
                            else continue;
                        }
                    }
                }
                isSuccess = true;
            }
            catch (Exception ex)
            {
                throw;
            }
            return isSuccess;
        }

        /// <summary>
        /// Returns the master macros found in the document, once each, in order of first
        /// appearance. Each entry carries only MacroName, spelled as in lstMacroMaster. Tokens with
        /// no master entry are ignored.
        /// </summary>
        public static List<MacroTemplate> GetFileMacroList(string filePath, List<MacroMaster> lstMacroMaster)
        {
            List<MacroTemplate> lstMacroName = new List<MacroTemplate>();
            string macroName = "";
            Document body;

            using (WordprocessingDocument doc = WordprocessingDocument.Open(filePath, true))
            {
                body = doc.MainDocumentPart.Document;

                foreach (Text t in body.Descendants<Text>())
                {
                    string tempText = t.Text;
                    tempText = tempText?.ToLower()?.Replace("@@BankA/cNo".ToLower(), "@@BankAcNo");
                    string[] subText = tempText.Split(new char[] { ',', ' ', '.', ':', '-', '+', '%', '^', '*', '{', '}', '[', ']', '(', ')', '#', '/', '\\', '\t', '$', '&'}, StringSplitOptions.RemoveEmptyEntries);
                    subText = subText?.Select(x => x.Replace("@@BankAcNo", "@@BankA/cNo"))?.ToArray();

                    foreach (string i in subText)
                    {
                        if (i.StartsWith("@@"))
                        {
                            macroName = i;

                            if (i.ToLower().Contains("_amtinwords"))
                            {
                                // A document that uses only "@@netpay_amtinwords" still registers
                                // "@@netpay", which GenerateDocx needs to compute the words.
                                macroName = i.ToLower().Replace("_amtinwords", "");
                            }

                            // While the result is empty, this is a plain case-insensitive lookup.
                            // After that, masters already added are excluded, which keeps the list
                            // free of duplicates.
                            var lstMac = (lstMacroName == null || lstMacroName.Count == 0) ? lstMacroMaster.Where(c => c.MacroName.ToLower() == macroName.Trim().ToLower()).FirstOrDefault() :
                                             lstMacroMaster.Where(c => c.MacroName.ToLower() == macroName.Trim().ToLower() && !lstMacroName.Any(x => x.MacroName.ToLower() == c.MacroName.ToLower())).FirstOrDefault();

                            if (lstMac != null)
                                lstMacroName.Add(new MacroTemplate() { MacroName = lstMac.MacroName });

                        }
                        else continue;
                    }
                }
            }
            return lstMacroName;
        }
    }
}
