/*
 * Runs a leave-cancellation page. The first request loads the Excel grids and colours four legend
 * labels. bindgrid fills the cancellation grid for the current company and logged-in employee, or
 * shows a message when nothing comes back.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using System.Data;
using System.Drawing;
using HRLeave.CancelList;

using System.Data.OleDb;
using SpineWorkFlow;
using SpineUserSetup;
using BridaFen;

public partial class LeaveCancelList : System.Web.UI.Page
{
    ltz_HRLeaveCl objltz_HRLeaveCl = new ltz_HRLeaveCl();
    QueryClass.GetQuery getQuery = new QueryClass.GetQuery();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            getQuery.GetExcel(ref ExcelGrid);
            getQuery.GridExcelView(ref Excel);
            Excel.DataBind();
        }
        if (!IsPostBack) lblDAType1.BackColor = Color.Red;
        if (!IsPostBack) lblHalfDAType1.BackColor = Color.Indigo;
       if (!IsPostBack) lblDAType2.BackColor = Color.SeaGreen;
        if (!IsPostBack) lblHalfDAType2.BackColor = Color.Violet;
    }
    public void bindgrid()
    {
        DataSet dsCancel = new DataSet();
        // Needs compcode in the query string and an int in Session; the unboxing cast throws if
        // that session value is null or of another type.
        dsCancel=ltz_HRLeaveCl.getAllAllowedCancellationMngr(Request.QueryString["compcode"],(int)Session["loginemployee_code"]);
        if (dsCancel.Tables[0].Rows.Count > 0)
        {
            // Saved in ViewState so the table survives postbacks.
            ViewState["Cancel"] = dsCancel.Tables[0];
            GridView gvCancel = (GridView)FindControl("grid");
            gvCancel.DataSource = dsCancel;
            gvCancel.DataBind();
        }
        else
        {
            // With no rows, the Msg div is shown and the grid and Button2 are hidden instead.
            HtmlGenericControl divmsg = (HtmlGenericControl)FindControl("Msg");
            divmsg.Style.Add("display", "block");
            divmsg.Style.Add("width", "59%");
            grid.Visible = false;
            Button2.Visible = false;
        }

    }
}
