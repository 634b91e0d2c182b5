/*
 * Shows social details for an employee in SqlDataSource2's grid. On a first request the page
 * checks access and sets the heading, returning early if access is refused. On every load it fills
 * ds3 with column metadata, adds an @emp_code select parameter, and passes the data source to
 * obj.CallFill_Social. GridView2_RowDataBound uses ds3 to relabel headers and hide columns.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public class EmpOtherDetails : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected Label lblHeading;
    protected Label lblMsg;
    protected GridView GridView2;
    protected SqlDataSource SqlDataSource2;
    BridaFen.EmpInfo objEmpinfo;
    BridaFen.EmpPersonalDetail obj;
    DataSet ds3;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {

            // Runs only on a first request; when the check returns 0, everything below is skipped,
            // including the select parameter.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0)
            {
                lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request.QueryString["mnusr"] ?? ""));
                int as1 = General.GetCurrentEmp();
            }
            else
            {
                return;
            }


        }

        objEmpinfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
        ds3 = new DataSet();
        ds3 = objEmpinfo.Call_FillList("Social Details");

        obj = new BridaFen.EmpPersonalDetail(Convert.ToString(Session["Provider"]));
        
        // An empty decoded MgrDesk value selects the current employee. Otherwise the decoded value
        // must be numeric, or Convert.ToInt32 throws a FormatException.
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
        {

            SqlDataSource2.SelectParameters.Add("@emp_code", TypeCode.Int32, General.GetCurrentEmp().ToString());
        }
        else
        {
            SqlDataSource2.SelectParameters.Add("@emp_code", Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))).ToString());

        }

        obj.CallFill_Social(ref SqlDataSource2);
    }

    protected void GridView2_DataBound(object sender, EventArgs e)

    {
        // An empty result shows an info message instead of setting lblMsg.
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo(this.Page, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i;
        // Needs ds3 table 0 to have at least three rows and one column per cell. Example: a header
        // cell "Name" matching column 0 takes its text from row 0, and is hidden when row 2 holds
        // "0".
        if (e.Row.RowIndex == -1)
        {
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                if (e.Row.Cells[i].Text.ToLower() == ds3.Tables[0].Columns[i].ColumnName.ToLower())
                {
                    e.Row.Cells[i].Text = ds3.Tables[0].Rows[0][i].ToString();
                    if (ds3.Tables[0].Rows[2][i].ToString() == "0")
                    {
                        e.Row.Cells[i].Visible = false;
                    }
                }
            }
        }
        else
        {
            if (e.Row.RowIndex > -1)
            {
                for (i = 0; i < e.Row.Cells.Count; i++)
                {
                    if (ds3.Tables[0].Rows[2][i].ToString() == "0")
                    {
                        e.Row.Cells[i].Visible = false;
                    }
                }
            }
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {


    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
    }



    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme must be assigned in PreInit, before skins are applied to controls.
        this.Page.Theme = General.LoadTheme();


    }
    protected void GridView2_PageIndexChanged(object sender, EventArgs e)
    {
        // Passes the data source to CallFill_Social again so the new page index binds against it.
        obj.CallFill_Social(ref SqlDataSource2);
    }
}
