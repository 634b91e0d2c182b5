/*
 * Page that lists issued training content or distributed reports in the cboReports dropdown and
 * binds GridView1. When a grid row is selected, it stores the chosen ids and the lock and test
 * flags in session, then redirects to TrOnlineView.aspx. Page_Init applies the session language
 * and, once after a language change, a custom date format. Page_Load fills the dropdown on the
 * first request and binds the grid, whose DataBound and RowDataBound handlers show the note panel
 * and attach hover scripts. A Leave query parameter skips all of this setup.
 */
using System; using System.Collections; using System.Configuration; using System.Data; using System.Linq; using System.Web; using System.Web.Security; using System.Web.UI; using System.Web.UI.HtmlControls; using System.Web.UI.WebControls; using System.Web.UI.WebControls.WebParts; using System.Xml.Linq;
using System.Data.SqlClient;
using SpineCommon;
using System.Globalization;
using System.Threading;


public partial class Training_TrOnlineConView : System.Web.UI.Page
{
    /// <summary>
    /// Database helper used by FillData and GridView1_SelectedIndexChanged; the latter closes it in
    /// its finally block.
    /// </summary>
    databaseConnect dbobj = new databaseConnect();

    protected void Page_Init(object sender, EventArgs e)
    {
        // Culture and UICulture come from GbCurrLanguage on every request. The thread culture
        // below is replaced only when GbDTLangChange holds a value other than empty or "0".
        if (Request.QueryString["Leave"] == null)
        {
            Culture = Session["GbCurrLanguage"].ToString();
            UICulture = Session["GbCurrLanguage"].ToString();
            if (Session["GbDTLangChange"] != null)
            {
                if (Session["GbDTLangChange"].ToString().Length > 0 && Session["GbDTLangChange"].ToString() != "0")
                {
                    // The culture is built with user overrides, then given a / separator, yyyy/M/d
                    // for ja-JP or d/M/yyyy otherwise, and 24-hour H:mm times. Resetting
                    // GbDTLangChange to "0" makes this run on one request only.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(Session["GbCurrLanguage"].ToString(), true);
                    Thread.CurrentThread.CurrentCulture.DateTimeFormat.DateSeparator = "/";
                    if (Session["GbCurrLanguage"].ToString() == "ja-JP")
                    {
                        Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/M/d";
                    }
                    else
                    {
                        Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "d/M/yyyy";
                    }
                    Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "H:mm";
                    Session["GbDTLangChange"] = "0";
                }
            }
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["Leave"] == null)
        {
            // FillData always ends by inserting the Select item, so the count check passes
            // whenever FillData returns and the grid is bound. Binding raises GridView1_DataBound,
            // which resets the note visibility hidden here.
            if (!IsPostBack)
            {
                pnlNote.Visible = false;
                trTraningNote.Visible = false;
                FillData();
                if (cboReports.Items.Count > 0)
                {
                    GridView1.DataBind();
                }
            }
        }
    }
    public void FillData()
    {
        if (cboReports.Visible == true)
        {
            cboReports.Items.Clear();
        }

        SqlDataReader ssql;

        string query;
        // Empty Ri or Vessel values count as 0; otherwise both are parsed as whole numbers.
        Int64 iVsl;
        Int64 RI_ID = 0;
        if (Session["Ri"].ToString() != "")
        {
            RI_ID = Convert.ToInt64(Session["Ri"].ToString());
        }
        if (Session["Vessel"].ToString() != "")
        {
            iVsl = Convert.ToInt64(Session["Vessel"].ToString());
        }
        else
        {
            iVsl = 0;
        }
        // With a vessel and a site, issued Training_Content rows for that site are listed. With a
        // vessel but no site, issued TD_DIST_REPORT rows are listed, with DR_ID renamed TR_ID to
        // match. With no vessel, the CSP_GET_TRAINING_CONTENT_LIST procedure supplies the list.
        // VSL_ID 0 rows match every vessel, so Vessel 12 and Ri 3 list site 3 rows for vessel 12
        // or 0.
        if (iVsl > 0)
        {
            if (RI_ID > 0)
            {
                query = "select TR_TITLE as Title, TR_ID from Training_Content where TR_ISSUED = 'Y' AND RI_ID = " + RI_ID + " AND ((VSL_ID = " + iVsl + ") or (VSL_ID = 0)) order by TR_ID, TR_TITLE";
            }
            else
            {
                query = "select DR_TITLE as Title, DR_ID as TR_ID from TD_DIST_REPORT Where DR_ISSUED = 'Y' AND ((VSL_ID = " + iVsl + ") or (VSL_ID = 0)) order by DR_ID, DR_Title";
            }
        }
        else
        {
            query = "[CSP_GET_TRAINING_CONTENT_LIST]";
        }


        ssql = dbobj.selectRows(query);
        if (ssql != null)
        {
            if (ssql.HasRows == true)
            {
                cboReports.Visible = true;
                Label1.Visible = true;
                lblMsg.Visible = false;
                // Columns are read by position, so every query and the procedure must return the
                // title first and the id second.
                while (ssql.Read())
                {
                    cboReports.Items.Add(new ListItem(ssql[0].ToString(), ssql[1].ToString()));
                }
            }
            else
            {
                // No rows hides the dropdown and its label and shows the No Records Found message
                // instead.
                Label1.Visible = false;
                cboReports.Visible = false;
                lblMsg.Visible = true;
                lblMsg.Text = "No Records Found.";
            }

            ssql.Close();
        }
        // Select with value 0 is always put first, even when no rows were found or the reader was
        // null.
        cboReports.Items.Insert(0, new ListItem("Select", "0"));
    }
    /// <summary>
    /// Each dropdown change rebinds the grid, raising GridView1_DataBound again.
    /// </summary>
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        GridView1.DataBind();
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The row's data key goes to DR_ID, and two values are read from the first cell with
            // GetGridCellValue under the names VslIdHid and Tr_ID.
            Session["DR_ID"] = GridView1.SelectedDataKey.Value.ToString();
            Session["VId"] = GetGridCellValue(GridView1.SelectedRow.Cells[0], "VslIdHid");
            Session["TrID"] = GetGridCellValue(GridView1.SelectedRow.Cells[0], "Tr_ID");

            if (Session["DR_ID"] == null)
            {
                Session["DR_ID"] = "0";
            }

            SqlDataReader ssqlTest;
            string queryTest;

            // A positive DR_ID selects a Training_Content row by that id and marks DR_TR as T. A
            // DR_ID of 0 looks up TD_DIST_REPORT by TrID and marks D. For example, key 15 reads
            // TR_ID 15, while key 0 with TrID 7 reads DR_ID 7.
            if (Convert.ToInt64(Session["DR_ID"].ToString()) > 0)
            {
                queryTest = "Select TR_LOCK,TR_TEST from Training_Content where TR_ID = " + Convert.ToInt64(Session["DR_ID"].ToString());
                Session["DR_TR"] = "T";
            }
            else
            {
                queryTest = "Select DR_LOCK,DR_TEST,TR_DEF_ID TR_TYPE,TR_SUB_DEF_ID TRSUB_TYPE from TD_DIST_REPORT where DR_ID = " + Convert.ToInt64(Session["TrID"].ToString());
                Session["DR_TR"] = "D";
            }

            Session["Command"] = "";

            ssqlTest = dbobj.selectRows(queryTest);
            if (ssqlTest != null)
            {

                // The first row's column 0 is the lock flag and column 1 the test flag. Only a
                // lock of exactly Y is passed on as LOCK=Y; any other value gives an empty LOCK,
                // and with no row both flags go empty.
                if (ssqlTest.HasRows == true)
                {
                    ssqlTest.Read();
                    Session["LockEntry"] = ssqlTest[0].ToString();
                    Session["Test_Allow"] = ssqlTest[1].ToString();

                    if (ssqlTest[0].ToString() == "Y")
                    {
                        Response.Redirect("TrOnlineView.aspx?VId=" + Session["VId"] + "&TrID=" + Session["TrID"] + "&LOCK=Y&TEST=" + ssqlTest[1].ToString() + "", false);
                    }
                    else
                    {
                        Response.Redirect("TrOnlineView.aspx?VId=" + Session["VId"] + "&TrID=" + Session["TrID"] + "&LOCK=&TEST=" + ssqlTest[1].ToString() + "", false);
                    }
                }
                else
                {
                    Response.Redirect("TrOnlineView.aspx?VId=" + Session["VId"] + "&TrID=" + Session["TrID"] + "&LOCK=&TEST=&", false);
                }

                // Redirect with false leaves the response running, so the reader is closed here
                // and dbobj in the finally block, which also runs if any step above throws.
                ssqlTest.Close();
            }


        }
        finally
        {
            dbobj.Close();
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            // Data rows lose their tooltip and hover handlers first, so RowTooltipFormating alone
            // decides which handlers the row ends up with. The cast yields null when the first
            // cell's second control is not a HyperLink, and then nothing is attached.
            case DataControlRowType.DataRow:
                e.Row.ToolTip = null;
                e.Row.Attributes["onmouseover"] = null;
                e.Row.Attributes["onmouseout"] = null;
                RowTooltipFormating(e.Row.Cells[0].Controls[1] as HyperLink, "Content", "hdrContentImg", "IssueToolTip", "Created", e, "CreatedHidden");
                break;
        }
    }

    private void RowTooltipFormating(object tooltipswitch, string headerdivname, string headerdivclass, string row_class, string column_name, GridViewRowEventArgs e, string hidden_column_name)
    {

        // Only a present link with the Content header name is handled. A link hidden with Display
        // none gets handlers only when cell 5 reads Y, and they point at the Label in cell 5. A
        // visible link gets handlers that pass the row itself.
        if ((tooltipswitch != null) && headerdivname == "Content")
        {
            if (((HyperLink)tooltipswitch).Style["Display"] == "none")
            {
                if (e.Row.Cells[5].Text.ToString() == "Y")
                {
                    e.Row.Attributes["onmouseover"] = "MouseEvents('" + ((Label)e.Row.Cells[5].Controls[1]).ClientID + "','" + e.Row.Cells[0].ClientID + "')";
                    e.Row.Attributes["onmouseout"] = "MouseEventsOut(this,'" + e.Row.Cells[0].ClientID + "')";
                }
            }
            else
            {
                e.Row.Attributes["onmouseover"] = "MouseEvents(this,'" + e.Row.Cells[0].ClientID + "')";
                e.Row.Attributes["onmouseout"] = "MouseEventsOut(this,'" + e.Row.Cells[0].ClientID + "')";
            }
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // With rows, dataTableinit is called and the note row and panel are shown; an empty grid
        // hides both.
        if (GridView1.Rows.Count > 0)
        {
            dataTableinit();
            trTraningNote.Visible = true;
            pnlNote.Visible = true;
        }
        else
        {
            trTraningNote.Visible = false;
            pnlNote.Visible = false;
        }
    }
}
