/*
 * Builds a delimited text, CSV or JSON export from rows posted as JSON, writes it to a server
 * folder and returns a JSON reply the client uses to name, fetch or upload the file. GenerateFile
 * first validates and names the file according to the isHDFCFormate and isAxisFormat flags. It
 * then maps RpTitle.ExportSeparator to a column separator and, outside isAxisFormat, writes title,
 * header-field and caption lines before one line per data row. Header-field values come from the
 * posted rows, from sums over them, or from a separate one-field report query. Any exception is
 * logged and answered with isSuccess false.
 */
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SpineCommonLib;
using SpineSalary.BLL.ReportWriter;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Mvc;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public partial class FileGeneratorController : Controller
    {
        // GET: PaySalary/FileGenerator
        public ActionResult GenerateFile(SoldaFen.BO.FilterAndFields obj, string JsonData, bool isHDFCFormate = false, bool isAxisFormat = false)
        {
            // chk stays false throughout, so the configuration-error replies in the FTP branch
            // carry flag false; those replies use the key flag, not isSuccess.
            bool chk = false;
            string msg = string.Empty;
            // Declared outside the try so the catch block can name it in the log entry; it holds
            // only name and extension, and the folder is joined later.
            string filename = string.Empty;
            // Display name for the uploaded copy; set only when obj.isFTP is true.
            string sendMailFileName = string.Empty;
            // Maps each posted column name to itself; passed with the table to
            // DataTableToJSONWithStringBuilder for JSON output.
            Dictionary<string, string> dtHeaders = new Dictionary<string, string>();
            string jsonString = string.Empty;
            // Returned to the client; stays an empty FileUploder unless the FTP branch replaces it
            // with one carrying the saved and display names.
            DraroTro.BO.FileUploder objUploadFile = null;
            try
            {
                // Json.NET turns the posted array of row objects into a DataTable; later lookups
                // index its rows by FieldCaption, so the column names must be the field captions.
                DataTable dtitJSON = (DataTable)JsonConvert.DeserializeObject(JsonData, (typeof(DataTable)));
                string FormName = "";
                List<string> headersList = new List<string>();
                StringBuilder stringBuilderFile = new StringBuilder();
                // Fourteen-digit timestamp (ddMMyyyyHHmmss) used as the default base file name.
                string strSuffix = DateTime.Now.ToString("ddMMyyyyHHmmss");
                // Passed by reference to both field lookups below and shared by every header item.
                int j = 0;
                string hdfcFileName = "";
                // Assigns the class-level objPageFieldManager, which the header-field fallback
                // below relies on.
                objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                ReportWriterManager objReportWriter = new ReportWriterManager(objDalriTra);
                //*****************upload to server*************

                DraroTro.BLL.CompanyManager objISComp = new DraroTro.BLL.CompanyManager(objDalriTra);
                SoldaFen.BLL.AppSetUpManager objIsConfig = new SoldaFen.BLL.AppSetUpManager(objDalriTra);
                // Output folder for isHDFCFormate files; the null-conditional gives null when the
                // setting is missing, which a blank check below rejects.
                var HdfcFileGenPath = objIsConfig.GetItem("Reports", "HdfcFileGenPath")?.SetupValue;

                DraroTro.BO.Company isDefault = objISComp.GetList()?.Where(x => x.IsDefault ==1)?.FirstOrDefault();
                //****************AppConfig filepath****************
                string sourcefile = string.Empty;
                objUploadFile = new DraroTro.BO.FileUploder();
                // Server keys that must all be non-blank before upload details are returned.
                List<string> lstSetupType = new List<string>() { "ServerUrl", "ServerUserName", "ServerUserPass" };
                List<SoldaFen.BO.AppSetUp> lstAppSetUp = null;
                if (isAxisFormat == false)
                {
                    FormName = "FileGenerator";
                }
                else
                {
                    FormName = "Axis Format";
                }
                // regx allows letters, digits, underscore and space for the base name; regx2
                // allows only letters and digits for the extension; both accept an empty string,
                // so emptiness is checked separately.
                Regex regx = new Regex("^[A-Za-z0-9_ ]*$");
                Regex regx2 = new Regex("^[A-Za-z0-9]*$");
                if (isHDFCFormate)
                {
                    // Composed name is base name, then ddMM of today, then extension: base PAYROLL
                    // with extension txt on a day whose ddMM is 0503 gives PAYROLL0503.txt.
                    hdfcFileName = $"{obj.RpTitle.HDFCfileName}{string.Format("{0}", DateTime.Now.ToString("ddMM"))}.{obj.RpTitle.HDFCfileExtension}";
                    if (!string.IsNullOrWhiteSpace(HdfcFileGenPath))
                    {
                        // For isHDFCFormate the configured folder is used as given; it is not
                        // passed through GetServerMapPath later.
                        filePath = HdfcFileGenPath;
                    }
                    // These checks run in order and the first failure returns isSuccess false with
                    // its message, before anything is written.
                    if (string.IsNullOrWhiteSpace(obj.RpTitle.HDFCfileName))
                    {
                        msg = "File Name cannot be blank.";
                        return Json(new { isSuccess = false, msg }, JsonRequestBehavior.AllowGet);
                    }
                    if (obj.RpTitle.HDFCfileExtension.Length == 0)
                    {
                        msg = "File Name not in correct format, Kindly provide extension.";
                        return Json(new { isSuccess = false, msg }, JsonRequestBehavior.AllowGet);
                    }
                    // Length greater than four, so the base name needs at least five characters.
                    if (!(obj.RpTitle.HDFCfileName.Length > 4))
                    {
                        msg = "HDFC File Name cannot be less than 5 character.";
                        return Json(new { isSuccess = false, msg }, JsonRequestBehavior.AllowGet);
                    }
                    if (!regx.IsMatch(obj.RpTitle.HDFCfileName))
                    {
                        msg = "Please remove special characters from file name.";
                        return Json(new { isSuccess = false, msg }, JsonRequestBehavior.AllowGet);
                    }
                    if (!regx2.IsMatch(obj.RpTitle.HDFCfileExtension))
                    {
                        msg = "Please remove special characters from file extension.";
                        return Json(new { isSuccess = false, msg }, JsonRequestBehavior.AllowGet);
                    }
                    if (string.IsNullOrWhiteSpace(HdfcFileGenPath))
                    {
                        msg = "HDFC Bank file generation path is not defined, please define from configuration/report settings module.";
                        return Json(new { isSuccess = false, msg }, JsonRequestBehavior.AllowGet);
                    }
                    // The 100-character limit applies to the full composed name, date part and
                    // extension included.
                    if (!string.IsNullOrWhiteSpace(hdfcFileName) && hdfcFileName.Length > 100)
                    {
                        msg = "HDFC File Name cannot be more than 100 character..";
                        return Json(new { isSuccess = false, msg }, JsonRequestBehavior.AllowGet);
                    }
                    // Keeps the name as typed before the composed name replaces it on the next
                    // line.
                    sourcefile = $"{obj.RpTitle.HDFCfileName}";
                    // From here RpTitle.HDFCfileName holds the composed name, which the naming
                    // block below copies into filename.
                    obj.RpTitle.HDFCfileName = hdfcFileName;

                }
                Dictionary<string, string> dict = new Dictionary<string, string>();
                string lineSeprator = "";
                // Separator codes: 1 tab, 2 comma with extension forced to csv, 3 space, 4 the
                // user's own separator (empty if blank), 5 JSON with no separator; any other code
                // leaves the separator empty so values are written back to back.
                if (obj.RpTitle.ExportSeparator == "1")
                {
                    lineSeprator = "\t";
                }
                else if (obj.RpTitle.ExportSeparator == "2")
                {
                    lineSeprator = ",";
                    obj.RpTitle.ExtnName = "csv";
                }
                else if (obj.RpTitle.ExportSeparator == "3")
                {
                    lineSeprator = " ";
                }
                else if (obj.RpTitle.ExportSeparator == "4")
                {
                    lineSeprator = string.IsNullOrWhiteSpace(obj.RpTitle.OtherSeparator) ? string.Empty : obj.RpTitle.OtherSeparator;
                }
                else if (obj.RpTitle.ExportSeparator == "5")
                {
                    // An extension of JSON later switches the body from separated lines to
                    // DataTableToJSONWithStringBuilder output.
                    obj.RpTitle.ExtnName = "JSON";
                }

                if (isAxisFormat == false)
                {
                    //Generate and upload accordingly type of file 2024-04-24
                    filename = strSuffix;
                    // The composed name already carries its extension, so ExtnName is cleared to
                    // stop a second one being added.
                    if (isHDFCFormate)
                    {
                        filename = obj.RpTitle.HDFCfileName;
                        obj.RpTitle.ExtnName = "";
                    }
                    if (!string.IsNullOrEmpty(obj.RpTitle.ExtnName))
                    {
                        // Dots and surrounding spaces are stripped so an entry such as ".csv"
                        // still yields one dot: <timestamp>.csv.
                        obj.RpTitle.ExtnName = obj.RpTitle.ExtnName.Replace(".", "").Trim();
                        filename += $".{obj.RpTitle.ExtnName}";
                    }
                    else { 
                        if (!isHDFCFormate)
                        {
                            // With no extension given, a timestamp name gets .txt.
                            filename += ".txt";
                        }
                    }

                }
                else
                {
                    // isAxisFormat names the file from AxisfileNamePrefix; only CSV and JSON keep
                    // their extension and every other separator gives .txt.
                    if (obj.RpTitle.ExportSeparator == "2" || obj.RpTitle.ExportSeparator == "5")
                    {
                        filename = $"{obj.RpTitle.AxisfileNamePrefix}.{obj.RpTitle.ExtnName}";
                    }
                    else
                    {
                        filename = $"{obj.RpTitle.AxisfileNamePrefix}.txt";
                    }
                }

                // Title, header-field and caption lines are written only when isAxisFormat is
                // false; isAxisFormat output starts straight with data rows.
                if (isAxisFormat == false)
                {
                    if (!string.IsNullOrWhiteSpace(obj.RpTitle.Title1))
                    {
                        stringBuilderFile.Append(obj.RpTitle.Title1);
                        // Appending then removing the separator cancels out, leaving just the
                        // title text on its own line.
                        stringBuilderFile.Append(lineSeprator);
                        stringBuilderFile.Remove(stringBuilderFile.Length - lineSeprator.Length, lineSeprator.Length);
                        stringBuilderFile.AppendLine("");
                    }
                    if (!string.IsNullOrWhiteSpace(obj.RpTitle.Title2))
                    {
                        stringBuilderFile.Append(obj.RpTitle.Title2);
                        stringBuilderFile.Append(lineSeprator);
                        stringBuilderFile.Remove(stringBuilderFile.Length - lineSeprator.Length, lineSeprator.Length);
                        stringBuilderFile.AppendLine("");
                    }
                    if (!string.IsNullOrWhiteSpace(obj.RpTitle.Title3))
                    {
                        stringBuilderFile.Append(obj.RpTitle.Title3);
                        stringBuilderFile.Append(lineSeprator);
                        stringBuilderFile.Remove(stringBuilderFile.Length - lineSeprator.Length, lineSeprator.Length);
                        stringBuilderFile.AppendLine("");
                    }

                    List<string> lstHeaderFields = new List<string>();
                    if (!string.IsNullOrWhiteSpace(obj.RpTitle.HeaderFields))
                    {
                        // Header fields may contain only letters, digits, space, underscore,
                        // parentheses, double quotes, comma and hyphen; anything else rejects the
                        // request.
                        Regex regxHeaderFields = new Regex("^[A-Za-z0-9\\ _\\(\\)\\\",-]*$");

                        if (!regxHeaderFields.IsMatch(obj.RpTitle.HeaderFields))
                        {

                            msg = "Invalid Input For Header Fields.";

                            return Json(new { isSuccess = false, msg }, JsonRequestBehavior.AllowGet);
                        }


                        lstHeaderFields = CsharpHelper.ConvertToListString(obj.RpTitle.HeaderFields);
                    }
                    string headerFieldObj = string.Empty;
                    string strHeaderFieldValue = string.Empty;
                    // Each item of the converted list becomes one value on a single header line.
                    if (lstHeaderFields != null && lstHeaderFields.Count() > 0)
                    {
                        // Each item is resolved in this order: quoted literal, value of a selected
                        // field from the first posted row, sum(...) over all posted rows, or a
                        // field fetched by a separate report query.
                        foreach (string item in lstHeaderFields)
                        {
                            // for headers converted to uppercase make comparisons case insensitive
                            headerFieldObj = obj.PageFieldList.Where(a => a.FieldName.ToLower() == item.ToString().ToLower()).Select(a => a.FieldCaption).FirstOrDefault();
                            // BankAccNo can appear on more than one tab, so its caption is taken
                            // from the field whose TabName is user_info.
                            if (!string.IsNullOrWhiteSpace(headerFieldObj) && item.ToLower() == "BankAccNo".ToLower())
                            {
                                headerFieldObj = obj.PageFieldList.Where(a => a.FieldName.ToLower() == item.ToString().ToLower() && a.TabName.ToLower() == "user_info").Select(a => a.FieldCaption).FirstOrDefault();
                            }
                            // A leading double quote marks literal text: "TOTAL" is written as
                            // TOTAL, with every quote removed.
                            if (item.StartsWith("\""))
                            {
                                stringBuilderFile.Append(item.ToString().Replace("\"", string.Empty));
                                stringBuilderFile.Append(lineSeprator);
                            }
                            else if (!string.IsNullOrWhiteSpace(headerFieldObj))
                            {
                                // Only the first posted row is read; with no rows FirstOrDefault
                                // gives null and Append adds nothing before the separator.
                                strHeaderFieldValue = (from x in dtitJSON.AsEnumerable()
                                                       select x[headerFieldObj].ToString()).FirstOrDefault();
                                stringBuilderFile.Append(strHeaderFieldValue);
                                stringBuilderFile.Append(lineSeprator);
                            }
                            else if (item.Trim().ToLower().StartsWith("sum(") && item.EndsWith(")"))
                            {
                                // sum(NetPay) becomes netpay, which is matched against FieldName
                                // ignoring case to find the caption column to add up.
                                string trimheaderField = item.ToLower().Replace("sum(", string.Empty).Replace(")", string.Empty);
                                headerFieldObj = obj.PageFieldList.Where(a => a.FieldName.ToLower() == trimheaderField.ToString().ToLower()).Select(a => a.FieldCaption).FirstOrDefault();

                                if (headerFieldObj != null)
                                {
                                    // Every posted row's value is converted to decimal and added:
                                    // rows holding 1500.50 and 2000.25 write 3500.75.
                                    decimal payAmt = (from x in dtitJSON.AsEnumerable()
                                                      select Convert.ToDecimal(x[headerFieldObj])).Sum();
                                    stringBuilderFile.Append(payAmt);
                                    stringBuilderFile.Append(lineSeprator);
                                }
                                else
                                {

                                    // A sum over a field that is not among the selected fields
                                    // stops the export with this message.
                                    msg = $"Salary head {trimheaderField} does not exists in selected fields.";

                                    return Json(new { isSuccess = false, msg }, JsonRequestBehavior.AllowGet);
                                }
                            }
                            else
                            {
                                bool isHeader = true;
                                // Sets the first PageFieldList entry's SearchText to the item
                                // before the lookups; this change to obj stays for the rest of the
                                // request. GetPaymentFields is tried only when
                                // GetDetailReportWriterFields returns nothing.
                                obj.PageFieldList[0].SearchText = item ?? "";
                                dynamic pageField = ((List<object>)objPageFieldManager.GetDetailReportWriterFields(mReportType, obj.PageFieldList, ref j, "FileGenerator", isHeader, 0)).FirstOrDefault();

                                if (pageField == null)
                                {
                                    pageField = ((List<object>)objPageFieldManager.GetPaymentFields(obj.PageFieldList, ref j, isHeader)).FirstOrDefault();
                                }

                                if (pageField != null)
                                {
                                    // One-field request copying the caller's filters, titles,
                                    // company, user, timestamp and account type, so the report
                                    // query runs for that single column.
                                    SoldaFen.BO.FilterAndFields objfilterFields = new SoldaFen.BO.FilterAndFields();

                                    SoldaFen.BO.PageField objPageField = new SoldaFen.BO.PageField();
                                    // The lookups return untyped objects, so TabName, FieldName,
                                    // FieldCaption and ColType are read by reflection into a typed
                                    // PageField.
                                    objPageField.TabName = pageField.GetType().GetProperty("TabName").GetValue(pageField, null);
                                    objPageField.FieldName = pageField.GetType().GetProperty("FieldName").GetValue(pageField, null);
                                    objPageField.FieldCaption = pageField.GetType().GetProperty("FieldCaption").GetValue(pageField, null);
                                    objPageField.ColType = pageField.GetType().GetProperty("ColType").GetValue(pageField, null);
                                    objfilterFields.Filters = obj.Filters;
                                    objfilterFields.PageFieldList.Add(objPageField);
                                    objfilterFields.RpTitle = obj.RpTitle;
                                    objfilterFields.ReportFilters = obj.ReportFilters;
                                    objfilterFields.ExtraFilterCondition = obj.ExtraFilterCondition;
                                    objfilterFields.CurrentEmpFilter = obj.CurrentEmpFilter;
                                    objfilterFields.CompCode = obj.CompCode;
                                    objfilterFields.User = obj.User;
                                    objfilterFields.FileTimeStamp = obj.FileTimeStamp;
                                    objfilterFields.AccBaseType = obj.AccBaseType;
                                    // Salary heads and the payamt and payableamt fields are
                                    // refused here; the message asks for them to be among the
                                    // selected fields.
                                    if (objPageField.ColType.ToLower() == "salary" || objPageField.FieldName.ToLower() == "payamt" || objPageField.FieldName.ToLower() == "payableamt")
                                    {

                                        msg = $"Salary head {objPageField.FieldName} does not exists in selected fields.";

                                        return Json(new { isSuccess = false, msg }, JsonRequestBehavior.AllowGet);
                                    }
                                    // msg is passed by reference; the value from the first
                                    // returned row's caption column is appended.
                                    DataTable dtdata = objReportWriter.GetReportWriterData(objfilterFields, ref msg);
                                    stringBuilderFile.Append((from x in dtdata.AsEnumerable()
                                                              select x[objPageField.FieldCaption].ToString()).FirstOrDefault());
                                    stringBuilderFile.Append(lineSeprator);
                                }
                            }
                        }

                        // Drops the separator after the last header item before ending the line;
                        // an empty separator removes nothing.
                        stringBuilderFile.Remove(stringBuilderFile.Length - lineSeprator.Length, lineSeprator.Length);
                        stringBuilderFile.AppendLine("");
                    }

                    // Caption line lists every selected field's FieldCaption in PageFieldList
                    // order.
                    if (obj.RpTitle.IncludeHeader)
                    {

                        foreach (SoldaFen.BO.PageField itemColHearder in obj.PageFieldList)
                        {
                            stringBuilderFile.Append(itemColHearder.FieldCaption);
                            stringBuilderFile.Append(lineSeprator);
                        }
                        stringBuilderFile.Remove(stringBuilderFile.Length - lineSeprator.Length, lineSeprator.Length);
                        stringBuilderFile.AppendLine("");
                    }
                }

                // Data columns follow the posted table's column order, not PageFieldList order.
                foreach (DataColumn col in dtitJSON.Columns)
                {
                    headersList.Add(col.ColumnName);
                    dtHeaders.Add(col.ColumnName, col.ColumnName);
                }
                //iterate trough datatable and append data in string builder
                string s1 = "";
                int? srno = null;
                // Running row count for any serial-number column: the first row gets 1, the second
                // 2, whatever value was posted.
                int j1 = 0;
                // Every format except JSON writes one separated line per row.
                if (string.IsNullOrWhiteSpace(obj.RpTitle.ExtnName) || obj.RpTitle.ExtnName.ToLower() != "json")
                {
                    foreach (DataRow dr in dtitJSON.Rows)
                    {
                        foreach (string column in headersList)
                        {
                            // Dates go through SpineStdFunctions.FormatDate, decimals get two
                            // places (1234.5 becomes 1234.50), and other values use ToString,
                            // which turns DBNull into an empty string.
                            if (dr[column].GetType().FullName.ToString() == "System.DateTime")
                            {
                                s1 = SpineCommonLib.SpineStdFunctions.FormatDate(Convert.ToDateTime(dr[column]), "");
                            }
                            else if (dr[column].GetType().FullName.ToString() == "System.Decimal")
                            {
                                s1 = string.Format("{0:0.00}", Convert.ToDecimal(dr[column]));
                            }
                            else
                            {
                                s1 = dr[column].ToString();
                            }

                            // The column is matched to a selected field by caption, ignoring case
                            // and surrounding spaces; a field named srno has its value replaced by
                            // the running count.
                            if ((from x in obj.PageFieldList
                                 where x.FieldCaption.Trim().ToLower() == column.Trim().ToLower()
                                 select x.FieldName).FirstOrDefault().ToLower() == "srno")
                            {
                                s1 = (++j1).ToString();
                            }
                            stringBuilderFile.Append(s1);
                            stringBuilderFile.Append(lineSeprator);
                        }
                        stringBuilderFile.Remove(stringBuilderFile.Length - lineSeprator.Length, lineSeprator.Length);
                        stringBuilderFile.AppendLine("");
                    }
                    // Removes the last line break so the file does not end with an empty line;
                    // AppendLine adds Environment.NewLine, two characters on Windows.
                    stringBuilderFile.Remove(stringBuilderFile.Length - 2, 2);
                }
                else
                {
                    // The JSON text follows any title and header lines already built.
                    jsonString = DataTableToJSONWithStringBuilder(dtitJSON, dtHeaders);
                    stringBuilderFile.Append(jsonString);

                }
                // create new file for write file
                if (!isHDFCFormate)
                {
                    // Other files go to a folder mapped from the class-level filePath by
                    // CommonController.GetServerMapPath.
                    filePath = CommonController.GetServerMapPath(filePath);
                }

                // CreateDirectory also creates any missing parent folders.
                if (!Directory.Exists(filePath)) Directory.CreateDirectory(filePath);

                string sourcepath = string.Empty;
                // A file of the same name is removed first, except for isHDFCFormate output.
                if (System.IO.File.Exists(filePath + filename) && !isHDFCFormate)
                {
                    System.IO.File.Delete(filePath + filename);
                }
                sourcepath = Path.Combine(filePath, filename);

                // StreamWriter writes UTF-8 without a byte-order mark and closes the file at the
                // end of the block, before the batch step or the reply.
                using (StreamWriter sw = new StreamWriter(sourcepath))
                {
                    sw.Write(stringBuilderFile.ToString());
                }
                //create punch.ok file
                if (isHDFCFormate && System.IO.File.Exists(sourcepath))
                {
                    // When the saved path contains datafiles, the part before it is searched for
                    // encryptdaemon.bat, which is started if present without waiting for it;
                    // D:\Pay\datafiles\X.txt gives D:\Pay\ as the folder searched.
                    if (sourcepath.ToLower().IndexOf("datafiles".ToLower()) != -1)
                    {
                        string paymentsfolderpath = sourcepath.Substring(0, sourcepath.IndexOf("datafiles"));
                        string executefilename = "encryptdaemon.bat";

                        if (System.IO.File.Exists(Path.Combine(paymentsfolderpath, executefilename)))
                        {
                            System.Diagnostics.Process.Start(Path.Combine(paymentsfolderpath, executefilename));
                        }
                    }
                }
              
                // Only prepares names and server settings for the client; no upload happens in
                // this method.
                if (obj.isFTP)
                {
                    string fileExtn = System.IO.Path.GetExtension(sourcepath);
                    if (isAxisFormat == false)
                    {
                        // Display name joins the period bounds from ReportFilters with the saved
                        // file's extension, such as FileGenrator_<from>_<to>.csv.
                        sendMailFileName = $"FileGenrator_{obj.ReportFilters.fromMnth_year}_{obj.ReportFilters.toMnth_year}{fileExtn}";
                    }
                    else
                    {
                        sendMailFileName = filename;
                    }

                    // Reads the report settings and keeps only the three server keys.
                    lstAppSetUp = objIsConfig.GetList("reports", false)?.Where(x => lstSetupType.Contains(x.SetupType))?.ToList();

                    string settupType = string.Empty;
                    // Keys are checked in order URL, user name, password; a blank one returns its
                    // SetupRemark in the message.
                    if (string.IsNullOrWhiteSpace(SoldaFen.BLL.AppSetUpManager.GetSetupValue(lstAppSetUp, "ServerUrl")))
                    {
                        settupType = lstAppSetUp?.Where(x => x.SetupType.ToLower() == "ServerUrl".ToLower())?.FirstOrDefault()?.SetupRemark;
                        msg = $"{settupType} can not be blank in Configuration/Reports Settings.";

                        return Json(new { flag = chk, msg = msg }, JsonRequestBehavior.AllowGet);
                    }
                    if (string.IsNullOrWhiteSpace(SoldaFen.BLL.AppSetUpManager.GetSetupValue(lstAppSetUp, "ServerUserName")))
                    {
                        settupType = lstAppSetUp?.Where(x => x.SetupType.ToLower() == "ServerUserName".ToLower())?.FirstOrDefault()?.SetupRemark;
                        msg = $"{settupType} can not be blank in Configuration/Reports Settings.";

                        return Json(new { flag = chk, msg = msg }, JsonRequestBehavior.AllowGet);
                    }
                    if (string.IsNullOrWhiteSpace(SoldaFen.BLL.AppSetUpManager.GetSetupValue(lstAppSetUp, "ServerUserPass")))
                    {
                        settupType = lstAppSetUp?.Where(x => x.SetupType.ToLower() == "ServerUserPass".ToLower())?.FirstOrDefault()?.SetupRemark;
                        msg = $"{settupType} can not be blank in Configuration/Reports Settings.";

                        return Json(new { flag = chk, msg = msg }, JsonRequestBehavior.AllowGet);
                    }


                    // Carries the saved name, the encoded payment-file upload path and the display
                    // name back to the client.
                    objUploadFile = new DraroTro.BO.FileUploder()
                    {
                        savedFileName = filename,
                        uploadPath = CommonController.EncodePath(CommonController.paymentFile),
                        userFileName = sendMailFileName,

                    };

                }

                // Success reply names the file and adds the upload details, the server settings
                // (null unless obj.isFTP), FormName and the FTP flag.
                return Json(new { isSuccess = true, @Filename = filename, objUploadFile = objUploadFile, @lstAppSetUp = lstAppSetUp, @FormName = FormName, isFTP = obj.isFTP }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // MYNAMESPACE is resolved to a Type for the log entry; the reply omits any message
                // and holds only isSuccess false.
                Type currentClassName = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog($"Error while generating file of {filename}.", ex, currentClassName, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return Json(new { isSuccess = false }, JsonRequestBehavior.AllowGet);
            }
        }
    }

}
