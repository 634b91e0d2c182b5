/*
 * Lists, adds, edits and soft-deletes document categories stored in the Doc_Category table. The
 * grid shows only rows with IsActive = 1, and every reload goes through VLoadGrid. The hidden
 * field hdnDocCategoryId carries the record being edited across postbacks: "0" means a new record,
 * so CheckFormValidation sends the save to the insert path, and any other value sends it to the
 * update path. The list view (grid and menu) and the entry panel are switched by toggling control
 * visibility rather than by navigating to another page.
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
using System.Data.SqlClient;
using System.Collections.Generic;
using SpineCommon.DBManager.AdoDotNet;
using SpineCommon.CommonManager;
using System.Text;

public partial class DocCategory : System.Web.UI.Page
{
    #region ********EVENT HANDLERS********

    /// <summary>
    /// On the first request only, this records where the user came from and binds the grid. An
    /// explicit "param" query value wins; otherwise the referrer's last path segment is kept when
    /// it ends in "aspx".
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        string urlReferrer;
        if (!IsPostBack)
        {
            if (Request.QueryString["param"] != null)
            {
                hdnBackPageUrl.Value = Request.QueryString["param"].ToString();
            }
            else
            {
                try
                {
                    // A missing referrer throws here, and the empty catch below swallows it, so
                    // hdnBackPage simply stays unset.
                    urlReferrer = Request.UrlReferrer.ToString();
                    int lastDot = urlReferrer.LastIndexOf(".");
                    int urlLength = urlReferrer.Length;
                    // The extension is everything after the last dot, e.g. ".../Admin/Home.aspx"
                    // gives "aspx" and hdnBackPage becomes "Home.aspx". A referrer with a query
                    // string such as "Home.aspx?id=1" yields "aspx?id=1" and is not stored.
                    string urlExtension = urlReferrer.Substring(lastDot + 1, urlLength - lastDot - 1);
                    int lastSlash = urlReferrer.LastIndexOf("/");
                    if (urlExtension == "aspx")
                    {
                        hdnBackPage.Value = urlReferrer.Substring(lastSlash + 1, urlLength - lastSlash - 1);
                    }
                }
                catch (Exception ex) { }

            }

            LoadGrid();
            txtDocCategoryName.Focus();

        }


    }

    /// <summary>
    /// Copies the clicked row's data key into the hidden id so GetResult, and a later save, act on
    /// that record.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

        Int32 DocCategoryId;

        DocCategoryId = Convert.ToInt32(GridView1.SelectedDataKey.Value);
        hdnDocCategoryId.Value = DocCategoryId.ToString();
        GetResult();
    }

    protected void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        // Put the client event in the HTML table row tag for row highlighting
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The row's colour and class are saved in page-global script variables so mouseout can
            // restore them after the hover highlight clears them.
            e.Row.Attributes.Add("onmouseover",
                "currentcolor=this.style.backgroundColor;" +
                "currentClass=this.className;" +
                "this.style.backgroundColor='#F0F0E9';" +
                "this.className='';");
            e.Row.Attributes.Add("onmouseout",
                 "this.style.backgroundColor=currentcolor;" +
                 "this.className=currentClass;");
        }
    }

    protected void GridView1_DataBound(Object sender, EventArgs e)
    {
        // Makes the header row render inside a thead element with th cells.
        GridView1.UseAccessibleHeader = true;
        if (GridView1.HeaderRow != null)
        {
            GridView1.HeaderRow.TableSection = TableRowSection.TableHeader;
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Paging rebinds from the database with the same active-only query used by LoadGrid.
        ViewConfirmedOnly();
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value == "Add New")
        {
            // Resetting the id to "0" makes the next save an insert rather than an update of a
            // previously selected record.
            hdnDocCategoryId.Value = "0";
            Panel1.Visible = true;
            lnkBtnBack.Visible = false;
            Menu1.Visible = false;
            GridView1.Visible = false;
            txtDocCategoryName.Text = "";

        }
        else if (e.Item.Value == "Delete")
        {
            // Deletion runs only when at least one row checkbox is ticked.
            if (CheckForChkBoxes() == 1)
            {
                DeleteDocCategory();
            }
            else
            {
                lblErr.Text = "Please select atleast one record.";
            }
        }
    }

    /// <summary>
    /// Soft-deletes each checked row by setting IsActive to 0 and stamping the modifier, one UPDATE
    /// per row, summing the affected counts. For example, three checked rows each updating one
    /// record give "3 record(s) deleted." The grid is reloaded only when the total is at least one.
    /// </summary>
    private void DeleteDocCategory()
    {
        string selectedCategoryId;
        CheckBox chkSelect;
        int rowsAffected = 0;

        foreach (GridViewRow gr in GridView1.Rows)
        {
            chkSelect = (CheckBox)gr.FindControl("chkItem");
            if (chkSelect != null)
                if (chkSelect.Checked)
                {
                    selectedCategoryId = GridView1.DataKeys[gr.RowIndex].Value.ToString();

                    int categoryId = Convert.ToInt32(selectedCategoryId);
                    string query = "UPDATE Doc_Category SET IsActive=0, ModifyBy=@empId,ModifyDate=getdate() WHERE DocCategoryId=@DocCategoryId";
                    var parameters = new Dictionary<string, string>
                    {
                        { "@empId", LogInInfo.EmployeeID.ToString() },
                        { "@DocCategoryId", categoryId.ToString() }
                    };
                    SqlDBHelper dbHelper = new SqlDBHelper();
                    rowsAffected = rowsAffected + dbHelper.ExecuteNonQueryWithQueryAndParam(query, parameters);
                }
        }

        try
        {
            lblErr.Text = "";
            lblMsg.Text = "";
            if ((rowsAffected >= 1))
            {
                messageMgr.ShowInfo(rowsAffected + " record(s) deleted.");
                LoadGrid();
            }
            else
            {
                messageMgr.ShowError("No Records Found.");
            }
        }
        catch (Exception ex)
        {
            messageMgr.ShowError(ex.Message);
        }

    }

    /// <summary>
    /// Returns from the entry panel to the list view.
    /// </summary>
    protected void lnkBtnBack_Click(object sender, System.EventArgs e)
    {
        Panel1.Visible = false;
        lnkBtnBack.Visible = true;
        Menu1.Visible = true;
        GridView1.Visible = true;
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        CheckFormValidation();

    }

    /// <summary>
    /// For a new record, Clear empties the text box; for an existing one, it reloads the stored
    /// values through GetResult.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        if (hdnDocCategoryId.Value == "0")
        {
            txtDocCategoryName.Text = "";
        }
        else
        {
            GetResult();
        }
    }
    #endregion

    #region ********METHODS*********

    private void ViewConfirmedOnly()
    {
        string query = "SELECT DocCategoryId, DocCategoryName, DocCategoryDesc, IsActive as Status, IsActive FROM Doc_Category WHERE IsActive = 1";

        VLoadGrid(query);

    }

    private void LoadGrid()
    {
        string query = "SELECT DocCategoryId, DocCategoryName, DocCategoryDesc, IsActive as Status, IsActive FROM Doc_Category WHERE IsActive = 1";

        VLoadGrid(query);

    }

    /// <summary>
    /// Runs the given query and binds the result. DataSourceID is cleared first because a GridView
    /// cannot have both DataSourceID and DataSource set. Both branches bind, so an empty table
    /// still renders the grid; only the "No Records Found." message differs.
    /// </summary>
    private void VLoadGrid(string query)
    {
        SqlDBHelper dbHelper = new SqlDBHelper();
        DataTable result = dbHelper.ExecuteDataTableWithTextQuery(query);
        GridView1.DataSourceID = null;
        if (result.Rows.Count > 0)
        {
            GridView1.DataSource = result;
            GridView1.DataBind();
            GridView1.Visible = true;
        }
        else
        {
            GridView1.DataSource = result;
            GridView1.DataBind();
            GridView1.Visible = true;
            lblMsg.Text = "No Records Found.";
            GridView1.Visible = true;
        }



    }

    /// <summary>
    /// Mirrors the header "check all" box onto every row's chkItem checkbox on the current grid
    /// page.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox chk = (CheckBox)sender;

        foreach (GridViewRow grv in GridView1.Rows)
        {
            CheckBox chkSelect = (CheckBox)grv.FindControl("chkItem");
            if (chkSelect != null)
            {
                if (chk.Checked == true)
                {

                    chkSelect.Checked = true;
                }
                else
                {
                    chkSelect.Checked = false;
                }
            }
        }
    }

    /// <summary>
    /// Returns 1 as soon as any row checkbox is checked, and 0 when none are or the grid has no
    /// rows.
    /// </summary>
    private int CheckForChkBoxes()
    {
        foreach (GridViewRow gr in GridView1.Rows)
        {
            CheckBox chkSelect = (CheckBox)gr.FindControl("chkItem");
            if (chkSelect != null)
            {
                if (chkSelect.Checked == true)
                {
                    return 1;
                }
            }
        }
        return 0;

    }

    /// <summary>
    /// Inserts a new active category stamped with the current employee and the server time. Both
    /// the name and description parameters are read from txtDocCategoryName. A failed insert writes
    /// the exception text to lblErr instead of the message manager.
    /// </summary>
    private void SaveDoc()
    {
        SqlDBHelper dbHelper = new SqlDBHelper();
        string docCategoryName = txtDocCategoryName.Text.ToString();
        string docCategoryDesc = txtDocCategoryName.Text.ToString();

        StringBuilder sbSql = new StringBuilder("INSERT INTO Doc_Category ");
        sbSql.Append("( DocCategoryName," + "DocCategoryDesc, CreatedBy, CreatedDate, IsActive) ");
        sbSql.Append("VALUES (@DocCategoryName, @DocCategoryDesc, @CreatedBy,");
        sbSql.Append("getdate(), 1 )");

        var parameters = new Dictionary<string, string>
        {
            { "@DocCategoryName", docCategoryName },
            { "@DocCategoryDesc", docCategoryDesc },
            { "@CreatedBy", LogInInfo.EmployeeID.ToString() }
        };

        int dRowAffected = 0;
        try
        {
            dRowAffected = dbHelper.ExecuteNonQueryWithQueryAndParam(sbSql.ToString(), parameters);

            if ((dRowAffected >= 1))
            {
                messageMgr.ShowInfo("Document category saved.");
                LoadGrid();
            }
            else
            {
                messageMgr.ShowError("Save fail. Please try again!");

            }
        }
        catch (Exception ex)
        {
            lblErr.Text = ex.Message;
        }
    }

    /// <summary>
    /// Loads the record named by the hidden id into the entry panel and shows that panel. An empty
    /// stored name makes Substring(0, 1) throw; that exception, like any other, is caught and shown
    /// in lblErr.
    /// </summary>
    private void GetResult()
    {
        char theParenthesis = ']';

        try
        {
            ResultDoccategory selectedResult = new ResultDoccategory();
            selectedResult.GetValues(hdnDocCategoryId.Value.ToString());
            VLoadGrid("SELECT DocCategoryId, DocCategoryName, DocCategoryDesc, IsActive as Status, IsActive FROM Doc_Category WHERE IsActive = 1");
            string currentPatName = selectedResult.DocCategoryName;

            string firstChar = currentPatName.Substring(0, 1);
            bool getIT = true;

            // For a name starting with "[", the text box gets everything after the first "]". For
            // example, "[abc]Def" gives "Def". If there is no "]", IndexOf returns -1 and the
            // whole name is kept.
            if ((firstChar == "["))
            {
                int parenthesisIndex;
                parenthesisIndex = currentPatName.IndexOf(theParenthesis);
                string docName;
                // Only when the "]" is not at index 9 is an empty remainder (e.g. "[x]") treated
                // as having nothing to edit. The list view is then shown instead of the panel.
                if ((parenthesisIndex != 9))
                {
                    docName = currentPatName.Substring(parenthesisIndex + 1);

                    if ((docName.Length < 1))
                    {
                        getIT = false;
                        docName = "";
                    }
                }
                else
                {
                    docName = currentPatName.Substring(parenthesisIndex + 1);
                }

                txtDocCategoryName.Text = docName;

            }
            else
            {
                txtDocCategoryName.Text = currentPatName;
            }

            if (getIT == true)
            {

                LoadGrid();
                Panel1.Visible = true;
                lnkBtnBack.Visible = false;
                Menu1.Visible = false;
                GridView1.Visible = false;

            }
            else
            {
                LoadGrid();
                GridView1.Visible = true;
                Panel1.Visible = false;
                Menu1.Visible = true;
                lnkBtnBack.Visible = true;

            }

        }
        catch (Exception ex)
        {
            lblErr.Text = ex.Message;
        }


    }

    /// <summary>
    /// Updates the name, description (also taken from the name box), modifier and modify time of
    /// the record in the hidden id. It returns true only when exactly one row changed, and reloads
    /// the grid in that case. A SqlException is written to lblErr and gives false; other exceptions
    /// propagate to the caller.
    /// </summary>
    private Boolean UpdateReferralEditInformation()
    {
        Int32 selectedDocCategoryId;
        selectedDocCategoryId = Convert.ToInt32(hdnDocCategoryId.Value);
        string docCategoryName = txtDocCategoryName.Text;
        int iRowAffected;

        StringBuilder sbSql = new StringBuilder("UPDATE Doc_Category  ");
        sbSql.Append("SET DocCategoryName=@DocCategoryName," +
        "DocCategoryDesc= @DocCategoryDesc," +
        "ModifyBy =@ModifyBy," +
        "ModifyDate = getdate() WHERE DocCategoryId =@DocCategoryId ");

        var parameters = new Dictionary<string, string>
        {
            { "@DocCategoryName", docCategoryName },
            { "@DocCategoryDesc", docCategoryName },
            { "@ModifyBy", LogInInfo.EmployeeID.ToString() },
            { "@DocCategoryId", selectedDocCategoryId.ToString() }
        };

        try
        {
            SqlDBHelper dbHelper = new SqlDBHelper();
            iRowAffected = dbHelper.ExecuteNonQueryWithQueryAndParam(sbSql.ToString(), parameters);

            if ((iRowAffected == 1))
            {
                LoadGrid();
                return Convert.ToBoolean(1);
            }
            else
            {
                return Convert.ToBoolean(0);
            }
        }
        catch (SqlException ex)
        {
            lblErr.Text = ex.Message;
        }


        return false; 

    }

    /// <summary>
    /// Entry point for Save. It rejects an empty name and any name containing "-", e.g.
    /// "Lab-Reports". A name of only spaces is not equal to "" and so passes. It then inserts when
    /// the hidden id is "0" and updates otherwise.
    /// </summary>
    private void CheckFormValidation()
    {
        if (txtDocCategoryName.Text == "")
        {
            messageMgr.ShowError("Document category can not be blank.");
            return;
        }
        string mPanelCat = txtDocCategoryName.Text;

        if (mPanelCat.Contains("-"))
        {
            messageMgr.ShowError(" '-' Special character is not allowed.");
            return;

        }

        if (hdnDocCategoryId.Value == "0")
        {

            SaveDoc();
        }
        else
        {

            UpdateReferralEditInformation();
        }
    }
    #endregion
}
