/*
 * Shows the participants of one training in a paged grid. On the first request it sets the page
 * size and loads rows through TrainingInvitation, using the session's Provider value and the
 * decoded trnid query value. It relabels the header cells by fixed column positions, rebinds on
 * every page change, and Back redirects to the training page with the same query string.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using BrasaRo;

public class Training_ParticipateList : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Created again on each fillgrid call, so no connection state is kept between postbacks.
    /// </summary>
    TrainingInvitation objTran = null;
    /// <summary>
    /// Header positions used by GridView1_RowDataBound; they only fit if the returned table's
    /// columns come in this order.
    /// </summary>
    const int cemp_name = 0;
    const int cTr_Name = 1;
    const int cemp_t_code = 2;
    const int cbr_code = 3;
    const int cdept = 4;
    const int cgr_code = 5;
    protected Label Label1;
    protected Label lblTrainingName;
    protected Label lblMsg;
    protected Button btnBack;
    protected GridView GridView1;
    protected HiddenField hdnBackPageMnu;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            GridView1.PageSize = General.GridPageSize;
            fillgrid();
        }
    }
    void fillgrid()
    {
        try
        {
            objTran = new TrainingInvitation(Convert.ToString(Session["Provider"]));
            DataSet ds;
            // An empty trnid skips loading. Any decode, conversion or query error falls into the
            // catch below, which leaves the grid unbound and lblMsg unchanged.
            if (Request.QueryString["trnid"] != "")
            {
                ds = objTran.GetparticipateList(Convert.ToInt32(General.DecodeData(Request.QueryString["trnid"])));
                if (ds != null)
                {
                    // DataTable.ToString returns TableName, so only a table with a non-empty name
                    // is bound or reported as empty.
                    if (ds.Tables[0].ToString() != "")
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            GridView1.DataSource = ds.Tables[0];
                            GridView1.DataBind();
                        }
                        else
                        {
                            lblMsg.Text = " No records found. ";
                        }
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only the header row is changed; data cells keep the values bound from the table.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cemp_name].Text = "Name";
            e.Row.Cells[cTr_Name].Text = "Title";
            e.Row.Cells[cemp_t_code].Text = "Employee Code";
            e.Row.Cells[cbr_code].Text = "Branch";
            e.Row.Cells[cdept].Text = "Department";
            e.Row.Cells[cgr_code].Text = "Grade";
        }
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        try
        {
            char[] c = { '?' };
            // Splits on the first '?' only. For example, ".../ParticipateList.aspx?trnid=abc&p=1"
            // gives "trnid=abc&p=1", which becomes "~/Training/Training.aspx?trid=abc&p=1"; every
            // "trnid" in the string is replaced, and a URL with no query string redirects nowhere.
            string[] strValues = Request.Url.AbsoluteUri.Split(c, 2,
                        StringSplitOptions.RemoveEmptyEntries);
            if (strValues.Length > 1)
            {
                string sStringValue = Convert.ToString(strValues[1]);
                string sUrl = "~/Training/Training.aspx?" + sStringValue.Replace("trnid", "trid");
                Response.Redirect(sUrl, false);
            }
        }
        catch (Exception exp)
        {
            // Stores the exception in a shared static field before sending the user to the error
            // page.
            SpineCommon.GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    void Page_PreInit(Object sender, EventArgs e)
    {
        // The theme has to be set in PreInit; a later stage of the page life cycle is too late.
        Page.Theme = General.LoadTheme();
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index is set before rebinding, since the grid keeps no data source of its
        // own to page through.
        GridView1.PageIndex = e.NewPageIndex;
        fillgrid();
    }
}
