/*
 * Manages a candidate's qualification records on one web page: choosing a candidate loads that
 * candidate's rows into a grid, where rows can be opened for editing, added or deleted. A two-view
 * MultiView switches between the grid (view 0) and an entry form (view 1). Hidden fields carry the
 * candidate ID, the row serial number and an add/edit flag ("0" add, "1" edit) across postbacks.
 * Saves and deletes go through CandidateQualiMaster and then re-fill the grid's SqlDataSource.
 * Each change is also written as settings-log rows through UserWebLog; for edits, the old values
 * are kept in ViewState between opening the row and saving it.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using CyleZa;
using SpineCommon;
using WebConnection;

public partial class Recr_CanQualiMast : System.Web.UI.Page
{
    #region "Variables"

    /// <summary>
    /// Every handler that uses this field creates a new instance, so no record state survives
    /// between postbacks here; the hidden fields carry that state instead.
    /// </summary>
    CandidateQualiMaster objQuali = null;
    /// <summary>
    /// Separator used to split the candidate text box, which holds the name and the ID joined by
    /// it.
    /// </summary>
    string[] mSseperator = SpineCommon.GlobalFunctions.getSplitChar();
    string[] mStr;
    /// <summary>
    /// Grid data-row column positions: 0 checkbox, 1 select, 2 serial number, 3 candidate ID; the
    /// handlers below use literal cell indexes that match these values.
    /// </summary>
    const byte mChk = 00;
    const byte mSelect = 01;
    const byte mSrNo = 02;
    const byte mCandidateId = 03;
    #endregion

    #region " Page Events "

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a Page.Theme assignment only up to PreInit, so this cannot move to
        // Page_Load.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so that text from an earlier postback does not linger.
        lblErrMsg.Text = "";
        lblErrMsg1.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            // A missing "mnusr" query value becomes an empty string rather than null.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""),"");
            // A result of 0 skips the rest of the first-load setup.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,15");
            // The page starts in add mode, and Menu1 stays hidden until
            // hdnCandidateID_ValueChanged picks a candidate.
            hdnAddEditFlag.Value = "0";
            Menu1.Visible = false;
            gvQualiDetails.PageSize = General.GridPageSize;
        }
    }

    /// <summary>
    /// Fires when the hidden candidate field changes on postback. The value is copied into the name
    /// box and split on the separator, and the second piece is written back as the plain candidate
    /// ID that later handlers convert. Example: name, separator, 42 splits to ["name", "42"], so
    /// the hidden field becomes "42" and the grid loads candidate 42.
    /// </summary>
    protected void hdnCandidateID_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            txtCanName.Text = hdnCandidateID.Value;
            if (txtCanName.Text != "")
            {
                objQuali = new CandidateQualiMaster();
                string[] mSplit = SpineCommon.GlobalFunctions.getSplitChar();
                string[] temparray = txtCanName.Text.Split(mSplit, StringSplitOptions.RemoveEmptyEntries);
                if (temparray.Length >= 1)
                {
                    hdnCandidateID.Value = temparray[1];
                    // Points the grid's SqlDataSource at this candidate's qualification rows.
                    objQuali.FillListCandidateQualiMaster(ref SqlDataSource1, Convert.ToInt32(temparray[1]));
                }
                Menu1.Visible = true;
                MultiView1.ActiveViewIndex = 0;
            }
        }
        catch (Exception ex)
        {
            // The exception is stored in GlobalFunctions.gException and the user is sent to
            // ErrorPage.aspx; the same pattern is used in every catch below except
            // saveSettingsLog.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void gvQualiDetails_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // A RowIndex of -1 marks non-data rows. Header cells are matched by their lowercased
        // column text and then renamed and sized.
        if (e.Row.RowIndex == -1)
        {
            // Header Row
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "srno":
                        // The srno and candidateid headers are hidden to match the hiding of data
                        // cells 2 and 3 further down.
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "candidateid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "degree":
                        e.Row.Cells[i].Text = "Degree";
                        e.Row.Cells[i].Width = new Unit(120, UnitType.Pixel);
                        break;
                    case "majorin":
                        e.Row.Cells[i].Text = "Specification";
                        e.Row.Cells[i].Width = new Unit(170, UnitType.Pixel);
                        break;
                    case "university":
                        e.Row.Cells[i].Text = "University";
                        e.Row.Cells[i].Width = new Unit(250, UnitType.Pixel);
                        break;
                    case "passpercent":
                        e.Row.Cells[i].Text = "Percentage";
                        e.Row.Cells[i].Width = new Unit(70, UnitType.Pixel);
                        break;
                    case "passgrade":
                        e.Row.Cells[i].Text = "Grade";
                        e.Row.Cells[i].Width = new Unit(60, UnitType.Pixel);
                        break;
                    case "passyear":
                        e.Row.Cells[i].Width = new Unit(80, UnitType.Pixel);
                        e.Row.Cells[i].Text = "Year";
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Data Rows
            e.Row.Cells[0].Width = 5;
            e.Row.Cells[1].Width = 5;

            // These cells are hidden, but deleteData and gvQualiDetails_SelectedIndexChanged still
            // read the serial number and candidate ID from cells 2 and 3.
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
        }
    }

    protected void gvQualiDetails_DataBound(object sender, EventArgs e)
    {
        // Runs after every bind, so an empty list shows an info popup each time.
        if (gvQualiDetails.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Menu items are matched by their trimmed display text, so changing the item text in
        // markup changes which branch runs.
        if (e.Item.Text.Trim() == "Add New")
        {
            // Only hdnCandidateID_ValueChanged fills txtCanName, so empty text means no candidate
            // has been chosen.
            if (txtCanName.Text.Trim() == "")
            {
                Message.ShowError(this, "* Please select a candidate.", "Error");
                return;
            }
            objQuali = new CandidateQualiMaster();
            emptyFill();
            // A flag of "0" makes btnSave_Click send SrNo 0 and makes AddLog write an "Added"
            // entry.
            hdnAddEditFlag.Value = "0";
            Img2.Enabled = false;
            Menu1.Visible = false;
            MultiView1.ActiveViewIndex = 1;
            // Clearing dtLog makes AddLog start a fresh log table instead of reusing values
            // snapshotted during an earlier edit.
            ViewState["dtLog"] = null;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            deleteData();
        }
    }

    #endregion

    #region "Function"

    /// <summary>
    /// Walks every grid row and deletes each checked row by the serial number in cell 2. Each
    /// delete whose result string comes back empty is logged with the degree from cell 4, and the
    /// data source is re-filled. A non-empty result is shown as an error for that row.
    /// </summary>
    private void deleteData()
    {
        CheckBox chk;
        int i = 0;
        int srno = 0;
        string result = "";
        bool blnsel = false;
        try
        {
            objQuali = new CandidateQualiMaster();
            for (i = 0; i < gvQualiDetails.Rows.Count; i++)
            {
                chk = (CheckBox)gvQualiDetails.Rows[i].FindControl("chkItem");
                if (chk.Checked)
                {
                    blnsel = true;
                    srno = Convert.ToInt32(gvQualiDetails.Rows[i].Cells[2].Text);
                    objQuali.DeleteCandidateQualiMaster(srno, ref result);
                    if (result == "")
                    {
                        string Candidate = GetName();
                        DataTable dt = new DataTable();
                        dt = SettingsLog.CreateSettingsLogTable("Recruitment", "Candidate Info -> Qualification");
                        StringBuilder sb = new StringBuilder();
                        sb.Clear();
                        sb.Append("Candidate Name : ");
                        sb.Append(Candidate);
                        sb.Append(", Degree : ");
                        sb.Append(gvQualiDetails.Rows[i].Cells[4].Text);
                        sb.Append(", Deleted ");
                        // Action id "3" matches the 1-Add 2-Modify 3-Delete mapping that
                        // saveSettingsLog parses.
                        SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Recruitment", "Candidate Info -> Qualification", "C", "3"); //Delete
                        saveSettingsLog(dt);

                        objQuali.FillListCandidateQualiMaster(ref SqlDataSource1, Convert.ToInt32(hdnCandidateID.Value));
                    }
                    else
                    {
                        Message.ShowError(this, result, "Error");
                    }
                }
            }
            // This is checked after the loop, so the prompt appears only when no box was ticked at
            // all.
            if (!blnsel)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
                return;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Opens the selected row in the form. The serial number and candidate ID are read from cells 2
    /// and 3, the record is loaded through CallFillCandidateQualiMaster and copied into the text
    /// boxes by CallFill, and the flag is set to "1". AddPreviousLog has to run after CallFill so
    /// that its snapshot holds the loaded values, not the blank form from emptyFill.
    /// </summary>
    protected void gvQualiDetails_SelectedIndexChanged(object sender, EventArgs e)
    {
        objQuali = new CandidateQualiMaster();
        try
        {
            emptyFill();

            objQuali.SrNo = Convert.ToInt32(gvQualiDetails.SelectedRow.Cells[2].Text); // Srno
            objQuali.CandidateID = Convert.ToInt32(gvQualiDetails.SelectedRow.Cells[3].Text); // CandidateID
            mStr = txtCanName.Text.Split(mSseperator, StringSplitOptions.RemoveEmptyEntries);

            objQuali.CallFillCandidateQualiMaster();
            hdnSrNo.Value = Convert.ToString(objQuali.SrNo);
            hdnCandidateID.Value = Convert.ToString(objQuali.CandidateID);
            CallFill();
            Img2.Enabled = false;
            Menu1.Visible = false;
            hdnAddEditFlag.Value = "1";
            MultiView1.ActiveViewIndex = 1;
            AddPreviousLog();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private void CallFill()
    {
        // Null text fields from the loaded record become empty strings. PassPercent is converted
        // directly.
        txtDegree.Text=Convert.ToString(objQuali.Degree ?? "");
        txtUniversity.Text = Convert.ToString(objQuali.University ?? "");
        txtYear.Text = Convert.ToString(objQuali.PassYear ?? "");
        txtPercent.Text = Convert.ToString(objQuali.PassPercent);
        txtMjrIn.Text = Convert.ToString(objQuali.MajorIn ?? "");
        txtGrade.Text = Convert.ToString(objQuali.PassGrade ?? "");
    }

    /// <summary>
    /// Builds a record from the form and saves it. Add mode ("0") sends SrNo 0, and edit mode sends
    /// the serial number kept in hdnSrNo. The candidate ID always comes from hdnCandidateID.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string result = "";  
        objQuali = new CandidateQualiMaster();
        try
        {
            if (hdnAddEditFlag.Value != "0")
            {
                objQuali.SrNo = Convert.ToInt32(hdnSrNo.Value);
            }
            else
            {
                objQuali.SrNo = 0;
            }
            objQuali.CandidateID = Convert.ToInt32(hdnCandidateID.Value);
            objQuali.Degree = Convert.ToString(txtDegree.Text ?? "");
            objQuali.University = Convert.ToString(txtUniversity.Text ?? "");
            objQuali.PassGrade = Convert.ToString(txtGrade.Text ?? "");
            // Empty text leaves PassPercent unassigned on the new object. Convert.ToByte accepts
            // only 0 to 255, so "300" or non-numeric text throws and falls into the catch.
            if (txtPercent.Text != "")
            {
                objQuali.PassPercent = Convert.ToByte(txtPercent.Text);
            }
            objQuali.PassYear = Convert.ToString(txtYear.Text ?? "");
            objQuali.MajorIn = Convert.ToString(txtMjrIn.Text ?? "");
            objQuali.SaveCandidateQualiMaster(ref result);
            // Save failures are reported through objQuali.ex rather than thrown, so they are
            // checked here and routed to the same error page.
            if (objQuali.ex != null)
            {
                SpineCommon.GlobalFunctions.gException = objQuali.ex;
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }
            // AddLog reads hdnAddEditFlag, so it runs while the flag still reflects this save; the
            // flag is not reset afterwards.
            AddLog();           
            objQuali.FillListCandidateQualiMaster(ref SqlDataSource1, Convert.ToInt32(hdnCandidateID.Value));
            Img2.Enabled = true;
            Menu1.Visible = true;
            MultiView1.ActiveViewIndex = 0;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Snapshots the loaded field values into a log table and stores it in ViewState["dtLog"], so
    /// it survives the postback to btnSave_Click. There, AddLog appends "U" rows with the edited
    /// values to the same table.
    /// </summary>
    protected void AddPreviousLog()
    {
        string Candidate = GetName();
        ViewState["dtLog"] = null;
        DataTable dt = SettingsLog.CreateSettingsLogTable("Recruitment", "Candidate Info -> Qualification");
        SettingsLog.InsertUpdateDt(dt, "Candidate Name", txtCanName.ClientID, Candidate, "I", "2");
        SettingsLog.InsertUpdateDt(dt, "For Candidate Name : " + Candidate + ", Degree", txtDegree.ClientID, txtDegree.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dt, "For Candidate Name : " + Candidate + ", University", txtUniversity.ClientID, txtUniversity.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dt, "For Candidate Name : " + Candidate + ", Specification", txtMjrIn.ClientID, txtMjrIn.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dt, "For Candidate Name : " + Candidate + ", Year", txtYear.ClientID, txtYear.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dt, "For Candidate Name : " + Candidate + ", Percent", txtPercent.ClientID, txtPercent.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dt, "For Candidate Name : " + Candidate + ", Grade", txtGrade.ClientID, txtGrade.Text, "I", "2");
        ViewState["dtLog"] = dt;
    }

    /// <summary>
    /// Returns the text before the first separator, or the whole box text when splitting yields
    /// nothing; for example, empty text returns "".
    /// </summary>
    public string GetName()
    {
        string[] string_Seperator = SpineCommon.GlobalFunctions.getSplitChar();
        string[] tempstring = txtCanName.Text.Split(string_Seperator, StringSplitOptions.RemoveEmptyEntries);
        string Candidate = txtCanName.Text;
        if (tempstring.Length >= 1)
        {
            Candidate = tempstring[0];
        }
        return Candidate;
    }

    /// <summary>
    /// In add mode it appends one summary row, for example "Candidate Name : name, Degree : BSc,
    /// Added", leaving out the degree part when it is blank. In edit mode it appends one "U" row
    /// per field. The rows go into the ViewState snapshot when one exists, otherwise into a new
    /// table, and the table is then saved.
    /// </summary>
    protected void AddLog()
    {
        string Candidate = GetName();
        DataTable dt = new DataTable();
        if (ViewState["dtLog"] != null)
        {
            dt = (DataTable)ViewState["dtLog"];
        }
        else
        {
            dt = SettingsLog.CreateSettingsLogTable("Recruitment", "Candidate Info -> Qualification");
        }
        StringBuilder sb = new StringBuilder();
        if (hdnAddEditFlag.Value == "0")
        {
            sb.Append("Candidate Name : ");
            sb.Append(Candidate);
            if (txtDegree.Text.Trim() != "")
            {
                sb.Append(", Degree : ");
                sb.Append(txtDegree.Text.Trim());
            }
            sb.Append(", Added");
            SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Recruitment", "Candidate Info -> Qualification", "C", "1"); //Add
        }
        else
        {
            SettingsLog.InsertUpdateDt(dt, "Candidate Name", txtCanName.ClientID, Candidate, "U", "2");
            SettingsLog.InsertUpdateDt(dt, "Degree", txtDegree.ClientID, txtDegree.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, "University", txtUniversity.ClientID, txtUniversity.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, "Specification", txtMjrIn.ClientID, txtMjrIn.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, "Year", txtYear.ClientID, txtYear.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, "Percent", txtPercent.ClientID, txtPercent.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, "Grade", txtGrade.ClientID, txtGrade.Text, "U", "2");
        }
        saveSettingsLog(dt);
    }


    /// <summary>
    /// Writes one UserWebLog entry for each row whose newValue is not null, stamping it with the
    /// current employee, user type 2, the current time and the client IP. Exceptions are swallowed,
    /// so a logging failure does not abort the save or delete that called this method.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {

                    // A single object is reused for all rows; each field is reassigned before
                    // every saveUserWebLog call.
                    UserWebLog objUserWebLog = new UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objUserWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objUserWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objUserWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        objUserWebLog.UserType = (byte)2;
                        objUserWebLog.LogDate = General.getDateTimeNow();
                        // Val turns non-numeric ActionId text into 0 instead of throwing.
                        objUserWebLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[i]["ActionId"]))); //1-Add 2-Modify 3-Delete 
                        objUserWebLog.UserIP = Request.UserHostAddress;
                        objUserWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        { }
    }

    /// <summary>
    /// Returns to the grid without saving; the form values and ViewState["dtLog"] are left as they
    /// are.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Img2.Enabled = true;
        Menu1.Visible = true;
        MultiView1.ActiveViewIndex = 0;
    }

    private void emptyFill()
    {
        txtDegree.Text = "";
        txtGrade.Text = "";
        // Percent is reset to "0" rather than emptied, so a new record saves a percentage of 0
        // unless the user changes it.
        txtPercent.Text = "0";
        txtUniversity.Text= "";
        txtYear.Text="";
        txtMjrIn.Text = "";
    }
    #endregion

    protected void Img2_Click(object sender, ImageClickEventArgs e)
    {

    }
}
