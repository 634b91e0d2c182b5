/*
 * Shows authorization records for an employee in a grid and lets the user narrow or act on them.
 * Page_PreInit checks the session and picks the master page, and the first Page_Load fills the
 * grid through Filldata. Later postbacks rebind the grid: a menu click goes through Fetch1, while
 * a field or checkbox change goes through check_query or a direct Fetch2 call. All of these read
 * session values (FinYear, comp_code, docid, EmployeeId, empcode) and the employee id held in
 * hdnempcode. btnSave_Click walks the checked rows, and its error path relies on the shared
 * transaction field used by Transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
public partial class AuthorizeOtherDetails : System.Web.UI.Page
{
    /// <summary>
    /// Shared by Transaction and the error path of btnSave_Click; it stays null until
    /// Transaction("BeginTranSave") assigns it.
    /// </summary>
    SqlTransaction ts = null;

    /// <summary>
    /// Runs before the master page is applied, which is why the master page choice and the session
    /// check happen here and not in Page_Load.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        HttpContext context = HttpContext.Current;
        // Se_Id and empcode must already be in session, because ToString on a missing key throws
        // before the login redirect check below.
        String Se_Id = context.Session["Se_Id"].ToString();
        String Emp_code = context.Session["empcode"].ToString();

        // Builds the module root without a doubled slash, e.g. ApplicationPath "/" gives "/XpEmp/"
        // and "/App" gives "/App/XpEmp/".
        Session["RootPath"] = (Request.ApplicationPath.EndsWith("/")) ? Request.ApplicationPath + "XpEmp/" : Request.ApplicationPath + "/XpEmp/";
        if (context.Session["finid"] == null || context.Session["compcode"] == null || context.Session["comp_code"] == null)
        {
            Response.Redirect("login.aspx");
            return;
        }

        Session["Modulepath"] = "XpEmp";
        if (Se_Id == "E")
        {
            Page.MasterPageFile = "MasterPg.master";
        }
        else
        {
            // Page.PreviousPage is set only on a cross-page post or Server.Transfer, so this
            // branch expects the page to be reached that way.
            ImageButton ImageButton = ((ImageButton)Page.PreviousPage.Master.FindControl("imgbtnBack"));
            if (ImageButton != null) { ImageButton.Enabled = false; }
        }
    }

    /// <summary>
    /// Only the first request loads data; postbacks keep the grid from view state until an event
    /// handler rebinds it.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if (!IsPostBack)
            {
                lblMsg.Text = "";
                lblMsgF.Text = "";

                string EmployeeId = "";

                HttpContext context = HttpContext.Current;


                // An empcode of "E" is passed to Filldata as -1 instead of a real employee id.
                if (context.Session["empcode"].ToString() == "E")
                {
                    EmployeeId = "-1";
                }
                else { EmployeeId = context.Session["EmployeeId"].ToString(); }



                Filldata(Convert.ToInt32(EmployeeId));
            }
        }
        catch (Exception ex)
        {
            // Any failure during the first load, including a missing EmployeeId or a non-numeric
            // value in Convert.ToInt32, sends the user to the error page.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Page instances are created per request, so this list starts empty on every request.
    /// </summary>
    List<string> Documents = new List<string>();

    /// <summary>
    /// Binds the GetAuthorizations result to the grid and lists each distinct document in lblNote;
    /// with no rows it hides the grid panel and clears hdnempcode instead.
    /// </summary>
    private void Filldata(int S_ID)
    {
        ErrorLog.CreateLog("inside AuthorizeOtherDetails Filldata");
        DataTable DT = new DataTable();

        DT = Fetch("GetAuthorizations", S_ID);

        if (DT.Rows.Count > 0)
        {
            GridView1.DataSource = DT;
            GridView1.DataBind();

            // Each row becomes "DocDesc : Docname", and Distinct keeps one entry per pair, so ten
            // rows about two documents give two entries.
            var DTdistinctDocs = DT.AsEnumerable().Select(a => a.Field<string>("DocDesc") + " : " + a.Field<string>("Docname")).Distinct().ToList();
            Documents.Clear();
            lblNote.Text = "";

            for (int i = 0; i < DTdistinctDocs.Count; i++)
            {
                Object val = DTdistinctDocs[i];
                // The first two entries are floated side by side, and every later entry is
                // followed by a line break. With four entries, the first two have no break and the
                // third and fourth each end with one.
                if (i < 2)
                {
                    lblNote.Text = lblNote.Text + "<span style='width: 280px; float: left'> - " + HttpUtility.HtmlEncode(val.ToString()) + "</span>";
                }

                else
                {
                    lblNote.Text = lblNote.Text + "<span style='width: 280px; float: left'> - " + HttpUtility.HtmlEncode(val.ToString()) + "</span><br />";
                }

            }

            ErrorLog.CreateLog("Filldata return  : 1");
            return;
        }
        else
        {
            // Clearing hdnempcode means later handlers that run Convert.ToInt32 on it throw
            // FormatException until it is set again.
            hdnempcode.Value = string.Empty;
            pnlGrid.Visible = false;

            lblMsg.Text = "No Record Found";

            ErrorLog.CreateLog("Filldata return  : 2");
            return;
        }
    }

    #region Menu item
    /// <summary>
    /// Rebinds the grid for the selected menu value through Fetch1, or through a DataView when the
    /// uploaded-documents filter is on with a search field and text present.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            Documents.Clear();
            lblNote.Text = "";



            if (chkUploadedDocOnly.Checked == false)
            {
                // An empty hdnempcode makes Convert.ToInt32 throw here, and the catch below only
                // logs the exception.
                GridView1.DataSource = Fetch1(Convert.ToInt32(hdnempcode.Value), Menu1.SelectedValue);
            }
            else
            {
                // SelectedIndex is -1 when nothing is selected and 0 for the first item, so both
                // count as no search field chosen.
                if (cboFields.SelectedIndex.ToString() != "0" && cboFields.SelectedIndex.ToString() != "-1")
                {
                    if (txtSearch.Text.Trim() != "")
                    {
                        DataTable dt = Fetch1(Convert.ToInt32(hdnempcode.Value), Menu1.SelectedValue);

                        // The row filter "1=1" keeps every row; the view only adds sorting by
                        // MM_ID.
                        DataView dv = new DataView(dt,"1=1", "MM_ID", DataViewRowState.CurrentRows);

                        GridView1.DataSource = dv;

                        GridView1.DataBind();
                    }
                    else
                    {
                        // Without search text the filter checkbox is turned back off.
                        chkUploadedDocOnly.Checked = false;
                    }
                }
                else
                {
                    chkUploadedDocOnly.Checked = false;
                }
            }
            GridView1.DataBind();
            Menu1.Enabled = true;
        }
        catch (Exception ex)
        {
            ErrorLog.CreateLog(ex.ToString());
        }
    }
    #endregion

    private void check_query()
    {
        switch (cboFields.SelectedIndex)
        {
            case 0:
                txtSearch.Text = "";
                break;

            case 1:
                GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 1, txtSearch.Text);
                break;

            case 2:
                GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 2, txtSearch.Text);
                break;

            case 3:
                GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 3, txtSearch.Text);
                break;

            case 4:
                GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 4, txtSearch.Text);
                break;

            // Needs Session["Passport"] to be present, since ToString is called on it.
            case 5:
                if (txtSearch.Text.Trim() != "")
                {
                    string emppassport;
                    emppassport = Session["Passport"].ToString();

                    if (emppassport.Trim() == "")
                    {
                        pnlGrid.Visible = false;
                        lblMsg.Text = "Value is Blank !!!";
                    }
                    else
                    {
                        GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 5, txtSearch.Text);
                        GridView1.DataBind();

                        // The grid stays visible only when the trimmed text is shorter than 8
                        // characters and equals the trimmed passport value. "AB123" against
                        // "AB123" shows it, but any text of 8 or more characters hides it.
                        if (txtSearch.Text.Trim().Length < 8)
                        {
                            if (emppassport.Trim() == txtSearch.Text.Trim())
                            {
                                pnlGrid.Visible = true;
                            }
                            else
                            {
                                pnlGrid.Visible = false;
                                lblMsg.Text = "Incorrect Value !!!";
                            }
                        }
                        else
                        {
                            pnlGrid.Visible = false;
                            lblMsg.Text = "Incorrect Value !!!";
                        }
                    }
                }
                else
                {
                    chkUploadedDocOnly.Checked = false;
                    lblErrMsg.Text = "Please enter a value !!!";
                }
                break;

            case 6:
                GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 6, txtSearch.Text);
                break;

            case 7:
                GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 7, txtSearch.Text);
                break;

            case 8:
                GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 8, txtSearch.Text);
                break;

            case 9:
                GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 9, txtSearch.Text);
                break;

            case 10:
                GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 10, txtSearch.Text);
                break;
        }
    }

    /// <summary>
    /// HeaderRow is null when the grid renders no header, so the check avoids a
    /// NullReferenceException on an empty result.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        //Required for jQuery DataTables to work.
        GridView1.UseAccessibleHeader = true;
        if (GridView1.HeaderRow != null)
        {
            GridView1.HeaderRow.TableSection = TableRowSection.TableHeader;
        }
    }

    /// <summary>
    /// For each data row, disables the approval dropdown unless its completed value is "A" or "P",
    /// and also whenever the password label reads "1".
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Reading Cells[12] and Cells[13] requires the grid to have at least 14 columns.
            ErrorLog.CreateLog("ME_COMPLETED --> " + e.Row.Cells[12].Text);
            ErrorLog.CreateLog("MM_FLAG --> " + e.Row.Cells[13].Text);

            DropDownList ddl = ((DropDownList)e.Row.FindControl("ddlME_COMPLETED"));

            Label lblPass = ((Label)e.Row.FindControl("lblPassword"));
            Label lblCompleted = ((Label)e.Row.FindControl("lblCompletedValue"));


            if (lblCompleted.Text != "A" && lblCompleted.Text != "P") { ddl.Enabled = false; }
            if (lblPass.Text == "1") { ddl.Enabled = false; }
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Unchecking reloads the full list the same way Page_Load does. Checking rebinds through
    /// Fetch2 using the current search field and text.
    /// </summary>
    protected void chkUploadedDocOnly_CheckedChanged(object sender, EventArgs e)
    {
        if (chkUploadedDocOnly.Checked == false)
        {

            if (Session["empcode"].ToString() == "E")
            {
                Filldata(-1);
            }
            else { Filldata(Convert.ToInt32(Session["EmployeeId"].ToString())); }

        }
        else
        {
            // This mapping is offset by one from check_query: index 2 sends element 1 and index 11
            // sends element 10. For example, index 6 sends 5 here but 6 in check_query. Index 1
            // and any index not listed leave DataSource as it is before DataBind.
            int cbofieldsindex = cboFields.SelectedIndex;
            switch (cbofieldsindex)
            {
                case 2:

                    GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 1, txtSearch.Text);
                    break;
                case 3:
                    GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 2, txtSearch.Text);

                    break;
                case 4:
                    GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 3, txtSearch.Text);

                    break;
                case 5:
                    GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 4, txtSearch.Text);

                    break;
                case 6:
                    GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 5, txtSearch.Text);

                    break;

                case 7:
                    GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 6, txtSearch.Text);

                    break;
                case 8:
                    GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 7, txtSearch.Text);

                    break;
                case 9:
                    GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 8, txtSearch.Text);

                    break;
                case 10:
                    GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 9, txtSearch.Text);

                    break;
                case 11:
                    GridView1.DataSource = Fetch2(Convert.ToInt32(hdnempcode.Value), Convert.ToInt32(Session["docid"]), 10, txtSearch.Text);

                    break;

            }
            GridView1.DataBind();
        }
    }

    /// <summary>
    /// Clears the document note, then marks the filter checkbox as checked before running the
    /// search.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        Documents.Clear();
        lblNote.Text = "";

        // Setting Checked in code does not raise CheckedChanged, so only check_query runs for this
        // change.
        chkUploadedDocOnly.Checked = true;

        check_query();
    }

    /// <summary>
    /// Handles the save for checked grid rows; if no row is checked, it shows a warning and stops
    /// before the loop.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        int count = 0;
        try
        {
            SqlParameter[] _arrPara1 = new SqlParameter[5];

            if (checkselection() == false) { messageMgr.ShowWarning("* Select atleast one record to process."); return; }

            // For the entry, a null or empty ME_AuthorizeFlag counts as 'P'. A flag of 'P' becomes
            // 'C' and takes the current date, and any other flag and date are left as they are.
            // The later statements set approval fields, the employee password flag, a default
            // ME_DOCFLAG of 'P', and ds_flag 'N' on the matching document-send rows.
            string _str = "update PM_EMPOTH_Entry set ME_AuthorizeSkip='N', ME_AuthorizeFlag = case when (case when isnull(ME_AuthorizeFlag,'') = '' then 'P' else ME_AuthorizeFlag end) = 'P' then 'C' else ME_AuthorizeFlag end, " +
            "  ME_AuthorizeDate = case when (case when isnull(ME_AuthorizeFlag,'') = '' then 'P' else ME_AuthorizeFlag end) = 'P' then getdate() else ME_AuthorizeDate end " +
            "  where mE_ID = (@Entryid)"
            + "; update PM_EMPOTH_Entry set ME_APPROVED = (@ME_APPROVED) , ME_APPROVEDDATE = getdate(), approvedby = (@approvedby), approvedonn = getdate() where mE_ID = (@Entryid); "
            + "update PM_EMPMAST set EM_PASSWORD = '1' where EM_ID = (@CreateId); "
            + "update PM_EMPOTH_Entry set ME_DOCFLAG = case when isnull(ME_DOCFLAG,'') = '' then 'P' else ME_DOCFLAG end where mE_ID in (select me_id from PM_EMPOTH_Entry where me_id = me_id and me_id = (@Entryid)) and me_code = (@code);"
                  + "update PM_AppDocSend set ds_flag = 'N' where DS_EMPID = (@CreateId) and DS_STATUS ='CR' "
                  + " and ds_typeofdoc   = (@Entryid)  and  ds_initiatedby     = 'EM';";

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                // The grid's DataKeys must list at least three key fields: index 2 holds the entry
                // id and index 1 the document code.
                String ID = GridView1.DataKeys[i].Values[2].ToString();
                String DocId = GridView1.DataKeys[i].Values[1].ToString();

                if (((CheckBox)(GridView1.Rows[i].Cells[0].FindControl("chkItem"))).Checked == true)
                {
                    count++;
                    DropDownList dpVal;
                    dpVal = (DropDownList)GridView1.Rows[i].FindControl("ddlME_COMPLETED");
                    string selItem;
                    selItem = dpVal.SelectedValue;


                    string EmpId_Str;
                    // Looks up the EMPID of the user recorded in the entry's me_changeby. When no
                    // row matches, ExecuteScalar returns null and Convert.ToInt32 gives 0.
                    EmpId_Str = "select EMPID from mnu_Users where Id = (select me_changeby from PM_EMPOTH_Entry where ME_ID=@Entryid)";
                    SqlCommand cmd = new SqlCommand(EmpId_Str, Connection);
                    cmd.Parameters.AddWithValue("@Entryid", ID);
                    Int32 userid = Convert.ToInt32(cmd.ExecuteScalar());



                    // All checked rows write into the same five slots, so after the loop the array
                    // holds the values of the last checked row.
                    _arrPara1[0] = new SqlParameter("@CreateId", Session["CreateId"]);
                    _arrPara1[1] = new SqlParameter("@ME_APPROVED", selItem);
                    _arrPara1[2] = new SqlParameter("@Entryid", ID);
                    _arrPara1[3] = new SqlParameter("@approvedby", Session["Emp_code"].ToString());
                    _arrPara1[4] = new SqlParameter("@code", DocId);
                }
            }
            if (count <= 0)
            {
                lblErrMsg.Text = "*  Please select atleast one record to process !!!";
                lblErrMsgF.Text = "*  Please select atleast one record to process !!!";
            }
            else
            {
                // After success, the grid is reloaded from Session["EmployeeId"] and the filter
                // checkbox is reset.
                messageMgr.ShowSuccess("Record(s) approved successfully");

                Filldata(Convert.ToInt32(Session["EmployeeId"]));
                chkUploadedDocOnly.Checked = false;

                messageMgr.ShowSuccess("Record(s) saved successfully");
            }
        }
        catch (Exception ex)
        {
            // The raw exception message is written into the response before the user messages are
            // set.
            Response.Write(ex.Message);


            // Transaction skips the rollback when ts or its connection is null. The direct
            // ts.Rollback below is wrapped so its own failure is only logged.
            Transaction("RollBackTran");

            UserMessage(msg.uInsertFail);
            try
            {
                ts.Rollback();
            }
            catch (Exception ex1) { ErrorLog.CreateLog(ex1.ToString()); }

            // Any exception text containing "Violation" picks the constraint message instead of
            // the insert-failure one.
            if (ex.ToString().Contains("Violation"))
            {
                UserMessage(msg.dConstraintsDel);
            }
            else
            {
                UserMessage(msg.uInsertFail);
            }
        }
    }

    /// <summary>
    /// Returns true at the first row whose chkItem checkbox in cell 0 is checked, and false for an
    /// empty grid.
    /// </summary>
    private Boolean checkselection()
    {
        Boolean status = false;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            if (((CheckBox)(GridView1.Rows[i].Cells[0].FindControl("chkItem"))).Checked == true)
            {
                status = true;
                break;
            }
        }
        return status;
    }

    #region Fetch Data

    public DataTable Fetch1(Int32 empId, string str)
    {
        SqlCommand cmd;
        try
        {
            // The connection is left closed because SqlDataAdapter.Fill opens a closed connection
            // and closes it again afterwards.
            if (con.State == ConnectionState.Open) { con.Close(); }

            cmd = new SqlCommand("GetAuthorizations1", con);
            cmd.CommandType = CommandType.StoredProcedure;
            // CommandTimeout is in seconds, so the procedure may run up to 9000 seconds.
            cmd.CommandTimeout = 9000;

            cmd.Parameters.AddWithValue("@F_YEAR", Session["FinYear"]);
            cmd.Parameters.AddWithValue("@COMP_CODE", Session["comp_code"]);
            cmd.Parameters.Add("@S_ID", empId);
            cmd.Parameters.AddWithValue("@Docid", str);
            DataTable dt = new DataTable();

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);

            return dt;
        }
        catch (Exception ex)
        {
            // A null result bound to the grid shows no rows, and the error is not logged here.
            return null;
        }
    }

    /// <summary>
    /// Runs GetAuthorizations2 with a search element code and value for the employee and document
    /// id, and returns null on any error.
    /// </summary>
    public DataTable Fetch2(Int32 empId, Int32 docid, Int32 column, string value)
    {
        SqlCommand cmd;
        try
        {
            if (con.State == ConnectionState.Open) { con.Close(); }

            cmd = new SqlCommand("GetAuthorizations2", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 9000;

            cmd.Parameters.AddWithValue("@F_YEAR", Session["FinYear"]);
            cmd.Parameters.AddWithValue("@COMP_CODE", Session["comp_code"]);
            cmd.Parameters.Add("@S_ID", empId);
            cmd.Parameters.AddWithValue("@Docid", docid);
            cmd.Parameters.AddWithValue("@element", column);
            cmd.Parameters.AddWithValue("@value", value);
            DataTable dt = new DataTable();

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            return dt;
        }
        catch (Exception ex)
        {
            return null;
        }
    }    
    #endregion
    #region Transaction Modification

    /// <summary>
    /// Controls the shared transaction ts by mode: "BeginTranSave" opens Connection if needed and
    /// starts ts, "CommitTran" commits ts and closes its connection, and "RollBackTran" rolls back
    /// and disposes ts. Any other mode does nothing.
    /// </summary>
    private void Transaction(string psMode)
    {
        SqlTransaction myTrans;

        try
        {
            switch (psMode)
            {
                case "BeginTranSave":

                    if (Connection.State == ConnectionState.Closed) { Connection.Open(); }

                    // RepeatableRead keeps rows read inside the transaction locked against changes
                    // until it ends.
                    ts = Connection.BeginTransaction(IsolationLevel.RepeatableRead);

                    break;


                case "CommitTran":

                    ts.Commit();
                    myTrans = ts;

                    if (myTrans.Connection != null)
                    {
                        myTrans.Connection.Close();
                    }

                    break;



                case "RollBackTran":
                    // The guard lets this mode run when no transaction was started.
                    if (ts != null && ts.Connection != null)
                    {
                        ts.Rollback();

                        myTrans = ts;

                        if (myTrans.Connection != null)
                        {
                            myTrans.Connection.Close();
                        }

                        ts.Dispose();
                    }

                    break;
            }
        }

        catch (Exception ex)
        {
            // Callers receive a plain Exception carrying only the original message, not its type
            // or stack.
            throw new Exception(ex.Message);
        }

        finally
        {
        }
    }
    #endregion
}
