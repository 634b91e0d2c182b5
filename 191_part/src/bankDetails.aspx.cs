/*
 * Shows an employee's bank details in a Web Forms grid. On first load, Page_Load checks page
 * access and sets the caption. It then builds helpers from the session "Provider" value, loads a
 * layout DataSet for "Bank Details", and adds an @emp_code parameter to SqlDataSource1 before the
 * helper fills it. RowDataBound reads that layout: row 0 gives header captions and a "0" in row 2
 * hides a column. Data binding and paging repeat the fill.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

using System.Web.UI.HtmlControls;

using BridaFen;

public partial class bankDetails : System.Web.UI.Page
{
    EmpPersonalDetail obj;
    EmpInfo objEmpinfo;
    DataSet ds3;

    public bankDetails()
    {
        this.DataBinding += new EventHandler(StatutoryDetails_DataBinding);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            lblBankCap.Text = General.GetMenuTitle((Request["mnusr"] ?? ""), "");
        }
        obj = new EmpPersonalDetail(Convert.ToString(Session["Provider"]));
        objEmpinfo = new EmpInfo(Convert.ToString(Session["Provider"]));

        ds3 = new DataSet();
        ds3 = objEmpinfo.Call_FillList("Bank Details");


        try
        {
            General.GetCurrentEmp();
            // A non-empty decoded MgrDesk query value is used as the employee code. Otherwise the
            // current employee's code is used.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
                SqlDataSource1.SelectParameters.Add("@emp_code", System.TypeCode.Int32, General.GetCurrentEmp().ToString());
            else
                SqlDataSource1.SelectParameters.Add("@emp_code", System.Convert.ToInt32((General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")))).ToString());
           
            
            obj.CallFill_BankDetail(ref SqlDataSource1);

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // The exception is stored in a shared field before the redirect, so the error page can
            // read it.
            Response.Redirect("ErrorPage.aspx");
        }

    }
    protected void Page_DataBinding(object sender, EventArgs e)
    {

    }
    private void StatutoryDetails_DataBinding(object sender, EventArgs e)
    {
        obj.CallFill_BankDetail(ref SqlDataSource1);
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count > 0)
        {
            lblMsg.Text = "";
            lblMsg.Visible = false;
        }
        else
        {
            // The grid has no rows, so an info message is shown instead.
            Message.ShowInfo(this, "No details available", "Info");
            lblMsg.Visible = true;
        }
    }
    private void Page_PreInit(Object sender, EventArgs e)
    {
        // ASP.NET accepts a theme only during PreInit. Setting it in a later event raises an
        // error.
        this.Page.Theme = General.LoadTheme();
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                // Grid cells are matched to layout columns by position i, so the grid's column
                // order must follow the layout table. A caption is replaced only when the cell
                // text equals that column's name, ignoring case.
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
            // Data rows hide the same columns as the header, so the columns stay aligned.
            if (e.Row.RowIndex > -1)
            {
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    if (ds3.Tables[0].Rows[2][i].ToString() == "0")
                    {
                        e.Row.Cells[i].Visible = false;
                    }
                }
            }
        }

    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        obj.CallFill_BankDetail(ref SqlDataSource1);
    }
}
