/*
 * Imports per-item quantity slabs for production-linked benefits from an uploaded file, either
 * tab-separated .txt or comma-separated. A button click saves the upload under a timestamped name
 * in the user data folder. importSlabFile then checks the header row against the strCol spec, and
 * validateData parses the data rows, groups them by item, checks them against the item master and
 * existing slabs, and hands each clean item to saveSlabData. Errors from every stage collect in
 * the shared ErrorMessage builder, which showErrorLogLink writes to a log file behind a download
 * link. strCol must be filled in Page_Load before any of this runs.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using RenlaFen;

using Microsoft.VisualBasic;

/// <summary>
/// Page class that drives the whole import; ASP.NET builds a fresh instance for every request, so
/// the fields below hold state for one request only.
/// </summary>
public class Expense_BIK_SlabImport : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Literal ltrFileSize;
    protected HtmlTableCell note;
    protected Label lblErrorMsg1;
    protected Label lblMsg1;
    protected FileUpload importPMSCat;
    protected CheckBox chkDeleteExisting;
    protected HyperLink lnkErrorLog;
    protected Button btnImportMenu;
    protected Button btnCancelImport;
    protected Literal ltrFileFormatDisp;
    protected HtmlTable tblupload;
    protected HiddenField HdnGroupNameCaption;

    #region Global Variables
    /// <summary>
    /// Relative folder under the user data path. Both the uploaded file and its error log are
    /// stored here, and showErrorLogLink builds the download link from this same value.
    /// </summary>
    private const string Expense_DocPath = "/ImportBik_Slab";
    /// <summary>
    /// Collects every header and data error for one import. importSlabFile creates it anew,
    /// validateData appends to it, and showErrorLogLink writes it out.
    /// </summary>
    StringBuilder ErrorMessage = null;
    /// <summary>
    /// Column spec with one entry per expected file column, in file order. Each entry is
    /// Caption_Type_Mandatory_Key split on '_': part 0 is the header caption, 1 the displayed type,
    /// 2 is Yes for mandatory, and 3 is the DataTable column name used in validateData.
    /// </summary>
    string[] strCol = null;
    /// <summary>
    /// Least number of header cells the first line must have before the header captions are
    /// compared.
    /// </summary>
    int MandatoryColCount = 5;
    /// <summary>
    /// Writer for the error log, opened and closed inside showErrorLogLink.
    /// </summary>
    private StreamWriter sWrite;
    /// <summary>
    /// Data access object for items and slabs. validateData creates one to read the item master and
    /// slabs, and saveSlabData replaces it with a fresh one for each item.
    /// </summary>
    private BIK_Incentives objBIK_Incentives;
    #endregion

    /// <summary>
    /// Runs on every request, postbacks included, and before the button click handlers, so the
    /// labels are cleared and strCol is filled before importSlabFile and validateData read it.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Label1.Text = "Production Linked Benefits -> Item Master - Slab Import";
        lblErrMsg.Text = string.Empty;
        lblErrorMsg1.Text = string.Empty;
        lblMsg.Text = string.Empty;
        lblMsg1.Text = string.Empty;

        // All five columns are marked Yes, so the header check in importSlabFile compares every
        // caption by position.
        strCol = new string[] { "Item Name_Text(100)_Yes_Name"
                                    , "Quantity From_Number_Yes_QtyFrom"
                                    , "Quantity To_Number_Yes_QtyTo"
                                    , "Item Rate_Decimal_Yes_Rate"
                                    , "Late Item Rate_Decimal_Yes_LateRate"
                                   };

        displayFormat();
        // The session value is shown as stored; when it is missing, Convert.ToString yields an
        // empty string and the number is left blank.
        ltrFileSize.Text = "File size should not be more than  " + Convert.ToString(Session["FileUploadSize"]) + " MB";
    }

    /// <summary>
    /// The theme has to be assigned in PreInit, because ASP.NET rejects a Page.Theme change made
    /// later in the page lifecycle.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    protected void btnImport_Click(object sender, EventArgs e)
    {
        // Upload, validation and saving all happen synchronously inside this one call.
        validateFile();
    }

    protected void btnCancelImport_Click(object sender, EventArgs e)
    {
        // Returns to the item master page, passing the menu order id and an encoded CallFrom value
        // that names the slab screen.
        Response.Redirect("../Expense/BIK_ItemMaster.aspx?mnusr=menu__" + General.getMenuOrderId(768) + "&CallFrom=" + General.EncodeData("BIK_ItemSlab"));
    }

    #region File Validation Functions

    /// <summary>
    /// Renders the strCol spec as an HTML table in ltrFileFormatDisp, so users see the expected
    /// column order, the types and which fields are required.
    /// </summary>
    private void displayFormat()
    {
        try
        {
            DataTable DisplayFormat = new DataTable();
            DataRow Dr = null;
            string Name = string.Empty;
            ltrFileFormatDisp.Text = string.Empty;
            String sMan = "";

            Name = "File Format Structure";

            DisplayFormat.Columns.Add("No.");
            DisplayFormat.Columns.Add("Field");
            DisplayFormat.Columns.Add("Type and Size");
            DisplayFormat.Columns.Add("Mandatory");


            // Builds one row per strCol entry from parts 0 to 2; part 3, the internal key, is not
            // shown.
            for (int i = 0; i < strCol.Length; i++)
            {
                Dr = DisplayFormat.NewRow();
                Dr["No."] = i + 1;
                Dr["Field"] = strCol[i].Split('_')[0];
                Dr["Type and Size"] = strCol[i].Split('_')[1];
                Dr["Mandatory"] = strCol[i].Split('_')[2];

                DisplayFormat.Rows.Add(Dr);
            }


            if (DisplayFormat != null)
            {
                if (DisplayFormat.Rows.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();

                    sb.Append("<table class='tableBordered' width='400px'> <tr>");
                    sb.Append("<td colspan='4' style='text-align: center; text-decoration: underline; background-color: #FAFAFA;'>");
                    sb.Append(Name);
                    sb.Append("</td>  </tr>");
                    sb.Append("<tr >");
                    sb.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    sb.Append(" Mandatory Fields</td>");
                    sb.Append("</tr>");
                    sb.Append("<tr style='font-weight:bold;'>");
                    for (int co = 0; co < DisplayFormat.Columns.Count; co++)
                    {
                        sb.Append("<td style='white-space: nowrap;'>");
                        sb.Append(Convert.ToString(DisplayFormat.Columns[co].ColumnName ?? ""));
                        sb.Append("</td>");
                    }
                    sb.Append("</tr>");
                    int i;
                    int j;
                    for (i = 0; i < DisplayFormat.Rows.Count; i++)
                    {
                        sMan = Convert.ToString(DisplayFormat.Rows[i][DisplayFormat.Columns[3].ColumnName]);
                        // Mandatory rows get a green background to match the legend row above;
                        // with the current spec every row is green.
                        if (sMan == "Yes")
                        {
                            sb.Append("<tr style='background-color: #DFFFDF;'>");
                        }
                        else
                        {
                            sb.Append("<tr >");
                        }
                        for (j = 0; j < DisplayFormat.Columns.Count; j++)
                        {
                            sb.Append("<td>");
                            sb.Append(Convert.ToString(DisplayFormat.Rows[i][DisplayFormat.Columns[j].ColumnName]));
                            sb.Append("</td>");
                        }
                        sb.Append("</tr>");
                    }
                    sb.Append("</table>");
                    ltrFileFormatDisp.Text = sb.ToString();
                }
            }
        }
        catch (Exception)
        {
            // Any failure while building the table leaves the text N.A instead of a partial table.
            ltrFileFormatDisp.Text = "N.A";
        }
    }



    /// <summary>
    /// Saves the uploaded file and starts the import only when the target folder exists or can be
    /// created and the upload passes General.ValidateUploadDocument. Each failure shows a message
    /// and stops.
    /// </summary>
    private void validateFile()
    {
        string sFile = "", sMessage = "";
        try
        {
            sFile = "";

            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Expense_DocPath)))
            {
                Message.ShowError(this, "Directory not created.", "Error");
                return;
            }

            sMessage = "";

            sFile = importPMSCat.FileName;

            DocOption objDoc = new DocOption();
            objDoc.DocSize = DocOption.Size.Bytes;
            objDoc.DocLength = 100;
            objDoc.DocExtensions = General.ImportExtensions1;

            // The ddMMyyyyhhmmss prefix keeps uploads with the same name apart; data.csv is stored
            // as the fourteen timestamp digits, an underscore, then data.csv. hh is the 12-hour
            // hour.
            string strNewFile = String.Concat(String.Format("{0:ddMMyyyyhhmmss}", DateTime.Now), "_", sFile).Trim();

            if (General.ValidateUploadDocument(importPMSCat, strNewFile, objDoc, ref sMessage))
            {
                try
                {
                    // An exception here, as opposed to a false result, is reported as the file
                    // being held open by another process.
                    if (!General.SaveFile(importPMSCat, General.GetUserDataPath(Expense_DocPath, strNewFile)))
                    {
                        Message.ShowError(this, "File not uploaded.", "Error");
                        return;
                    }
                }
                catch (Exception)
                {
                    Message.ShowError(this, "* It is being used by another process. Please close the excel file and try to import again.", "Error");
                    return;
                }

                string FilePath = General.GetUserDataPath(Expense_DocPath, strNewFile);
                // The extension comes from the client's original file name, not the stored one. It
                // is passed on as the separator selector: .txt means tab, anything else means
                // comma.
                FileInfo fi = new FileInfo(sFile);
                String strFileName = fi.Extension;
                importSlabFile(FilePath, strFileName);
            }
            else
            {
                Message.ShowError(this.Page, sMessage, "Error");
                return;
            }
        }
        catch (Exception exp)
        {
            // Unexpected errors are handed to the shared error page through the global exception
            // slot before the redirect.
            SpineCommon.GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


    /// <summary>
    /// this fuction will read the data from the file and then call other function to import the data
    /// </summary>
    /// <param name="FilePath"></param>
    /// <param name="pFileName"></param>
    protected void importSlabFile(string FilePath, string pFileName)
    {
        try
        {
            string[] linedata = null;
            string[] headerArr = null;
            bool isProperFile = true;

            ErrorMessage = new StringBuilder();

            linedata = System.IO.File.ReadAllLines(FilePath);

            Boolean isImportFailed = false;
            bool isFromIndexFound = false;
            // Working copy of the spec, used to drop optional columns that are absent from the
            // header and to find where the remaining ones are expected.
            List<string> sqlCol = new List<string>(strCol);
            int indexOfFromCol = 0;
            int indexOfFromStr = 0;

            if (linedata != null)
            {
                // Only the first iteration does any work; the later lines are skipped here and
                // checked in validateData.
                for (Int32 count = 0; count < linedata.Length; count++)
                {
                    if (count == 0)
                    {
                        // pFileName holds the extension. The comparison is exact, so only a
                        // lowercase .txt selects tab splitting.
                        if (pFileName == ".txt")
                        {
                            headerArr = linedata[count].Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        }
                        else
                        {
                            // RemoveEmptyEntries drops blank header cells, so a header like "Item
                            // Name,,Quantity From,..." is compared as if the gap were not there.
                            headerArr = linedata[count].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        }

                        // A header line with no non-empty cells stops the import with a Data Not
                        // Found error.
                        if (headerArr.Count() == 0)
                        {
                            ErrorMessage.Append("Data Not Found : ");
                            ErrorMessage.Append(count + 1);
                            ErrorMessage.Append(Environment.NewLine);
                            isProperFile = false;
                            break;
                        }
                        // Check Headers columns count
                        if (headerArr.Length >= MandatoryColCount)
                        {
                            int index = 0;
                            // After the increment, index is 1-based, so index - 1 addresses the
                            // same position in headerArr and strCol. Captions are trimmed and
                            // upper-cased before comparing, so "item name " matches "Item Name".
                            foreach (string col in strCol)
                            {
                                index++;
                                if (col.Split('_')[2] == "Yes")
                                {
                                    // Each mandatory caption must sit at its exact position. Every
                                    // mismatch adds its own error line, and the loop keeps going
                                    // to report the rest.
                                    if (headerArr[index - 1].ToUpper().Trim() != strCol[index - 1].Split('_')[0].ToUpper().Trim())
                                    {
                                        ErrorMessage.Append("Invalid Header column Sequence Or Header Column Incorrect : " + strCol[index - 1].Split('_')[0] + " @ Line No.");
                                        ErrorMessage.Append(count + 1);
                                        ErrorMessage.Append(Environment.NewLine);
                                        isProperFile = false;
                                        isImportFailed = true;
                                    }
                                }
                                else
                                {
                                    // Optional columns are checked only while no mandatory
                                    // mismatch has been found.
                                    if (isImportFailed)
                                    {
                                        break;
                                    }
                                    isFromIndexFound = Array.Exists(headerArr, element => element.ToUpper().Trim() == col.Split('_')[0].ToUpper().Trim());
                                    // columns which are in work sheet not listed in mand or optional array will be ignored and remove array
                                    if (!isFromIndexFound)
                                    {
                                        // An optional column missing from the header is removed
                                        // from both sqlCol and strCol, so validateData builds its
                                        // table without it.
                                        sqlCol.Remove(col);
                                        strCol = sqlCol.ToArray();
                                    }
                                    else
                                    {
                                        // An optional column that is present must have the same
                                        // index in the header as in the trimmed spec.
                                        indexOfFromCol = sqlCol.IndexOf(col);
                                        indexOfFromStr = headerArr.ToList().IndexOf(col.Split('_')[0].Trim());
                                        if (indexOfFromCol != indexOfFromStr)
                                        {
                                            ErrorMessage.Append("Invalid Header column Sequence Or Header Column Incorrect On ");
                                            ErrorMessage.Append(count + 1);
                                            ErrorMessage.Append(Environment.NewLine);
                                            isProperFile = false;
                                            isImportFailed = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            ErrorMessage.Append("Columns Missing @ Line No. ");
                            ErrorMessage.Append(count + 1);
                            ErrorMessage.Append(Environment.NewLine);
                            isProperFile = false;
                            isImportFailed = true;
                            break;
                        }

                        if (isImportFailed)
                            break; // if headersarr fails
                    }
                }

                // Data rows are validated only when the header passed.
                if (!isImportFailed)
                {
                    validateData(linedata, pFileName);
                }

                // Any text in ErrorMessage means at least one header or row problem. The suffix is
                // added before the text is shown and logged.
                if (ErrorMessage.ToString() != "")
                {
                    ErrorMessage.Append(" Invalid Data in File");
                    Message.ShowError(this, "* Import process completed, check log file", "Error");
                }
                else
                {
                    Message.ShowSuccess(this, "Data imported successfully", "Success");
                }
                // The accumulated error text is passed to Message.ShowError whether or not any
                // errors were recorded.
                Message.ShowError(this, ErrorMessage.ToString(), "Error");

                // The log file and link are produced only when errors were recorded; otherwise the
                // link is hidden.
                if (ErrorMessage.ToString() != "")
                {
                    lnkErrorLog.Visible = true;
                    showErrorLogLink(FilePath);
                }
                else
                {
                    lnkErrorLog.Visible = false;
                }

            }
        }
        catch (Exception Ex)
        {
            // Failures while reading or checking the file go to the error page the same way as in
            // validateFile.
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");

        }
    }


    /// <summary>
    /// this function will call other functions to get row and column data ,validate the data, import it and retunr back the error to calling function.
    /// </summary>
    /// <param name="strData"></param>
    /// <param name="FileType"></param>
    private void validateData(string[] strData, string FileType)
    {
        try
        {
            StringBuilder sbError = new StringBuilder();
            string[] strRows = new string[] { };
            DataRow drErr = null;
            DataTable dt = new DataTable();
            DataTable dtItemMaster = new DataTable();
            DataTable dtItemSlab = new DataTable();
            Dictionary<int, string> ItemSlabLineStart = null;
            // Uses the same separator rule as the header. Data cells are split without removing
            // empty entries, so blank cells keep their positions.
            char SplitChar = FileType == ".txt" ? '\t' : ',';
            bool isProperData = true;
            String strErrorVal = "";
            String strVal = "";
            Int32 rangeTo = 0;
            Int32 rangeFrom = 0;
            Int32 prevrangeTo = 0;
            Int32 lineNumber = 0;
            Decimal rate = 0;
            Decimal latestRate = 0;

            dt.Columns.Add("LineNo", typeof(int)); // add line no to sort and find error values by line no

            // Adds one column per remaining strCol entry, named by part 3. Only QtyFrom is typed
            // Int32, so the later sort on it is numeric (2 before 10); the other columns stay
            // strings.
            for (int ic = 0; ic < strCol.Length; ic++)
            {
                if (strCol[ic].Split('_')[3] == "QtyFrom")
                {
                    dt.Columns.Add(strCol[ic].Split('_')[3], typeof(Int32));
                }
                else
                {
                    dt.Columns.Add(strCol[ic].Split('_')[3]);
                }
            }


            // A file with only a header line has no data to import.
            if (strData.Length == 1)
            {
                sbError.Append(" Mandatory data missing on line No 1 ");
                sbError.Append(Environment.NewLine);
            }
            else
            {
                for (Int32 count = 0; count < strData.Length; count++)
                {
                    // excluding header part
                    if (count == 0)
                    {
                        continue;
                    }
                    else
                    {
                        isProperData = true;
                        strRows = strData[count].Split(SplitChar);

                        if (strRows.Length < 5)
                        {
                            sbError.Append(" Mandatory data missing @ Line No : ").Append(count);
                            sbError.Append(Environment.NewLine);
                            isProperData = false;
                        }
                        else
                        {

                            drErr = dt.NewRow();
                            drErr[0] = count;
                            // Copies cells by position into the strCol key columns. The item name
                            // in cell 0 is rechecked on every pass, and cell 1, quantity from,
                            // must parse as an int because its column is typed Int32.
                            for (int countCol = 0; countCol < strRows.Length; countCol++)
                            {
                                strVal = strRows[0];
                                if (strVal == "")
                                {
                                    sbError.Append(" Item name is mandatory @ Line No : ").Append(count);
                                    sbError.Append(Environment.NewLine);
                                    isProperData = false;
                                    break;
                                }
                                else if (countCol == 1 && !isStrictInt(strRows[countCol]))
                                {

                                    sbError.Append(" Please enter numeric values for quantity from @ Line No : ").Append(count);
                                    sbError.Append(Environment.NewLine);
                                    isProperData = false;
                                    break;
                                }
                                else
                                {
                                    drErr[strCol[countCol].Split('_')[3]] = strRows[countCol];
                                }
                            }
                            // Rows that fail are left out of dt, so their item can still be
                            // imported from its other rows if those pass the slab checks.
                            if (isProperData)
                            {
                                dt.Rows.Add(drErr);
                            }

                        }
                    }
                }
                //End For Statement line by line data
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Sorting by name and then numeric QtyFrom puts each item's slabs in ascending
                    // order for the sequence check below.
                    dt.DefaultView.Sort = "Name, QtyFrom";
                    dt = dt.DefaultView.ToTable();

                    // Distinct item names, in the sorted name order.
                    List<object> distinctItemForImport = dt.AsEnumerable().Select(r => r["Name"]).Distinct().ToList();

                    ItemSlabLineStart = new Dictionary<int, string>();
                    objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
                    dtItemMaster = objBIK_Incentives.getBIK_ItemMaster();
                    // The item master and existing slabs are loaded once and then searched in
                    // memory for each item.
                    dtItemSlab = objBIK_Incentives.getBIK_ItemSlab();

                    foreach (string val in distinctItemForImport)
                    {
                        // Finds the smallest file line among the item's rows. LineNo is unique per
                        // row, so no two items share a key.
                        lineNumber = Convert.ToInt32(DataTableExtensions.CopyToDataTable(dt.AsEnumerable().Where(r => r.Field<string>("Name") == val)).Compute("min([LineNo])", string.Empty));
                        ItemSlabLineStart.Add(lineNumber, val);
                    }

                    var sortedImportKey = ItemSlabLineStart.Keys.ToList();
                    sortedImportKey.Sort();

                    foreach (Int32 valLineObtained in sortedImportKey)
                    {
                        strVal = ItemSlabLineStart[valLineObtained]; // Sort and start inserting

                        strErrorVal = " Can not import data for item " + strVal;
                        // The item name must match an ItemName in the item master exactly, case
                        // included; unknown items are reported and skipped.
                        var dtvalFilter = dtItemMaster.AsEnumerable().Where(row => Convert.ToString(row["ItemName"]) == strVal);

                        if (dtvalFilter.Any())
                        {
                            var dRow = dtvalFilter.FirstOrDefault();
                            // Val reads the leading number of the ItemId value, which is then
                            // converted to Int32.
                            Int32 ItemId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dRow["ItemId"]));

                            var dtImport = DataTableExtensions.CopyToDataTable(dt.AsEnumerable().Where(r => r.Field<string>("Name") == strVal));

                            // A name over 100 characters is rejected after the item master lookup
                            // and reported against the item's first line.
                            if (strVal.Length > 100)
                            {
                                fillErrorMessage(" Item name can not be greater than 100 characters @ Line No : ", valLineObtained, strErrorVal, ref sbError, ref isProperData);

                                continue; // go to another item - break will move to exit
                            }
                            var itemSlabId = dtItemSlab.AsEnumerable().Where(row => Convert.ToString(row["ItemName"]) == strVal);   // check slab for same item

                            // Existing slabs block the item unless Delete Existing is ticked; in
                            // that case saveSlabData calls deleteBIk_ItemSlab before saving.
                            if (!chkDeleteExisting.Checked && itemSlabId.Any())
                            {

                                sbError.Append(" Slab already exists for item ").Append(strVal);
                                sbError.Append(Environment.NewLine);
                                sbError.Append(" Can not import data for item ").Append(strVal);
                                sbError.Append(Environment.NewLine);
                                continue;
                            }
                            else
                            {
                                // The flag is reset so this item's rows are judged on their own.
                                // The first failing row stops the checks for the item and keeps it
                                // from being saved.
                                isProperData = true;

                                foreach (DataRow drImport in dtImport.Rows)
                                {
                                    lineNumber = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drImport["LineNo"]));
                                    // QtyTo, Rate and LateRate were kept as text, so they are
                                    // tested here before Val converts them.
                                    if (!isStrictInt(Convert.ToString(drImport["QtyTo"])))
                                    {
                                        fillErrorMessage(" Please enter numeric values for quantity to @ Line No : ", lineNumber, strErrorVal, ref sbError, ref isProperData);
                                        break;
                                    }
                                    else if (!Microsoft.VisualBasic.Information.IsNumeric(drImport["Rate"]))
                                    {
                                        fillErrorMessage(" Please enter numeric values for rate @ Line No : ", lineNumber, strErrorVal, ref sbError, ref isProperData);
                                        break;
                                    }
                                    else if (!Microsoft.VisualBasic.Information.IsNumeric(drImport["LateRate"]))
                                    {
                                        fillErrorMessage(" Please enter numeric values for late rate @ Line No : ", lineNumber, strErrorVal, ref sbError, ref isProperData);
                                        break;
                                    }
                                    rangeFrom = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drImport["QtyFrom"]));
                                    rangeTo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drImport["QtyTo"]));
                                    rate = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(drImport["Rate"]));
                                    latestRate = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(drImport["LateRate"]));

                                    // Both quantities must lie in the range 1 to 999999.
                                    if (rangeFrom <= 0)
                                    {
                                        fillErrorMessage(" Quantity from can not be less than or equal to 0 @ Line No : ", lineNumber, strErrorVal, ref sbError, ref isProperData);
                                        break;
                                    }
                                    else if (rangeTo <= 0)
                                    {
                                        fillErrorMessage(" Quantity to can not be less than or equal to 0 @ Line No : ", lineNumber, strErrorVal, ref sbError, ref isProperData);
                                        break;
                                    }
                                    else if (rangeFrom > 999999)
                                    {
                                        fillErrorMessage(" Quantity from can not be greater than 9999999 @ Line No : ", lineNumber, strErrorVal, ref sbError, ref isProperData);
                                        break;
                                    }

                                    else if (rangeTo > 999999)
                                    {
                                        fillErrorMessage(" Quantity to can not be greater than 9999999 @ Line No : ", lineNumber, strErrorVal, ref sbError, ref isProperData);
                                        break;
                                    }

                                    // A slab starting at 1 may have a zero rate and skips the
                                    // sequence check. Any other slab must start right after the
                                    // previous one and carry a positive rate.
                                    if (rangeFrom == 1)
                                    {
                                        if (rate < 0)
                                        {
                                            fillErrorMessage(" Rate can not be less than 0 @ Line No : ", lineNumber, strErrorVal, ref sbError, ref isProperData);
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // prevrangeTo is declared once for the whole import. It
                                        // starts at 0 and keeps the last value set by any earlier
                                        // row.
                                        if (prevrangeTo != rangeFrom)
                                        {
                                            fillErrorMessage(" Slab sequence incorrect  @ Line No : ", lineNumber, strErrorVal, ref sbError, ref isProperData);
                                            break;
                                        }
                                        else if (rate <= 0)
                                        {
                                            fillErrorMessage(" Rate should be greater than 0 @ Line No : ", lineNumber, strErrorVal, ref sbError, ref isProperData);
                                            break;
                                        }
                                    }

                                    // Each slab must span at least two quantities; for example,
                                    // 5-5 is rejected and 5-6 passes.
                                    if (rangeFrom >= rangeTo)
                                    {
                                        fillErrorMessage(" Quantity from can not be greater than or equal to quantity to @ Line No : ", lineNumber, strErrorVal, ref sbError, ref isProperData);
                                        break;
                                    }
                                    // The late rate must lie between 0 and the rate, inclusive.
                                    // With a rate of 2.5, a late rate of 2.5 passes and 3 fails.
                                    if (latestRate < 0)
                                    {
                                        fillErrorMessage(" Late rate can not be less than 0 @ Line No : ", lineNumber, strErrorVal, ref sbError, ref isProperData);
                                        break;
                                    }
                                    if (latestRate > rate)
                                    {
                                        fillErrorMessage(" Late rate can not be greater than rate @ Line No : ", lineNumber, strErrorVal, ref sbError, ref isProperData);
                                        break;
                                    }
                                    // Sets the expected start of the next slab to one past this
                                    // row's upper bound: after 1-10, the next row must start at
                                    // 11.
                                    prevrangeTo = rangeTo = rangeTo + 1;
                                }

                                // The item is saved only if every one of its rows passed. Items
                                // are saved one by one, so a later item's failure does not affect
                                // earlier calls to saveSlabData.
                                if (isProperData)
                                {
                                    saveSlabData(dtImport, ItemId);
                                }

                            }

                        }
                        else
                        {
                            // An unknown item adds its name and the common "Can not import" text,
                            // with no line number.
                            sbError.Append(strVal).Append(" Item not found. ");
                            sbError.Append(Environment.NewLine);
                            sbError.Append(strErrorVal);
                        }
                    }// end itemName FOR loop
                }

                else
                {
                    // Every data row failed the row checks, so nothing reached dt.
                    sbError.Append(" Mandatory data missing on line No 1 ");
                    sbError.Append(Environment.NewLine);
                }

            }
            // Row errors are appended to the shared log text only after all items are processed.
            ErrorMessage.Append(sbError.ToString());
        }
        catch (Exception)
        {
            // Any exception aborts the remaining rows and items and leaves a generic entry in the
            // log text; items saved before that point are not revisited.
            Message.ShowError(this, "* Something went wrong.", "Error");
            ErrorMessage.Append("Something went wrong.");
        }
    }

    /// <summary>
    ///  This function will save the data 
    /// </summary>
    /// <param name="dt"></param>
    /// <param name="intItemId"></param>
    private void saveSlabData(DataTable dt, Int32 intItemId)
    {
        try
        {
            // delete all based on item id

            objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"])); ;
            // A fresh object per item, so the slab values from the previous item are not reused.
            objBIK_Incentives.ItemId = intItemId;

            // With Delete Existing ticked, deleteBIk_ItemSlab runs for this ItemId before the new
            // rows are written.
            if (chkDeleteExisting.Checked)
            {
                objBIK_Incentives.deleteBIk_ItemSlab();
            }

            if (dt != null && dt.Rows.Count > 0)
            {
                // Rows go out in sorted QtyFrom order, one saveBIK_ItemSlab call each, reusing the
                // same object with its properties overwritten.
                foreach (DataRow dr in dt.Rows)
                {
                    objBIK_Incentives.Qty_From = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["QtyFrom"])));
                    objBIK_Incentives.Qty_To = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["QtyTo"])));
                    objBIK_Incentives.Rate = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Rate"])));
                    objBIK_Incentives.LateRate = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["LateRate"])));

                    // The first failed save stops this item. The message is shown on the page but
                    // not added to ErrorMessage, so it does not produce an error log.
                    if (!objBIK_Incentives.saveBIK_ItemSlab())
                    {
                        Message.ShowError(this, "* Something went wrong while saving data", "Error");
                        return;
                    }
                }

            }
            else
            {
                Message.ShowError(this, "* Something went wrong while saving data", "Error");
            }
        }
        catch (Exception)
        {
            Message.ShowError(this, "* Something went wrong while saving data", "Error");
        }
    }


    /// <summary>
    /// Records one row failure as two lines: the message with its line number, then the item's
    /// common text. It also clears the caller's flag so the item is not saved.
    /// </summary>
    private void fillErrorMessage(string strMsg, int LineNo, string strCommonErr, ref StringBuilder err, ref bool isProperData)
    {
        err.Append(strMsg).Append(LineNo);
        err.Append(Environment.NewLine);
        err.Append(strCommonErr);
        err.Append(Environment.NewLine);
        isProperData = false;
    }

    /// <summary>
    /// Writes ErrorMessage to a timestamped log next to the uploaded file and points lnkErrorLog at
    /// fdm.aspx with the encoded relative path and file name.
    /// </summary>
    private void showErrorLogLink(String pFilePath)
    {
        try
        {
            string ErrFilePath = "";
            lblMsg1.Text = "";
            FileInfo fi = new FileInfo(pFilePath);
            FileStream fsr, fsw;
            string[] fssfName = fi.Name.Split(new char[] { '.' });
            string strFileName = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);

            // The log sits in the uploaded file's folder and is named from the current time with
            // the same ddMMyyyyhhmmss pattern used for uploads, followed by -ErrorLog.txt.
            ErrFilePath = fi.DirectoryName + "\\" + strFileName + "-ErrorLog.txt";

            fsr = new FileStream(pFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            fsw = new FileStream(ErrFilePath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None);
            sWrite = new StreamWriter(fsw);

            sWrite.WriteLine(ErrorMessage.ToString());
            sWrite.Flush();
            sWrite.Close();

            lnkErrorLog.Target = "_blank";

            StringBuilder sbfilename = new StringBuilder();
            sbfilename.Append("~/fdm.aspx?fpath=");
            // The link path is relative to the user data root. It is built from Expense_DocPath,
            // not the physical path, and encoded for the query string.
            sbfilename.Append(General.EncodeData(Expense_DocPath + "/" + strFileName + "-ErrorLog.txt"));
            sbfilename.Append("&fname=");
            sbfilename.Append(General.EncodeData(Convert.ToString(strFileName + "-ErrorLog.txt")));
            lnkErrorLog.NavigateUrl = sbfilename.ToString();
            lnkErrorLog.Text = "Error Log";
            // Also shows a page message pointing to the log link.
            Message.ShowError(this, "File is not Imported, Check " + lnkErrorLog.Text, "Error");
            lblErrMsg.Text = string.Empty;
            lblMsg1.Text = string.Empty;

        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            // Passing false keeps Response.Redirect from ending the response at once, so no thread
            // abort is raised inside this catch.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// True only for text that int.TryParse accepts as an Int32: "12", " 12 " and "-3" pass, while
    /// "12.5", an empty string and values beyond the Int32 range fail.
    /// </summary>
    private Boolean isStrictInt(string strInt)
    { int num; return int.TryParse(strInt, out num); }

    #endregion
}
