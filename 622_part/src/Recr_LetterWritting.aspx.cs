/*
 * Lists the candidate letters already generated, builds new candidate letters as PDF files from
 * HTML templates, and emails the selected letters. On the first load, Page_Load fills the letter
 * grid and the template dropdown from the LetterTemplate folder, then binds a fixed reference grid
 * of macros. To generate a letter, btnGenerate_Click loads one candidate's row through
 * CandidateMaster and maps every %Macro% placeholder to HTML-encoded text. It then replaces the
 * placeholders line by line in the chosen template, converts the result with HiQPdf into a file in
 * the CanLetter folder, and saves a letter record. FillGrid is the single rebind path behind the
 * filter, search, sort, paging and status dropdown. The column-index constants tie
 * gvLetterList_RowDataBound, chkAll_CheckedChanged and btnSendMail_Click to one fixed cell order.
 */
using System;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.IO;
using Microsoft.VisualBasic;

using SpineCommon;
using CyleZa;
using System.Collections;
using HiQPdf;
using HtmlAgilityPack;
using System.Web.Configuration;


public partial class Recr_LetterWritting : System.Web.UI.Page
{
    /// <summary>
    /// Shared handle to the candidate data layer. btnGenerate_Click, FillGrid and btnSendMail_Click
    /// each build a new instance from the session "Provider" value before using it, so no handler
    /// relies on an earlier one having set it.
    /// </summary>
    CandidateMaster objCan = null;
    /// <summary>
    /// Cell positions in gvLetterList data rows, read by RowDataBound, the select-all handler and
    /// the mail handler. Position 0 is the checkbox cell that status enables or disables, and 7 is
    /// the cell that holds the "hypFile" link. If the grid's columns or the letter query's column
    /// order change, these indexes must change with them.
    /// </summary>
    const byte mChk = 0;
    const byte mCode = 1;
    const byte mCanCode = 2;
    const byte mCanName = 3;
    const byte mLetSub = 4;
    const byte mDt = 5;
    const byte mFileName = 6;
    const byte mlnkFileName = 7;
    const byte mCanEmail = 8;
    const byte mcom_name = 9;
    const byte mDesigName = 10;
    const byte mStatus = 11;
    /// <summary>
    /// Virtual folder of letter templates, resolved through General.GetUserDataPath. Every file in
    /// it except the macro settings JSON is offered as a template.
    /// </summary>
    string Recr_DocPath = "/LetterTemplate/";
    /// <summary>
    /// Folder that receives the generated PDFs. The same path is used for the download link's fpath
    /// and as the attachment folder handed to the mail sender.
    /// </summary>
    string Recr_CanLetterDocPath = "/LetterTemplate/CanLetter/";



    #region Page Events
    /// <summary>
    /// ASP.NET accepts a change to Page.Theme only during PreInit or earlier, so the theme cannot
    /// be set in Page_Load.
    /// </summary>
    protected void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Labels keep their text in view state, so both message labels are cleared on every
        // request to stop an old message from showing again after a postback.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            // The menu title is looked up from the "mnusr" query value; a missing value is passed
            // on as an empty string.
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? string.Empty), "");
            GridView1.PageSize = General.GridPageSize;
            gvLetterList.PageSize = General.GridPageSize;
            // The letter list is bound before the template folder is checked, so it still appears
            // when the folder is missing.
            FillGrid();
            // The dropdown is filled from the files in the folder without any check on extension.
            // btnGenerate_Click later treats the selected name as .html or .htm when it builds the
            // PDF name.
            if (Directory.Exists(General.GetUserDataPath(Recr_DocPath)))
            {
                DirectoryInfo d = new DirectoryInfo(General.GetUserDataPath(Recr_DocPath));
                FileInfo[] f;
                f = d.GetFiles();
                dpTemp.Items.Clear();
                foreach (FileInfo file in f)
                {
                    // The comparison is case-sensitive, so only this exact spelling of the
                    // settings file is kept out of the list.
                    if (file.Name != "variableMacrosetting.json")
                    {
                        dpTemp.Items.Add(file.Name);
                    }
                }
            }
            else
            {
                Message.ShowError_UP(this, "Letter Template Directory not found", "Error");
                // Returning here skips BindGrid and the view selection, so the macro reference
                // grid stays unbound on this request.
                return;
            }

            BindGrid();
            MultiView1.ActiveViewIndex = 0;

        }
    }
    /// <summary>
    /// Header cells carry the raw column names at this point. The first pass copies them into
    /// cboFields, and the second pass renames or hides them. Data rows are then hidden and
    /// formatted by the index constants. A RowIndex of -1 marks any row that is not a data row.
    /// </summary>
    protected void gvLetterList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex == -1)
        {
            // The sort and search field list is built only once, while it is still empty; its
            // items then persist in view state across postbacks. Every item is inserted at
            // position 0, so the list ends up in the reverse of the column order. Each item's
            // Value is the column name that FillGrid filters on and that
            // cboFields_SelectedIndexChanged sorts by.
            if (cboFields.Items.Count == 0)
            {
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    // An empty header cell renders as "&nbsp;", for example the checkbox or link
                    // column, and is skipped.
                    if (e.Row.Cells[i].Text != "&nbsp;")
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "cancode":
                                cboFields.Items.Insert(0, "CanCode");
                                cboFields.Items[0].Value = "cancode";
                                break;
                            case "canname":
                                cboFields.Items.Insert(0, "CanName");
                                cboFields.Items[0].Value = "canname";
                                break;
                            case "let_sub":
                                cboFields.Items.Insert(0, "Subject");
                                cboFields.Items[0].Value = "let_sub";
                                break;
                            case "dt":
                                cboFields.Items.Insert(0, "Date");
                                cboFields.Items[0].Value = "dt"; 
                                break;
                            // A header named "file name" (with a space) is offered under the value
                            // "file_name", so the search filters on that column name rather than
                            // on the header text.
                            case "file name":
                                cboFields.Items.Insert(0, "FileName");
                                cboFields.Items[0].Value = "file_name";
                                
                                break;
                            case "canemail":
                                cboFields.Items.Insert(0, "canemail");
                                cboFields.Items[0].Value = "canemail";
                                break;
                            case "com_name":
                                cboFields.Items.Insert(0, "com_name");
                                cboFields.Items[0].Value = "com_name";
                                break;
                            case "designame":
                                cboFields.Items.Insert(0, "DesigName");
                                cboFields.Items[0].Value = "DesigName";
                                break;
                        }
                    }
                }
            }

            // This pass must run after the cboFields pass, because it overwrites header text with
            // display captions that the first switch would no longer recognise.
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    // A header cell whose text is exactly empty is given a 10-pixel width.
                    case "":
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Pixel);
                        break;
                    case "code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "file_name":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "cancode":
                        e.Row.Cells[i].Text = "Candidate Code";
                        e.Row.Cells[i].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "canname":
                        e.Row.Cells[i].Text = "Candidate Name";
                        e.Row.Cells[i].Width = new Unit(250, UnitType.Pixel);
                        break;
                    case "let_sub":
                        e.Row.Cells[i].Text = "Template";
                        e.Row.Cells[i].Width = new Unit(160, UnitType.Pixel);
                        break;
                    case "dt":
                        e.Row.Cells[i].Text = "Date";
                        e.Row.Cells[i].Width = new Unit(90, UnitType.Pixel);
                        break;
                    case "file name":
                        e.Row.Cells[i].Text = "File Name";
                        e.Row.Cells[i].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "canemail":
                        e.Row.Cells[i].Visible = false;                     
                        break;
                    case "com_name":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "designame":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "status":
                        e.Row.Cells[i].Visible = false;
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Data cells are hidden at the same positions as their headers, so the visible headers
            // and data stay aligned.
            e.Row.Cells[mCode].Visible = false;           
            e.Row.Cells[mCanEmail].Visible = false;
            e.Row.Cells[mcom_name].Visible = false;
            e.Row.Cells[mDesigName].Visible = false;
            
            // Only a letter whose status is "A" gets an enabled checkbox cell.
            // chkAll_CheckedChanged tests this same Enabled flag and ticks only those rows.
            if ((e.Row.Cells[mStatus].Text == "A"))
            {
                e.Row.Cells[mChk].Enabled = true;
            }
            else
            {
                e.Row.Cells[mChk].Enabled = false;
            }
            // The status cell is hidden only after its value has been read for the checkbox
            // decision above.
            e.Row.Cells[mStatus].Visible = false;
            // The cell text must parse as a date. It is reformatted with FormatDate using code 6.
            e.Row.Cells[mDt].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[5].Text), 6);
            ((HyperLink)e.Row.Cells[mlnkFileName].FindControl("hypFile")).Text = e.Row.Cells[mFileName].Text;
            // The raw file name has already been copied into the link text, so its own cell can be
            // hidden. The text is still read below to build the URL.
            e.Row.Cells[mFileName].Visible = false;
            // Builds the download link to fdm.aspx. For a file "C001_Offer.pdf", fpath carries the
            // encoded "/LetterTemplate/CanLetter/C001_Offer.pdf" and fname carries the encoded
            // "C001_Offer.pdf", both encoded with General.EncodeData.
            StringBuilder sb = new StringBuilder();
            sb.Append("~/fdm.aspx?fpath=");
            sb.Append(General.EncodeData(Recr_CanLetterDocPath + e.Row.Cells[mFileName].Text));
            sb.Append("&fname=");
            sb.Append(General.EncodeData(e.Row.Cells[mFileName].Text));
            ((HyperLink)e.Row.Cells[mlnkFileName].FindControl("hypFile")).NavigateUrl = sb.ToString();
        }
    }


    /// <summary>
    /// Runs after every bind of the letter grid, including a bind narrowed by a filter, so an empty
    /// result always shows the info message.
    /// </summary>
    protected void gvLetterList_DataBound(object sender, EventArgs e)
    {
        if (gvLetterList.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
    }
    /// <summary>
    /// Each branch checks both the clicked item's value and the current item text. The filter
    /// item's text flips between " Filter Data" and " Hide Filter"; the leading space is removed by
    /// Trim before comparing.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Add New")
        {
            if (Menu1.Items[0].Text.Trim() == "Add New")
            {
                // Clears the candidate inputs before the generation form in view 1 is shown.
                EmptyFill();
                MultiView1.ActiveViewIndex = 1;
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            if (Menu1.Items[1].Text.Trim() == "Filter Data")
            {
                trFilt.Visible = true;
                Menu1.Items[1].Text = " Hide Filter";
            }
            else if (Menu1.Items[1].Text.Trim() == "Hide Filter")
            {
                trFilt.Visible = false;
                Menu1.Items[1].Text = " Filter Data";
                // Hiding the filter also clears the search text and rebinds, so the list no longer
                // stays narrowed by a filter the user can no longer see.
                txtSearch.Text = string.Empty;
                FillGrid();
            }
        }
    }
    /// <summary>
    /// Copies the hidden candidate value into the textbox. btnGenerate_Click later splits the
    /// textbox on "-" and takes the second part as the numeric candidate ID, so for "C001-42" the
    /// ID becomes 42 and "C001" is used only in messages.
    /// </summary>
    protected void hdnCandidateID_ValueChanged(object sender, EventArgs e)
    {
        txtCan.Text = hdnCandidateID.Value;
    }
    /// <summary>
    /// Generates one candidate letter. It works out the PDF and subject names, loads the candidate
    /// row, and stops if that letter is already approved. It then builds the macro table, replaces
    /// placeholders in the template, writes the PDF, saves the letter record and returns to the
    /// list. Any exception sends the user to the error page.
    /// </summary>
    protected void btnGenerate_Click(object sender, EventArgs e)
    {
        DataSet d = null;
        try
        {
            string HtmlToPdf = string.Empty;
            string HtmlToDoc = string.Empty;
            // String.Replace is case-sensitive and replaces every occurrence, not only the
            // extension. "Offer.html" gives "Offer.pdf" and "Offer"; "Offer.htm" gives "Offer.pdf"
            // and "Offer". A name with neither extension keeps its own name as the PDF name.
            if (dpTemp.Text.ToLower().EndsWith(".html"))
            {
                HtmlToPdf = dpTemp.Text.Replace(".html", ".pdf");
                HtmlToDoc = dpTemp.Text.Replace(".html", "");
            }
            else
            {
                HtmlToPdf = dpTemp.Text.Replace(".htm", ".pdf");
                HtmlToDoc = dpTemp.Text.Replace(".htm", "");
            }

            objCan = new CandidateMaster(Convert.ToString(Session["Provider"]));
            // With text in the box, the ID comes from the part after "-". With an empty box, the
            // hidden field is used as it stands, and an empty value then fails at Convert.ToInt32
            // below and leads to the error page.
            if (txtCan.Text != "")
            {
                string[] separatorr = new string[] { "-" };
                string[] arrmsg = txtCan.Text.Split(separatorr, StringSplitOptions.RemoveEmptyEntries);
                hdnCandidateID.Value = arrmsg[1];

            }
            // Everything below reads row 0 of the first table. The columns named in this method
            // (the a1–a60 and d1–d60 columns, the v columns up to FieldCount, and the salary and
            // date columns) must all be present, or the indexer throws.
            d = objCan.GetCandidateInfo(Convert.ToInt32(hdnCandidateID.Value));
            DataView dv = d.Tables[0].DefaultView;
            string CanType = "";
            string Refby = "";
            string HasPassport = "";
            string CanGender = "";
            string CanStatus = "";

            // When the candidate query returns no rows, the method ends with the "Salary Info"
            // error message further down, and nothing is written or saved.
            if (dv != null)
            {
                if (dv.Count > 0)
                {
                    // The output name "<CanCode>_<template>.pdf" is used for the approval check,
                    // the file written to disk and the saved record, so all three refer to the
                    // same letter.
                    string strFName = dv[0]["CanCode"] + "_" + HtmlToPdf;
                    // Only the text before the first "-" is kept, and it is used only to name the
                    // candidate in the approval message.
                    string[] txrecord = txtCan.Text.Split('-');
                    string strCcode = "";
                    if (txrecord.Length > 0)
                    {
                        strCcode = txrecord[0];
                    }
                    // The approval check runs before the output file is created, so an approved
                    // letter's PDF is never overwritten.
                    if (objCan.CheckApproveLetter(strFName) == true)
                    {
                        // Both extensions are stripped for the message, so "Offer.html" is shown
                        // as "Offer".
                        string CheckHtm = dpTemp.SelectedItem.Text.Replace(".html", "").Replace(".htm", "");
                        int i = strFName.LastIndexOf(".");
                        if (i >= 0)
                            strFName = strFName.Substring(0, i);
                        Message.ShowError_UP(this, CheckHtm + " is already Approved for candidate " + strCcode + ", you can't modify it.", "Error");
                        return;
                    }


                    // Maps each "%Name%" placeholder to its replacement text. Hashtable.Add throws
                    // on a duplicate key, so each macro must be added exactly once or generation
                    // ends on the error page.
                    Hashtable hs = new Hashtable();
                    // Today's date is formatted through SetDateFormatToYYYY, which uses FormatDate
                    // code 133.
                    SetDateFormatToYYYY( hs, "%Date%",DateAndTime.Today.Date);
                    hs.Add("%CanCode%", Convert.ToString(dv[0]["CanCode"]));
                    // Code-to-text mappings like this one leave the text empty for any code not
                    // listed, so the placeholder is replaced by an empty string.
                    if (Convert.ToString(dv[0]["CandidateType"]) == "F")
                    {
                        CanType = "Fresher";
                    }
                    else if (Convert.ToString(dv[0]["CandidateType"]) == "E")
                    {
                        CanType = "Experience";
                    }
                    hs.Add("%Emp_t_code%", Convert.ToString(dv[0]["Emp_t_code"]));
                    hs.Add("%CandidateType%", CanType);
                    hs.Add("%CanTitle%", Convert.ToString(dv[0]["CanTitle"]));
                    hs.Add("%CanName%", Convert.ToString(dv[0]["CanName"]));
                    hs.Add("%CanMiddleName%", Convert.ToString(dv[0]["CanMiddleName"]));
                    hs.Add("%CanLastName%", Convert.ToString(dv[0]["CanLastName"]));
                    // The date of birth must parse as a date; an empty value throws and ends on
                    // the error page.
                    SetDateFormatToYYYY(hs, "%CanDob%", Convert.ToDateTime(Convert.ToString(dv[0]["CanDob"])));
                    hs.Add("%CanPhone%", Convert.ToString(dv[0]["CanPhone"]));
                    hs.Add("%CanMobile1%", Convert.ToString(dv[0]["CanMobile1"]));
                    hs.Add("%CanMobile2%", Convert.ToString(dv[0]["CanMobile2"]));
                    hs.Add("%CanEmail%", Convert.ToString(dv[0]["CanEmail"]));
                    hs.Add("%CanAdd1%", Convert.ToString(dv[0]["CanAdd1"]));
                    hs.Add("%CanAdd2%", Convert.ToString(dv[0]["CanAdd2"]));
                    hs.Add("%CanAdd3%", Convert.ToString(dv[0]["CanAdd3"]));
                    hs.Add("%CanCity%", Convert.ToString(dv[0]["CanCity"]));
                    hs.Add("%CanPinCode%", Convert.ToString(dv[0]["CanPinCode"]));
                    if (Convert.ToString(dv[0]["RefBy"]) == "I")
                    {
                        Refby = "Internal";
                    }
                    else if (Convert.ToString(dv[0]["RefBy"]) == "A")
                    {
                        Refby = "Advertisement";
                    }
                    else if (Convert.ToString(dv[0]["RefBy"]) == "C")
                    {
                        Refby = "Consultant";
                    }
                    hs.Add("%RefBy%", Refby);
                    if (Convert.ToString(dv[0]["HasPassport"]) == "1")
                    {
                        HasPassport = "Yes";
                    }
                    else if (Convert.ToString(dv[0]["HasPassport"]) == "0")
                    {
                        HasPassport = "No";
                    }
                    hs.Add("%HasPassport%", HasPassport);
                    // A non-empty expiry date uses format code 133. An empty value goes to
                    // FormatDate's string overload with code 6 instead, and what that produces is
                    // left to FormatDate.
                    if(Convert.ToString(dv[0]["PassportExpDt"]) != "")
                    {


                        SetDateFormatToYYYY(hs, "%PassportExpDt%", Convert.ToDateTime(Convert.ToString(dv[0]["PassportExpDt"])));
                    }
                        else
                    {
                        hs.Add("%PassportExpDt%", GlobalFunctions.FormatDate(Convert.ToString(dv[0]["PassportExpDt"]), 6));
                    }


                    hs.Add("%ResumeFile%", Convert.ToString(dv[0]["ResumeFile"]));
                    hs.Add("%PrefLocation%", Convert.ToString(dv[0]["PrefLocation"]));

                    // Status codes F, O, R and S become text; any other code gives an empty
                    // %Status%.
                    if (Convert.ToString(dv[0]["Status"]) == "F")
                    {
                        CanStatus = "Fresh-open";
                    }
                    else if (Convert.ToString(dv[0]["Status"]) == "O")
                    {
                        CanStatus = "Re-Open";
                    }
                    else if (Convert.ToString(dv[0]["Status"]) == "R")
                    {
                        CanStatus = "Rejected";
                    }
                    else if (Convert.ToString(dv[0]["Status"]) == "S")
                    {
                        CanStatus = "Selected";
                    }
                    hs.Add("%Status%", CanStatus);
                    if (Convert.ToString(dv[0]["Gender"]) == "M")
                    {
                        CanGender = "Male";
                    }
                    else if (Convert.ToString(dv[0]["Gender"]) == "F")
                    {
                        CanGender = "Female";
                    }
                    else if (Convert.ToString(dv[0]["Gender"]) == "O")
                    {
                        CanGender = "Other";
                    }
                    hs.Add("%Gender%", CanGender);
                    hs.Add("%Age%", Convert.ToString(dv[0]["Age"]));
                    hs.Add("%TotalExp%", Convert.ToString(dv[0]["TotalExp"]));
                    hs.Add("%Branch%", Convert.ToString(dv[0]["br_code"]));
                    // Joining date follows the same pattern as the passport expiry date: code 133
                    // when a value is present, FormatDate with code 6 on the empty string
                    // otherwise.
                    if (Convert.ToString(dv[0]["do_join"]) != "")
                    {
                        SetDateFormatToYYYY(hs, "%DateJoined%", Convert.ToDateTime(Convert.ToString(dv[0]["do_join"])));
                    }
                    else
                    {
                        hs.Add("%DateJoined%", GlobalFunctions.FormatDate(Convert.ToString(dv[0]["do_join"]), 6));
                    }
                    hs.Add("%Grade%", Convert.ToString(dv[0]["gr_code"]));
                    hs.Add("%Designation%", Convert.ToString(dv[0]["designame"]));
                    hs.Add("%Department%", Convert.ToString(dv[0]["dept"]));
                    hs.Add("%CompanyName%", Convert.ToString(dv[0]["com_name"]));
                    hs.Add("%Division%", Convert.ToString(dv[0]["divisionname"]));
                    hs.Add("%Unit%", Convert.ToString(dv[0]["unitname"]));
                    hs.Add("%Category%", Convert.ToString(dv[0]["categoryname"]));
                    hs.Add("%Project%", Convert.ToString(dv[0]["groupname"]));
                    // The confirmation date is always passed as a string with code 133, with no
                    // check for an empty value first.
                    hs.Add("%Confirmation%", GlobalFunctions.FormatDate(Convert.ToString(dv[0]["date_cm"]), 133));
                    hs.Add("%State%", Convert.ToString(dv[0]["state_name"]));

                    // Adds "%a1%" to "%a60%" and then "%d1%" to "%d60%", each formatted to two
                    // decimals by SetAllowances_Deductions_Variables. The replacement block below
                    // lists exactly these 120 keys one by one.
                    for (int i = 1; i <= 60; i++)
                    {
                        SetAllowances_Deductions_Variables(dv, hs, ("a" + i));
                    }
                    for (int i = 1; i <= 60; i++)
                    {
                        SetAllowances_Deductions_Variables(dv, hs, ("d" + i));
                    }
                    // Sets how many v columns are read and replaced: 200 for a web payroll
                    // database, otherwise 150 or 100 by ESS key flags, and 60 by default. The same
                    // count drives the add loop, both replace loops and the words loop, so every
                    // %vN% key that is added is also replaced.
                    int FieldCount = 60;

                    if (General.IsWebPayrollDB() == true)
                    {
                        FieldCount = 200;
                    }
                    else
                    {
                        SpineEssData.SpineEssData se = new SpineEssData.SpineEssData();
                        // ValidateEssKey must run before the flags are read, since the flags are
                        // read from the same object right after the call. The 150-column flag is
                        // tested first, so it wins when both flags are set.
                        se.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                        if (se.chkAddCol150 == true)
                        {
                            FieldCount = 150;
                        }
                        else if (se.AdditionalCol == true)
                        {
                            FieldCount = 100;
                        }
                    }
                    for (int i = 1; i <= FieldCount; i++)
                    {
                        SetAllowances_Deductions_Variables(dv, hs, ("v" + i));
                    }
                    // Conversion.Val reads the leading numeric part of the text and gives 0 for
                    // empty or non-numeric input, so "12500.5abc" becomes 12500.5. The value is
                    // formatted to two decimals by Numeric_Lostfocus.
                    hs.Add("%basic%", GlobalFunctions.Numeric_Lostfocus(float.Parse(Convert.ToString(Conversion.Val(Convert.ToString(dv[0]["basic"])))), 2));
                    hs.Add("%new_basic%", GlobalFunctions.Numeric_Lostfocus(float.Parse(Convert.ToString(Conversion.Val(Convert.ToString(dv[0]["new_basic"])))), 2));
                    hs.Add("%Remark%", Convert.ToString(dv[0]["Remark"]));
                    // An empty interview date becomes an empty string rather than going through
                    // FormatDate.
                    if (Convert.ToString(dv[0]["InterviewDt"]) != "")
                    {
                        SetDateFormatToYYYY(hs, "%InterviewDate%", Convert.ToDateTime(Convert.ToString(dv[0]["InterviewDt"])));
                    }
                    else
                    {
                        hs.Add("%InterviewDate%", "");
                    }
                    // Adds "%v1_AmtInWord%" up to the FieldCount limit, built from the raw column
                    // text. ConvertAmtToWords gives "Zero" for zero, empty or non-numeric amounts.
                    for (int i = 1; i <= FieldCount; i++)
                    {
                        hs.Add((SetVariableAmtFlag(i)), (ConvertAmtToWords(Convert.ToString(dv[0]["v" + i]))));
                    }
                    // Every value is HTML-encoded, so candidate text such as "<" or "&" shows up
                    // as text in the template instead of being read as markup. The loop walks a
                    // copy of the keys, because setting values while enumerating hs.Keys directly
                    // would throw InvalidOperationException.
                    foreach (object key in new ArrayList(hs.Keys))
                    {
                        hs[key] = System.Web.HttpUtility.HtmlEncode(Convert.ToString(hs[key]));
                    }
                    //PDF Generation code Start

                    HtmlDocument doc = new HtmlDocument();

                    string serialNumber = "YOUR-HIQPDF-SERIAL-NUMBER";

                    // Create the HTML to PDF converter
                    HiQPdf.HtmlToPdf htmlToPdfConverter = new HiQPdf.HtmlToPdf();

                    // Set license key received after purchase to use the converter in licensed mode
                    // Leave it not set to use the converter in demo mode
                    htmlToPdfConverter.SerialNumber = serialNumber;

                    // The PDF is A4 portrait with a margin of 10 on every side.
                    htmlToPdfConverter.Document.PageSize = PdfPageSize.A4;
                    htmlToPdfConverter.Document.PageOrientation = PdfPageOrientation.Portrait;
                    htmlToPdfConverter.Document.Margins = new PdfMargins(10);


                    StringBuilder sbSource = new StringBuilder();
                    // If the selected template file is missing, this whole block is skipped;
                    // execution continues to the record save below without writing a PDF.
                    if (General.CheckFileExists(General.GetUserDataPath(Recr_DocPath, dpTemp.SelectedItem.Text)))
                    {
                        // A missing output folder stops generation here, before any record is
                        // saved.
                        if (General.CheckDirectoryExists(General.GetUserDataPath(Recr_CanLetterDocPath)))
                        {

                            // File.Create overwrites any earlier PDF with the same name. The file
                            // exists as soon as this line runs, even if a later step throws.
                            using (FileStream fs = System.IO.File.Create(General.GetUserDataPath(Recr_CanLetterDocPath, Convert.ToString(dv[0]["CanCode"]) + "_" + HtmlToPdf), 1024))
                            {
                                using (StreamReader sr = System.IO.File.OpenText(General.GetUserDataPath(Recr_DocPath, dpTemp.SelectedItem.Text)))
                                {
                                    string s = "";
                                    // Placeholders are replaced one template line at a time, so a
                                    // placeholder split across two lines is left as is. Each key
                                    // is enclosed in percent signs, so "%Date%" does not match
                                    // inside "%DateJoined%" and "%v1%" does not match inside
                                    // "%v1_AmtInWord%".
                                    while ((s = sr.ReadLine()) != null)
                                    {

                                        // Each value is read back from the map. A key that was
                                        // never added would read as null and become an empty
                                        // string.
                                        s = s.Replace("%Date%", Convert.ToString(hs[("%Date%")]));
                                        s = s.Replace("%CanCode%", Convert.ToString(hs[("%CanCode%")]));
                                        s = s.Replace("%Emp_t_code%", Convert.ToString(hs[("%Emp_t_code%")]));
                                        s = s.Replace("%CandidateType%", Convert.ToString(hs[("%CandidateType%")]));
                                        s = s.Replace("%CanTitle%", Convert.ToString(hs[("%CanTitle%")]));
                                        s = s.Replace("%CanName%", Convert.ToString(hs[("%CanName%")]));
                                        s = s.Replace("%CanMiddleName%", Convert.ToString(hs[("%CanMiddleName%")]));
                                        s = s.Replace("%CanLastName%", Convert.ToString(hs[("%CanLastName%")]));
                                        s = s.Replace("%CanDob%", Convert.ToString(hs[("%CanDob%")]));
                                        s = s.Replace("%CanPhone%", Convert.ToString(hs[("%CanPhone%")]));
                                        s = s.Replace("%CanMobile1%", Convert.ToString(hs[("%CanMobile1%")]));
                                        s = s.Replace("%CanMobile2%", Convert.ToString(hs[("%CanMobile2%")]));
                                        s = s.Replace("%CanEmail%", Convert.ToString(hs[("%CanEmail%")]));
                                        s = s.Replace("%CanAdd1%", Convert.ToString(hs[("%CanAdd1%")]));
                                        s = s.Replace("%CanAdd2%", Convert.ToString(hs[("%CanAdd2%")]));
                                        s = s.Replace("%CanAdd3%", Convert.ToString(hs[("%CanAdd3%")]));
                                        s = s.Replace("%CanCity%", Convert.ToString(hs[("%CanCity%")]));
                                        s = s.Replace("%CanPinCode%", Convert.ToString(hs[("%CanPinCode%")]));
                                        s = s.Replace("%RefBy%", Convert.ToString(hs[("%RefBy%")]));
                                        s = s.Replace("%HasPassport%", Convert.ToString(hs[("%HasPassport%")]));
                                        s = s.Replace("%PassportExpDt%", Convert.ToString(hs[("%PassportExpDt%")]));
                                        s = s.Replace("%ResumeFile%", Convert.ToString(hs[("%ResumeFile%")]));
                                        s = s.Replace("%PrefLocation%", Convert.ToString(hs[("%PrefLocation%")]));
                                        s = s.Replace("%Status%", Convert.ToString(hs[("%Status%")]));
                                        s = s.Replace("%Gender%", Convert.ToString(hs[("%Gender%")]));
                                        s = s.Replace("%Age%", Convert.ToString(hs[("%Age%")]));
                                        s = s.Replace("%TotalExp%", Convert.ToString(hs[("%TotalExp%")]));
                                        s = s.Replace("%Branch%", Convert.ToString(hs[("%Branch%")]));
                                        s = s.Replace("%DateJoined%", Convert.ToString(hs[("%DateJoined%")]));
                                        s = s.Replace("%Grade%", Convert.ToString(hs[("%Grade%")]));
                                        s = s.Replace("%Designation%", Convert.ToString(hs[("%Designation%")]));
                                        s = s.Replace("%Department%", Convert.ToString(hs[("%Department%")]));
                                        s = s.Replace("%CompanyName%", Convert.ToString(hs[("%CompanyName%")]));
                                        s = s.Replace("%Confirmation%", Convert.ToString(hs[("%Confirmation%")]));
                                        s = s.Replace("%Division%", Convert.ToString(hs[("%Division%")]));
                                        s = s.Replace("%Unit%", Convert.ToString(hs[("%Unit%")]));
                                        s = s.Replace("%Category%", Convert.ToString(hs[("%Category%")]));
                                        s = s.Replace("%Project%", Convert.ToString(hs[("%Project%")]));
                                        s = s.Replace("%State%", Convert.ToString(hs[("%State%")]));
                                        s = s.Replace("%a1%", Convert.ToString(hs[("%a1%")]));
                                        s = s.Replace("%a2%", Convert.ToString(hs[("%a2%")]));
                                        s = s.Replace("%a3%", Convert.ToString(hs[("%a3%")]));
                                        s = s.Replace("%a4%", Convert.ToString(hs[("%a4%")]));
                                        s = s.Replace("%a5%", Convert.ToString(hs[("%a5%")]));
                                        s = s.Replace("%a6%", Convert.ToString(hs[("%a6%")]));
                                        s = s.Replace("%a7%", Convert.ToString(hs[("%a7%")]));
                                        s = s.Replace("%a8%", Convert.ToString(hs[("%a8%")]));
                                        s = s.Replace("%a9%", Convert.ToString(hs[("%a9%")]));
                                        s = s.Replace("%a10%", Convert.ToString(hs[("%a10%")]));
                                        s = s.Replace("%a11%", Convert.ToString(hs[("%a11%")]));
                                        s = s.Replace("%a12%", Convert.ToString(hs[("%a12%")]));
                                        s = s.Replace("%a13%", Convert.ToString(hs[("%a13%")]));
                                        s = s.Replace("%a14%", Convert.ToString(hs[("%a14%")]));
                                        s = s.Replace("%a15%", Convert.ToString(hs[("%a15%")]));
                                        s = s.Replace("%a16%", Convert.ToString(hs[("%a16%")]));
                                        s = s.Replace("%a17%", Convert.ToString(hs[("%a17%")]));
                                        s = s.Replace("%a18%", Convert.ToString(hs[("%a18%")]));
                                        s = s.Replace("%a19%", Convert.ToString(hs[("%a19%")]));
                                        s = s.Replace("%a20%", Convert.ToString(hs[("%a20%")]));
                                        s = s.Replace("%a21%", Convert.ToString(hs[("%a21%")]));
                                        s = s.Replace("%a22%", Convert.ToString(hs[("%a22%")]));
                                        s = s.Replace("%a23%", Convert.ToString(hs[("%a23%")]));
                                        s = s.Replace("%a24%", Convert.ToString(hs[("%a24%")]));
                                        s = s.Replace("%a25%", Convert.ToString(hs[("%a25%")]));
                                        s = s.Replace("%a26%", Convert.ToString(hs[("%a26%")]));
                                        s = s.Replace("%a27%", Convert.ToString(hs[("%a27%")]));
                                        s = s.Replace("%a28%", Convert.ToString(hs[("%a28%")]));
                                        s = s.Replace("%a29%", Convert.ToString(hs[("%a29%")]));
                                        s = s.Replace("%a30%", Convert.ToString(hs[("%a30%")]));
                                        s = s.Replace("%a31%", Convert.ToString(hs[("%a31%")]));
                                        s = s.Replace("%a32%", Convert.ToString(hs[("%a32%")]));
                                        s = s.Replace("%a33%", Convert.ToString(hs[("%a33%")]));
                                        s = s.Replace("%a34%", Convert.ToString(hs[("%a34%")]));
                                        s = s.Replace("%a35%", Convert.ToString(hs[("%a35%")]));
                                        s = s.Replace("%a36%", Convert.ToString(hs[("%a36%")]));
                                        s = s.Replace("%a37%", Convert.ToString(hs[("%a37%")]));
                                        s = s.Replace("%a38%", Convert.ToString(hs[("%a38%")]));
                                        s = s.Replace("%a39%", Convert.ToString(hs[("%a39%")]));
                                        s = s.Replace("%a40%", Convert.ToString(hs[("%a40%")]));
                                        s = s.Replace("%a41%", Convert.ToString(hs[("%a41%")]));
                                        s = s.Replace("%a42%", Convert.ToString(hs[("%a42%")]));
                                        s = s.Replace("%a43%", Convert.ToString(hs[("%a43%")]));
                                        s = s.Replace("%a44%", Convert.ToString(hs[("%a44%")]));
                                        s = s.Replace("%a45%", Convert.ToString(hs[("%a45%")]));
                                        s = s.Replace("%a46%", Convert.ToString(hs[("%a46%")]));
                                        s = s.Replace("%a47%", Convert.ToString(hs[("%a47%")]));
                                        s = s.Replace("%a48%", Convert.ToString(hs[("%a48%")]));
                                        s = s.Replace("%a49%", Convert.ToString(hs[("%a49%")]));
                                        s = s.Replace("%a50%", Convert.ToString(hs[("%a50%")]));
                                        s = s.Replace("%a51%", Convert.ToString(hs[("%a51%")]));
                                        s = s.Replace("%a52%", Convert.ToString(hs[("%a52%")]));
                                        s = s.Replace("%a53%", Convert.ToString(hs[("%a53%")]));
                                        s = s.Replace("%a54%", Convert.ToString(hs[("%a54%")]));
                                        s = s.Replace("%a55%", Convert.ToString(hs[("%a55%")]));
                                        s = s.Replace("%a56%", Convert.ToString(hs[("%a56%")]));
                                        s = s.Replace("%a57%", Convert.ToString(hs[("%a57%")]));
                                        s = s.Replace("%a58%", Convert.ToString(hs[("%a58%")]));
                                        s = s.Replace("%a59%", Convert.ToString(hs[("%a59%")]));
                                        s = s.Replace("%a60%", Convert.ToString(hs[("%a60%")]));
                                        s = s.Replace("%d1%", Convert.ToString(hs[("%d1%")]));
                                        s = s.Replace("%d2%", Convert.ToString(hs[("%d2%")]));
                                        s = s.Replace("%d3%", Convert.ToString(hs[("%d3%")]));
                                        s = s.Replace("%d4%", Convert.ToString(hs[("%d4%")]));
                                        s = s.Replace("%d5%", Convert.ToString(hs[("%d5%")]));
                                        s = s.Replace("%d6%", Convert.ToString(hs[("%d6%")]));
                                        s = s.Replace("%d7%", Convert.ToString(hs[("%d7%")]));
                                        s = s.Replace("%d8%", Convert.ToString(hs[("%d8%")]));
                                        s = s.Replace("%d9%", Convert.ToString(hs[("%d9%")]));
                                        s = s.Replace("%d10%", Convert.ToString(hs[("%d10%")]));
                                        s = s.Replace("%d11%", Convert.ToString(hs[("%d11%")]));
                                        s = s.Replace("%d12%", Convert.ToString(hs[("%d12%")]));
                                        s = s.Replace("%d13%", Convert.ToString(hs[("%d13%")]));
                                        s = s.Replace("%d14%", Convert.ToString(hs[("%d14%")]));
                                        s = s.Replace("%d15%", Convert.ToString(hs[("%d15%")]));
                                        s = s.Replace("%d16%", Convert.ToString(hs[("%d16%")]));
                                        s = s.Replace("%d17%", Convert.ToString(hs[("%d17%")]));
                                        s = s.Replace("%d18%", Convert.ToString(hs[("%d18%")]));
                                        s = s.Replace("%d19%", Convert.ToString(hs[("%d19%")]));
                                        s = s.Replace("%d20%", Convert.ToString(hs[("%d20%")]));
                                        s = s.Replace("%d21%", Convert.ToString(hs[("%d21%")]));
                                        s = s.Replace("%d22%", Convert.ToString(hs[("%d22%")]));
                                        s = s.Replace("%d23%", Convert.ToString(hs[("%d23%")]));
                                        s = s.Replace("%d24%", Convert.ToString(hs[("%d24%")]));
                                        s = s.Replace("%d25%", Convert.ToString(hs[("%d25%")]));
                                        s = s.Replace("%d26%", Convert.ToString(hs[("%d26%")]));
                                        s = s.Replace("%d27%", Convert.ToString(hs[("%d27%")]));
                                        s = s.Replace("%d28%", Convert.ToString(hs[("%d28%")]));
                                        s = s.Replace("%d29%", Convert.ToString(hs[("%d29%")]));
                                        s = s.Replace("%d30%", Convert.ToString(hs[("%d30%")]));
                                        s = s.Replace("%d31%", Convert.ToString(hs[("%d31%")]));
                                        s = s.Replace("%d32%", Convert.ToString(hs[("%d32%")]));
                                        s = s.Replace("%d33%", Convert.ToString(hs[("%d33%")]));
                                        s = s.Replace("%d34%", Convert.ToString(hs[("%d34%")]));
                                        s = s.Replace("%d35%", Convert.ToString(hs[("%d35%")]));
                                        s = s.Replace("%d36%", Convert.ToString(hs[("%d36%")]));
                                        s = s.Replace("%d37%", Convert.ToString(hs[("%d37%")]));
                                        s = s.Replace("%d38%", Convert.ToString(hs[("%d38%")]));
                                        s = s.Replace("%d39%", Convert.ToString(hs[("%d39%")]));
                                        s = s.Replace("%d40%", Convert.ToString(hs[("%d40%")]));
                                        s = s.Replace("%d41%", Convert.ToString(hs[("%d41%")]));
                                        s = s.Replace("%d42%", Convert.ToString(hs[("%d42%")]));
                                        s = s.Replace("%d43%", Convert.ToString(hs[("%d43%")]));
                                        s = s.Replace("%d44%", Convert.ToString(hs[("%d44%")]));
                                        s = s.Replace("%d45%", Convert.ToString(hs[("%d45%")]));
                                        s = s.Replace("%d46%", Convert.ToString(hs[("%d46%")]));
                                        s = s.Replace("%d47%", Convert.ToString(hs[("%d47%")]));
                                        s = s.Replace("%d48%", Convert.ToString(hs[("%d48%")]));
                                        s = s.Replace("%d49%", Convert.ToString(hs[("%d49%")]));
                                        s = s.Replace("%d50%", Convert.ToString(hs[("%d50%")]));
                                        s = s.Replace("%d51%", Convert.ToString(hs[("%d51%")]));
                                        s = s.Replace("%d52%", Convert.ToString(hs[("%d52%")]));
                                        s = s.Replace("%d53%", Convert.ToString(hs[("%d53%")]));
                                        s = s.Replace("%d54%", Convert.ToString(hs[("%d54%")]));
                                        s = s.Replace("%d55%", Convert.ToString(hs[("%d55%")]));
                                        s = s.Replace("%d56%", Convert.ToString(hs[("%d56%")]));
                                        s = s.Replace("%d57%", Convert.ToString(hs[("%d57%")]));
                                        s = s.Replace("%d58%", Convert.ToString(hs[("%d58%")]));
                                        s = s.Replace("%d59%", Convert.ToString(hs[("%d59%")]));
                                        s = s.Replace("%d60%", Convert.ToString(hs[("%d60%")]));
                                        // Only v macros up to FieldCount are replaced; a
                                        // higher-numbered v placeholder stays in the letter as
                                        // literal text.
                                        for (int i = 1; i <= FieldCount; i++)
                                        {
                                            s = s.Replace("%v" + i + "%", Convert.ToString(hs[("%v" + i + "%")]));
                                        }

                                        s = s.Replace("%basic%", Convert.ToString(hs[("%basic%")]));
                                        s = s.Replace("%new_basic%", Convert.ToString(hs[("%new_basic%")]));
                                        s = s.Replace("%Remark%", Convert.ToString(hs[("%Remark%")]));
                                        s = s.Replace("%InterviewDate%", Convert.ToString(hs[("%InterviewDate%")]));
                                        for (int i = 1; i <= FieldCount; i++)
                                        {
                                            s = s.Replace(SetVariableAmtFlag(i), Convert.ToString(hs[SetVariableAmtFlag(i)]));
                                        }
                                        // ReadLine drops line endings, so AppendLine adds them
                                        // back to keep the template's line structure.
                                        sbSource.AppendLine(s);
                                    }
                                }
                                // The substituted text is parsed and written back out by
                                // HtmlAgilityPack before conversion, so the converter receives the
                                // parser's serialization of the page.
                                doc.LoadHtml(sbSource.ToString());
                                string result = doc.DocumentNode.WriteTo();
                                // The current request URL is the base address against which the
                                // converter resolves relative links, such as images or style
                                // sheets in the template.
                                string baseUrl = System.Web.HttpContext.Current.Request.Url.AbsoluteUri;
                                // Convert the HTML page into a PDF document in memory
                                byte[] pdfBuffer = htmlToPdfConverter.ConvertHtmlToMemory(result, baseUrl);

                                // Write the PDF document to the letter file
                                fs.Write(pdfBuffer, 0, pdfBuffer.Length);


                                
                            }
                        }
                        else
                        {
                            // The message names the folder the letters are expected in.
                            Message.ShowError_UP(this, "* Directory not found, contact your administrator. Expected : LetterTemplate/CanLetter", "Error");
                            return;
                        }
                    }

                    // Saves the letter record: the candidate ID, the template name without
                    // extension as the subject, the current server time, isweb 1 and the same PDF
                    // file name that was written above.
                    objCan.CandidateID = Convert.ToInt32(hdnCandidateID.Value);
                    objCan.let_sub = HtmlToDoc;
                    objCan.dt = Convert.ToDateTime(General.getDateTimeNow());
                    objCan.isweb = 1;
                    objCan.file_name = Convert.ToString(dv[0]["CanCode"]) + "_" + HtmlToPdf;
                    // On success the list is rebound and shown. On failure the form in view 1
                    // stays open with an error.
                    if (objCan.SaveLetters())
                    {
                        FillGrid();
                        MultiView1.ActiveViewIndex = 0;
                    }
                    else
                    {
                        Message.ShowError_UP(this, "Record not saved or modified", "Error");
                        MultiView1.ActiveViewIndex = 1;
                    }
                }
                else
                {
                    // Shown when the candidate query returns no rows.
                    Message.ShowError_UP(this, "* Salary Info for the selected candidate is not available.", "Error");
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is stored in GlobalFunctions.gException before the redirect. This
            // one-argument Redirect ends the response at once, while the other handlers pass false
            // and let the page finish.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Adds one "%col%" macro read from row 0 of the candidate view. For ColName "a3" the key is
    /// "%a3%". Conversion.Val turns empty or non-numeric text into 0 before the two-decimal
    /// formatting, but a column missing from the view throws.
    /// </summary>
    private static void SetAllowances_Deductions_Variables(DataView dv, Hashtable hs, string ColName)
    {
        hs.Add("%" + ColName + "%", GlobalFunctions.Numeric_Lostfocus(float.Parse(Convert.ToString(Conversion.Val(Convert.ToString(dv[0][ColName])))), 2));
    }
    /// <summary>
    /// Builds the amount-in-words key, for example 7 gives "%v7_AmtInWord%". Both the add loop and
    /// the replace loop call it, so the key text always matches between them.
    /// </summary>
    private static string SetVariableAmtFlag(int i)
    {
        return ("%v" + i + "_AmtInWord%");
    }
    /// <summary>
    /// Formats a date with FormatDate code 133 and adds it under the given macro key, which throws
    /// if that key was already added.
    /// </summary>
    private static void SetDateFormatToYYYY(Hashtable hs, string strMacro,DateTime dtVal)
    {
        hs.Add(strMacro, GlobalFunctions.FormatDate(dtVal, 133));
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Clears the candidate inputs and returns to the list view without saving anything.
        EmptyFill();
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Resets only the candidate inputs and the error label; the template selection is kept.
    /// </summary>
    private void EmptyFill()
    {

        txtCan.Text = "";
        hdnCandidateID.Value = "";
        lblErrMsg.Text = "";
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The search text is cleared first, so the new sort field is applied to the unfiltered
        // list.
        txtSearch.Text = "";
        FillGrid();
        // Sorts by the selected item's Value, the raw column name collected from the header row.
        gvLetterList.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {

        // Rebinds with the current search text, which FillGrid turns into a filter expression.
        FillGrid();

    }
    #endregion

    #region Grid 2 fill

    /// <summary>
    /// Builds an in-memory table of macro names and descriptions for the reference grid and keeps a
    /// copy in Session["Temp"]. Rows set "macroDesc" while the column is named "MacroDesc"; DataRow
    /// looks up column names case-insensitively when there is no exact match, so the description
    /// lands in MacroDesc.
    /// </summary>
    private void BindGrid()
    {
        DataTable dta = null;
        DataRow dr = null;
        dta = new DataTable();
        dta.Columns.Add("MacroName", typeof(string));
        dta.Columns.Add("MacroDesc", typeof(string));
        dr = dta.NewRow();
        dr["MacroName"] = "%CanCode%";
        dr["macroDesc"] = "Candiate Code";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%Emp_t_code%";
        dr["macroDesc"] = "Emp Code";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%CandidateType%";
        dr["macroDesc"] = "Candidate Type";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%CanTitle%";
        dr["macroDesc"] = "Candidate Title";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%CanName%";
        dr["macroDesc"] = "Candidate Name";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%CanMiddleName%";
        dr["macroDesc"] = "Candidate Middle Name";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%CanLastName%";
        dr["macroDesc"] = "Candidate Last Name";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%CanDob%";
        dr["macroDesc"] = "Candidate Date of Birth";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%CanPhone%";
        dr["macroDesc"] = "Candidate Phone Number";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%CanMobile1%";
        dr["macroDesc"] = "Candidate Mobile 1";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%CanMobile2%";
        dr["macroDesc"] = "Candidate Mobile 2";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%CanEmail%";
        dr["macroDesc"] = "Candidate Email Id";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%CanAdd1%";
        dr["macroDesc"] = "Candidate Address 1";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%CanAdd2%";
        dr["macroDesc"] = "Candidate Address 2";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%CanAdd3%";
        dr["macroDesc"] = "Candidate Address 3";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%CanCity%";
        dr["macroDesc"] = "Candidate City";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%CanPinCode%";
        dr["macroDesc"] = "Candidate Pin Code";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%RefBy%";
        dr["macroDesc"] = "Refered By";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%HasPassport%";
        dr["macroDesc"] = "Is it Passport?.";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%PassportExpDt%";
        dr["macroDesc"] = "passport Expiry Date";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%ResumeFile%";
        dr["macroDesc"] = "Resume File Name";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%PrefLocation%";
        dr["macroDesc"] = "Prefered Location";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%Status%";
        dr["macroDesc"] = "Candidate Status";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%Gender%";
        dr["macroDesc"] = "Gender";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%Age%";
        dr["macroDesc"] = "Age";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%TotalExp%";
        dr["macroDesc"] = "Total Years of Experiace";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%Branch%";
        dr["macroDesc"] = "Candidate Branch";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%DateJoined%";
        dr["macroDesc"] = "Date of Joined";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%Grade%";
        dr["macroDesc"] = "Candidate Grade";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%Designation%";
        dr["macroDesc"] = "Candidate Designation";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%Division%";
        dr["macroDesc"] = "Candidate Division";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%Unit%";
        dr["macroDesc"] = "Candidate Unit";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%Category%";
        dr["macroDesc"] = "Candidate Category";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%Project%";
        dr["macroDesc"] = "Candidate Project";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%CompanyName%";
        dr["macroDesc"] = "Name of the company";
        dta.Rows.Add(dr);

        dr = dta.NewRow();
        dr["MacroName"] = "%basic%";
        dr["macroDesc"] = "Basic Salary";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%new_basic%";
        dr["macroDesc"] = "New Basic Salary";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        // A range row documents a whole group of macros with one entry instead of one row per
        // macro.
        dr["MacroName"] = "%a1% to %a60%";
        dr["macroDesc"] = "Allowances";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%d1% to %d60%";
        dr["macroDesc"] = "Deductions";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%v1% to %v60%";
        dr["macroDesc"] = "Variables";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%Date%";
        dr["macroDesc"] = "Todays Date";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%Remark%";
        dr["macroDesc"] = "Pre Join Enry Remark";
        dta.Rows.Add(dr);

        dr = dta.NewRow();
        dr["MacroName"] = "%InterviewDate%";
        dr["macroDesc"] = "Interview Date";
        dta.Rows.Add(dr);

        dr = dta.NewRow();
        dr["MacroName"] = "%v1_AmtInWord% to %v60_AmtInWord%";
        dr["macroDesc"] = "Variable value in words";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%Department%";
        dr["macroDesc"] = "Department";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%Confirmation%";
        dr["macroDesc"] = "Confirmation Date";
        dta.Rows.Add(dr);
        dr = dta.NewRow();
        dr["MacroName"] = "%State%";
        dr["macroDesc"] = "State Name";
        dta.Rows.Add(dr);

        // The table is kept in session under "Temp" in addition to being bound to GridView1.
        Session["Temp"] = dta; 
        GridView1.DataSource = dta;
        GridView1.DataBind();
    }

    /// <summary>
    /// Runs for every row, but only header cells hold the raw column names "MacroName" and
    /// "MacroDesc", so only the headers are renamed and sized.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        for (int i = 0; i < e.Row.Cells.Count; i++)
        {
            switch (e.Row.Cells[i].Text.ToLower())
            {
                case "macroname":
                    e.Row.Cells[i].Text = "Macros Name";
                    e.Row.Cells[i].Width = new Unit(280, UnitType.Pixel);
                    break;
                case "macrodesc":
                    e.Row.Cells[i].Text = "Description";
                    e.Row.Cells[i].Width = new Unit(350, UnitType.Pixel);
                    break;

            }
        }
    }
    #endregion

    #region My_Methods

    /// <summary>
    /// The single rebind path for the letter list. It builds an extra SQL condition from the
    /// approval dropdown, lets CandidateMaster set up SqlDataSource1, applies an optional search
    /// filter and binds the grid. Binding fires gvLetterList_RowDataBound and
    /// gvLetterList_DataBound.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            // For "A" only approved letters are listed. For "P" letters with a null or 'I' status
            // are listed. Any other value adds no condition.
            string strFilter = "";
            if (drpStatusFilter.SelectedValue == "A")
            {
                strFilter = "and letters.AppStatus ='A'";
            }
            else if (drpStatusFilter.SelectedValue == "P")
            {//Unauthorised Filter means display records in which appstatus is I and null.
                strFilter = "and (letters.AppStatus is null   or  letters.AppStatus ='I')";
            }

            objCan = new CandidateMaster(Convert.ToString(Session["Provider"]));
            // The data source is passed by ref to CandidateMaster, and the filter fragment is
            // appended to its query there.
            objCan.FillLetterList(ref SqlDataSource1, strFilter);
            // The search filter applies only when both the search text and a field are set;
            // otherwise the filter is cleared.
            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
            {
                if (cboFields.SelectedValue == "dt")
                {
                    // The date field uses a "#...#" date literal when the text parses as a date;
                    // otherwise no filter is applied and every row is shown.
                    if (Information.IsDate(txtSearch.Text) == true)
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            }
            else
                SqlDataSource1.FilterExpression = "";
            // Binding here raises the row-bound event for each row and the data-bound event at the
            // end.
            gvLetterList.DataBind();
        }
        catch (Exception ex)
        {
            //if you get column not exists while filtering gridview it gives an error, so just save it in string variable and assign it back to sqldatasource,
            // so that next time it does not contain the same filter which generates and error.
             SqlDataSource1.FilterExpression = "";
        }
    }
    /// <summary>
    /// The new page index must be set before FillGrid rebinds, or the old page would be bound
    /// again.
    /// </summary>
    protected void gvLetterList_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvLetterList.PageIndex = e.NewPageIndex;
        FillGrid();
    }
    /// <summary>
    /// Checking the header box ticks only rows whose checkbox cell is enabled, meaning approved
    /// letters. Unchecking clears every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            int i = 0;
            // The header checkbox is looked up again on each call, because it lives in the header
            // row rather than being a page field.
            CheckBox IsCheck = (CheckBox)gvLetterList.HeaderRow.FindControl("chkAll");
            if (IsCheck.Checked == true)
            {
                for (i = 0; i < gvLetterList.Rows.Count; i++)
                {
                    IsCheck = (CheckBox)gvLetterList.Rows[i].FindControl("chkItem");
                    if (gvLetterList.Rows[i].Cells[0].Enabled == true)
                    {
                        IsCheck.Checked = true;
                    }

                }
            }
            else if (IsCheck.Checked == false)
            {
                for (i = 0; i < gvLetterList.Rows.Count; i++)
                {
                    IsCheck = (CheckBox)gvLetterList.Rows[i].FindControl("chkItem");
                    IsCheck.Checked = false;

                }

            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Copies the name, file name, email, company and designation of every ticked row into a table
    /// and hands it to CandidateMaster with the CanLetter folder path. Nothing is sent if no row is
    /// ticked.
    /// </summary>
    protected void btnSendMail_Click(object sender, EventArgs e)
    {
        try
        {
            objCan = new CandidateMaster(Convert.ToString(Session["Provider"]));
            int i = 0;
            string finalmsg = string.Empty;
            bool IsSelect = false;
            CheckBox IsCheck;
            DataTable dt = new DataTable();
            dt.Columns.Add("CanName", typeof(string));
            dt.Columns.Add("file_name", typeof(string));
            dt.Columns.Add("CanEmail", typeof(string));
            dt.Columns.Add("com_name", typeof(string));
            dt.Columns.Add("DesigName", typeof(string));
            // Cells are read by the same index constants used when the rows were bound, so the
            // grid's column order must not change between binding and this postback.
            for (i = 0; i < gvLetterList.Rows.Count; i++)
            {
                IsCheck = (CheckBox)gvLetterList.Rows[i].FindControl("chkItem");
                if (IsCheck.Checked == true )
                {
                    IsSelect = true;
                    DataRow dr = dt.NewRow();
                    dr["CanName"] = gvLetterList.Rows[i].Cells[mCanName].Text;
                    dr["file_name"] = gvLetterList.Rows[i].Cells[mFileName].Text;
                    dr["CanEmail"] = gvLetterList.Rows[i].Cells[mCanEmail].Text;
                    dr["com_name"] = gvLetterList.Rows[i].Cells[mcom_name].Text;
                    // The designation is HTML-decoded because bound cell text is encoded and may
                    // hold "&nbsp;" for an empty value.
                    dr["DesigName"] = Server.HtmlDecode(gvLetterList.Rows[i].Cells[mDesigName].Text).Trim();
                    dt.Rows.Add(dr);
                }
            }
            if (IsSelect == true)
            {
                // The call returns success and fills finalmsg by ref. A non-empty finalmsg is
                // shown as an error even when the call succeeded, and the success message appears
                // only when finalmsg is empty.
                if (objCan.SendEmailForLetterWriting(dt, General.GetUserDataPath(Recr_CanLetterDocPath), ref finalmsg))
                {
                    // The list is rebound after sending, so any status changes made by the mail
                    // step are shown.
                    FillGrid();
                    if(finalmsg != string.Empty)
                    {
                        Message.ShowError_UP(this, finalmsg, "Error"); 
                    }
                    else
                    {

                        Message.ShowSuccess_UP(this, "Mail sent successfully.", "Success"); 
                    }
                }
                else
                {
                    Message.ShowError_UP(this, "* Mail not sent", "Error");
                }
            }
            else
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region Convert Amount In Words

    /// <summary>
    /// Gives "Zero" when Conversion.Val reads 0 or less, including for empty text, so "" and "-5"
    /// both give "Zero". A positive amount is converted with Convert.ToDecimal on the raw text, so
    /// "1500abc" passes the check at 1500 but then throws and returns an empty string from the
    /// catch.
    /// </summary>
    private string ConvertAmtToWords(string amt)
    {
        try
        {
            string strAmtInWords = "";
            if (Convert.ToDecimal(Conversion.Val(amt)) > 0)
            {
                // Convert.ToDecimal reads the full original text, not the Val result, so the text
                // must be a plain number to reach ConvertNumberToWord.
                strAmtInWords = GlobalFunctions.ConvertNumberToWord(Convert.ToDecimal(amt));
            }
            else
            {
                strAmtInWords = "Zero";
            }
            return strAmtInWords;
        }
        catch (Exception ex)
        {
            string strMsg = ex.Message;
            return "";
        }
    }
    #endregion
    /// <summary>
    /// Changing the approval filter rebinds so the list shows only letters with the chosen status.
    /// </summary>
    protected void drpStatusFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
}
