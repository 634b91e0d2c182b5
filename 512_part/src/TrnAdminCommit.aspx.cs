/*
 * Lets an admin pick a training and a from/to date range, lists the employees who committed to
 * that training, and opens one employee's commitment on TrnCommit.aspx. Page_Load checks the role
 * and shows the selection view. btnView_Click reads the training id out of the text box, fetches a
 * DataSet and binds it to the grid in the second view. The row-binding handler hides the id
 * columns, relabels the headers and formats the dates. Selecting a row redirects with its hidden
 * ids, and btnBack returns to the selection view.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Training_TrnAdminComit : System.Web.UI.Page
{
    /// <summary>
    /// Only assigned in btnView_Click, where a new instance is created on each click.
    /// </summary>
    BrasaRo.TrainingInvitation objTr = null;
    /// <summary>
    /// Cell positions within a bound grid row, used by the row-binding and selection handlers; they
    /// must match the column order of the returned table.
    /// </summary>
    const byte mEdit = 0;
    const byte mTrId = 1;
    const byte mEmpcode = 2;
    const byte mEmptcode = 3;
    const byte mEmpname = 4;
    const byte mCommitdt = 5;
    const byte mDeadlinedt = 6;

    protected void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = string.Empty;

        // This runs on every request; on a View postback it runs before btnView_Click, which then
        // overwrites the title with a suffix.
        Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

        if (!IsPostBack)
        {
            // The role check runs only on the first load, not on postbacks.
            General.ValidateRoleEmp("3,8");

            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Stored as a ready "mnusr=..." query fragment so GridView1_SelectedIndexChanged
                // can append it unchanged.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }

            MultiView1.ActiveViewIndex = 0;

        }
    }
    protected void HdnTrId_ValueChanged(object sender, EventArgs e)
    {
        // Mirrors the hidden value into the text box, which btnView_Click later splits on "-" to
        // get the training id.
        txtTrName.Text = HdnTrId.Value;
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i;

        // Header cells hold the raw column names of the bound table, so columns are matched by
        // name here.
        if (e.Row.RowIndex == -1)
        {
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "tt_tr_id":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_t_code":
                        e.Row.Cells[i].Text = "Employee Code";
                        e.Row.Cells[i].Width = Unit.Pixel(100);
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = Unit.Pixel(300);
                        break;
                    case "tt_commitdt":
                        e.Row.Cells[i].Text = "Committed Date";
                        e.Row.Cells[i].Width = Unit.Pixel(100);
                        break;
                    case "tt_deadlinedt":
                        e.Row.Cells[i].Text = "Deadline Date";
                        e.Row.Cells[i].Width = Unit.Pixel(100);
                        break;
                }
            }
        }
        else
        {

            if (e.Row.RowIndex > -1)
            {
                // Data rows hide cells 1 and 2 by position, the same columns the header switch
                // hides by name, so header and body stay aligned.
                e.Row.Cells[0].Width = Unit.Pixel(5);               
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;

                // "&nbsp;" is what a GridView cell holds for a null or empty value, so blank dates
                // are left as they are and never reach Convert.ToDateTime.
                if (e.Row.Cells[mCommitdt].Text != "&nbsp;")
                {
                    e.Row.Cells[mCommitdt].Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[mCommitdt].Text), SpineCommon.GlobalFunctions.DateType.DateOnly);
                }

                if (e.Row.Cells[mDeadlinedt].Text != "&nbsp;")
                {
                    e.Row.Cells[mDeadlinedt].Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[mDeadlinedt].Text), SpineCommon.GlobalFunctions.DateType.DateOnly);
                }
            }
        }

    }
    protected void btnView_Click(object sender, EventArgs e)
    {
        DataSet myDs = null;        

        try
        {
            objTr = new BrasaRo.TrainingInvitation(Convert.ToString(Session["Provider"]));
          
            string[] delimiters = { "-" };

            string[] result;
            // For example, "Safety-42" splits into ["Safety", "42"], giving id 42. Text with no
            // "-" leaves no element 1, and the resulting exception is caught below.
            result = txtTrName.Text.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

            myDs = objTr.TrainingCommitedEmployee(Convert.ToInt16(result[1]), txtFrom.Text, txtTo.Text);

            // If the DataSet is null, the grid is not rebound but the page still switches to the
            // results view.
            if (myDs != null)
            {
                GridView1.DataSource = myDs.Tables[0];
                GridView1.DataBind();
            }

            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Training Commitment Review");

            btnBack.Visible = true;
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            // The exception is kept in a global field before the redirect to the error page.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    private void EmptyFill()
    {
        txtFrom.Text = string.Empty;
        txtTo.Text = string.Empty;
        txtTrName.Text = string.Empty;
        HdnTrId.Value = string.Empty;
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        System.Text.StringBuilder myStrBuilder = new System.Text.StringBuilder();

        myStrBuilder.Append("trid=");
        // Hidden cells still carry their text on the server, so the ids can be read from them.
        myStrBuilder.Append(General.EncodeData(GridView1.SelectedRow.Cells[mTrId].Text));
        myStrBuilder.Append("&trrview=");
        myStrBuilder.Append(General.EncodeData(GridView1.SelectedRow.Cells[mEmpcode].Text));
        myStrBuilder.Append("&trcall=");
        myStrBuilder.Append(General.EncodeData("AdminList"));
        myStrBuilder.Append("&");

        // Adds the saved menu parameter so the target page receives the same mnusr value.
        myStrBuilder.Append(hdnBackPageMnu.Value);

        Response.Redirect("TrnCommit.aspx?" + myStrBuilder.ToString());
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Only the view changes; the text boxes keep their values for another search.
        btnBack.Visible = false;

        MultiView1.ActiveViewIndex = 0;
    }

}
