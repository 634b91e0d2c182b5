/*
 * Backs a web page for recording employee offence entries, either one record at a time or the same
 * offence for many employees at once. Page_Load rebuilds the Offence object on every request. On
 * the first request it fills the single-entry form from the session's OffenceID or sets up the
 * multiple-entry view. Hidden-field change handlers copy picker values into labels and rebuild a
 * SQL filter fragment from them. btnOK_Click saves the single record, handling any attached
 * document, and btnMEntrySave_Click saves one record for each employee the filter returns. Both
 * save handlers then return to a list page through btnCancel_Click.
 */
#region
using System;



using System.Data;

using System.Linq;

using System.Text;

using System.Web;

using System.Web.Security;

using System.Web.UI;

using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls;

using System.Web.UI.WebControls.WebParts;

using System.Xml.Linq;

using Microsoft.VisualBasic;

using SpineCommon;

using BrasaRo;

using System.Text.RegularExpressions;

using System.IO;

#endregion



public partial class OffenceMast : System.Web.UI.Page
{
    /// <summary>
    /// Recreated in Page_Load on every request, so the click handlers that run later in the same
    /// postback can use it.
    /// </summary>
    Offence obj = null;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    /// <summary>
    /// Relative folder for offence documents, passed to General.GetUserDataPath when saving and
    /// deleting files and used to build the download link.
    /// </summary>
    string Offence_DocPath = "/eRecords/Offence/";


    /// <summary>
    /// Runs on every request, so the handlers, the hidden picker lists and the cleared error label
    /// are reset each time, while the form is filled from the database only on the first request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
       
        // The same client-side keyup check is attached to the three free-text boxes, passing each
        // box's rendered ClientID.
        txtDesc.Attributes.Add("onkeyup", "keyPressChk('" + txtDesc.ClientID + "')");
        txtExplanation.Attributes.Add("onkeyup", "keyPressChk('" + txtExplanation.ClientID + "')");
        txtComments.Attributes.Add("onkeyup", "keyPressChk('" + txtComments.ClientID + "')");

        obj = new Offence(Convert.ToString(Session["Provider"]));
        // The hidden fields are refilled from the static Offence lookups on every request,
        // postbacks included.
        HdnAction.Value = Offence.DistinctActionTaken();
        HdnOffence.Value = Offence.DistinctOffence();
        HdnEmp.Value = Offence.DistinctEmp();

        lblErrMsg.Text = "";
        StringBuilder objStr;
        if (!IsPostBack)
        {
            Label8.Text = General.GetMenuTitle(Request["mnusr"] ?? "", "");
            if ((Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Stored as a ready-made query string so that btnCancel_Click can append it when
                // it redirects back to the list.
                hdnBackPageMnu.Value = "mnusr=" + (Request["mnusr"] ?? "");
            }
            
            // Default supervisor text is "name-code", the shape btnOK_Click later splits, taking
            // element 0 as the name and element 1 as the numeric ID.
            lSupervisor.Text = Session["EmpName"].ToString() + "-" + General.GetCurrentEmp();
            // A missing OffenceID gives Convert.ToInt32(null) = 0, which is treated as a new entry
            // with no record to load.
            if (Convert.ToInt32(Session["OffenceID"]) != 0)
            {
                obj.OffenceId = Convert.ToInt32(Session["OffenceID"]);
                obj.CallFill_Offence(obj.OffenceId);
                txtDate.Text = GlobalFunctions.FormatDate(obj.OffenceDate,6);
                lEmpName.Text = obj.EmployeeName + "-" + obj.Empcode;
                txtOffence.Text = obj.OffenceName;
                lSupervisor.Text = obj.SupervisorName + "-" + obj.SupervisorID;
                txtDesc.Text = obj.OffenceDesc;
                txtExplanation.Text = obj.OffenceExp;
                txtAction.Text = obj.ActionTaken;
                txtComments.Text = obj.Comments;
                txtAmt.Text = Convert.ToString(obj.Amount);
                // With no stored document, the view link and delete button are hidden; otherwise
                // the upload control is disabled until imgDelFile_Click enables it again.
                if (obj.OffenceDoc == "")
                {
                    lnktxt_OffenceDoc.Text = "";
                    lnktxt_OffenceDoc.Visible = false;
                    imgDelFile.Visible = false;
                }
                else
                {
                    lnktxt_OffenceDoc.Text = "View Document";
                    txt_OffenceDoc.Enabled = false;
                }
                lnktxt_OffenceDoc.Target = "_blank";
                // Builds a link to fdm.aspx carrying the encoded folder-plus-file path and the
                // encoded file name.
                objStr = new StringBuilder();
                objStr.Append("../fdm.aspx?fpath=");
                objStr.Append(General.EncodeData(Offence_DocPath + Convert.ToString(obj.OffenceDoc)));
                objStr.Append("&fname=");
                objStr.Append(General.EncodeData(Convert.ToString(obj.OffenceDoc)));
                lnktxt_OffenceDoc.NavigateUrl = objStr.ToString();
                // Keeps the stored file name across postbacks so a later save can delete that file
                // when hdnDeleteDoc is "Y".
                hdnUploadedFile.Value = obj.OffenceDoc;

            }
            else
            {
                imgDelFile.Visible = false;
            }

            if (Session["OffenceViewCalledFrom"] == "AdminList")
            {
                // The admin-list caller gets editable fields, and every other caller gets a
                // read-only form where only the explanation can be typed.
                EnableDisable(true);
            }
            else
            {
                EnableDisable(false);
            }
            if ((Request["Reqfor"] ?? "").Trim() != string.Empty)
            {
                // Reqfor arrives encoded. The decoded value "MEntry" switches to the
                // multiple-entry view with cleared fields, the current user fixed as supervisor
                // and the explanation disabled. Any other non-empty value shows the single-entry
                // view, and an empty value leaves the view as the markup sets it.
                if (General.DecodeData(Request["Reqfor"] ?? "").ToString() == "MEntry")
                {

                    Label8.Text = Label8.Text + " - Multiple Entry";
                    emptyfields();
                    txtMultiEntrySupervisor.Text = Session["EmpName"].ToString() + "-" + General.GetCurrentEmp();
                    MultiView1.SetActiveView(lstMultiEntry);
                    txtMultiEntrySupervisor.ReadOnly = true;
                    txtMultiEntryExplanation.Enabled = false;
                }
                else
                {
                    MultiView1.SetActiveView(lstEntry);
                }
            }

        }
    }
    protected void txtHFld_ValueChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Saves the single-entry form. Checks run in this order: amount, then dates for admin callers,
    /// then the document, then the save itself. Each failed check shows an error and returns before
    /// anything is written.
    /// </summary>
    protected void btnOK_Click(object sender, EventArgs e)
    {
        try
        {
            objUserSetUp = new HRUserSetup.PayslipUserSetUp();
            // Loads the settings that provide AllowPastDaysEntry for the date check below.
            objUserSetUp.GetPMSSettings();

            string[] strsplit = GlobalFunctions.getSplitChar();

            // The amount text must match a run of digits, optionally followed by a point and more
            // digits. The value itself is read later with Conversion.Val.
            Regex reg = new Regex("[0-9]+[.]?[0-9]*");
            if (reg.IsMatch(txtAmt.Text.Trim()) == false)
            {
                Message.ShowError_UP(Page, "* Amount should be Number only.", "Error");
                return;
            }


            // Date limits apply only to the admin caller. The date may not be earlier than
            // AllowPastDaysEntry or later than today, and an empty date skips both checks.
            if (Session["OffenceViewCalledFrom"] == "AdminList")
            {
                if ((txtDate.Text != "" && Convert.ToDateTime(txtDate.Text) < Convert.ToDateTime(objUserSetUp.AllowPastDaysEntry)))
                {
                    Message.ShowError_UP(Page, "* Offence is not allow before " + GlobalFunctions.FormatDate(Convert.ToString(objUserSetUp.AllowPastDaysEntry),6), "Error");
                    return;
                }

                if (txtDate.Text != "" && Convert.ToDateTime(txtDate.Text) > DateTime.Today.Date)
                {
                    Message.ShowError_UP(Page, "* Offence is not allow for future date.", "Error");
                    return;
                }
            }

            obj.OffenceId = Convert.ToInt32(Session["OffenceID"]);
            obj.OffenceDate =Convert.ToDateTime(GlobalFunctions.FormatDate(txtDate.Text, 6));

            // Both labels must hold "name-code" text, with element 0 used as the name and element
            // 1 parsed as an int. Text without a second part makes the index fail and goes to the
            // error page.
            string[] saSupervisorID = lSupervisor.Text.Split(strsplit, StringSplitOptions.RemoveEmptyEntries);
            obj.SupervisorName = saSupervisorID[0];
            obj.SupervisorID = Convert.ToInt32(saSupervisorID[1]);

            string[] saEmpCode = lEmpName.Text.Split(strsplit, StringSplitOptions.RemoveEmptyEntries);
            obj.EmployeeName = saEmpCode[0];
            obj.Empcode = Convert.ToInt32(saEmpCode[1]);

            
                obj.OffenceName = txtOffence.Text;
            
                obj.OffenceDesc = txtDesc.Text;
            
                obj.OffenceExp = txtExplanation.Text;
            
                // Text whose trimmed length is over 255 is cut to the first 255 characters of the
                // trimmed text; otherwise the text is stored as typed. For example, a
                // 300-character entry keeps 255.
                if (txtAction.Text.Trim().Length > 255)
                {
                    obj.ActionTaken = txtAction.Text.Trim().Substring(0, 255);
                }
                else
                {
                    obj.ActionTaken = txtAction.Text;
                }
            
                obj.Comments = txtComments.Text;
            
                // Conversion.Val reads the leading numeric part of the text, so "12.5" gives 12.5
                // and text with no leading number gives 0.
                obj.Amount = Conversion.Val(txtAmt.Text ?? "");
                // A newly chosen file replaces any stored document. It first checks that the plain
                // file name is not already in the folder, then deletes the old file if the user
                // asked for that, then validates and saves the upload.
                if (txt_OffenceDoc.FileName != "")
                {
                    obj.OffenceDoc = txt_OffenceDoc.FileName;
                    FileInfo FI = new FileInfo(txt_OffenceDoc.FileName);
                    if (General.CheckFileExists(General.GetUserDataPath(Offence_DocPath, obj.OffenceDoc)))
                    {
                        Message.ShowError(Page, Message.GetFileExistsError(txt_OffenceDoc.FileName), "Error");
                        return;
                    }
                    if (hdnUploadedFile.Value != "" && hdnDeleteDoc.Value == "Y")
                    {
                        string strErr = string.Empty;
                        if (General.CheckFileExists_Delete(General.GetUserDataPath(Offence_DocPath, hdnUploadedFile.Value), ref strErr) == false)
                        {
                            Message.ShowError_UP(Page, strErr, "Error");
                            return;
                        }
                    }
                    // The stored name gets a random prefix, so two uploads with the same original
                    // name get different files on disk.
                    obj.OffenceDoc = General.GetRandomString().ToString() + "_" + txt_OffenceDoc.FileName;
                    string sMsg = string.Empty;

                    // Limits the upload to 2 MB, the DocExtensions3 extension set and a name of at
                    // most 100 characters, with sMsg carrying the reason for a rejection.
                    if (General.ValidateUploadDocument(txt_OffenceDoc, obj.OffenceDoc, new DocOption { DocSize = DocOption.Size.MB2, DocExtensions = General.DocExtensions3, DocLength = 100 }, ref sMsg) == false)
                    {
                        Message.ShowError(Page, sMsg, "Error");
                        return;
                    }
                    if (General.SaveFile_CreateDir(txt_OffenceDoc, General.GetUserDataPath(Offence_DocPath, obj.OffenceDoc), ref sMsg) == false)
                    {
                        Message.ShowError(Page, sMsg, "Error");
                        return;
                    }
                }
                else
                {
                    // With no new file, the stored document is deleted only if the user pressed
                    // delete. The record's document name is then cleared either way.
                    if (hdnUploadedFile.Value != "" && hdnDeleteDoc.Value == "Y")
                    {
                        string strErr = string.Empty;
                        if (General.CheckFileExists_Delete(General.GetUserDataPath(Offence_DocPath, hdnUploadedFile.Value), ref strErr) == false)
                        {
                            Message.ShowError_UP(Page, strErr, "Error");
                            return;
                        }
                    }
                    obj.OffenceDoc = "";
                }

                obj.Savefill_Offence();

                // Navigates back to the calling list once the save succeeds.
                this.btnCancel_Click(sender, e);
            
        }
        catch (Exception ex)
        {
            // Stores the exception where the error page can read it, then redirects there.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


    /// <summary>
    /// The employee picker's value is expected in the same "name-code" form that btnOK_Click
    /// splits.
    /// </summary>
    protected void HdnEmp1_ValueChanged(object sender, EventArgs e)
    {
       
        lEmpName.Text = HdnEmp1.Value;    
    }
    /// <summary>
    /// One picker value fills both the single-entry and the multiple-entry box, because only one of
    /// the two views is shown.
    /// </summary>
    protected void HdnOffence1_ValueChanged(object sender, EventArgs e)
    {
        txtOffence.Text = HdnOffence1.Value;
        txtMultiEntryOffence.Text = HdnOffence1.Value;
    }

    protected void HdnAction1_ValueChanged(object sender, EventArgs e)
    {
        txtAction.Text = HdnAction1.Value;
         txtMultiEtryActionTaken.Text = HdnAction1.Value;
    }


    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
    }




    /// <summary>
    /// With true, the date, employee, offence, action, comments and amount become editable and the
    /// explanation is locked. With false, those fields, the picker links, the calendar and the
    /// upload are locked, and only the explanation stays open. The true branch does not change the
    /// picker links, the calendar or the upload control.
    /// </summary>
    private void EnableDisable(bool callfromApprover)
    {
        if (callfromApprover == false)
        {
            txtDate.ReadOnly = true;
            txtDate.Enabled = false;

            lEmpName.Enabled = false;

            txtOffence.ReadOnly = true;
            txtOffence.Enabled = false;

            lSupervisor.Enabled = false;
            txtDesc.Enabled = false;

            txtAction.ReadOnly = true;
            txtAction.Enabled = false;

            txtComments.Enabled = false;
           
            txtExplanation.Enabled = true;

            aEmp.HRef = "";
            aOffence.HRef = "";
            aAction.HRef = "";
            txtDate_CalendarExtender.Enabled = false;
            txtAmt.Enabled = false;
            txt_OffenceDoc.Enabled = false;

        }
        else
        {
            txtDate.ReadOnly = false;
            txtDate.Enabled = true;

            lEmpName.Enabled = true;

            txtOffence.ReadOnly = false;
            txtOffence.Enabled = true;

            lSupervisor.Enabled = true;
            txtDesc.Enabled = true;

            txtAction.ReadOnly = false;
            txtAction.Enabled = true;

            txtComments.Enabled = true;
            txtExplanation.Enabled = false;

            txtAmt.Enabled = true;
        }
    }

    /// <summary>
    /// Returns to OffenceListAdd for the admin caller and to OffenceList otherwise, carrying the
    /// saved menu query. Passing false lets the current request finish instead of ending it at
    /// once.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        if (Session["OffenceViewCalledFrom"]== "AdminList")
        Response.Redirect("~/MISHR/OffenceListAdd.aspx?" + hdnBackPageMnu.Value,false);
        else
            Response.Redirect("~/MISHR/OffenceList.aspx?" + hdnBackPageMnu.Value,false);
    }

    /// <summary>
    /// The theme has to be set in PreInit, because ASP.NET does not allow Page.Theme to change
    /// after that stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Cleans the picked grade list by removing one trailing and then one leading comma, so ",A,B,"
    /// becomes "A,B", and clears the chosen employees. A list that becomes empty after the trailing
    /// cut returns before the filter is rebuilt. Unlike the sibling handlers, an empty value still
    /// rebuilds the filter.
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
    /// Same comma clean-up as for grades. Here the filter is rebuilt only when a non-empty value
    /// was picked.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lMEntryEmpName.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0,lBranch.Text.Length - 1);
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
    /// The picked value is split with the shared separators and only element 1 is kept, so the
    /// value must contain at least two parts.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lMEntryEmpName.Text = "";
            string[] strsplit = GlobalFunctions.getSplitChar();
            string[] strvalue = lDivision.Text.Split(strsplit, StringSplitOptions.RemoveEmptyEntries);
            lDivision.Text = strvalue[1];
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same two-part handling as the division picker; only element 1 is kept for the unit filter.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lMEntryEmpName.Text = "";
            string[] strsplit = GlobalFunctions.getSplitChar();
            string[] strvalue = lUnit.Text.Split(strsplit, StringSplitOptions.RemoveEmptyEntries);
            lUnit.Text = strvalue[1];
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same two-part handling; element 1 becomes the category filter.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lMEntryEmpName.Text = "";
            string[] strsplit = GlobalFunctions.getSplitChar();
            string[] strvalue = lCategory.Text.Split(strsplit, StringSplitOptions.RemoveEmptyEntries);
            lCategory.Text = strvalue[1];
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same two-part handling; element 1 becomes the group filter.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lMEntryEmpName.Text = "";
            string[] strsplit = GlobalFunctions.getSplitChar();
            string[] strvalue = lGroup.Text.Split(strsplit, StringSplitOptions.RemoveEmptyEntries);
            lGroup.Text = strvalue[1];
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Joins one " and empinfo.&lt;column&gt; in (...)" clause for each non-empty filter label, in
    /// a fixed order. Example: grade "G1,G2" and division "3" give " and empinfo.gr_code in
    /// ('G1','G2') and empinfo.divisionid in (3)". Any exception returns an empty filter.
    /// </summary>
    private string GetFilterCondition(bool isIncludeEmpFilter = false)
    {
        try
        {
            StringBuilder strFilterCond = new StringBuilder();
            if (lGrade.Text != "")
            {
                strFilterCond.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
            }
            if (lBranch.Text != "")
            {
                strFilterCond.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
            }
            if (lDept.Text != "")
            {
                strFilterCond.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
            }
            if (lDivision.Text != "")
            {
                strFilterCond.Append(" and empinfo.divisionid in (" + BuiltNumericSqlString(lDivision.Text) + ")");
            }
            if (lGroup.Text != "")
            {
                strFilterCond.Append(" and empinfo.Groupid in (" + BuiltNumericSqlString(lGroup.Text) + ")");
            }
            if (lCategory.Text != "")
            {
                strFilterCond.Append(" and empinfo.Categoryid in (" + BuiltNumericSqlString(lCategory.Text) + ")");
            }
            if (lUnit.Text != "")
            {
                strFilterCond.Append(" and empinfo.Unitid in (" + BuiltNumericSqlString(lUnit.Text) + ")");
            }

            if (lMEntryEmpName.Text != "")
            {
                strFilterCond.Append(" and empinfo.emp_code in (" + BuiltNumericSqlString(lMEntryEmpName.Text) + ")");
            }
            // For the "hr" caller, the session's allow and restrict conditions are added only when
            // both are present.
            if (hdnCall.Value.ToLower() == "hr")
            {
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    strFilterCond.Append(" AND " + Convert.ToString(Session["AllowALL"]));
                    strFilterCond.Append(" AND " + Convert.ToString(Session["RestrictALL"]));
                }

            }
            return strFilterCond.ToString();
        }
        catch (Exception ex)
        {
            return "";
        }

    }

    /// <summary>
    /// Turns a comma list into quoted SQL literals, doubling any embedded single quote, so "A,O'B"
    /// becomes "'A','O''B'". Each item is followed by a comma, and the final Substring drops the
    /// last one. An empty or all-comma input makes that Substring throw, and the catch then returns
    /// "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            StringBuilder StrEmpCode = new StringBuilder();
            string[] sFilterDetail = mStr.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string s in sFilterDetail)
            {
                StrEmpCode.Append("'" + s.Replace("'", "''") + "',");
            }
            if (StrEmpCode.ToString() != "")
            {
                if (StrEmpCode.ToString().Substring(StrEmpCode.ToString().Length - 1, 1) == "")
                {
                    StrEmpCode.Remove(StrEmpCode.Length - 1, 1);
                }
            }
            string mStr1 = StrEmpCode.ToString().Substring(0, StrEmpCode.ToString().Length - 1);
            return mStr1;
        }
        catch (Exception ex)
        {
            return "";
        }
    }

    /// <summary>
    /// Text made only of digits, commas and whitespace, such as "12, 15", is returned unchanged for
    /// a numeric IN list. Anything else, such as "12a", is quoted through BuiltSqlString.
    /// </summary>
    private string BuiltNumericSqlString(string mStr)
    {
        if (Regex.IsMatch(mStr, @"^[0-9,\s]*$"))
        {
            return mStr;
        }
        return BuiltSqlString(mStr);
    }

   

    /// <summary>
    /// Trims one trailing and one leading comma from the picked employee codes, then rebuilds the
    /// filter so it includes the emp_code clause.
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
    /// Saves one offence record for each employee matched by the current filter, all sharing the
    /// same date, supervisor, offence, texts and amount.
    /// </summary>
    protected void btnMEntrySave_Click(object sender, EventArgs e)
    {
        try
        {
            objUserSetUp = new HRUserSetup.PayslipUserSetUp();
            objUserSetUp.GetPMSSettings();

            string[] strsplit = GlobalFunctions.getSplitChar();
            if (txtMultiEntryOffence.Text == "")
            {
                Message.ShowError_UP(Page, "* Offence can not be empty.", "Error");
                return;
            }

            // An optional amount of up to 8 digits, an optional point and 1 or 2 final digits. For
            // example, "12345.67" and "5" pass, while "12.345" fails. An empty box skips this
            // check.
            Regex reg = new Regex(@"^\d{0,8}\.?\d{1,2}$");

            if (txtAmount.Text.Length > 0 && reg.IsMatch(txtAmount.Text) == false)
            {
                Message.ShowError_UP(Page, "* Amount should be Numeric.", "Error");
                return;
            }

            if (txtMultiEntryDesc.Text.Length > 255)
            {
                Message.ShowError_UP(Page, "* Can not save Description too long.", "Error");
                return;
            }
            if (txtMultiEntryDesc.Text.Length > 255)
            {
                Message.ShowError_UP(Page, "* Can not save Explanation too long.", "Error");
                return;
            }
            if (Session["OffenceViewCalledFrom"] == "AdminList")
            {
                if ((txtMultuEntryDate.Text != "" && Convert.ToDateTime(txtMultuEntryDate.Text) < Convert.ToDateTime(objUserSetUp.AllowPastDaysEntry)))
                {
                    Message.ShowError_UP(Page, "* Offence is not allow before " + GlobalFunctions.FormatDate(Convert.ToString(objUserSetUp.AllowPastDaysEntry),6), "Error");
                    return;
                }

                if (txtMultuEntryDate.Text != "" && Convert.ToDateTime(txtMultuEntryDate.Text) > DateTime.Today.Date)
                {
                    Message.ShowError_UP(Page, "* Offence is not allow for future date.", "Error");
                    return;
                }
            }
            // A fresh Offence is built here so nothing from the single-entry form carries over.
            obj = new Offence(Convert.ToString(Session["Provider"]));
            obj.OffenceId = Convert.ToInt32(Session["OffenceID"]);
            obj.OffenceDate = Convert.ToDateTime(GlobalFunctions.FormatDate(txtMultuEntryDate.Text, 6));

            string[] saSupervisorID = txtMultiEntrySupervisor.Text.Split(strsplit, StringSplitOptions.RemoveEmptyEntries);
            obj.SupervisorName = saSupervisorID[0];
            obj.SupervisorID = Convert.ToInt32(saSupervisorID[1]);


            obj.OffenceName = txtMultiEntryOffence.Text;

            obj.OffenceDesc = txtMultiEntryDesc.Text;

            obj.OffenceExp = txtMultiEntryExplanation.Text;
            if (txtMultiEtryActionTaken.Text.Trim().Length > 255)
            {
                obj.ActionTaken = txtMultiEtryActionTaken.Text.Substring(0, 255);
            }
            else
            {
                obj.ActionTaken = txtMultiEtryActionTaken.Text;
            }


            obj.Comments = txtMultiEnytryComments.Text;


            obj.Amount = Conversion.Val(txtAmount.Text ?? "");


            // The employee list comes from the current user's code plus the filter text built from
            // the picker labels.
            DataTable objEmpList = obj.GetEmpDtlsOffence(General.GetCurrentEmp(), GetFilterCondition());
            if (objEmpList != null)
            {
                if (objEmpList.Rows.Count > 0)
                {

                    for (int i = 0; i < objEmpList.Rows.Count; i++)
                    {
                        // OffenceId is reset to 0 before each save, so every employee gets a new
                        // record. The code is read with Conversion.Val, so a non-numeric code is
                        // stored as 0.
                        obj.OffenceId = 0;
                        obj.EmployeeName = objEmpList.Rows[i]["emp_name"].ToString();
                        obj.Empcode = Convert.ToInt32(Conversion.Val(objEmpList.Rows[i]["emp_code"].ToString() ?? ""));
                        obj.Savefill_Offence();
                    }
                }
            }

            // When no employee matches, an info message is shown and the page stays open instead
            // of returning to the list.
            if (objEmpList == null || objEmpList.Rows.Count == 0)
            {
                Message.ShowInfo_UP(Page, "No details available", "Info");
                return;
            }
           
         
            this.btnCancel_Click(sender, e);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


    protected void btnReset_Click(object sender, EventArgs e)
    {
        emptyfields();
    }

    /// <summary>
    /// Clears the multiple-entry inputs and every filter label. hdnFilterCond keeps its last value
    /// until a picker handler rebuilds it.
    /// </summary>
    private void emptyfields()
    {
        
        txtMultuEntryDate.Text = "";
        txtMultiEntryOffence.Text = "";
        txtMultiEntryDesc.Text = "";
        txtMultiEntryExplanation.Text = "";
        txtMultiEtryActionTaken.Text = "";
        txtMultiEnytryComments.Text = "";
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
    /// Only changes the form. The stored file is deleted by btnOK_Click, which acts on hdnDeleteDoc
    /// = "Y" when the record is saved.
    /// </summary>
    protected void imgDelFile_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        lnktxt_OffenceDoc.Visible = false;
        imgDelFile.Visible = false;
        txt_OffenceDoc.Visible = true;
        txt_OffenceDoc.Enabled = true;
        hdnDeleteDoc.Value = "Y";
    }
}
