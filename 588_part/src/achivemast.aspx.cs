/*
 * Records achievements or sickness for employees. A single-entry view edits one record and can
 * hold an attached document; a multiple-entry view saves the same achievement for every employee
 * that matches a set of filters. Page_Load reads Session["CallType"] to choose between the amount
 * box and the days box, and on first load fills the form from the record whose id is in
 * Session["SicknessID"]. btnSave_Click stores, replaces or removes the document before it
 * validates the fields and saves through the BrasaRo.Sickness instance. Hidden fields carry the
 * document folder, the file name and the delete flag from one postback to the next. The filter
 * handlers fill labels, and GetFilterCondition turns those labels into the SQL fragment that
 * btnMEntrySave_Click uses to fetch employees.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

using System.Data;
using System.Web;
using System.Web.Security;

using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.IO;

public partial class AchiveMast : System.Web.UI.Page
{
    /// <summary>
    /// Used only by the multiple-entry save, to fetch the employees that match the filter
    /// condition.
    /// </summary>
    private BrasaRo.Offence objOffence = null;
    /// <summary>
    /// Built again in each save handler so that AllowPastDaysEntry, the earliest date allowed for
    /// an entry, can be read from GetPMSSettings.
    /// </summary>
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Built again in every Page_Load from Session["Provider"], so btnSave_Click works on a fresh
    /// instance whose document fields hold nothing from earlier requests.
    /// </summary>
    private BrasaRo.Sickness obj;
    //17-06-2017 : Additional Document Option
    private string Achive_DocPath = "/eRecords/Achievements/";
    /// <summary>
    /// Both folder prefixes are joined to a file name through General.GetUserDataPath when files
    /// are checked, saved or deleted, and in the download link.
    /// </summary>
    private string Sick_DocPath = "/eRecords/Sickness/";
    protected void Page_Load(object sender, EventArgs e)
    {
        // Takes the header text from the menu title for the "mnusr" query value; a missing value
        // is passed as an empty string.
        lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
        obj = new BrasaRo.Sickness(Convert.ToString(Session["Provider"]));

        // The error label is hidden again on every request, postbacks included.
        lblErr.Text = "";
        lblErr.Visible = false;

        //Add New Value FOr Employe
        HdnEmp.Value = BrasaRo.Offence.DistinctEmp();

        StringBuilder sbr;

        // Runs on every request, so which box is shown always follows the current session value:
        // achievements show an amount, sickness shows a number of days.
        if (Convert.ToString(Session["CallType"]) == "Achievement")
        {
            txtAmt.Visible = false;
            Label3.Visible = false;

            Label5.Visible = true;
            txtSingEntryAmount.Visible = true;
        }
        else
        {
            txtAmt.Visible = true;
            Label3.Visible = true;

            Label5.Visible = false;
            txtSingEntryAmount.Visible = false;
        }

        // Everything in this block runs only on the first GET and not on postbacks.
        if (!IsPostBack)
        {
            General.GetCurrentEmp();
            // Each keystroke in the two text areas calls the client function keyPressChk with that
            // control's client id.
            txtNarr.Attributes.Add("onkeyup", "keyPressChk('" + txtNarr.ClientID + "')");
            txtDesc.Attributes.Add("onkeyup", "keyPressChk('" + txtDesc.ClientID + "')");
            lSupervisor.Text = Session["EmpName"].ToString() + "-" + General.GetCurrentEmp().ToString();

            // A non-zero id means an existing record is being edited. A missing session value
            // converts to 0 and is treated as a new entry.
            if (Convert.ToInt32(Session["SicknessID"]) != 0)
            {
                obj.Srno = Convert.ToInt32(Session["SicknessID"]);

                if (Convert.ToString(Session["CallType"]) == "Achievement")
                {
                    // Loads the achievement into the properties of obj, which the lines below copy
                    // to the form.
                    obj.CallFill_Achievements(obj.Srno);

                    // hdndocpath and hdnfilename drive the download link. hdnAchivSickdoc keeps
                    // the stored file name so that btnSave_Click can delete that file if it is
                    // replaced.
                    hdndocpath.Value = Achive_DocPath;
                    hdnfilename.Value = obj.AchivDoc;
                    hdnAchivSickdoc.Value = obj.AchivDoc;
                }
                else
                {
                    obj.CallFill_SickNess(obj.Srno);
                    // The format "{0:0}" shows the days as a whole number, so 2.0 is shown as "2".
                    txtAmt.Text = String.Format("{0:0}", obj.NoOfDays);

                    hdndocpath.Value = Sick_DocPath;
                    hdnfilename.Value = obj.SickDoc;
                    hdnAchivSickdoc.Value = obj.SickDoc;
                }


                lEmpName.Text = obj.EmpName + "-" + obj.EmpCode;
                lSupervisor.Text = obj.SupervisorName + "-" + obj.SupervisorID;
                // Date format code 6 is used both here for display and in the save handlers for
                // parsing, which keeps the two in step.
                txtDecDate.Text = SpineCommon.GlobalFunctions.FormatDate(obj.SickDate, 6);

                // Stored text is HTML-decoded before it is put back into the text boxes.
                txtDesc.Text = Server.HtmlDecode(obj.Description);
                txtNarr.Text = Server.HtmlDecode(obj.Narration);
               

                txtSingEntryAmount.Text = Convert.ToString(obj.Amount);


                // If either document name is empty, the link and the delete button are hidden.
                // Otherwise the upload control is disabled, and a new file can be chosen only
                // after imgDelFile_Click enables it again.
                if (obj.AchivDoc == "" || obj.SickDoc == "")
                {
                    lnktxt_AchivsickDoc.Visible = false;
                    imgDelFile.Visible = false;
                }
                else
                {
                    lnktxt_AchivsickDoc.Text = "View Document";
                    txt_AchivsickDoc.Enabled = false;
                }

                lnktxt_AchivsickDoc.Target = "_blank";
                // Builds a link to fdm.aspx that carries the encoded full path and the encoded
                // file name; it opens in a new window.
                sbr = new StringBuilder();
                sbr.Append("../fdm.aspx?fpath=");
                sbr.Append(General.EncodeData(hdndocpath.Value + Convert.ToString(hdnfilename.Value)));
                sbr.Append("&fname=");
                sbr.Append(General.EncodeData(Convert.ToString(hdnfilename.Value)));
                lnktxt_AchivsickDoc.NavigateUrl = sbr.ToString();

            }
            else
            {
                // A new record has no stored document, so the delete button is hidden.
                imgDelFile.Visible = false;
            }

            // Reqfor is an encoded query value. If it decodes to "MEntry", the fields are cleared
            // and the multiple-entry view is shown; any other non-empty value shows the
            // single-entry view. When the value is absent, no view is set here.
            if (Convert.ToString(Request["Reqfor"] ?? "").Trim() != string.Empty)
            {
                if (General.DecodeData(Convert.ToString(Request["Reqfor"] ?? "")) == "MEntry")
                {                   
                    lblHeader.Text = lblHeader.Text + " - Multiple Entry";
                    emptyfields();
                    txtMultiEntrySupervisor.Text = Session["EmpName"].ToString() + "-" + General.GetCurrentEmp().ToString();
                    MultiView1.SetActiveView(lstMultiEntry);
                }
                else
                {
                    MultiView1.SetActiveView(lstSingletEntry);
                }
            }
        }
    }
    protected void Page_Error(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Handles the document first, then validates and saves according to CallType, and finally
    /// returns to the back page. Any exception sends the user to the error page.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objUserSetUp = new HRUserSetup.PayslipUserSetUp();

            objUserSetUp.GetPMSSettings();
            string[] splitchar = SpineCommon.GlobalFunctions.getSplitChar();
            // lEmpName holds a name and an employee code joined by the split character; len[1] is
            // the code passed to the save call.
            string[] len = lEmpName.Text.Split(splitchar, StringSplitOptions.None);

            //***Additional Document upload option : 13-JUN-2017
            if (txt_AchivsickDoc.FileName != "")
            {
                // The plain uploaded name and the folder for the current type are stored first, so
                // the existence check below looks for that exact name in the right folder.
                if (Session["CallType"].ToString() == "Sickness")
                {
                     obj.SickDoc = txt_AchivsickDoc.FileName;
                     hdnfilename.Value = obj.SickDoc;
                     hdndocpath.Value = Sick_DocPath;
                }
                else
                {
                     obj.AchivDoc  = txt_AchivsickDoc.FileName;
                    hdnfilename.Value = obj.AchivDoc;
                    hdndocpath.Value = Achive_DocPath;
                }

                FileInfo fi = new FileInfo(txt_AchivsickDoc.FileName);
                // If a file with the uploaded name already exists in the target folder, the save
                // stops with an error and nothing is written.
                if (General.CheckFileExists(General.GetUserDataPath(hdndocpath.Value, hdnfilename.Value)) == true)
                {
                    Message.ShowError(this.Page, Message.GetFileExistsError(txt_AchivsickDoc.FileName), "Error");
                    return;
                }

                if (Session["CallType"].ToString() == "Sickness")
                {
                    // The stored name gets a random prefix, so an upload of "report.pdf" is saved
                    // as the random string followed by "_report.pdf".
                    obj.SickDoc = General.GetRandomString().ToString() + "_" + txt_AchivsickDoc.FileName;
                    hdnfilename.Value = obj.SickDoc;
                }
                else
                {
                    obj.AchivDoc = General.GetRandomString().ToString() + "_" + txt_AchivsickDoc.FileName;
                    hdnfilename.Value = obj.AchivDoc;
                }

                //Already exixsing doc , delete & upload new
                if (hdnAchivSickdoc.Value != "" && hdnDeleteDoc.Value == "Y")
                {
                    // hdnDeleteDoc is "Y" only after imgDelFile_Click, so the old file, taken from
                    // hdnAchivSickdoc, is deleted only when the user has asked for it.
                    string errormsg = string.Empty;
                    if (General.CheckFileExists_Delete(General.GetUserDataPath(hdndocpath.Value, hdnAchivSickdoc.Value), ref  errormsg) == false)
                    {
                        Message.ShowError_UP(this.Page, errormsg, "Error");
                        return;
                    }
                }

                
                string errormsg1 = string.Empty;
                // Checks the upload against a 2 MB limit, the DocExtensions3 list and a name
                // length of 100, using the prefixed name. This runs after the old file has already
                // been deleted.
                if (General.ValidateUploadDocument(txt_AchivsickDoc, hdnfilename.Value, new DocOption()
                {
                    DocSize = DocOption.Size.MB2,
                    DocExtensions = General.DocExtensions3,
                    DocLength = 100
                }, ref errormsg1) == false) 
                {
                    Message.ShowError(this.Page, errormsg1, "Error");
                    return;
                }

                // Writes the file under the folder and the prefixed name, creating the directory
                // when needed.
                if (General.SaveFile_CreateDir(txt_AchivsickDoc, General.GetUserDataPath(hdndocpath.Value, hdnfilename.Value), ref errormsg1) == false)
                {
                    Message.ShowError(this.Page, errormsg1, "Error");
                    return;
                }
            }
            else
            {
                //Already exixsing doc , delete & upload new
                if (hdnAchivSickdoc.Value != "" && hdnDeleteDoc.Value == "Y")
                {
                    // With no new upload, the old file is deleted only when the user asked for it.
                    // The document name for the current type is then set to empty before the
                    // record is saved.
                    string errormsg = string.Empty;
                    if (General.CheckFileExists_Delete(General.GetUserDataPath(hdndocpath.Value, hdnAchivSickdoc.Value), ref  errormsg) == false)
                    {
                        Message.ShowError_UP(this.Page, errormsg, "Error");
                        return;
                    }
                }
                if(Session["CallType"].ToString() == "Sickness")
                {
                    obj.SickDoc = "";
                }
                else
                {
                    obj.AchivDoc = "";
                }
            }
            //***********End : 13-JUN-2017

            if (Session["CallType"].ToString() == "Sickness")
            {
                // The pattern also accepts an empty box, and Val("") then gives 0 days.
                if (Regex.IsMatch(txtAmt.Text, "^[0-9]*$") == false)
                {
                    Message.ShowError_UP(this.Page, "* No of Days should be numeric.", "Error");
                    return;
                }

                //Add condition Payroll Allow Past Date Transaction
                if (txtDecDate.Text != "" && Convert.ToDateTime(txtDecDate.Text) < Convert.ToDateTime(objUserSetUp.AllowPastDaysEntry))
                {
                    // AllowPastDaysEntry is the earliest date accepted; any entry dated before it
                    // is rejected.
                    Message.ShowError_UP(this.Page, "* Sickness is not allow before or for " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(objUserSetUp.AllowPastDaysEntry), 6), "Error");
                    return;
                }

                //Add condition for Future Date Transaction. Now it allow for that can not allow
                if (txtDecDate.Text != "" && Convert.ToDateTime(txtDecDate.Text) > DateTime.Today.Date)
                {
                    // Only dates after today are rejected, so an entry dated today is accepted.
                    Message.ShowError_UP(this.Page, "* Sickness is not allow for future date.", "Error");
                    return;
                }

                // The supervisor saved is always the logged-in employee, whatever the label shows.
                obj.SupervisorID = General.GetCurrentEmp();
                // The entered date is normalised through format code 6 and then parsed.
                obj.SickDate = Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(txtDecDate.Text, 6));
                obj.Description = Server.HtmlDecode(txtDesc.Text);
                obj.Narration = Server.HtmlDecode(txtNarr.Text);
                // Val reads the leading numeric part of the text, so "12" gives 12.
                obj.NoOfDays = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtAmt.Text ?? ""));
                // The session id decides which record is saved; 0 is the value a new entry
                // carries.
                obj.Srno = Convert.ToInt32(Session["SicknessID"]);
                obj.Savefill_SickNess(Convert.ToInt32(len[1]));
            }
            else
            {

                // The pattern has no anchors, so any text that contains a digit passes. Val then
                // reads only the leading number, so "12.5" gives 12.5.
                Regex regex = new Regex("[0-9]+[.]?[0-9]*");

                if (regex.IsMatch(txtSingEntryAmount.Text.Trim()) == false)
                {
                    Message.ShowError_UP(this.Page, "* Amount should be Number only.", "Error");
                    return;
                }

                //Add condition Payroll Allow Past Date Transaction
                if (txtDecDate.Text != "" && Convert.ToDateTime(txtDecDate.Text) < Convert.ToDateTime(objUserSetUp.AllowPastDaysEntry))
                {
                    Message.ShowError_UP(this.Page, "* Achievements  is not allow before " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(objUserSetUp.AllowPastDaysEntry), 6), "Error");
                    return;
                }

                //Add condition for Future Date Transaction. Now it allow for that can not allow
                if (txtDecDate.Text != "" && Convert.ToDateTime(txtDecDate.Text) > DateTime.Today.Date)
                {
                    Message.ShowError_UP(this.Page, "* Achievements  is not allow for future date.", "Error");
                    return;
                }

                obj.SupervisorID = General.GetCurrentEmp();
                obj.SickDate = Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(txtDecDate.Text, 6));
                obj.Description = Server.HtmlDecode(txtDesc.Text);
                obj.Narration = Server.HtmlDecode(txtNarr.Text);
                obj.Srno = Convert.ToInt32(Session["SicknessID"]);
                // Val turns the amount text into a double in the same way as the days box.
                obj.Amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtSingEntryAmount.Text ?? ""));
                obj.Savefill_Achievements(Convert.ToInt32(len[1]));
            }
            // After a successful save, control goes back to the page stored in hdnBackPage.
            btnCancel_Click(sender, e);
        }
        catch (Exception ex)
        {
            // The exception is stored in the shared gException field, and the error page shows it.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Does nothing when no back page is set. The false argument lets the response finish without
    /// aborting the thread, so a redirect made inside the save handlers' try blocks is not caught
    /// as an error.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        if (hdnBackPage.Value.Trim() != "")
        {
            Response.Redirect(hdnBackPage.Value,false);
        }
    }
    /// <summary>
    /// The client writes the chosen employee into HdnEmp1 as "name-code", and that text is copied
    /// to the label that btnSave_Click splits.
    /// </summary>
    protected void HdnEmp1_ValueChanged(object sender, EventArgs e)
    {
        lEmpName.Text = HdnEmp1.Value;
    }
    /// <summary>
    /// A theme must be assigned in PreInit, before the controls are created.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Trims one trailing and one leading comma from the client's grade list, so ",A,B," becomes
    /// "A,B". It also clears the employee selection. A list that was only "," returns early and
    /// keeps the old filter; in every other case the filter is rebuilt, even when the grade list is
    /// cleared.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {


        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lMEntryEmpName.Text = "";


            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                    return;
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }


        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same comma trimming as the grade handler, but the filter is rebuilt only when the branch
    /// value is not empty.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;

        if (lBranch.Text != "")
        {
            lMEntryEmpName.Text = "";

            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {
                    return;
                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Same comma trimming as the branch handler, applied to the department list.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;

        if (lDept.Text != "")
        {
            lMEntryEmpName.Text = "";

            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {
                    return;
                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// The value holds a name and an id joined by the split character, and only the second part,
    /// the id, is kept for the numeric filter.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            lMEntryEmpName.Text = "";

            string[] splitchar = SpineCommon.GlobalFunctions.getSplitChar();
            string[] len = lDivision.Text.Split(splitchar, StringSplitOptions.RemoveEmptyEntries);
            lDivision.Text = len[1];
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Keeps only the id part of the unit value, in the same way as the division handler.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;

        if (lUnit.Text != "")
        {
            lMEntryEmpName.Text = "";

            string[] splitchar = SpineCommon.GlobalFunctions.getSplitChar();
            string[] len = lUnit.Text.Split(splitchar, StringSplitOptions.RemoveEmptyEntries);
            lUnit.Text = len[1];
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Keeps only the id part of the category value, in the same way as the division handler.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;

        if (lCategory.Text != "")
        {
            lMEntryEmpName.Text = "";

            string[] splitchar = SpineCommon.GlobalFunctions.getSplitChar();
            string[] len = lCategory.Text.Split(splitchar, StringSplitOptions.RemoveEmptyEntries);
            lCategory.Text = len[1];
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Keeps only the id part of the group value, in the same way as the division handler.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;

        if (lGroup.Text != "")
        {
            lMEntryEmpName.Text = "";

            string[] splitchar = SpineCommon.GlobalFunctions.getSplitChar();
            string[] len = lGroup.Text.Split(splitchar, StringSplitOptions.RemoveEmptyEntries);
            lGroup.Text = len[1];
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Trims the commas from the chosen employee codes without clearing any other filter.
    /// </summary>
    protected void HdnMEntryEmp_ValueChanged(object sender, EventArgs e)
    {
        lMEntryEmpName.Text = HdnMEntryEmp.Value;

        if (lMEntryEmpName.Text != "")
        {
            if (lMEntryEmpName.Text.Substring(lMEntryEmpName.Text.Length - 1, 1) == ",")
            {
                lMEntryEmpName.Text = lMEntryEmpName.Text.Substring(0, lMEntryEmpName.Text.Length - 1);
                if (lMEntryEmpName.Text == "")
                {
                    return;
                }
            }
            if (lMEntryEmpName.Text.Substring(0, 1) == ",")
            {
                lMEntryEmpName.Text = lMEntryEmpName.Text.Substring(1, lMEntryEmpName.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Each non-empty label adds an "and ... in (...)" clause. Text columns are quoted through
    /// BuiltSqlString and id columns are reduced to numbers through BuiltNumberString.
    /// </summary>
    private string GetFilterCondition(bool isIncludeEmpFilter = false)
    {
        try
        {
            StringBuilder sbr = new StringBuilder();

            if (lGrade.Text != "")
            {
                // For example, a grade list of "A,B" adds " and empinfo.gr_code in ('A','B')".
                sbr.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
            }
            if (lBranch.Text != "")
            {
                sbr.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
            }
            if (lDept.Text != "")
            {
                sbr.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
            }
            if (lDivision.Text != "")
            {
                sbr.Append(" and empinfo.divisionid in (" + BuiltNumberString(lDivision.Text) + ")");
            }
            if (lGroup.Text != "")
            {
                sbr.Append(" and empinfo.Groupid in (" + BuiltNumberString(lGroup.Text) + ")");
            }
            if (lCategory.Text != "")
            {
                sbr.Append(" and empinfo.Categoryid in (" + BuiltNumberString(lCategory.Text) + ")");
            }
            if (lUnit.Text != "")
            {
                sbr.Append(" and empinfo.Unitid in (" + BuiltNumberString(lUnit.Text) + ")");
            }
            if (lMEntryEmpName.Text != "")
            {
                sbr.Append(" and empinfo.emp_code in (" + BuiltNumberString(lMEntryEmpName.Text) + ")");
            }



            // For HR calls, the AllowALL and RestrictALL fragments from the session are added, but
            // only when both are set.
            if (hdnCall.Value.ToLower() == "hr")
            {
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    sbr.Append(" AND ");
                    sbr.Append(Convert.ToString(Session["AllowALL"]));
                    sbr.Append(" AND ");
                    sbr.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }

            return sbr.ToString();
        }
        catch (Exception )
        {
            // Any exception returns an empty string, so no filter is applied at all.
            return "";
        }

    }
    /// <summary>
    /// Splits on commas and drops empty items. Each item is wrapped in single quotes with any inner
    /// quote doubled, so "A,O'B" becomes "'A','O''B'". Empty input makes the final Substring throw,
    /// and the method then returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            StringBuilder strr = new StringBuilder();

            string[] split = new string[] { "," };
            string[] Strr_len = mStr.Split(split, StringSplitOptions.RemoveEmptyEntries);
            foreach (string m in Strr_len)
            {
                strr.Append("'" + m.Replace("'", "''") + "',");
            }
            if (strr.ToString() != "")
            {
                if (strr.ToString().Substring(strr.ToString().Length - 1, 1) == "")
                {
                    strr.Remove(strr.Length - 1, 1);
                }
            }
            // Removes the comma left after the last quoted item.
            string Str_C = strr.ToString().Substring(0, strr.ToString().Length - 1);
            return Str_C;
        }
        catch (Exception )
        {
            return "";
        }

    }
    /// <summary>
    /// Keeps only the items that parse as a long after trimming, joined without quotes, so "3, x,7"
    /// becomes "3,7".
    /// </summary>
    private string BuiltNumberString(string mStr)
    {
        StringBuilder strr = new StringBuilder();

        string[] split = new string[] { "," };
        foreach (string m in mStr.Split(split, StringSplitOptions.RemoveEmptyEntries))
        {
            long number;
            if (long.TryParse(m.Trim(), out number))
            {
                if (strr.Length > 0)
                {
                    strr.Append(",");
                }
                strr.Append(number);
            }
        }
        return strr.ToString();
    }
    /// <summary>
    /// Validates the shared fields once, then saves one achievement for each employee that matches
    /// the filter. When CallType is "Sickness", nothing is saved and the page simply goes back.
    /// </summary>
    protected void btnMEntrySave_Click(object sender, EventArgs e)
    {
        try
        {
            objUserSetUp = new HRUserSetup.PayslipUserSetUp();

            objUserSetUp.GetPMSSettings();

            string[] splitchar = SpineCommon.GlobalFunctions.getSplitChar();
            string[] len = lEmpName.Text.Split(splitchar, StringSplitOptions.None);

            // A fresh instance, so that no state from Page_Load carries into the records saved in
            // the loop.
            obj = new BrasaRo.Sickness(Convert.ToString(Session["Provider"]));

            // Accepts up to ten digits, an optional point and one or two digits at the end, so
            // "1500.25" and "5" pass but "1500." fails. An empty amount skips this check.
            Regex regexChk = new Regex(@"^\d{0,10}\.?\d{1,2}$");

            if (txtMultiEntryDesc.Text == "")
            {
                Message.ShowError_UP(this.Page, "* Description can not be empty.", "Error");
                return;
            }
            if (txtAmount.Text.Length > 0)
            {

                if (!regexChk.IsMatch(txtAmount.Text))
                {
                    Message.ShowError_UP(this.Page, "* Amount should be Numeric.", "Error");
                    return;
                }
            }
            
            // Description and narration are limited to 255 characters each.
            if (txtMultiEntryDesc.Text.Length > 255)
            {
                Message.ShowError_UP(this.Page, "* Can not save Description too long.", "Error");
                return;
            }
            
            if (txtMultiEntryNarration.Text.Length > 255)
            {
                Message.ShowError_UP(this.Page, "* Can not save Narration too long.", "Error");
                return;
            }
           
            //Add condition Payroll Allow Past Date Transaction
            if (txtMultuEntryDate.Text != "" && Convert.ToDateTime(txtMultuEntryDate.Text) < Convert.ToDateTime(objUserSetUp.AllowPastDaysEntry))
            {
                Message.ShowError_UP(this.Page, "* Achievements  is not allow before " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(objUserSetUp.AllowPastDaysEntry), 6), "Error");
                return;
            }

            //Add condition for Future Date Transaction. Now it allow for that can not allow
            if (txtMultuEntryDate.Text != "" && Convert.ToDateTime(txtMultuEntryDate.Text) > DateTime.Today.Date)
            {
                Message.ShowError_UP(this.Page, "* Achievements  is not allow for future date.", "Error");
                return;
            }

            if (Session["CallType"].ToString() != "Sickness")
            {
                obj.SupervisorID = General.GetCurrentEmp();
                obj.SickDate = Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(txtMultuEntryDate.Text, 6));
                obj.Description = Server.HtmlDecode(txtMultiEntryDesc.Text);
                obj.Narration = Server.HtmlDecode(txtMultiEntryNarration.Text);
                obj.Amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtAmount.Text ?? ""));

                objOffence = new BrasaRo.Offence(Convert.ToString(Session["Provider"]));
                // Fetches the employees under the logged-in user that match the condition built
                // from the filter labels.
                DataTable dtr = objOffence.GetEmpDtlsOffence(General.GetCurrentEmp(), GetFilterCondition());
                if (dtr != null)
                {
                    if (dtr.Rows.Count > 0)
                    {
                        for (int Cnt = 0; Cnt < dtr.Rows.Count; Cnt++)
                        {
                            // Srno is set back to 0 before each save, so every employee gets a new
                            // record with the same description, date and amount.
                            obj.Srno = 0;
                            // Val reads the numeric employee code from each row.
                            obj.Savefill_Achievements(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dtr.Rows[Cnt]["emp_code"].ToString() ?? "")));
                        }
                    }
                }

                // When no employee matches, an error is shown and the page stays where it is.
                if (dtr == null || dtr.Rows.Count == 0)
                {

                    Message.ShowError_UP(this.Page, "No details found to save records.", "Error");
                    return;
                }

            }

            btnCancel_Click(sender, e);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Clears the multiple-entry inputs and the filter labels; hdnFilterCond keeps its value.
        emptyfields();
    }
    private void emptyfields()
    {
        txtMultiEntrySupervisor.Text = "";
        txtMultuEntryDate.Text = "";
        txtMultiEntryDesc.Text = "";
        txtMultiEntryNarration.Text = "";
        txtAmount.Text = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lMEntryEmpName.Text = "";
    }


    /// <summary>
    /// Hides the link and the delete button and enables the upload control. Setting hdnDeleteDoc to
    /// "Y" makes the next save delete the stored file named in hdnAchivSickdoc.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        lnktxt_AchivsickDoc.Visible = false;
        imgDelFile.Visible = false;
        txt_AchivsickDoc.Visible = true;
        txt_AchivsickDoc.Enabled = true;
        hdnDeleteDoc.Value = "Y";
    }
}
