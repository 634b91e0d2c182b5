/*
 * Lists pay months with how many records are published or unpublished on the web portal, and lets
 * the user publish or unpublish the months they tick. On first load LoadPublishWeb reads
 * per-month, per-flag counts from HomePageComp.FillPublish and folds them into one row per month
 * in gvPublish. gvPublish_RowDataBound then turns each yyyymm key into a month name and a year.
 * The decoded "web" query value sets the btnSave caption, and btnSave_Click reads that caption on
 * later postbacks to pick the publish or unpublish flag sent to UpdateAtten. btnPub and btnUnpub
 * instead fill GridView1, whose columns are employee details, through SqlDataSource1 and show it
 * in a modal popup.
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
using Microsoft.VisualBasic;
using AjaxControlToolkit;

public class ADM_WebPublish : System.Web.UI.Page
{
    /// <summary>
    /// Built again in each handler from the session's Provider value, because a new page instance
    /// is created for every request and this field does not survive postbacks.
    /// </summary>
    private BridaFen.HomePageComp objHome = null;
    /// <summary>
    /// Cell positions within a grid row; mchk, the checkbox cell, is also used to hide the first
    /// cell of GridView1 data rows.
    /// </summary>
    const Byte mchk = 0;
    const Byte mmnth = 1;
    const Byte myear = 2;
    const Byte mstatus = 3;
    const Byte mpublish = 4;
    const Byte munpublish = 5;
    const Byte mempcode = 7;

    const Byte mGridMonth = 8;
    const Byte mGridYear = 9;

    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblErr;
    protected Label lblMsg_header;
    protected HtmlGenericControl divHead;
    protected HtmlGenericControl divNote;
    protected GridView gvPublish;
    protected Panel pnl;
    protected Button btnPub;
    protected Button btnUnpub;
    protected Button btnSave;
    protected SqlDataSource SqlDataSource1;
    /// <summary>
    /// Holds the ticked months as a comma-separated list of year plus month ID, rebuilt by the
    /// checkbox and button handlers.
    /// </summary>
    protected HiddenField hdnMnthYr;
    protected HiddenField hdnWebflag;
    protected HiddenField hdnCallFrm;
    protected Label lblCnt;
    protected Label lblMsg;
    protected GridView GridView1;
    protected Panel panel3;
    protected Panel panel2;
    protected ModalPopupExtender GridExtender;
    protected UpdatePanel UpdatePanel1;

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a Page.Theme assignment only during PreInit or earlier, so this cannot
        // move into Page_Load.
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so messages from an earlier postback are not shown again from
        // view state.
        lblErr.Text = "";
        lblMsg_header.Text = "";

        if (!IsPostBack)
        {
            // The grid is bound only on first load; on postbacks gvPublish is rebuilt from view
            // state, so the ticked checkboxes are still there for the click handlers.
            LoadPublishWeb();
            General.GetCurrentEmp();
            // The null-coalescing fallback passes an empty string when the mnusr parameter is
            // absent.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            if (General.ApplyGRBR_Restriction())
            {
                hdnCallFrm.Value = "hr";
            }
            // A result of 0 returns here, after the grid is already loaded but before the page
            // size and the button mode are set.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            GridView1.PageSize = General.GridPageSize;

            // "p" sets publish mode and "u" sets unpublish mode; any other value leaves the
            // caption from the markup, which btnSave_Click treats as unpublish because only the
            // exact text "Save Publish" selects flag 1.
            if (General.DecodeData(Request["web"].ToString()) == "p")
            {
                btnSave.Text = "Save Publish";
                divNote.InnerHtml = "With this module you can publish the monthly pay process data on web portal."
                        + "<br/><b>ie.</b> After processing monthly pay cycle it is required to publish the data to make pay-slip visible to employee,"
                        + "<br/>  tax projection will also include the data of the month as paid month, after it is published.";
            }
            else if (General.DecodeData(Request["web"].ToString()) == "u")
            {
                btnSave.Text = "Save Unpublish";
                divNote.InnerHtml = "Un publishing the month will remove that month data from Pay-slip option, tax projection etc.";
            }
        }
    }

    private void LoadPublishWeb()
    {
        DataSet dsMnthYr = null;
        DataTable dtMnthYr = null;

        objHome = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));

        try
        {
            // Columns in grid order after the checkbox column: month key, flag (its cell later
            // shows the year), status, published count and unpublished count.
            dtMnthYr = new DataTable();

            DataRow dr = null;
            dtMnthYr.Columns.Add("Mnth_Year", typeof(string));
            dtMnthYr.Columns.Add("WebFlag", typeof(string));
            dtMnthYr.Columns.Add("Status", typeof(string));
            dtMnthYr.Columns.Add("Publish", typeof(string));
            dtMnthYr.Columns.Add("Unpublish", typeof(string));

            dsMnthYr = objHome.FillPublish();
            int tMnthYr = 0;

            // Source rows hold one count per month and flag. For example, (202401, 1, 40),
            // (202401, 0, 5) and (202402, 1, 30) give row 0 as Semi Publish "1,0" 40/5, row 1 as
            // Unpublish 0/5 and row 2 as Publish 30/0; RDt then drops row 1.
            for (int i = 0; i < dsMnthYr.Tables[0].Rows.Count; i++)
            {
                tMnthYr = Convert.ToInt32(dsMnthYr.Tables[0].Rows[i]["mnth_year"].ToString());
                bool rowstatus = false;
                dr = dtMnthYr.NewRow();

                dr["Mnth_Year"] = dsMnthYr.Tables[0].Rows[i]["mnth_year"].ToString();
                // Only later rows are searched, and only the first match is merged; the break
                // stops any third row for the same month from being counted here.
                for (int z = i + 1; z < dsMnthYr.Tables[0].Rows.Count; z++)
                {
                    if (tMnthYr == Convert.ToInt32(dsMnthYr.Tables[0].Rows[z]["mnth_year"].ToString()))
                    {
                        rowstatus = true;
                        dr["Status"] = "Semi Publish";
                        // Both flags are joined in source order, so the text reads "1,0" or "0,1"
                        // depending on which row came first.
                        dr["WebFlag"] = dsMnthYr.Tables[0].Rows[i]["webflag"].ToString() + "," + dsMnthYr.Tables[0].Rows[z]["webflag"].ToString();

                        if (dsMnthYr.Tables[0].Rows[i]["webflag"].ToString() == "1")
                        {
                            dr["Publish"] = dsMnthYr.Tables[0].Rows[i]["count"].ToString();
                        }
                        else
                        {
                            dr["Unpublish"] = dsMnthYr.Tables[0].Rows[i]["count"].ToString();
                        }

                        if (dsMnthYr.Tables[0].Rows[z]["webflag"].ToString() == "1")
                        {
                            dr["Publish"] = dsMnthYr.Tables[0].Rows[z]["count"].ToString();
                        }
                        else
                        {
                            dr["Unpublish"] = dsMnthYr.Tables[0].Rows[z]["count"].ToString();
                        }
                        break;
                    }
                }

                // With no later match the month has one flag only, so the opposite count is set to
                // "0" and the cell is not left empty.
                if (!rowstatus)
                {
                    if (dsMnthYr.Tables[0].Rows[i]["webflag"].ToString() == "1")
                    {
                        dr["WebFlag"] = dsMnthYr.Tables[0].Rows[i]["webflag"].ToString();
                        dr["Status"] = "Publish";
                        dr["Publish"] = dsMnthYr.Tables[0].Rows[i]["count"].ToString();
                        dr["Unpublish"] = "0";
                    }
                    else
                    {
                        dr["Status"] = "Unpublish";
                        dr["WebFlag"] = dsMnthYr.Tables[0].Rows[i]["webflag"].ToString();
                        dr["Unpublish"] = dsMnthYr.Tables[0].Rows[i]["count"].ToString();
                        dr["Publish"] = "0";
                    }
                }
                dtMnthYr.Rows.Add(dr);
            }

            // The merged row is the first one for its month, so dropping later duplicates keeps
            // the combined totals and removes the partial rows added for the matched source rows.
            RDt(dtMnthYr);

            gvPublish.DataSource = dtMnthYr;
            gvPublish.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Compares each row's month key with every later row and deletes later rows that share it.
    /// </summary>
    private void RDt(DataTable dt)
    {
        int tmnthyr = 0;
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            tmnthyr = Convert.ToInt32(dt.Rows[i]["Mnth_Year"].ToString());
            for (int a = i + 1; a < dt.Rows.Count; a++)
            {
                if (tmnthyr == Convert.ToInt32(dt.Rows[a]["Mnth_Year"].ToString()))
                {
                    // These rows were added but never accepted, so Delete removes them from the
                    // table instead of marking them, and they are not bound to the grid.
                    dt.Rows[a].Delete();
                }
            }
        }
    }

    protected void gvPublish_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i = 0;

        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
        }

        if (e.Row.RowIndex == -1)
        {
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())                
                {
                    case "mnth_year":
                        e.Row.Cells[i].Text = "Month";
                        e.Row.Cells[i].Width = new Unit(160, UnitType.Pixel);
                        break;

                    // Labelled Year because the data rows below overwrite this cell with the year
                    // taken from the month key.
                    case "webflag":
                        e.Row.Cells[i].Text = "Year";
                        e.Row.Cells[i].Width = new Unit(80, UnitType.Pixel);
                        break;

                    case "status":
                        e.Row.Cells[i].Text = "Status";
                        e.Row.Cells[i].Width = new Unit(250, UnitType.Pixel);
                        break;

                    case "publish":
                        e.Row.Cells[i].Text = "Publish";
                        e.Row.Cells[i].Width = new Unit(80, UnitType.Pixel);
                        e.Row.Cells[i].Style.Add("text-align", "right");
                        break;

                    case "unpublish":
                        e.Row.Cells[i].Text = "Unpublish";
                        e.Row.Cells[i].Width = new Unit(80, UnitType.Pixel);
                        e.Row.Cells[i].Style.Add("text-align", "right");
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1) 
        {
            // The key is yyyymm: "202403" gives MonthName(3) "March" in cell 1 and "2024" in cell
            // 2, which replaces the WebFlag text.
            string test = e.Row.Cells[1].Text;
            e.Row.Cells[1].Text = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt16(test.Substring(4,2)), false);
            e.Row.Cells[2].Text = test.Substring(0, 4);
            e.Row.Cells[4].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[5].HorizontalAlign = HorizontalAlign.Right;
        }
    }

    /// <summary>
    /// Rebuilds the selection from every ticked row, not only from the checkbox that changed; the
    /// button handlers build the same list again before they use it.
    /// </summary>
    protected void chkItem_CheckedChanged(object sender, EventArgs e)
    {
        objHome = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));

        hdnMnthYr.Value = "";
        hdnWebflag.Value = "";

        for (int i = 0; i < gvPublish.Rows.Count; i++)
        {
            if (((CheckBox)gvPublish.Rows[i].FindControl("chkItem")).Checked)
            {
                // Each entry is the year cell followed by ReturnMonthID applied to the month name
                // shown in cell 1, and then a comma.
                hdnMnthYr.Value += gvPublish.Rows[i].Cells[2].Text + (General.ReturnMonthID(gvPublish.Rows[i].Cells[1].Text)) + ",";
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this,"No details available", "Info");
        }
    }

    protected void gvPublish_DataBound(object sender, EventArgs e)
    {
        if (gvPublish.Rows.Count != 0)
        {
            // Returning the script result from onclick cancels the postback when ValidateGrid
            // returns false; these handlers are attached only when the grid has rows.
            btnSave.Attributes.Add("onclick", "return ValidateGrid(" + gvPublish.ClientID + ");");
            btnPub.Attributes.Add("onclick", "return ValidateGrid(" + gvPublish.ClientID + ");");
            btnUnpub.Attributes.Add("onclick", "return ValidateGrid(" + gvPublish.ClientID + ");");
        }
    }

    /// <summary>
    /// Renames GridView1 headers by column name and hides the emp_code and mnth_year headers.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "emp_t_code":
                        e.Row.Cells[i].Text = "Employee Code";
                        e.Row.Cells[i].Width = new Unit(50, UnitType.Pixel);
                        break;

                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = new Unit(200, UnitType.Pixel);
                        break;

                    case "gr_code":
                        e.Row.Cells[i].Text = "Grade";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;

                    case "br_code":
                        e.Row.Cells[i].Text = "Branch";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;

                    case "dept":
                        e.Row.Cells[i].Text = "Department";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;

                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "mnth_year":
                        e.Row.Cells[i].Visible = false;
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Data cells are hidden by position, not by name, so positions 0 and 6 must match the
            // hidden header columns in the order SqlDataSource1 returns them, or header and body
            // will not line up.
            e.Row.Cells[mchk].Visible = false;
            e.Row.Cells[6].Visible = false;
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        objHome = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));

        for (int i = 0; i < gvPublish.Rows.Count; i++)
        {
            // Cell 1 holds the month name and cell 2 the year, written there by
            // gvPublish_RowDataBound, so both are turned back into numbers here.
            if (((CheckBox)(gvPublish.Rows[i].Cells[0]).FindControl("chkItem")).Checked)
            {
                // The caption set in Page_Load persists in view state and carries the publish or
                // unpublish mode into this postback.
                if (btnSave.Text == "Save Publish")
                {
                    objHome.UpdateAtten(1, Convert.ToInt16(General.ReturnMonthID(gvPublish.Rows[i].Cells[1].Text)), Convert.ToInt16(gvPublish.Rows[i].Cells[2].Text));
                }
                else
                {
                    objHome.UpdateAtten(0, Convert.ToInt16(General.ReturnMonthID(gvPublish.Rows[i].Cells[1].Text)), Convert.ToInt16(gvPublish.Rows[i].Cells[2].Text));
                }
            }
        }

        // Checked once after every ticked month has been sent; the list is reloaded only when the
        // component holds no exception.
        if (objHome.ex == null)
        {
            Message.ShowSuccess_UP(this,"Record saved successfully", "Success");
            LoadPublishWeb();
        }
        else
        {
            SpineCommon.GlobalFunctions.gException = objHome.ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    protected void btnPub_Click(object sender, EventArgs e)
    {
        objHome = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));
        string strQry = string.Empty;

        try
        {
            // When both session filters exist, each is appended after " AND " and passed as an
            // extra condition to PublishEmp; otherwise the string stays empty.
            if (General.ApplyGRBR_Restriction())
            {
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    strQry += " AND ";
                    strQry += Convert.ToString(Session["AllowALL"]);
                    strQry += " AND ";
                    strQry += Convert.ToString(Session["RestrictALL"]);
                }
            }

            hdnMnthYr.Value = "";
            for (int i = 0; i < gvPublish.Rows.Count; i++)
            {
                if (((CheckBox)gvPublish.Rows[i].FindControl("chkItem")).Checked)
                {
                    hdnMnthYr.Value += gvPublish.Rows[i].Cells[2].Text + (General.ReturnMonthID(gvPublish.Rows[i].Cells[1].Text)) + ",";
                }
            }
            if (hdnMnthYr.Value != "")
            {
                // The trailing comma is cut off: "2024X,2024Y," becomes "2024X,2024Y". This branch
                // runs only when at least one row was ticked.
                objHome.PublishEmp(ref SqlDataSource1, Convert.ToString(hdnMnthYr.Value.Substring(0,hdnMnthYr.Value.Length-1)), 1, strQry);
                // PublishEmp receives SqlDataSource1 by reference, and GridView1 is then bound to
                // show the rows for flag 1.
                GridView1.DataBind();
                lblCnt.Text = "<b><I>Total Records : " + GridView1.Rows.Count + "</I></b>";

                // The popup is opened from the server side only after GridView1 is bound and the
                // record count label is set.
                GridExtender.Show();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Same flow as btnPub_Click, except that flag 0 is passed to PublishEmp.
    /// </summary>
    protected void btnUnpub_Click(object sender, EventArgs e)
    {
        objHome = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));
        string strQry = string.Empty;

        try
        {
            if (General.ApplyGRBR_Restriction())
            {
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    strQry += " AND ";
                    strQry += Convert.ToString(Session["AllowALL"]);
                    strQry += " AND ";
                    strQry += Convert.ToString(Session["RestrictALL"]);
                }
            }

            hdnMnthYr.Value = "";
            for (int i = 0; i < gvPublish.Rows.Count; i++)
            {
                if (((CheckBox)gvPublish.Rows[i].FindControl("chkItem")).Checked)
                {
                    hdnMnthYr.Value += gvPublish.Rows[i].Cells[2].Text + (General.ReturnMonthID(gvPublish.Rows[i].Cells[1].Text)) + ",";
                }
            }
            if (hdnMnthYr.Value != "")
            {
                objHome.PublishEmp(ref SqlDataSource1, Convert.ToString(hdnMnthYr.Value.Substring(0, hdnMnthYr.Value.Length - 1)), 0, strQry);
                GridView1.DataBind();
                lblCnt.Text = "<b><I>Total Records : " + GridView1.Rows.Count + "</I></b>";
                GridExtender.Show();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
}
