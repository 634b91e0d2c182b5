/*
 * Shows a read-only view of one profile-change request for the signed-in employee, limited to
 * contact, personal, passport or driving-licence details. Page_Load decodes the request id, module
 * id and employee code into hidden fields, stops with an error when the code is not the current
 * employee, and calls FillDictName while the module id is still numeric. Only after that does it
 * rewrite the module id into the letter code that fillGrid uses. fillGrid fetches the request row
 * and builds one HTML table whose rows follow dicShowDataPageSetup, the merged field list from
 * FillDictName. MasterFieldLebel turns each column name into a caption, first from dicNames and
 * then from a fixed fallback table.
 */
#region Imported Namespaces

using System;
using SpineCommon;
using BridaFen;
using System.Text;
using Microsoft.VisualBasic;
using System.Data;
using System.Collections.Generic;

#endregion

public partial class ViewDetails : System.Web.UI.Page
{
    /// <summary>
    /// Caption module ids passed to GetControlMastDisplayName to fill dicNames. FillDictName pairs
    /// each one with a request module id: 4 with 1, 5 with 2, 10 with 18 and 12 with 19. The two
    /// sets of numbers are different, so a value from one set must not be used as the other.
    /// </summary>
    private enum ModelForCaption : int
    {
        /// <summary>
        /// Paired with request module id 1, which Page_Load titles "Contact Information" and turns
        /// into letter code "C".
        /// </summary>
        ContactInfoProfile = 4,
        /// <summary>
        /// Paired with request module id 2, which Page_Load titles "Personal Information" and turns
        /// into letter code "P".
        /// </summary>
        PersonalDetailsProfile = 5,
        /// <summary>
        /// Paired with request module id 18, which Page_Load titles "Immigration Information" and
        /// turns into letter code "Pass".
        /// </summary>
        PassportDetails=10,
        /// <summary>
        /// Paired with request module id 19, which Page_Load titles "Driving License Information"
        /// and turns into letter code "D".
        /// </summary>
        DrivingLicensesDetails=12
    }

    #region Variable Declaration

    /// <summary>
    /// Built anew inside fillGrid from the Session "Provider" string on each call. Only
    /// GetEmpUserProfileDetails is called on it.
    /// </summary>
    EmpInfoEdit objEditReq = null;
    /// <summary>
    /// Built in FillDictName from the same Session "Provider" string. It supplies both dictionaries
    /// through GetControlMastDisplayName.
    /// </summary>
    EmpInfo objEmpInfo = null;
    /// <summary>
    /// Caption dictionary keyed by column name, read only by MasterFieldLebel. It stays null when
    /// FillDictName gets a module id other than 1, 2, 18 or 19. MasterFieldLebel then goes straight
    /// to its fallback table.
    /// </summary>
    Dictionary<string, string> dicNames = null;
    /// <summary>
    /// Field list that drives fillGrid: each key that matches a case there yields one table row, in
    /// the dictionary's enumeration order. FillDictName copies in every dicNames key the list
    /// lacked, so a key never appears twice and no row is rendered twice.
    /// </summary>
    Dictionary<string, string> dicShowDataPageSetup = null;

    #endregion

    #region Page_Load & Events

    /// <summary>
    /// Runs the whole read-only flow on first load: decode the parameters, check the employee, load
    /// the dictionaries, map the module id to a letter code, then render. The order matters because
    /// FillDictName needs the numeric id and fillGrid needs the letter code.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Nothing here runs on postback. The hidden fields carry the posted-back values, but no
        // dictionary is loaded and fillGrid is not called again.
        if (!IsPostBack)
        {
            // The Request indexer searches query string, form, cookies and server variables, and
            // gives null when none has the name. In that case the hidden field keeps its existing
            // value. Each value found goes through General.DecodeData before it is stored.
            if (Request["reqID"] != null)
            {
                hdnReqId.Value = General.DecodeData(Request["reqID"]);
            }
            // The module id stays numeric until after FillDictName. Only 1, 2, 18 and 19 are
            // mapped to a section below.
            if (Request["reqModID"] != null)
            {
                hdnReqType.Value = General.DecodeData(Request["reqModID"]);
            }
            // The decoded employee code is compared against General.GetCurrentEmp() right below,
            // before any data is fetched.
            if (Request["reqCode"] != null)
            {
                hdnReqEmpCode.Value = General.DecodeData(Request["reqCode"]);
            }
            // All four panels start hidden, and at most one is made visible later, by the fillGrid
            // branch that runs. The error path below leaves every panel hidden, so only lblErrMsg
            // is shown.
            pnlContact.Visible = false;
            pnlPersonal.Visible = false;
            pnlImmigration.Visible = false;
            pnlDrvLicense.Visible = false;
            // Conversion.Val parses the leading number and gives 0 for an empty string, so a
            // missing reqCode compares as 0. Examples: "1045" becomes 1045, and "1045x" also
            // becomes 1045 because Val stops at the first non-numeric character. Convert.ToInt32
            // rounds the double it gets, halves to even, so "2.5" becomes 2.
            if (Convert.ToInt32(Conversion.Val(hdnReqEmpCode.Value ?? "")) != General.GetCurrentEmp())
            {
                // The early return skips FillDictName and fillGrid, so no request data is fetched
                // or shown for another employee's code.
                lblErrMsg.Text = "Invalid request.";
                return;
            }

            // FillDictName must run before the mapping below. After the mapping, hdnReqType holds
            // "C", "P", "Pass" or "D", and Val of those gives 0, which FillDictName does not
            // handle, so both dictionaries would stay null.
            FillDictName(Convert.ToInt32(Conversion.Val(hdnReqType.Value ?? "")));
            // Each handled id sets the title and then replaces the numeric id with a letter code.
            // Any other value, such as "5", stays as it is, fillGrid matches no branch for it, and
            // every panel stays hidden.
            if (hdnReqType.Value != "")
            {
                // The string comparison is exact: "01" or " 1" does not match here, even though
                // Val read it as 1 for FillDictName.
                if (Convert.ToString(hdnReqType.Value) == "1")
                {
                    lblTitle.Text = "Contact Information";
                    // "C" is passed to GetEmpUserProfileDetails as the request type and also
                    // selects the contact branch in fillGrid.
                    hdnReqType.Value = "C";
                }
                else if (Convert.ToString(hdnReqType.Value) == "2")
                {
                    lblTitle.Text = "Personal Information";
                    // "P" selects the personal branch in fillGrid, which renders no ForMem row,
                    // unlike the passport and licence branches.
                    hdnReqType.Value = "P";
                }
                else if (Convert.ToString(hdnReqType.Value) == "18")
                {
                    lblTitle.Text = "Immigration Information";
                    // "Pass" selects the passport branch, which renders the ForMem row before the
                    // dictionary-driven rows.
                    hdnReqType.Value = "Pass";
                }
                else if (Convert.ToString(hdnReqType.Value) == "19")
                {
                    lblTitle.Text = "Driving License Information";
                    // "D" selects the driving-licence branch, which also puts ForMem first.
                    hdnReqType.Value = "D";
                }
            }
            // fillGrid is called even when hdnReqType was empty. In that case the request id
            // conversion or the branch tests decide that nothing is shown.
            fillGrid();
            
        }
    }

    #endregion

    /// <summary>
    /// The theme must be assigned during PreInit. ASP.NET throws InvalidOperationException if
    /// Page.Theme is set later in the page life cycle.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #region Fill Grid

    /// <summary>
    /// Fetches the request row and writes one section as an HTML string. Only row 0 is read. The
    /// branch opens a table, appends a label cell and a data cell for each recognised key whose
    /// column value is non-empty, closes the table and assigns it to the matching div. Any
    /// exception is caught, for example a non-numeric hdnReqId or a column the DataTable lacks. The
    /// page then shows whatever was set before the exception, which can be a visible panel whose
    /// div was never filled.
    /// </summary>
    private void fillGrid()
    {
        try
        {
            // Only one of the four branches runs, so the builder ends up holding one complete
            // table or nothing.
            StringBuilder sbRow = new StringBuilder();
            // A new EmpInfoEdit is created on each call, using the provider name kept in Session.
            objEditReq = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            // Convert.ToInt32 throws FormatException on an empty or non-numeric hdnReqId, and the
            // catch below absorbs it. The third argument is the letter code set in Page_Load, not
            // the numeric module id.
            DataTable dt = objEditReq.GetEmpUserProfileDetails(Convert.ToInt32(hdnReqId.Value), General.GetCurrentEmp(), Convert.ToString(hdnReqType.Value ?? ""));

            // With a null table or no rows, every panel stays hidden and every div keeps its
            // markup content.
            if (dt != null)
            {
                // Only row 0 is used further down. Extra rows returned for the request are
                // ignored.
                if (dt.Rows.Count > 0)
                {
                    // Driving-licence section. It relies on dicShowDataPageSetup having been
                    // filled for module 19.
                    if (Convert.ToString(hdnReqType.Value ?? "") == "D")
                    {
                        // The panel is shown before any cell is built. If a later column lookup
                        // throws, the panel stays visible and divDrvLicense is never assigned.
                        pnlDrvLicense.Visible = true;
                        // The same table opening is used by all four branches. Every data row
                        // below uses the same two-cell layout with odd-row styling.
                        sbRow.Append(" <table width='100 %' class='canInfoTable' style='border-top: 1px solid #ddd !important;'>");
                        // Convert.ToString turns DBNull into "", so a null ForMem skips the row
                        // just like an empty string. This row is written before the loop and does
                        // not depend on dicShowDataPageSetup.
                        if (Convert.ToString(dt.Rows[0]["ForMem"]) != "")
                        {
                            sbRow.Append(" <tr> ");
                            sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                            // Convert.ToString of a DataColumn gives its column name, here
                            // "ForMem", which is lower-cased to "formem". No fallback case exists
                            // for "formem", so without a dicNames entry the label is "formem"
                            // itself.
                            sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["ForMem"])).ToLower()));
                            sbRow.Append(" </td> ");
                            sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                            // Free-text values are HTML-encoded before they go into the markup
                            // string, so characters such as < and & appear as text and not as
                            // tags.
                            sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["ForMem"])));
                            sbRow.Append(" </td> ");
                            sbRow.Append(" </tr> ");
                        }

                        // Row order comes from the enumeration of dicShowDataPageSetup, not from
                        // the order of the cases. Keys with no case here are skipped. Matching is
                        // case-sensitive, so a key stored as "DrvLicenseNo" would render nothing.
                        foreach (KeyValuePair<string, string> keyValuePair in dicShowDataPageSetup)
                        {
                            switch (keyValuePair.Key)
                            {
                                // The label comes from dicNames, or falls back to "License No."
                                // when dicNames has no non-blank entry for "drvlicenseno".
                                case "drvlicenseno":
                                    if (Convert.ToString(dt.Rows[0]["DrvLicenseNo"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["DrvLicenseNo"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["DrvLicenseNo"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // Only the raw value is tested for emptiness. The date is then
                                // formatted by GlobalFunctions.FormatDate with DD_Month_YYYY and
                                // the result is HTML-encoded.
                                case "licissuedate":
                                    if (Convert.ToString(dt.Rows[0]["LicIssueDate"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["LicIssueDate"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(GlobalFunctions.FormatDate(Convert.ToString(dt.Rows[0]["LicIssueDate"]), GlobalFunctions.DateFormat.DD_Month_YYYY)));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // Uses the same formatting as the issue date. Its fallback caption
                                // "Expiry Date" is also used by the "expdate" key in
                                // MasterFieldLebel.
                                case "licexpdate":
                                    if (Convert.ToString(dt.Rows[0]["LicExpDate"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["LicExpDate"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(GlobalFunctions.FormatDate(Convert.ToString(dt.Rows[0]["LicExpDate"]), GlobalFunctions.DateFormat.DD_Month_YYYY)));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // Flag column: only an exact "Y" shows "Yes". Any other non-empty
                                // value, including "y" or "N", shows "No". The literal text needs
                                // no encoding.
                                case "twowheeler":
                                    if (Convert.ToString(dt.Rows[0]["TwoWheeler"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["TwoWheeler"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append((Convert.ToString(dt.Rows[0]["TwoWheeler"]) == "Y") ? "Yes" : "No");
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // Same exact-"Y" test as the two-wheeler flag. The fallback
                                // caption is "Three Wheeler".
                                case "threewheeler":
                                    if (Convert.ToString(dt.Rows[0]["ThreeWheeler"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["ThreeWheeler"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append((Convert.ToString(dt.Rows[0]["ThreeWheeler"]) == "Y") ? "Yes" : "No");
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // Same exact-"Y" test. A blank or DBNull value hides the row
                                // instead of showing "No".
                                case "fourwheeler":
                                    if (Convert.ToString(dt.Rows[0]["FourWheeler"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["FourWheeler"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append((Convert.ToString(dt.Rows[0]["FourWheeler"]) == "Y") ? "Yes" : "No");
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // Free-text vehicle details, shown as stored after HTML encoding.
                                case "vehicledet":
                                    if (Convert.ToString(dt.Rows[0]["VehicleDet"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["VehicleDet"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["VehicleDet"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                            }
                        }
                        // The table is closed after the loop. If no key produced a row, the div
                        // still gets an empty table, or one holding only the ForMem row.
                        sbRow.Append(" </table> ");
                        // Assigning InnerHtml replaces whatever the div held in the page markup.
                        divDrvLicense.InnerHtml = sbRow.ToString();
                    }
                    else if (Convert.ToString(hdnReqType.Value ?? "") == "Pass")
                    {
                        // Passport section. Like the licence branch, the panel becomes visible
                        // before the rows are built.
                        pnlImmigration.Visible = true;
                        sbRow.Append(" <table width='100 %' class='canInfoTable' style='border-top: 1px solid #ddd !important;'>");
                        // As in the licence branch, ForMem comes first and is not controlled by
                        // the field list.
                        if (Convert.ToString(dt.Rows[0]["ForMem"]) != "")
                        {
                            sbRow.Append(" <tr> ");
                            sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                            sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["ForMem"])).ToLower()));
                            sbRow.Append(" </td> ");
                            sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                            sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["ForMem"])));
                            sbRow.Append(" </td> ");
                            sbRow.Append(" </tr> ");
                        }

                        // Rows again follow the field list's enumeration order. Passport keys
                        // absent from the list are not shown, even when the row holds values for
                        // them.
                        foreach (KeyValuePair<string, string> keyValuePair in dicShowDataPageSetup)
                        {
                            switch (keyValuePair.Key)
                            {
                                // Passport number is shown as stored after HTML encoding. The
                                // fallback caption is "Passport Number".
                                case "passportno":
                                    if (Convert.ToString(dt.Rows[0]["PassportNo"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["PassportNo"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["PassportNo"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The date is formatted like the licence dates. Its fallback
                                // caption is "Passport Issue Date", not the licence's "Issue
                                // Date".
                                case "issueddate":
                                    if (Convert.ToString(dt.Rows[0]["IssuedDate"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["IssuedDate"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(GlobalFunctions.FormatDate(Convert.ToString(dt.Rows[0]["IssuedDate"]), GlobalFunctions.DateFormat.DD_Month_YYYY)));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The key is lower-case but the column is "Expirydate". The label
                                // lookup lower-cases the column name back to "expirydate", which
                                // falls back to "Passport Expiry Date".
                                case "expirydate":
                                    if (Convert.ToString(dt.Rows[0]["Expirydate"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["Expirydate"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(GlobalFunctions.FormatDate(Convert.ToString(dt.Rows[0]["Expirydate"]), GlobalFunctions.DateFormat.DD_Month_YYYY)));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The column is spelled "issuePlace". Lower-casing gives
                                // "issueplace", whose fallback caption is "Place of Issue".
                                case "issueplace":
                                    if (Convert.ToString(dt.Rows[0]["issuePlace"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["issuePlace"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["issuePlace"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The fallback caption for "emigration" is "Immigration Status".
                                // The stored value is shown HTML-encoded.
                                case "emigration":
                                    if (Convert.ToString(dt.Rows[0]["Emigration"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["Emigration"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["Emigration"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // No fallback case exists for "passport_nationality", so without a
                                // dicNames entry the label cell shows "passport_nationality"
                                // unchanged.
                                case "passport_nationality":
                                    if (Convert.ToString(dt.Rows[0]["Passport_Nationality"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["Passport_Nationality"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["Passport_Nationality"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                            }
                        }
                        sbRow.Append(" </table> ");
                        divImmigration.InnerHtml = sbRow.ToString();
                    }
                    else if (Convert.ToString(hdnReqType.Value ?? "") == "C")
                    {
                        // Contact section. Unlike the passport and licence branches, it has no
                        // ForMem row before the loop.
                        pnlContact.Visible = true;
                        // Every row in this section comes from dicShowDataPageSetup.
                        sbRow.Append(" <table width='100 %' class='canInfoTable' style='border-top: 1px solid #ddd !important;'>");

                        foreach (KeyValuePair<string, string> keyValuePair in dicShowDataPageSetup)
                        {
                            switch (keyValuePair.Key)
                            {
                                // The label is the literal " Aadhar No. " and does not go through
                                // MasterFieldLebel, so a dicNames caption for this key has no
                                // effect.
                                case "aadharno_new":
                                    if (Convert.ToString(dt.Rows[0]["AadharNo_New"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(" Aadhar No. ");
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        // The stored value passes through GlobalFunctions.dCodePwd
                                        // with ProcessAction.Masks, and the result is
                                        // HTML-encoded. The emptiness test above checks the stored
                                        // value, not this result.
                                        sbRow.Append(Server.HtmlEncode(GlobalFunctions.dCodePwd(Convert.ToString(dt.Rows[0]["AadharNo_New"]), GlobalFunctions.ProcessAction.Masks)));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The key and the column are both "pan_no_new", and the label is
                                // fixed, as for the Aadhar row.
                                case "pan_no_new":
                                    if (Convert.ToString(dt.Rows[0]["pan_no_new"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(" Pan Number ");
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        // Same dCodePwd call with ProcessAction.Masks as the
                                        // Aadhar value, followed by HTML encoding.
                                        sbRow.Append(Server.HtmlEncode(GlobalFunctions.dCodePwd(Convert.ToString(dt.Rows[0]["pan_no_new"]), GlobalFunctions.ProcessAction.Masks)));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The bank account number is shown exactly as stored,
                                // HTML-encoded, with no dCodePwd step. The fallback caption is
                                // "Bank A/c Number".
                                case "bank_acno":
                                    if (Convert.ToString(dt.Rows[0]["bank_acno"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["bank_acno"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["bank_acno"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The fallback caption is "Father's Name". The apostrophe sits in
                                // the label string, which is written without encoding.
                                case "father_name":
                                    if (Convert.ToString(dt.Rows[0]["father_name"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["father_name"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["father_name"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The key is lower-case and the column is "Husband_name". Both
                                // lower-case to "husband_name", whose fallback caption is "Spouse
                                // Name".
                                case "husband_name":
                                    if (Convert.ToString(dt.Rows[0]["Husband_name"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["Husband_name"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["Husband_name"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // Worked example: column "loc_Add1" is lower-cased to "loc_add1".
                                // If dicNames has no entry or a blank one, the label is "Local
                                // Address 1", and the cell holds the encoded address line.
                                case "loc_add1":
                                    if (Convert.ToString(dt.Rows[0]["loc_Add1"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["loc_Add1"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["loc_Add1"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // Same pattern as the first address line, with "loc_Add2" giving
                                // the fallback "Local Address 2".
                                case "loc_add2":
                                    if (Convert.ToString(dt.Rows[0]["loc_Add2"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["loc_Add2"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["loc_Add2"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "loc_Add3" lower-cases to "loc_add3", with fallback "Local
                                // Address 3".
                                case "loc_add3":
                                    if (Convert.ToString(dt.Rows[0]["loc_Add3"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["loc_Add3"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["loc_Add3"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "loc_Add4" lower-cases to "loc_add4", with fallback "Local
                                // Address 4".
                                case "loc_add4":
                                    if (Convert.ToString(dt.Rows[0]["loc_Add4"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["loc_Add4"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["loc_Add4"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The fallback caption is "Office Tel No.". The number is shown as
                                // stored.
                                case "off_tel":
                                    if (Convert.ToString(dt.Rows[0]["off_tel"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["off_tel"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["off_tel"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // First permanent-address line. "per_Add1" lower-cases to
                                // "per_add1", with fallback "Permanent Address 1".
                                case "per_add1":
                                    if (Convert.ToString(dt.Rows[0]["per_Add1"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["per_Add1"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["per_Add1"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "per_Add2" falls back to "Permanent Address 2".
                                case "per_add2":
                                    if (Convert.ToString(dt.Rows[0]["per_Add2"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["per_Add2"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["per_Add2"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "per_Add3" falls back to "Permanent Address 3".
                                case "per_add3":
                                    if (Convert.ToString(dt.Rows[0]["per_Add3"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["per_Add3"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["per_Add3"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "per_Add4" falls back to "Permanent Address 4".
                                case "per_add4":
                                    if (Convert.ToString(dt.Rows[0]["per_Add4"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["per_Add4"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["per_Add4"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The fallback caption is "Residence Tel No.", distinct from the
                                // "per_tel" and "off_tel" captions.
                                case "tel_no":
                                    if (Convert.ToString(dt.Rows[0]["tel_no"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["tel_no"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["tel_no"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The fallback caption is "Extension Tel No.".
                                case "ext_no":
                                    if (Convert.ToString(dt.Rows[0]["ext_no"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["ext_no"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["ext_no"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The fallback caption is "Mobile Tel No.".
                                case "mob_tel":
                                    if (Convert.ToString(dt.Rows[0]["mob_tel"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["mob_tel"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["mob_tel"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The column is "Marital_status" and the key is lower-case. The
                                // fallback caption is "Marital Status". The cell shows a word for
                                // the stored code.
                                case "marital_status":
                                    if (Convert.ToString(dt.Rows[0]["Marital_status"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["Marital_status"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        // Codes U, M, W, D and R each map to a fixed word, and any
                                        // other non-empty code prints "NA". Examples: "M" shows
                                        // Married, "R" shows Widower, "X" shows NA. The words are
                                        // literals, so no encoding is applied.
                                        if (Convert.ToString(dt.Rows[0]["Marital_status"]) == "U")
                                        {
                                            sbRow.Append(" Unmarried ");
                                        }
                                        else if (Convert.ToString(dt.Rows[0]["Marital_status"]) == "M")
                                        {
                                            sbRow.Append(" Married ");
                                        }
                                        else if (Convert.ToString(dt.Rows[0]["Marital_status"]) == "W")
                                        {
                                            sbRow.Append(" Widow ");
                                        }
                                        else if (Convert.ToString(dt.Rows[0]["Marital_status"]) == "D")
                                        {
                                            sbRow.Append(" Divorcee ");
                                        }
                                        else if (Convert.ToString(dt.Rows[0]["Marital_status"]) == "R")
                                        {
                                            sbRow.Append(" Widower ");
                                        }
                                        else
                                        {
                                            sbRow.Append(" NA ");
                                        }
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The fallback table has "state_name" but not "statename", so
                                // without a dicNames entry this row's label is "statename" itself.
                                case "statename":
                                    if (Convert.ToString(dt.Rows[0]["stateName"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["stateName"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["stateName"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "Cityname" lower-cases to "cityname", which has no fallback
                                // case. The label is then the column name unchanged.
                                case "cityname":
                                    if (Convert.ToString(dt.Rows[0]["Cityname"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["Cityname"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["Cityname"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "PinCode" lower-cases to "pincode", which has no fallback case.
                                // It depends on dicNames for a readable label.
                                case "pincode":
                                    if (Convert.ToString(dt.Rows[0]["PinCode"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["PinCode"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["PinCode"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "p_Pin" lower-cases to "p_pin". It has no fallback case, so
                                // without dicNames the label is "p_pin".
                                case "p_pin":
                                    if (Convert.ToString(dt.Rows[0]["p_Pin"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["p_Pin"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["p_Pin"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "p_city" has no fallback case, so the raw name appears as the
                                // label unless dicNames provides one.
                                case "p_city":
                                    if (Convert.ToString(dt.Rows[0]["p_city"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["p_city"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["p_city"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "p_dist" likewise depends on dicNames for its caption.
                                case "p_dist":
                                    if (Convert.ToString(dt.Rows[0]["p_dist"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["p_dist"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["p_dist"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "p_state" likewise. Note that the contact branch can show both
                                // "statename" and "p_state" rows.
                                case "p_state":
                                    if (Convert.ToString(dt.Rows[0]["p_state"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["p_state"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["p_state"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "Email" lower-cases to "email", whose fallback caption is
                                // "E-Mail".
                                case "email":
                                    if (Convert.ToString(dt.Rows[0]["Email"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["Email"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["Email"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "AltemailID" lower-cases to "altemailid", whose fallback caption
                                // is "Alt.Email".
                                case "altemailid":
                                    if (Convert.ToString(dt.Rows[0]["AltemailID"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["AltemailID"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["AltemailID"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The fallback caption is "Children (For CED)". The value is shown
                                // as stored.
                                case "child":
                                    if (Convert.ToString(dt.Rows[0]["Child"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["Child"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["Child"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "UanNo" lower-cases to "uanno", whose fallback caption is "UAN
                                // No.".
                                case "uanno":
                                    if (Convert.ToString(dt.Rows[0]["UanNo"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["UanNo"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["UanNo"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The fallback caption is "Permanent Tel No.".
                                case "per_tel":
                                    if (Convert.ToString(dt.Rows[0]["per_tel"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["per_tel"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["per_tel"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                            }
                        }
                        // The contact table is closed after every field-list key has been checked.
                        sbRow.Append(" </table> ");
                        // This replaces the contact div's content, just as the other branches do
                        // for their own divs.
                        divContact.InnerHtml = sbRow.ToString();
                    }
                    else if (Convert.ToString(hdnReqType.Value ?? "") == "P")
                    {
                        // Personal section. Like the contact branch, it renders only keys from the
                        // field list.
                        pnlPersonal.Visible = true;
                        // The same table markup as the other sections keeps the four panels styled
                        // alike.
                        sbRow.Append(" <table width='100 %' class='canInfoTable' style='border-top: 1px solid #ddd !important;'>");

                        foreach (KeyValuePair<string, string> keyValuePair in dicShowDataPageSetup)
                        {
                            switch (keyValuePair.Key)
                            {
                                // "PlaceOfBirth" lower-cases to "placeofbirth", whose fallback
                                // caption is "Birth Place".
                                case "placeofbirth":
                                    if (Convert.ToString(dt.Rows[0]["PlaceOfBirth"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["PlaceOfBirth"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["PlaceOfBirth"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The fallback caption is "Blood Group". The value is shown as
                                // stored.
                                case "bloodgroup":
                                    if (Convert.ToString(dt.Rows[0]["BloodGroup"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["BloodGroup"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["BloodGroup"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "KneeName" lower-cases to "kneename", whose fallback caption is
                                // "A K A Name".
                                case "kneename":
                                    if (Convert.ToString(dt.Rows[0]["KneeName"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["KneeName"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["KneeName"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The fallback caption is "Nationality". The passport section
                                // shows its own "Passport_Nationality" column separately.
                                case "nationality":
                                    if (Convert.ToString(dt.Rows[0]["Nationality"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["Nationality"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["Nationality"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The fallback caption is "Caste".
                                case "caste":
                                    if (Convert.ToString(dt.Rows[0]["Caste"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["Caste"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["Caste"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "SubCaste" lower-cases to "subcaste", whose fallback caption is
                                // "SubCaste".
                                case "subcaste":
                                    if (Convert.ToString(dt.Rows[0]["SubCaste"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["SubCaste"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["SubCaste"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // Key and column are both "languages". The fallback caption is
                                // "Languages Known".
                                case "languages":
                                    if (Convert.ToString(dt.Rows[0]["languages"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["languages"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["languages"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The only date in the personal section. It is formatted with
                                // DD_Month_YYYY, as the passport and licence dates are, and its
                                // fallback caption is "Anniversary Date".
                                case "anvdt":
                                    if (Convert.ToString(dt.Rows[0]["AnvDt"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["AnvDt"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(GlobalFunctions.FormatDate(Convert.ToString(dt.Rows[0]["AnvDt"]), GlobalFunctions.DateFormat.DD_Month_YYYY)));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The fallback caption is "Religion".
                                case "religion":
                                    if (Convert.ToString(dt.Rows[0]["Religion"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["Religion"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["Religion"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // Height is shown exactly as stored; no unit is added by this
                                // code.
                                case "height":
                                    if (Convert.ToString(dt.Rows[0]["Height"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["Height"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["Height"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // Weight is shown as stored, with no unit added.
                                case "weight":
                                    if (Convert.ToString(dt.Rows[0]["Weight"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["Weight"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["Weight"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The fallback caption is "Identification Mark".
                                case "identificationmark":
                                    if (Convert.ToString(dt.Rows[0]["IdentificationMark"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["IdentificationMark"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["IdentificationMark"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The same exact-"Y" test as the wheeler flags. The fallback
                                // caption is "Handicapped".
                                case "handicappe":
                                    if (Convert.ToString(dt.Rows[0]["Handicappe"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["Handicappe"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append((Convert.ToString(dt.Rows[0]["Handicappe"]) == "Y") ? "Yes" : "No");
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The fallback caption is "Handicapped Nature".
                                case "hcnature":
                                    if (Convert.ToString(dt.Rows[0]["HcNature"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["HcNature"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["HcNature"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The percentage is shown as stored. No "%" sign or rounding is
                                // added here.
                                case "hcpercentage":
                                    if (Convert.ToString(dt.Rows[0]["HcPercentage"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["HcPercentage"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["HcPercentage"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "EmpName_Bank" falls back to "Name As Per Bank".
                                case "empname_bank":
                                    if (Convert.ToString(dt.Rows[0]["EmpName_Bank"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["EmpName_Bank"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["EmpName_Bank"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // "EmpName_Pan" falls back to "Name As Per Pan".
                                case "empname_pan":
                                    if (Convert.ToString(dt.Rows[0]["EmpName_Pan"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                       sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["EmpName_Pan"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["EmpName_Pan"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // Key and column are both "empname_aadhaar", which falls back to
                                // "Name As Per Aadhar".
                                case "empname_aadhaar":
                                    if (Convert.ToString(dt.Rows[0]["empname_aadhaar"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["empname_aadhaar"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        sbRow.Append(Server.HtmlEncode(Convert.ToString(dt.Rows[0]["empname_aadhaar"])));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                                // The fallback caption is "Type of Challenge". The cell holds a
                                // word for the stored code.
                                case "disabilitytype":
                                    if (Convert.ToString(dt.Rows[0]["disabilitytype"]) != "")
                                    {
                                        sbRow.Append(" <tr> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdRightBorder canInfoTdLabel'> ");
                                        sbRow.Append(MasterFieldLebel((Convert.ToString(dt.Columns["disabilitytype"])).ToLower()));
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" <td class='canInfoTdOdd canInfoTdData'> ");
                                        // Codes V, H, L and O map to fixed words. Any other
                                        // non-empty code leaves the data cell empty instead of
                                        // printing a default such as "NA".
                                        if (Convert.ToString(dt.Rows[0]["disabilitytype"]) == "V")
                                        {
                                            sbRow.Append("Visual");
                                        }
                                        else if (Convert.ToString(dt.Rows[0]["disabilitytype"]) == "H")
                                        {
                                            sbRow.Append("Hearing");
                                        }
                                        else if (Convert.ToString(dt.Rows[0]["disabilitytype"]) == "L")
                                        {
                                            sbRow.Append("Locomotive disability");
                                        }
                                        else if (Convert.ToString(dt.Rows[0]["disabilitytype"]) == "O")
                                        {
                                            sbRow.Append("Others");
                                        }
                                        sbRow.Append(" </td> ");
                                        sbRow.Append(" </tr> ");
                                    }
                                    break;
                            }
                        }
                        // The personal table is closed after the loop.
                        sbRow.Append(" </table> ");
                        // Personal content goes only into divPersonal. The other three divs are
                        // not touched on this path.
                        divPersonal.InnerHtml = sbRow.ToString();
                    }

                }
            }
        }
        catch (Exception)
        {
        }
    }

    #endregion

    /// <summary>
    /// Loads the field list and the caption dictionary for one numeric module id, then merges the
    /// captions into the list. Ids other than 1, 2, 18 and 19 leave both fields null. This is
    /// harmless here only because Page_Load keeps such ids numeric, so fillGrid matches no branch
    /// and never iterates the null list.
    /// </summary>
    private void FillDictName(int moduleID)
    {
        // The provider name comes from the same Session key that fillGrid uses.
        objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
        // Each handled id makes two calls: one for its own field list and one for captions under
        // its paired ModelForCaption value. For example, id 2 loads GetControlMastDisplayName(2)
        // and then GetControlMastDisplayName(5).
        if (moduleID == 2)
        {
            // Loads the field list for module 2, which drives the personal-section rows.
            dicShowDataPageSetup = objEmpInfo.GetControlMastDisplayName(2);
            // Captions for the personal section come from caption module 5.
            dicNames = objEmpInfo.GetControlMastDisplayName(Convert.ToInt32(ModelForCaption.PersonalDetailsProfile));
        }
        else if (moduleID == 18)
        {
            // Loads the field list for module 18, which drives the passport-section rows.
            dicShowDataPageSetup = objEmpInfo.GetControlMastDisplayName(18);
            // Captions for the passport section come from caption module 10.
            dicNames = objEmpInfo.GetControlMastDisplayName(Convert.ToInt32(ModelForCaption.PassportDetails));
        }
        else if (moduleID == 19)
        {
            // Loads the field list for module 19, which drives the licence-section rows.
            dicShowDataPageSetup = objEmpInfo.GetControlMastDisplayName(19);
            // Captions for the licence section come from caption module 12.
            dicNames = objEmpInfo.GetControlMastDisplayName(Convert.ToInt32(ModelForCaption.DrivingLicensesDetails));
        }
        else if (moduleID == 1)
        {
            // Loads the field list for module 1, which drives the contact-section rows.
            dicShowDataPageSetup = objEmpInfo.GetControlMastDisplayName(1);
            // Captions for the contact section come from caption module 4.
            dicNames = objEmpInfo.GetControlMastDisplayName(Convert.ToInt32(ModelForCaption.ContactInfoProfile));
        }
        // The merge needs dicShowDataPageSetup to be non-null whenever dicNames has entries; both
        // come from the same branch above.
        if (dicNames != null)
        {
            if (dicNames.Count > 0)
            {
                // Each caption key missing from the field list is added to it, so fillGrid can
                // also render a column that only the caption dictionary names.
                foreach (KeyValuePair<string, string> keyValuePair in dicNames)
                {
                    // The ContainsKey test keeps Add from throwing ArgumentException on a
                    // duplicate key. When a key is in both dictionaries, the field-list value is
                    // kept and the caption is read later through dicNames.
                    if (!dicShowDataPageSetup.ContainsKey(keyValuePair.Key))
                    {
                        dicShowDataPageSetup.Add(keyValuePair.Key, keyValuePair.Value);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns the caption for a column name. A non-blank dicNames entry wins. Otherwise the fixed
    /// table below supplies a caption, and an unknown name is returned unchanged. fillGrid always
    /// passes Convert.ToString(column).ToLower(). A column missing from the table therefore arrives
    /// as "", finds no caption, and gives an empty label cell.
    /// </summary>
    private string MasterFieldLebel(string fieldName)
    {
        // Starting from string.Empty means that a null dicNames, or a missing key, falls through
        // to the fixed table.
        string retStr = string.Empty;

        // dicNames is null when FillDictName received an unhandled module id. The lookup is then
        // skipped and only the fixed table applies.
        if (dicNames != null)
        {
            // The dictionary lookup lower-cases the name again. The switch below compares
            // fieldName exactly as passed, so a mixed-case caller would miss the fixed captions.
            if (dicNames.ContainsKey(fieldName.ToLower()))
            {

                // Convert.ToString turns a null dictionary value into "", which the blank test
                // below treats as missing.
                retStr = Convert.ToString(dicNames[fieldName.ToLower()]);
            }
        }
        // An empty or whitespace-only dicNames entry counts as missing. For example, "loc_add1"
        // mapped to "  " still yields "Local Address 1".
        if (retStr.Trim() == string.Empty)
        {
            // Case labels are lower-case, to match the lower-cased names that fillGrid passes.
            switch (fieldName)
            {
                // No fillGrid case passes "emp_t_code". Entries like this one are not reached from
                // this page's rows.
                case "emp_t_code":
                    {
                        retStr = "Employee Code";
                        break;
                    }
                // "emp_name" is also never passed by fillGrid. Its caption only matters to callers
                // of this method that pass that name.
                case "emp_name":
                    {
                        retStr = "Employee Name";
                        break;
                    }
                case "nametitle":
                    {
                        retStr = "Title";
                        break;
                    }
                // Reached from the contact branch's "loc_Add1" row. The four local-address
                // captions differ only in their trailing number.
                case "loc_add1":
                    {
                        retStr = "Local Address 1";
                        break;
                    }
                // Caption for the contact branch's second local-address row.
                case "loc_add2":
                    {
                        retStr = "Local Address 2";
                        break;
                    }
                // Caption for the third local-address row.
                case "loc_add3":
                    {
                        retStr = "Local Address 3";
                        break;
                    }
                // Caption for the fourth local-address row.
                case "loc_add4":
                    {
                        retStr = "Local Address 4";
                        break;
                    }
                // Reached from the contact branch's "per_Add1" row. The four permanent-address
                // captions follow the same numbering as the local ones.
                case "per_add1":
                    {
                        retStr = "Permanent Address 1";
                        break;
                    }
                // Caption for the second permanent-address row.
                case "per_add2":
                    {
                        retStr = "Permanent Address 2";
                        break;
                    }
                // Caption for the third permanent-address row.
                case "per_add3":
                    {
                        retStr = "Permanent Address 3";
                        break;
                    }
                // Caption for the fourth permanent-address row.
                case "per_add4":
                    {
                        retStr = "Permanent Address 4";
                        break;
                    }
                // "do_birth" and, further down, "dob" both map to "Date of Birth".
                case "do_birth":
                    {
                        retStr = "Date of Birth";
                        break;
                    }
                case "do_join":
                    {
                        retStr = "Date Joined";
                        break;
                    }
                case "do_left":
                    {
                        retStr = "Date Left";
                        break;
                    }
                case "sex":
                    {
                        retStr = "Gender";
                        break;
                    }
                // Used by the contact branch's marital-status row when dicNames has no caption for
                // it.
                case "marital_status":
                    {
                        retStr = "Marital Status";
                        break;
                    }
                case "age":
                    {
                        retStr = "Age";
                        break;
                    }
                case "pt_no":
                    {
                        retStr = "PT Number";
                        break;
                    }
                // Three separate keys give three distinct PF captions: "pf_no", "n_pf_empcode" and
                // "pf_empcode".
                case "pf_no":
                    {
                        retStr = "PF Number (Old Version)";
                        break;
                    }
                // This block sits at a shallower indentation than its neighbours but behaves the
                // same: set the caption, then break.
                case "n_pf_empcode":
                {
                    retStr = "PF Number (With Company Prefix)";
                    break;
                }
                case "pf_empcode":
                    {
                        retStr = "PF Number";
                        break;
                    }
                // fillGrid does not pass "pan_no". Its PAN row uses "pan_no_new" with a literal
                // label instead.
                case "pan_no":
                    {
                        retStr = "PAN Number";
                        break;
                    }
                case "esic_no":
                    {
                        retStr = "ESIC Number (Old Version)";
                        break;
                    }
                // "esic_empcode_t" and "n_esic_empcode_t" are distinct keys, and only the second
                // caption carries the company-prefix wording.
                case "esic_empcode_t":
                    {
                        retStr = "ESIC Number";
                        break;
                    }
                case "n_esic_empcode_t":
                    {
                        retStr = "ESIC Number (With Company Prefix)";
                        break;
                    }
                case "ticket_no":
                    {
                        retStr = "Ticket Number";
                        break;
                    }
                case "pf_flag":
                    {
                        retStr = "PF Flag";
                        break;
                    }
                case "esic_flag":
                    {
                        retStr = "ESIC Flag";
                        break;
                    }
                case "lab_flag":
                    {
                        retStr = "PT Flag";
                        break;
                    }
                // Used by the contact branch's father_name row.
                case "father_name":
                    {
                        retStr = "Father's Name";
                        break;
                    }
                // Used by the contact branch's bank_acno row.
                case "bank_acno":
                    {
                        retStr = "Bank A/c Number";
                        break;
                    }
                case "designame":
                    {
                        retStr = "Designation";
                        break;
                    }
                // Used by the contact branch's tel_no row. The telephone captions are
                // distinguished only by their prefix word.
                case "tel_no":
                    {
                        retStr = "Residence Tel No.";
                        break;
                    }
                // Used by the contact branch's per_tel row.
                case "per_tel":
                    {
                        retStr = "Permanent Tel No.";
                        break;
                    }
                // Used by the contact branch's off_tel row.
                case "off_tel":
                    {
                        retStr = "Office Tel No.";
                        break;
                    }
                // Used by the contact branch's ext_no row.
                case "ext_no":
                    {
                        retStr = "Extension Tel No.";
                        break;
                    }
                // Used by the contact branch's mob_tel row.
                case "mob_tel":
                    {
                        retStr = "Mobile Tel No.";
                        break;
                    }
                case "no_years":
                    {
                        retStr = "Number of Months";
                        break;
                    }
                case "date_cm":
                    {
                        retStr = "Date of Confirmation";
                        break;
                    }
                case "fpf_no":
                    {
                        retStr = "FPF Number";
                        break;
                    }
                case "dt_promot":
                    {
                        retStr = "Date of Promotion";
                        break;
                    }
                // Stacked case labels share one caption. C# allows this only because the first
                // label has no statements of its own.
                case "mode":
                case "mode_pay":
                    {
                        retStr = "Mode";
                        break;
                    }
                case "br_code":
                    {
                        retStr = "Location";
                        break;
                    }
                case "dept":
                    {
                        retStr = "Department";
                        break;
                    }
                // "gr_code" and "grade" both map to "Grade". The switch treats them as separate
                // keys with the same text.
                case "gr_code":
                    {
                        retStr = "Grade";
                        break;
                    }
                case "accountcode":
                    {
                        retStr = "Account Code";
                        break;
                    }
                // Used by the contact branch's Email row.
                case "email":
                    {
                        retStr = "E-Mail";
                        break;
                    }
                case "remarks":
                    {
                        retStr = "Remarks";
                        break;
                    }
                case "pfremarks":
                    {
                        retStr = "PF Remarks";
                        break;
                    }
                case "esicremarks":
                    {
                        retStr = "ESIC Remarks";
                        break;
                    }
                case "divisionname":
                    {
                        retStr = "Current Location";
                        break;
                    }
                // Another pair of stacked labels: "bankname" and "b_name" both give "Bank Name".
                case "bankname":
                case "b_name":
                    {
                        retStr = "Bank Name";
                        break;
                    }
                case "groupname":
                    {
                        retStr = "Group";
                        break;
                    }
                case "unitname":
                    {
                        retStr = "Cost Center";
                        break;
                    }
                case "categoryname":
                    {
                        retStr = "Category";
                        break;
                    }
                case "i_n":
                    {
                        retStr = "Type of House (In)";
                        break;
                    }
                case "comp_adn":
                    {
                        retStr = "Company Accomodation";
                        break;
                    }
                case "stayingin":
                    {
                        retStr = "Staying In (Metro - Non Metro)";
                        break;
                    }
                // Used by the contact branch's Child row.
                case "child":
                    {
                        retStr = "Children (For CED)";
                        break;
                    }
                case "tdsrate":
                    {
                        retStr = "TDS Rate";
                        break;
                    }
                case "freeze":
                    {
                        retStr = "Freeze Account";
                        break;
                    }
                case "freezedate":
                    {
                        retStr = "Freeze Date";
                        break;
                    }
                case "freezereason":
                    {
                        retStr = "Freeze Reason";
                        break;
                    }
                case "emp_type":
                    {
                        retStr = "Employee Type (For PF)";
                        break;
                    }
                case "esicimpno":
                    {
                        retStr = "ESIC IMP No.";
                        break;
                    }
                case "esicimpname":
                    {
                        retStr = "ESIC IMP Name";
                        break;
                    }
                // Used by the personal branch's KneeName row.
                case "kneename":
                    {
                        retStr = "A K A Name";
                        break;
                    }
                // Used by the personal branch's PlaceOfBirth row.
                case "placeofbirth":
                    {
                        retStr = "Birth Place";
                        break;
                    }
                // "nationality" is matched exactly. "passport_nationality" has no case and falls
                // to the default.
                case "nationality":
                    {
                        retStr = "Nationality";
                        break;
                    }
                case "religion":
                    {
                        retStr = "Religion";
                        break;
                    }
                case "caste":
                    {
                        retStr = "Caste";
                        break;
                    }
                case "subcaste":
                    {
                        retStr = "SubCaste";
                        break;
                    }
                // Used by the personal branch's languages row.
                case "languages":
                    {
                        retStr = "Languages Known";
                        break;
                    }
                case "nominee":
                    {
                        retStr = "Nominee";
                        break;
                    }
                // Used by the personal branch's anniversary-date row.
                case "anvdt":
                    {
                        retStr = "Anniversary Date";
                        break;
                    }
                case "height":
                    {
                        retStr = "Height";
                        break;
                    }
                case "weight":
                    {
                        retStr = "Weight";
                        break;
                    }
                case "bloodgroup":
                    {
                        retStr = "Blood Group";
                        break;
                    }
                case "identificationmark":
                    {
                        retStr = "Identification Mark";
                        break;
                    }
                // The handicap captions here serve the personal branch's Handicappe, HcNature and
                // HcPercentage rows.
                case "handicappe":
                    {
                        retStr = "Handicapped";
                        break;
                    }
                case "hcnature":
                    {
                        retStr = "Handicapped Nature";
                        break;
                    }
                case "hcpercentage":
                    {
                        retStr = "Handicapped Percentage";
                        break;
                    }
                // Used by the personal branch's disabilitytype row.
                case "disabilitytype":
                    {
                        retStr = "Type of Challenge";
                        break;
                    }
                // The passport captions serve the "Pass" branch rows: number, issue date, expiry
                // date, place and emigration.
                case "passportno":
                    {
                        retStr = "Passport Number";
                        break;
                    }
                // The passport issue date gets a "Passport"-prefixed caption, while "licissuedate"
                // gets the plain "Issue Date".
                case "issueddate":
                    {
                        retStr = "Passport Issue Date";
                        break;
                    }
                case "expirydate":
                    {
                        retStr = "Passport Expiry Date";
                        break;
                    }
                case "issueplace":
                    {
                        retStr = "Place of Issue";
                        break;
                    }
                // The key is "emigration" but the caption reads "Immigration Status". The text is
                // kept as written.
                case "emigration":
                    {
                        retStr = "Immigration Status";
                        break;
                    }
                // The licence captions serve the "D" branch rows: licence number, dates, wheeler
                // flags and vehicle details.
                case "drvlicenseno":
                    {
                        retStr = "License No.";
                        break;
                    }
                case "licissuedate":
                    {
                        retStr = "Issue Date";
                        break;
                    }
                case "licexpdate":
                    {
                        retStr = "Expiry Date";
                        break;
                    }
                // The three wheeler captions pair with the exact-"Y" flag rows in the licence
                // branch.
                case "twowheeler":
                    {
                        retStr = "Two Wheeler";
                        break;
                    }
                case "threewheeler":
                    {
                        retStr = "Three Wheeler";
                        break;
                    }
                case "fourwheeler":
                    {
                        retStr = "Four Wheeler";
                        break;
                    }
                case "vehicledet":
                    {
                        retStr = "Vehicle Details";
                        break;
                    }
                case "memname":
                    {
                        retStr = "Member Name";
                        break;
                    }
                // "dob" repeats the "do_birth" caption under a different key.
                case "dob":
                    {
                        retStr = "Date of Birth";
                        break;
                    }
                case "relation":
                    {
                        retStr = "Relation";
                        break;
                    }
                case "business":
                    {
                        retStr = "Business";
                        break;
                    }
                case "type":
                    {
                        retStr = "Account Type";
                        break;
                    }
                case "cardno":
                    {
                        retStr = "Account No.";
                        break;
                    }
                case "coname":
                    {
                        retStr = "Company Name";
                        break;
                    }
                case "policyno":
                    {
                        retStr = "Policy No.";
                        break;
                    }
                case "policyname":
                    {
                        retStr = "Policy Name";
                        break;
                    }
                case "planname":
                    {
                        retStr = "Plan Name";
                        break;
                    }
                case "planno":
                    {
                        retStr = "Plan No.";
                        break;
                    }
                case "amount":
                    {
                        retStr = "Policy Amount";
                        break;
                    }
                case "premiumamt":
                    {
                        retStr = "Premium Amount";
                        break;
                    }
                case "stdate":
                    {
                        retStr = "Start Date";
                        break;
                    }
                case "lastdate":
                    {
                        retStr = "Last Date";
                        break;
                    }
                case "policytype":
                    {
                        retStr = "Policy Type";
                        break;
                    }
                // "prmnth1" to "prmnth12" map in order to January through December. For example,
                // "prmnth3" gives "March Premium".
                case "prmnth1":
                    {
                        retStr = "January Premium";
                        break;
                    }
                case "prmnth2":
                    {
                        retStr = "February Premium";
                        break;
                    }
                case "prmnth3":
                    {
                        retStr = "March Premium";
                        break;
                    }
                case "prmnth4":
                    {
                        retStr = "April Premium";
                        break;
                    }
                case "prmnth5":
                    {
                        retStr = "May Premium";
                        break;
                    }
                case "prmnth6":
                    {
                        retStr = "June Premium";
                        break;
                    }
                case "prmnth7":
                    {
                        retStr = "July Premium";
                        break;
                    }
                case "prmnth8":
                    {
                        retStr = "August Premium";
                        break;
                    }
                case "prmnth9":
                    {
                        retStr = "September Premium";
                        break;
                    }
                case "prmnth10":
                    {
                        retStr = "October Premium";
                        break;
                    }
                case "prmnth11":
                    {
                        retStr = "November Premium";
                        break;
                    }
                case "prmnth12":
                    {
                        retStr = "December Premium";
                        break;
                    }
                case "borrowername":
                    {
                        retStr = "Borrower Name";
                        break;
                    }
                case "standson":
                    {
                        retStr = "Stands On";
                        break;
                    }
                case "dischargeperiod":
                    {
                        retStr = "Discharge Period";
                        break;
                    }
                case "instname":
                    {
                        retStr = "Inst. Name";
                        break;
                    }
                case "purpose":
                    {
                        retStr = "Purpose";
                        break;
                    }
                // "expdate" shares the caption "Expiry Date" with "licexpdate".
                case "expdate":
                    {
                        retStr = "Expiry Date";
                        break;
                    }
                case "post":
                    {
                        retStr = "Post";
                        break;
                    }
                case "duration":
                    {
                        retStr = "Duration";
                        break;
                    }
                case "relname":
                    {
                        retStr = "Relative Name";
                        break;
                    }
                case "degree":
                    {
                        retStr = "Degree";
                        break;
                    }
                case "university":
                    {
                        retStr = "University";
                        break;
                    }
                case "institute":
                    {
                        retStr = "Institute";
                        break;
                    }
                case "year":
                    {
                        retStr = "Year";
                        break;
                    }
                case "specification":
                    {
                        retStr = "Specification";
                        break;
                    }
                // Same caption as "gr_code", for a separately named column.
                case "grade":
                    {
                        retStr = "Grade";
                        break;
                    }
                case "co_name":
                    {
                        retStr = "Company Name";
                        break;
                    }
                case "co_add1":
                    {
                        retStr = "Address 1";
                        break;
                    }
                case "co_add2":
                    {
                        retStr = "Address 2";
                        break;
                    }
                case "co_add3":
                    {
                        retStr = "Address 3";
                        break;
                    }
                case "join_dt":
                    {
                        retStr = "Joining Date";
                        break;
                    }
                case "left_dt":
                    {
                        retStr = "Left Date";
                        break;
                    }
                case "sal_annual":
                    {
                        retStr = "Annual Salary";
                        break;
                    }
                case "fromfy":
                    {
                        retStr = "From Year";
                        break;
                    }
                case "tofy":
                    {
                        retStr = "To Year";
                        break;
                    }
                case "totalbasic":
                    {
                        retStr = "Total Basic";
                        break;
                    }
                case "totalallow":
                    {
                        retStr = "Total Allowance";
                        break;
                    }
                case "totalhra":
                    {
                        retStr = "Total H.R.A.";
                        break;
                    }
                case "totalda":
                    {
                        retStr = "Total D.A.";
                        break;
                    }
                case "proftax":
                    {
                        retStr = "Total P. Tax";
                        break;
                    }
                case "tds":
                    {
                        retStr = "Total T.D.S.";
                        break;
                    }
                case "noofmths":
                    {
                        retStr = "No. of Months";
                        break;
                    }
                case "totalpf":
                    {
                        retStr = "Total P.F.";
                        break;
                    }
                case "basic":
                    {
                        retStr = "Basic";
                        break;
                    }
                case "do_resign":
                    {
                        retStr = "Resignation Date";
                        break;
                    }
                case "reasonofleave":
                    {
                        retStr = "Reason for Leaving";
                        break;
                    }
                case "altbankaccno":
                    {
                        retStr = "Bank A/C No.1";
                        break;
                    }
                case "altbankaccno1":
                    {
                        retStr = "Bank A/C No.2";
                        break;
                    }
                case "altbankaccno2":
                    {
                        retStr = "Bank A/C No.3";
                        break;
                    }
                case "altemailid":
                    {
                        retStr = "Alt.Email";
                        break;
                    }
                case "empstatus":
                    {
                        retStr = "Emp Status";
                        break;
                    }
                case "probdate":
                    {
                        retStr = "Probation Date";
                        break;
                    }
                case "surchargeapp":
                    {
                        retStr = "Surcharge Flag";
                        break;
                    }
                // This key is "state_name". The contact branch passes "statename", which does not
                // match here.
                case "state_name":
                    {
                        retStr = "State";
                        break;
                    }
                case "col_code":
                    {
                        retStr = "Column code";
                        break;
                    }
                case "col_name":
                    {
                        retStr = "Column Name";
                        break;
                    }
                case "add80d1":
                    {
                        retStr = "Claiming Extra Deduction For 80D for Parents (Parents are not Senior Citizen)";
                        break;
                    }
                case "add80d":
                    {
                        retStr = "Claiming Extra Deduction For 80D & 80DDB as Parents are Senior Citizen";
                        break;
                    }
                case "add80dd":
                    {
                        retStr = "Claiming Additional DED Under 80DD  Where Self/Dependent had Serious Disability";
                        break;
                    }
                case "pf_noncont":
                    {
                        retStr = "Physically Disable / Blind / Handicapped";
                        break;
                    }
                case "add80dssr":
                    {
                        retStr = "Claiming Extra Deduction For 80D & 80DDB as Parents are Super Senior Citizen";
                        break;
                    }
                case "childinhostel":
                    {
                        retStr = "No of child in Hostel";
                        break;
                    }
                // Two tax-regime keys share one caption, so if both ever appeared in one table
                // their labels could not be told apart.
                case "taxregime_2122":
                    {
                        retStr = "Deduct my TDS as per new Tax Regime";
                        break;
                    }
                case "taxregime_2223":
                    {
                        retStr = "Deduct my TDS as per new Tax Regime";
                        break;
                    }
                case "empname_bank":
                    {
                        retStr = "Name As Per Bank";
                        break;
                    }
                case "empname_pan":
                    {
                        retStr = "Name As Per Pan";
                        break;
                    }
                case "empname_aadhaar":
                    {
                        retStr = "Name As Per Aadhar";
                        break;
                    }
                // Used by the contact branch's Husband_name row.
                case "husband_name":
                    {
                        retStr = "Spouse Name";
                        break;
                    }
                // Used by the contact branch's UanNo row.
                case "uanno":
                    {
                        retStr = "UAN No.";
                        break;
                    }
                // An unknown name comes back unchanged. For example, "cityname" becomes the label
                // "cityname", and an empty name gives an empty label.
                default:
                    {
                        retStr = (fieldName);
                        break;
                    }
            }
        }

        // Every path through the method assigns retStr, so callers always get a string back, never
        // null.
        return retStr;
    }
}
