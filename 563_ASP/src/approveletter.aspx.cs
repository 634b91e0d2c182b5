/*
 * Lists candidate letters in a grid so a user can filter, search, select and then approve or
 * revise them. FillGrid is the one path that reloads the grid: it builds a status condition from
 * drpStatusFilter, has CandidateMaster configure SqlDataSource1, applies a search
 * FilterExpression, binds the grid and sets which action button shows. During binding,
 * gvLetterList_RowDataBound renames or hides header cells by their text, hides data cells by the
 * index constants, and builds each row's download link. The approve and revise handlers read the
 * checked rows' cells into a DataTable and pass it to UpdateApproveletter with status "A" or "I".
 * The column index constants must match the grid's column order, because every handler reads data
 * cells by position.
 */
using System;
using System.Data;
using System.Collections;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using TorriTix;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Web.SessionState;
using System.IO;
using System.Text;

public class Recr_ApproveLetter : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Variables
    /// <summary>
    /// Created again in FillGrid and in each button handler from the session "Provider" value,
    /// because a new page instance serves each request.
    /// </summary>
    private CyleZa.CandidateMaster objCan = null;
    /// <summary>
    /// Resolved through General.GetUserDataPath when Page_Load fills the template dropdown.
    /// </summary>
    private string Recr_DocPath = "/LetterTemplate/";
    /// <summary>
    /// Used to build each row's download path and to locate the generated file that a revise
    /// deletes.
    /// </summary>
    private string Recr_CanLetterDocPath = "/LetterTemplate/CanLetter/";
    /// <summary>
    /// Receives the out message from General.CheckFileExists_Delete during a revise.
    /// </summary>
    private string strError = string.Empty;

    /// <summary>
    /// Cell positions in each data row of gvLetterList. Index 0 holds the row checkbox, and index 7
    /// holds the "hypFile" hyperlink. If grid columns are reordered, these values must change with
    /// them.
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

    protected ScriptManager ScriptManager1;
    protected Label Label2;
    protected Label lblErrMsg1;
    protected Button Button1;
    protected DropDownList drpStatusFilter;
    protected Label lbl1;
    protected DropDownList cboFields;
    protected Label Label25;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected Label Label4;
    protected HtmlTableRow trFilt;
    protected Label lblMsg;
    protected GridView gvLetterList;
    protected Panel pnlGrid;
    protected UpdatePanel UpdatePanel1;
    protected SqlDataSource SqlDataSource1;
    protected View View1;
    protected Label lblErrMsg;
    protected Label lblTemp;
    protected DropDownList dpTemp;
    protected Label lblCandi;
    protected TextBox txtCan;
    protected ImageButton imgBtn;
    protected Button btnCancel;
    protected View View2;
    protected MultiView MultiView1;
    protected Button btnSave;
    protected Button btnRevise;
    protected UpdatePanel UpdatePanel2;
    protected HiddenField hdnCandidateID;
    protected HiddenField txtHFld;
    protected SqlDataSource SqlDataSource2;

    #endregion

    #region Form Events
    /// <summary>
    /// Page.Theme can only be assigned in PreInit or earlier, so the theme is set here rather than
    /// in Page_Load.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Cleared on every request so that a message from an earlier postback does not stay on
        // screen.
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            Label2.Text = "Appointments > Approve Letter";
            // The role check and the first grid fill run only on the first GET, not on postbacks.
            General.ValidateRoleEmp("3,15");
            FillGrid();

            // The dropdown gets every file name in the template folder except the macro settings
            // JSON. If the folder is missing, the early return skips setting the active view.
            if (Directory.Exists(General.GetUserDataPath(Recr_DocPath)))
            {
                DirectoryInfo dir = new DirectoryInfo(General.GetUserDataPath(Recr_DocPath));
                FileInfo[] files = dir.GetFiles();
                dpTemp.Items.Clear();
                foreach (FileInfo file in files)
                {
                    // The name is compared exactly, so a differently cased settings file would
                    // still be listed.
                    if (file.Name != "variableMacrosetting.json")
                        dpTemp.Items.Add(file.Name);
                }
            }
            else
            {
                Message.ShowError_UP(this, "Letter Template Directory not found", "Error");
                return;
            }

            MultiView1.ActiveViewIndex = 0;
        }
    }
    protected void gvLetterList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // RowIndex is -1 for the header and other non-data rows, so this branch works on header
        // text rather than cell indexes.
        if (e.Row.RowIndex == -1)
        {
            int i;

            // The search list is built only while it is empty. Each match is inserted at position
            // 0, so the list ends in reverse column order: headers cancode then canname give
            // CanName first, then CanCode. The "file name" header is mapped to the field
            // "file_name".
            if (cboFields.Items.Count == 0)
            {
                for (i = 0; i <= e.Row.Cells.Count - 1; ++i)
                {
                    // An empty header cell renders as "&nbsp;" and gets no search entry.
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

            // Runs on every bind. A header with empty text gets a 10-pixel width, and known
            // headers are relabeled, sized or hidden. "file_name" is hidden here, while "file
            // name" is relabeled.
            for (i = 0; i <= e.Row.Cells.Count - 1; ++i)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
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
                    case "appstatus":
                        e.Row.Cells[i].Visible = true;
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Data rows hide the same columns by index instead of by header text. Their Text is
            // still set, and the button handlers read it.
            e.Row.Cells[mCode].Visible = false;
            e.Row.Cells[mCanEmail].Visible = false;
            e.Row.Cells[mcom_name].Visible = false;
            e.Row.Cells[mDesigName].Visible = false;
            // The cell must hold text Convert.ToDateTime can parse, or it throws. Style 6 of
            // FormatDate sets the displayed format.
            e.Row.Cells[mDt].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[mDt].Text), 6);
            ((HyperLink)e.Row.Cells[mlnkFileName].FindControl("hypFile")).Text = e.Row.Cells[mFileName].Text;
            // The file name is copied into the hyperlink text before its own cell is hidden.
            e.Row.Cells[mFileName].Visible = false;
            // For a file "a.doc", fpath is the encoded "/LetterTemplate/CanLetter/a.doc" and fname
            // is the encoded "a.doc", both passed to fdm.aspx.
            StringBuilder display = new StringBuilder();
            display.Append("~/fdm.aspx?fpath=");
            display.Append(General.EncodeData(Recr_CanLetterDocPath + e.Row.Cells[mFileName].Text));
            display.Append("&fname=");
            display.Append(General.EncodeData(e.Row.Cells[mFileName].Text));
            ((HyperLink)e.Row.Cells[mlnkFileName].FindControl("hypFile")).NavigateUrl = display.ToString();
        }
    }
    /// <summary>
    /// Fires inside gvLetterList.DataBind, so FillGrid's visibility code runs after it and decides
    /// the final button state.
    /// </summary>
    protected void gvLetterList_DataBound(object sender, EventArgs e)
    {
        if (gvLetterList.Rows.Count == 0)
        {
            btnSave.Visible = false;

            Message.ShowInfo_UP(this, "No details available", "Info");
        }
    }
    /// <summary>
    /// The candidate ID held in the hidden field is copied into the visible text box.
    /// </summary>
    protected void hdnCandidateID_ValueChanged(object sender, EventArgs e)
    {
        txtCan.Text = hdnCandidateID.Value;
    }
    private static void SetAllowances_Deductions_Variables(DataView dv, Hashtable hs, string ColName)
    {
        // Conversion.Val reads the leading number of the first row's column and returns 0 for
        // non-numeric text. For "1500.5" the macro "%Col%" gets 1500.5 formatted to 2 decimals.
        // Hashtable.Add throws if the key already exists.
        hs.Add("%" + ColName + "%", TorriTix.GlobalFunctions.Numeric_Lostfocus((float.Parse(Convert.ToString(Conversion.Val(Convert.ToString(dv[0][ColName]))))), 2));
    }
    private static string SetVariableAmtFlag(int i)
    {
        // For i = 3 this returns "%v3_AmtInWord%".
        return "%v" + i + "_AmtInWord%";
    }
    private static void SetDateFormatToYYYY(Hashtable hs, string strMacro, DateTime dtVal)
    {
        // Style 133 of FormatDate sets the text stored. A repeated macro key makes Hashtable.Add
        // throw.
        hs.Add(strMacro, TorriTix.GlobalFunctions.FormatDate(dtVal, 133));
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Clears the candidate fields before returning to the first view of the MultiView.
        EmptyFill();
        MultiView1.ActiveViewIndex = 0;
    }
    private void EmptyFill()
    {
        txtCan.Text = "";
        hdnCandidateID.Value = "";
        lblErrMsg.Text = "";
    }
    #endregion


    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The search text is cleared first, so the refill shows unfiltered rows that are then
        // sorted ascending by the chosen field.
        txtSearch.Text = "";
        FillGrid();
        gvLetterList.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    private void FillGrid()
    {
        try
        {
            string sqlWhr = "";
            // "A" keeps approved letters whose offer is not yet accepted (null or 0). "P" keeps
            // letters with no status or status 'I'. Any other value adds no condition. Each
            // fragment starts with "and".
            if (drpStatusFilter.SelectedValue == "A")
            {
                sqlWhr = "and (letters.AppStatus ='A' and  (letters.IsOfferAccepted is null   or  letters.IsOfferAccepted = 0 )) ";
            }
            else if (drpStatusFilter.SelectedValue == "P")
            {
                sqlWhr = "and (letters.AppStatus is null   or  letters.AppStatus ='I')";
            }
            objCan = new CyleZa.CandidateMaster(Convert.ToString(Session["Provider"]));
            objCan.FillLetterList(ref SqlDataSource1, sqlWhr);
            // A filter is applied only when both the search text and the chosen field are
            // non-blank. Otherwise any earlier filter is removed.
            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
            {
                if (cboFields.SelectedValue == "dt")
                {
                    // A date search uses DataView date syntax, field = #text#. If the text is not
                    // a date, the filter is cleared instead of failing.
                    if (Information.IsDate(txtSearch.Text))
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                {
                    // Other fields are compared as strings by prefix, with single quotes doubled.
                    // For example, text ab'c on canname gives: Convert( canname,'System.String')
                    // like 'ab''c%'.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }

            gvLetterList.DataBind();
            // The "A" filter offers only Revise, and every other filter offers only Save. An empty
            // grid then hides both buttons.
            if (drpStatusFilter.SelectedValue == "A")
            {
                btnRevise.Visible = true;
                btnSave.Visible = false;
            }
            else
            {
                btnSave.Visible =true;
                btnRevise.Visible=false;
            }
            if (!(gvLetterList.Rows.Count > 0))
            {
                btnSave.Visible = false;
                btnRevise.Visible = false;
            }
        }
        catch (Exception)
        {
            // If anything above throws, the filter is cleared and the grid is not rebound in this
            // call.
            SqlDataSource1.FilterExpression = "";
        }
    }

    protected void gvLetterList_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {

        // The new page index is set before FillGrid rebinds, so the status filter and search
        // filter apply to the new page.
        gvLetterList.PageIndex = e.NewPageIndex;
        FillGrid();
    }

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            int iRow = 0;
            CheckBox headerchk = default(CheckBox);
            headerchk = (CheckBox)gvLetterList.HeaderRow.FindControl("chkAll");
            // Checking the header checks only rows whose first cell is enabled. Unchecking it
            // clears every row.
            if (headerchk.Checked == true)
            {
                for (iRow = 0; iRow < gvLetterList.Rows.Count; iRow++)
                {
                    headerchk = (CheckBox)gvLetterList.Rows[iRow].FindControl("chkItem");
                    if (gvLetterList.Rows[iRow].Cells[0].Enabled == true)
                    {
                        headerchk.Checked = true;
                    }
                }
            }
            else if (headerchk.Checked == false)
            {
                for (iRow = 0; iRow < gvLetterList.Rows.Count; iRow++)
                {
                    headerchk = (CheckBox)gvLetterList.Rows[iRow].FindControl("chkItem");                    
                    headerchk.Checked = false;                    
                }
            }
        }
        catch (Exception ex)
        {
            TorriTix.GlobalFunctions.gException = ex;
            // Passing false to Response.Redirect leaves the current response running instead of
            // ending it. The exception is handed to the error page through gException.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private string ConvertAmtToWords(string amt)
    {
        try
        {
            string fnConAmtwrds = "";

            // Val and Convert.ToDecimal parse differently. For "100abc", Val gives 100, so the
            // first branch runs, Convert.ToDecimal throws, and the method returns "". A value of
            // zero or less gives "Zero".
            if (Convert.ToDecimal(Conversion.Val(amt)) > 0)
            {
                fnConAmtwrds = TorriTix.GlobalFunctions.ConvertNumberToWord(Convert.ToDecimal(amt));
            }
            else
            {
                fnConAmtwrds = "Zero";
            }

            return fnConAmtwrds;
        }
        catch(Exception ex)
        {
            string str = ex.Message;
            return "";
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Only rows whose "chkItem" is checked are copied. The CanCode column takes the hidden
            // code cell (mCode), not the candidate code cell.
            objCan = new CyleZa.CandidateMaster(Convert.ToString(Session["Provider"]));
            int iRow = 0;           
            bool cnt = false;
            CheckBox headerchk = default(CheckBox);

            DataTable dt = new DataTable();
            dt.Columns.Add("CanCode", typeof(string));
            dt.Columns.Add("Letter", typeof(string));
            dt.Columns.Add("file_name", typeof(string));
            dt.Columns.Add("can_name", typeof(string));

            for (iRow = 0; iRow < gvLetterList.Rows.Count; iRow++)
            {

                headerchk = (CheckBox)gvLetterList.Rows[iRow].FindControl("chkItem");
                if (headerchk.Checked == true)
                {
                    cnt = true;
                    DataRow row = dt.NewRow();
                    row["CanCode"] = gvLetterList.Rows[iRow].Cells[mCode].Text;
                    row["Letter"] = gvLetterList.Rows[iRow].Cells[mLetSub].Text;
                    row["file_name"] = gvLetterList.Rows[iRow].Cells[mFileName].Text;
                    row["can_name"] = gvLetterList.Rows[iRow].Cells[mCanName].Text;
                    dt.Rows.Add(row);
                }                
            }
            if (cnt == true)
            {
                // Status "A" with false is sent together with the session's EmpCode. On success
                // the grid is refilled, so the rows just approved leave the current filter view.
                if (objCan.UpdateApproveletter(dt, Convert.ToInt32(Session["EmpCode"]), "A", false) == true)
                    {
                        FillGrid();
                        Message.ShowSuccess_UP(this, "Approved Successfully", "Success");
                    }
                    else
                        Message.ShowError_UP(this, "* Record not Modified or Saved", "Error");
                
            }
            else
            {
                // Reached when no row was checked. Nothing is sent to the database.
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            }
        catch (Exception ex)
        {
            TorriTix.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void drpStatusFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Any status change reloads the grid with the new status condition and updates the
        // buttons.
        FillGrid();
    }
    protected void btnRevise_Click(object sender, EventArgs e)
    {
        try
        {
            objCan = new CyleZa.CandidateMaster(Convert.ToString(Session["Provider"]));
            int iRow = 0;
            bool cnt = false;
            CheckBox headerchk = default(CheckBox);
            DataTable dt = new DataTable();
            dt.Columns.Add("CanCode", typeof(string));
            dt.Columns.Add("Letter", typeof(string));
            dt.Columns.Add("file_name", typeof(string));
            dt.Columns.Add("can_name", typeof(string));

            for (iRow = 0; iRow < gvLetterList.Rows.Count; iRow++)
            {

                headerchk = (CheckBox)gvLetterList.Rows[iRow].FindControl("chkItem");
                if (headerchk.Checked == true)
                {
                    cnt = true;
                    DataRow row = dt.NewRow();                    
                    row["CanCode"] = gvLetterList.Rows[iRow].Cells[mCode].Text;                    
                    row["Letter"] = gvLetterList.Rows[iRow].Cells[mLetSub].Text;
                    row["file_name"] = gvLetterList.Rows[iRow].Cells[mFileName].Text;
                    row["can_name"] = gvLetterList.Rows[iRow].Cells[mCanName].Text;
                    dt.Rows.Add(row);
                    // The generated file is deleted inside the loop, before UpdateApproveletter
                    // runs. The deletion is not undone if that call returns false.
                    General.CheckFileExists_Delete(General.GetUserDataPath(Recr_CanLetterDocPath, gvLetterList.Rows[iRow].Cells[mFileName].Text), out strError);
                }
             }
            if (cnt == true)
            {
                // Status "I" with true marks the letters for revision. A letter with status "I"
                // shows up again under the "P" filter.
                if (objCan.UpdateApproveletter(dt, Convert.ToInt32(Session["EmpCode"]), "I", true) == true)
                {
                    FillGrid();
                    Message.ShowSuccess_UP(this, "Revised Successfully", "Success");
                }
                else
                    Message.ShowError_UP(this, "* Record not Modified or Saved", "Error");
            }
            else
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
        }
        catch (Exception ex)
        {
            TorriTix.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
}
