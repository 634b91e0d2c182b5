/*
 * Shows a paged grid of comment records and opens a selected record in EmpComments.aspx. fillGrid
 * has the Comments object bind SqlDataSource1 to one employee: the signed-in employee, or the
 * number carried in the MgrDesk query value. A MgrDesk value that decodes to non-empty text also
 * switches the master page, retitles the header and hides the edit column. RowDataBound hides the
 * id, checkbox and name columns and moves names into the visible employee and supervisor cells.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineCommon;
using BrasaRo;
using Microsoft.VisualBasic;

public partial class MISHR_CommentsList : System.Web.UI.Page
{
    #region Data Members

    BrasaRo.Comments ObjComments = null;

    #endregion Data Members

    #region ControlsColumnNo

    /// <summary>
    /// Cell positions of the grid's columns; every index used in RowDataBound and
    /// SelectedIndexChanged depends on the grid's columns coming in this order.
    /// </summary>
    const Int32 mChk = 0;
    const Int32 mEdit = 1;
    const Int32 mCommentId = 2;
    const Int32 mEmpId = 3;
    const Int32 mSupId = 4;
    const Int32 mCommentDt = 5;
    const Int32 mCommentName = 6;
    const Int32 mCommentDesc = 7;
    const Int32 mCommentExp = 8;
    const Int32 mComments1 = 9;
    const Int32 mAction1 = 10;
    const Int32 mEmpName = 11;
    const Int32 mSupName = 12;

    #endregion ControlsColumnNo

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // A MgrDesk value that decodes to non-empty text marks manager-desk mode, which
            // replaces the menu title set just above.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
            {
                lblHeader.Text = "Comments Details";
            }
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Kept in a hidden field so the redirect in SelectedIndexChanged can append the
                // menu parameter on a later postback.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            GridView1.PageSize = General.GridPageSize;

            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
            {
                hdnCallFrom.Value = "MgrDesk";
            }
            else
            {
                hdnCallFrom.Value = "";
            }
            // The grid is bound only on first load; paging rebinds it through PageIndexChanged.
            fillGrid();
        }

    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // Master page and theme can only be changed in PreInit, before the control tree is built.
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
        {
            this.MasterPageFile = "~/MISHR/ManagerDesk.master";
        }
        this.Page.Theme = General.LoadTheme();
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // An empty result shows an info message instead of clearing lblMsg.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The same cells are hidden here and in data rows, so header and body columns stay
            // aligned.
            e.Row.Cells[mCommentId].Visible = false;
            e.Row.Cells[mEmpName].Visible = false;
            e.Row.Cells[mSupName].Visible = false;
            if (hdnCallFrom.Value == "MgrDesk")
            {
                e.Row.Cells[mEdit].Visible = false;
            }
            e.Row.Cells[mChk].Visible = false;

            e.Row.Cells[mCommentDt].Text = "Date";
            e.Row.Cells[mCommentName].Text = "Comments";
            e.Row.Cells[mEmpId].Text = "Employee Name";
            e.Row.Cells[mSupId].Text = "Supervisor";
            e.Row.Cells[mCommentDesc].Text = "Desc";
            e.Row.Cells[mCommentExp].Text = "Explanation";
            e.Row.Cells[mComments1].Text = "Comments";
            e.Row.Cells[mAction1].Text = "Action";

            e.Row.Cells[mEdit].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[mEmpId].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[mSupId].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[mCommentDt].Width = new Unit(8, UnitType.Percentage);
            e.Row.Cells[mCommentName].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[mCommentDesc].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[mCommentExp].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[mComments1].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[mAction1].Width = new Unit(12, UnitType.Percentage);

        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {

            e.Row.Cells[mCommentId].Visible = false;
            e.Row.Cells[mEmpName].Visible = false;
            e.Row.Cells[mSupName].Visible = false;
            if (hdnCallFrom.Value == "MgrDesk")
            {
                e.Row.Cells[mEdit].Visible = false;
            }

            e.Row.Cells[mChk].Visible = false;

            // The raw date text is reformatted through GlobalFunctions.FormatDate with format 6.
            e.Row.Cells[mCommentDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[mCommentDt].Text, 6);
            // The visible id cells take the text of the hidden name columns, so those columns must
            // still be bound even though they are not shown.
            e.Row.Cells[mEmpId].Text = e.Row.Cells[mEmpName].Text;
            e.Row.Cells[mSupId].Text = e.Row.Cells[mSupName].Text;

        }
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The comment id comes from the hidden id cell and is encoded with the caller before
            // going into the query string; passing false leaves the response running rather than
            // ending it at once.
            Response.Redirect("EmpComments.aspx?callfrom=" + General.EncodeData("emp") + "&id=" + General.EncodeData(GridView1.SelectedRow.Cells[mCommentId].Text) + "&" + hdnBackPageMnu.Value, false);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // The data source is rebound after every page change so the new page has rows.
        fillGrid();
    }
    #region Functions

    private void fillGrid()
    {
        try
        {
            ObjComments = new Comments(Convert.ToString(Session["Provider"]));
            // Without MgrDesk the list is for the current employee; otherwise the decoded value is
            // read with Val, which gives 0 for text that does not begin with a number.
            if (Convert.ToString(Request.QueryString["MgrDesk"] ?? "").Trim() == "")
            {
                ObjComments.CommentsViewList(ref SqlDataSource1, General.GetCurrentEmp(), 0);
            }
            else
            {
                ObjComments.CommentsViewList(ref SqlDataSource1, Convert.ToInt32(Conversion.Val(General.DecodeData(Request.QueryString["MgrDesk"]) ?? "")), 0);
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in GlobalFunctions.gException and the user is sent to the
            // error page.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    #endregion Functions
}
