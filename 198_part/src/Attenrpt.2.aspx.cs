/*
 * Loads a stored-procedure report into a paged grid, driven almost entirely by session values. On
 * the first request Page_Load copies the page and tab ids from the query string into the session,
 * or restores the caller's title on a Refresh return. It then calls populate_Response, which reads
 * those and other session values to build the command and bind the rows. Paging postbacks re-run
 * the same query through GridView1_PageIndexChanging, because the grid is bound to an in-memory
 * DataTable. RowDataBound wires double-click postbacks onto cells, and the back button redirects
 * to P_SelReq.aspx with Refresh=Y.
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
using Microsoft.VisualBasic.CompilerServices;
using Resources;
using SpineBL;

public partial class Atten_Attenrpt : System.Web.UI.Page
{
    /// <summary>
    /// Shared command that populate_Response fills; it appends parameters without clearing them.
    /// That only works because each request gets a new page instance and only one caller runs per
    /// request: Page_Load on the first load, or the paging handler on a postback.
    /// </summary>
    SqlCommand cmd = new SqlCommand();

    private string param1, param2, strRefresh;

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if (!IsPostBack)
            {
                // The script only redirects once it reaches the browser, so the server carries on.
                // With an empty session, populate_Response throws at its first session read, and
                // the message ends up in lblMsg.
                if (this.Session.Count == 0)
                {
                    Response.Write("<script>window.location.href='" + Request.ApplicationPath + "/Login.aspx'</script>");
                }

                param1 = "Null";
                strRefresh = Request.QueryString["Refresh"];
                // No Refresh key means a fresh navigation. Prefixing with "" stores an empty
                // string rather than null when a query key is absent. With a Refresh key, the
                // title comes from CallPgTitle and TabID keeps its earlier session value.
                if (strRefresh == null)
                {
                    param1 = Request.QueryString["PageID"];
                    param2 = Request.QueryString["PGID"];
                    this.Session["PageTitle"] = "" + param1;
                    this.Session["TabID"] = "" + param2;
                }
                else
                {
                    this.Session["Refresh"] = "";
                    this.Session["PageTitle"] = "" + this.Session["CallPgTitle"];
                }

                this.lblMsg.Text = "";
                populate_Response();
            }

            // Runs on every request, postbacks included, so the button tracks the hidden field's
            // current value; only "-1" shows it.
            if (hdnBackPage.Value == "-1")
            {
                btnBack.Visible = true;
            }
            else
            {
                btnBack.Visible = false;
            }
        }
        catch (Exception ex)
        {
            // Any failure while loading, such as a missing session key or a database error, is
            // shown as text instead of breaking the page.
            this.lblMsg.Text = ex.Message;
        }
    }

    private void populate_Response()
    {

        //* Load Publish info on data table from DataBase
        EssPass objPass = new EssPass();
        objPass.conn = DBConnectionDAL.GetConnection();

        this.cmd.Connection = objPass.conn;
        this.cmd.CommandText = "COspEss_M1_Atten_Rpt_View2";

        // Closing first ensures Open does not throw if GetConnection hands back a connection that
        // is already open.
        if (objPass.conn.State.ToString() == "Open")
        {
            objPass.conn.Close();
        }
        objPass.conn.Open();
        //* Stored procedure

        this.cmd.CommandType = CommandType.StoredProcedure;


        // The microsite values are used only when the flag is "1" and MS_Spid is non-empty. The
        // single & evaluates both sides, and Session["MicrositeUser"] must exist or ToString
        // throws.
        if (Session["MicrositeUser"].ToString() == "1" & !string.IsNullOrEmpty(Session["MS_Spid"] + ""))
        {
            this.cmd.Parameters.AddWithValue("@Spid", Session["MS_Spid"]);
            this.cmd.Parameters.AddWithValue("@Yr", Session["MS_Yr"]);
            this.cmd.Parameters.AddWithValue("@Mn", Session["MS_Mn"]);
        }
        else
        {
            this.cmd.Parameters.AddWithValue("@Spid", Session["Spid"]);
            // Outside the microsite branch, @Yr and @Mn are the Year and Month parts of
            // current_Period.
            this.cmd.Parameters.AddWithValue("@Yr", ((DateTime)Session["current_Period"]).Year);
            this.cmd.Parameters.AddWithValue("@Mn", ((DateTime)Session["current_Period"]).Month);
        }
        // The day always comes from current_Period, even in the microsite branch, so that key must
        // hold a DateTime in both cases.
        this.cmd.Parameters.AddWithValue("@Dt", ((DateTime)Session["current_Period"]).Day);

        this.cmd.Parameters.AddWithValue("@Ecode", Session["Ecode"]);


        this.cmd.Parameters.AddWithValue("@PageID", this.Session["PageTitle"]);
        this.cmd.Parameters.AddWithValue("@TID", this.Session["TabID"]);

        this.cmd.Parameters.AddWithValue("@CatID", Session["CatID"]);
        this.cmd.Parameters.AddWithValue("@LocID", Session["LocID"]);

        // These three are sent as SQL NULL only when MS_Spid is empty; when it is set, they are
        // not added to the command at all.
        if (string.IsNullOrEmpty(Session["MS_Spid"] + ""))
        {
            this.cmd.Parameters.Add("@ReportingOffice", SqlDbType.VarChar).Value = DBNull.Value;
            this.cmd.Parameters.Add("@Hyr", SqlDbType.Int).Value = DBNull.Value;
            this.cmd.Parameters.Add("@Hmn", SqlDbType.Int).Value = DBNull.Value;
        }

        this.cmd.Parameters.Add("@Export", SqlDbType.TinyInt).Value = 0;


        // These defaults only reach later readers of the session; @PageID and @TID above have
        // already taken their values.
        if (this.Session["TabID"] == null)
        {
            this.Session["TabID"] = 0;
        }
        if (this.Session["PageTitle"] == null)
        {
            this.Session["PageTitle"] = "0";
        }
        // Export and PageBreak are always 0 here.
        this.cmd.Parameters.Add("@PageBreak", SqlDbType.TinyInt).Value = 0; // if 0 then without page break


        //* Parameter to store Current_Emp_Command_Execution Result
        this.cmd.Parameters.Add("return_value", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

        //* View data in datagridview
        DataTable Dt = new DataTable();
        // Loads the whole result set over the connection opened above; the grid then pages it in
        // memory.
        new SqlDataAdapter(this.cmd).Fill(Dt);

        // With no rows, the grid is cleared and SqlDataSource1 is reset to the same procedure with
        // placeholder values before a second bind.
        if (Dt.Rows.Count == 0)
        {
            GridView1.DataSource = null;
            GridView1.DataBind();

            SqlDataSource1.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
            SqlDataSource1.SelectCommand = "COspEss_M1_Atten_Rpt_View2";
            SqlDataSource1.SelectParameters.Clear();

            SqlDataSource1.SelectParameters.Add("@Spid", "0");
            SqlDataSource1.SelectParameters.Add("@Yr", "0");
            SqlDataSource1.SelectParameters.Add("@Mn", "0");
            SqlDataSource1.SelectParameters.Add("@Dt", "0");

            SqlDataSource1.SelectParameters.Add("@Ecode", "0");

            SqlDataSource1.SelectParameters.Add("@PageID", "0");
            //* param2 name TabID
            SqlDataSource1.SelectParameters.Add("@TID", "0");

            SqlDataSource1.SelectParameters.Add("@CatID", "0");
            SqlDataSource1.SelectParameters.Add("@LocID", "0");

            // Unlike the DBNull used on the main command, ReportingOffice here receives the
            // literal text "Null".
            SqlDataSource1.SelectParameters.Add("@ReportingOffice", "Null");

            SqlDataSource1.SelectParameters.Add("@Hyr", "0");
            SqlDataSource1.SelectParameters.Add("@Hmn", "0");

            SqlDataSource1.SelectParameters.Add("@Export", "0");

            SqlDataSource1.SelectParameters.Add("@PageBreak", "0");

            GridView1.DataBind();
        }
        else
        {
            GridView1.DataSource = Dt;
            // 20 rows per page: for example, 45 rows give page indexes 0 to 2, with index 2
            // holding rows 41 to 45.
            GridView1.AllowPaging = true;
            GridView1.PageSize = 20;
            GridView1.DataBind();
        }
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The index is set before re-querying so the bind inside populate_Response shows the
        // requested slice of the reloaded table.
        GridView1.PageIndex = e.NewPageIndex;
        populate_Response();
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Restores the caller's title before leaving, since PageTitle was overwritten with this
        // page's id on entry.
        this.Session["PageTitle"] = "" + this.Session["CallPgTitle"];
        Response.Redirect("~/MyProfile/P_SelReq.aspx?Refresh=Y");
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header, footer and pager rows are skipped; only data rows get click handlers.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            DataRowView dr = (DataRowView)e.Row.DataItem;

            for (int i = 0; i <= e.Row.Cells.Count - 1; i++)
            {
                // Microsite users get a handler on every non-empty cell; other users get one only
                // on the third cell.
                if (Session["MicrositeUser"].ToString() == "1")
                {
                    // "&nbsp;" is what GridView renders for an empty or null cell.
                    if (e.Row.Cells[i].Text != "&nbsp;")
                    {
                        e.Row.Cells[i].Attributes.Add("style", "cursor:pointer; text-decoration:underline;");
                        // The argument joins the row and column indexes as text: row 3, column 1
                        // gives "Select$31".
                        e.Row.Cells[i].Attributes.Add("ondblclick", ClientScript.GetPostBackClientHyperlink(this.GridView1, "Select$" + e.Row.RowIndex + i.ToString()));

                    }
                }
                else
                {
                    // Each pass re-sets the same two attributes on the third cell, so the argument
                    // that remains carries the last column index. With five columns in row 0 that
                    // is "Select$04". Rows need at least three cells.
                    e.Row.Cells[2].Attributes.Add("style", "cursor:pointer; text-decoration:underline;");
                    e.Row.Cells[2].Attributes.Add("ondblclick", ClientScript.GetPostBackClientHyperlink(this.GridView1, "Select$" + e.Row.RowIndex + i.ToString()));

                }

            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Pager customisation is skipped unless the session flag RoGridActive is exactly "Y".
        if (Session["RoGridActive"] == null || Session["RoGridActive"].ToString() != "Y")
        {
            return;
        }
        GridViewRow tr = this.GridView1.BottomPagerRow;
        for (short jj = 0; jj <= tr.Controls.Count - 1; jj++)
        {
            if (Conversions.ToBoolean(tr.GetType() == typeof(TableCell)))
            {
                TableCell tc2 = (TableCell)tr.Controls[jj];
                for (short kk = 0; kk <= tc2.Controls.Count - 1; kk++)
                {
                    if (Conversions.ToBoolean(tc2.GetType() == typeof(Table)))
                    {
                        Table cc = (Table)tc2.Controls[1];
                        for (short mm = 0; mm <= cc.Rows.Count - 1; mm++)
                        {
                            TableRow tc = cc.Rows[mm];
                            for (short nn = 0; nn <= tc.Controls.Count - 1; nn++)
                            {
                                if (Conversions.ToBoolean(tc.GetType() == typeof(TableRow)))
                                {
                                    TableCell tc3 = (TableCell)tc.Controls[nn];
                                    for (short ll = 0; ll <= tc3.Controls.Count - 1; ll++)
                                    {
                                        if (Conversions.ToBoolean(tc3.GetType() == typeof(LinkButton)))
                                        {
                                            LinkButton lb;
                                            lb = (LinkButton)tc3.Controls[ll];
                                            if (Conversions.ToBoolean(lb.Text == ">>"))
                                            {
                                                string kk1 = "~/Ess/LogOut.aspx";
                                                string RdcrName = "LogOut";
                                                lb.Attributes.Add("OnClientClick", String.Concat("LoadTheProfilePage('", kk1, "');"));
                                            }
                                        }
                                        else if (Conversions.ToBoolean(tc3.GetType() == typeof(Literal)))
                                        {
                                            Literal lb;
                                            lb = (Literal)tc3.Controls[ll];
                                        }
                                        else if (Conversions.ToBoolean(tc3.GetType() == typeof(DropDownList)))
                                        {
                                            DropDownList lb;
                                            lb = (DropDownList)tc3.Controls[ll];
                                            lb.Attributes.Add("OnMouseDown", "javascript:ShowDropDownPointer('" + lb.ClientID + "','CD');");
                                            lb.Attributes.Add("OnMouseUp", "javascript:ShowDropDownPointer('" + lb.ClientID + "','CU')");
                                            lb.Attributes.Add("OnKeyDown", "javascript:ShowDropDownPointer('" + lb.ClientID + "','KD')");
                                            lb.Attributes.Add("OnKeyUp", "javascript:ShowDropDownPointer('" + lb.ClientID + "','KU')");
                                        }

                                    }

                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
