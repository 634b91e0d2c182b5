/*
 * Builds a report of which employees have accepted a chosen policy document. Filter choices come
 * back through hidden fields, and a change handler copies each into a label. Each label holds a
 * comma list that GetFilterCondition quotes with BuiltSqlString and joins into an " and ..." SQL
 * fragment. That fragment is kept in hdnFilterCond. BindGrid passes it, with the document id,
 * status and employee-status value, to the component's query, binds the result and switches the
 * MultiView to the results view. The same grid can be exported as an Excel-typed HTML download.
 */
using System;
using System.Text;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.IO;

public partial class ADM_PolicyDocAcceptanceReport : System.Web.UI.Page
{
    /// <summary>
    /// Page_Load reuses this field only for the document-title list; BindGrid declares its own
    /// local table.
    /// </summary>
    private DataTable dt = null;
    private BridaFen.HomePageComp objComp;

    /// <summary>
    /// Cell positions used by gvList_RowDataBound, so the grid's column order must match these
    /// indexes.
    /// </summary>
    private const int cemp_t_code = 0;
    private const int cemp_name = 1;
    private const int cDocumentTitle = 2;
    private const int cDateTime = 3;
    private const int cStatus = 4;

    /// <summary>
    /// All setup runs only on the first request; later postbacks rely on view state for the
    /// dropdown and hidden values.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), "") + " - Acceptance Report";
            General.ValidateRoleEmp("3,18");

            gvList.PageSize = General.GridPageSize;

            // A zero result stops setup here, leaving the document dropdown unbound.
            if (General.ValidatePageAccess("~/ADM/CompPolicyDocMast.aspx?mnusr=menu__1503") == 0) return;

            objComp = new BridaFen.HomePageComp();
            dt = objComp.GetDocTitle();
            if (dt.Rows.Count > 0)
            {
                drpDocTitle.DataSource = dt;
                drpDocTitle.DataTextField = "DocTitle";
                drpDocTitle.DataValueField = "DocId";
                drpDocTitle.DataBind();
                // A blank first entry lets BindGrid detect "no document chosen" through an empty
                // SelectedValue.
                drpDocTitle.Items.Insert(0, new ListItem("", ""));
            }

            // Setting "hr" makes GetFilterCondition append the session's AllowALL and RestrictALL
            // clauses.
            hdnCall.Value = "hr";

            rdoEmp.SelectedIndex = 1;
            // The handler ignores its arguments, so passing nulls runs it directly to seed
            // hdnEmpStatus and hdnFilterCond from the default radio choice.
            rdoEmp_SelectedIndexChanged(null, null);

            MultiView1.SetActiveView(FilterView);
        }
    }

    /// <summary>
    /// Theme must be set at or before PreInit for ASP.NET to apply it.
    /// </summary>
    private void Page_PreInit(Object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Replaces the header captions and reformats the date cell of each data row.
    /// </summary>
    protected void gvList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cemp_t_code].Text = "Employee Code";
            e.Row.Cells[cemp_name].Text = "Employee Name";
            e.Row.Cells[cDocumentTitle].Text = "Document Title";
            e.Row.Cells[cDateTime].Text = "Acc. Date Time";
            e.Row.Cells[cStatus].Text = "Status";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            try
            {
                // Text that is not a parseable date makes Convert throw; the empty catch then
                // leaves the cell's raw text in place.
                if (Server.HtmlDecode(e.Row.Cells[cDateTime].Text) != "")
                {
                    // The format gives a two-digit day, short month name, two-digit year and
                    // 12-hour time with an AM/PM marker.
                    e.Row.Cells[cDateTime].Text = string.Format("{0:dd-MMM-yy hh:mm tt}", Convert.ToDateTime(e.Row.Cells[cDateTime].Text));
                }
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Any exception from binding is swallowed, so the user stays on the current view with no
    /// message.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            BindGrid(Convert.ToString(DrpAccepted.SelectedValue), true);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// strStatus is the accepted or not-accepted choice from the dropdown; IsView decides whether
    /// the count labels are refreshed.
    /// </summary>
    protected void BindGrid(string strStatus, bool IsView)
    {
        try
        {
            if (Convert.ToString(drpDocTitle.SelectedValue) != "")
            {
                DataTable dt = new DataTable();
                objComp = new BridaFen.HomePageComp();

                // The filter is rebuilt from the current labels rather than read from
                // hdnFilterCond, so it reflects the latest selections.
                string strFilterCond = GetFilterCondition();
                hdnFilterCond.Value = strFilterCond;
                dt = objComp.GetDocAcceptEmpList(Convert.ToString(drpDocTitle.SelectedValue), strStatus, strFilterCond, hdnEmpStatus.Value);

                gvList.DataSource = dt;
                gvList.DataBind();

                if (gvList.Rows.Count > 0)
                {
                    if (IsView)
                    {
                        int Acc = 0, NotAcc = 0;
                        // The count filters match the Status text exactly, so a row with any other
                        // status counts toward the total but toward neither label.
                        DataView dv = new DataView(dt);
                        dv.RowFilter = "Status = 'Accepted'";
                        Acc = dv.ToTable().Rows.Count;

                        dv = new DataView(dt);
                        dv.RowFilter = "Status = 'Not Accepted'";
                        NotAcc = dv.ToTable().Rows.Count;

                        // The total is taken from the grid's rendered rows, not from the
                        // DataTable.
                        lblTotalRecords.Text = gvList.Rows.Count.ToString();
                        lblAccepted.Text = Acc.ToString();
                        lblNotAccepted.Text = NotAcc.ToString();
                    }

                    gvList.PageIndex = 0;

                    // Index 1 is the results view; btnBackonFilter_Click returns to FilterView.
                    MultiView1.ActiveViewIndex = 1;

                }
                else
                {
                    Message.ShowInfo_UP(this.Page, "No details available", "Info");
                }

            }
            else
            { Message.ShowInfo_UP(this.Page, "Please select document title.", "Info"); }
        }
        catch (Exception)
        {
        }
    }

    protected void btnBack_Click(object sender, System.EventArgs e)
    {
        // Passing false lets the current request finish instead of ending it at the redirect.
        Response.Redirect("CompPolicyDocMast.aspx?mnusr=menu__1503", false);
    }

    protected void btnBackonFilter_Click(object sender, System.EventArgs e)
    {
        MultiView1.SetActiveView(FilterView);
    }

    /// <summary>
    /// A change of employee status clears any picked employees, since they were chosen under the
    /// previous status.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        HdnEmp.Value = string.Empty;
        lEmp.Text = string.Empty;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Each non-empty label adds one " and column in (...)" clause. The company text is split on
    /// '-' and only its last part is used: "X-Y-12" gives " and empinfo.CompId ='12'". Any error
    /// redirects to the error page and returns an empty string.
    /// </summary>
    private string GetFilterCondition()
    {
        try
        {
            StringBuilder stb = new StringBuilder();
            if (txtCompanyName.Text != string.Empty)
                stb.Append(" and empinfo.CompId =" + BuiltSqlString(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
            if (lGrade.Text != "")
                stb.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
            if (lBranch.Text != "")
                stb.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
            if (lDept.Text != "")
                stb.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
            if (lDivision.Text != "")
                stb.Append(" and empinfo.divisionid in (" + BuiltSqlString(lDivision.Text) + ")");
            if (lGroup.Text != "")
                stb.Append(" and empinfo.Groupid in (" + BuiltSqlString(lGroup.Text) + ")");
            if (lCategory.Text != "")
                stb.Append(" and empinfo.Categoryid in (" + BuiltSqlString(lCategory.Text) + ")");
            if (lUnit.Text != "")
                stb.Append(" and empinfo.Unitid in (" + BuiltSqlString(lUnit.Text) + ")");
            if (lEmp.Text != "")
            { stb.Append(" and empinfo.emp_code in (" + BuiltSqlString(lEmp.Text) + ")"); }

            // hdnFilterCondEmp keeps only the user's selections, stored before the session-based
            // clauses are added.
            hdnFilterCondEmp.Value = stb.ToString();
            if (hdnCall.Value.ToLower() == "hr")
            {
                // Both session values must be present; if either is missing, neither clause is
                // added.
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    stb.Append(" AND ");
                    stb.Append(Convert.ToString(Session["AllowALL"]));
                    stb.Append(" AND ");
                    stb.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }

            return stb.ToString();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Splits a comma list, skipping empty entries, doubles each single quote and wraps every item
    /// in quotes. For example, "A,B'C" becomes "'A','B''C',", and the trailing comma is then
    /// removed to give "'A','B''C'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            StringBuilder strBuilder = new StringBuilder();
            string[] mInChar;
            string strChar;
            string mRetStr;
            mInChar = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

            foreach (String strCh in mInChar)
            {
                strChar = strCh.Replace("'", "''");
                strBuilder.Append("'" + strChar + "',");
            }

            if (strBuilder.ToString() != "")
            {
                if (strBuilder.ToString().Substring(strBuilder.ToString().Length - 1, 1) == "")
                {

                    strBuilder.Remove(strBuilder.Length - 1, 1);

                }
            }

            // This drops the final comma. An input with no entries leaves the builder empty, so
            // Substring throws and the catch redirects to the error page.
            mRetStr = strBuilder.ToString().Substring(0, strBuilder.ToString().Length - 1);

            return mRetStr;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Choosing a company blanks the employee label but keeps the other filters.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        this.txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// The hidden value may carry stray commas at either end. For ",5,7,", the trailing comma is
    /// cut to give ",5,7", then the leading one to give "5,7".
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        this.lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";

            if (lGrade.Text.Substring((lGrade.Text.Length) - 1, 1) == ",")
            {

                lGrade.Text = lGrade.Text.Substring(0, (lGrade.Text.Length - 1));
                // A value of just "," becomes empty here, and the method returns before the filter
                // is rebuilt.
                if (lGrade.Text == "")
                {

                    return;
                }
            }

            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, (lGrade.Text.Length - 1));

            }
        }
        // Unlike the branch, department, division, unit, category and group handlers, this rebuild
        // also runs when the grade is cleared.
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming as the grade handler, but the filter is rebuilt only when the branch text is
    /// non-empty.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        this.lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            if (lBranch.Text.Substring((lBranch.Text.Length) - 1, 1) == ",")
            {

                lBranch.Text = lBranch.Text.Substring(0, (lBranch.Text.Length - 1));
                if (lBranch.Text == "")
                {

                    return;
                }
            }

            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, (lBranch.Text.Length - 1));

            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Department selection follows the branch handler's trimming, and the filter is rebuilt only
    /// when the text is non-empty.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        this.lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";

            if (lDept.Text.Substring((lDept.Text.Length) - 1, 1) == ",")
            {

                lDept.Text = lDept.Text.Substring(0, (lDept.Text.Length - 1));
                if (lDept.Text == "")
                {

                    return;
                }
            }

            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, (lDept.Text.Length - 1));

            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }


    /// <summary>
    /// Division selection uses the same trim-and-rebuild steps, again only for non-empty text.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        this.lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring((lDivision.Text.Length) - 1, 1) == ",")
            {

                lDivision.Text = lDivision.Text.Substring(0, (lDivision.Text.Length - 1));
                if (lDivision.Text == "")
                {

                    return;
                }
            }

            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, (lDivision.Text.Length - 1));

            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Unit selection uses the same trim-and-rebuild steps.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        this.lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring((lUnit.Text.Length) - 1, 1) == ",")
            {

                lUnit.Text = lUnit.Text.Substring(0, (lUnit.Text.Length - 1));
                if (lUnit.Text == "")
                {

                    return;
                }
            }

            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, (lUnit.Text.Length - 1));

            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Category selection uses the same trim-and-rebuild steps.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        this.lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring((lCategory.Text.Length) - 1, 1) == ",")
            {

                lCategory.Text = lCategory.Text.Substring(0, (lCategory.Text.Length - 1));
                if (lCategory.Text == "")
                {

                    return;
                }
            }

            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, (lCategory.Text.Length - 1));

            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Group selection uses the same trim-and-rebuild steps.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        this.lGroup.Text = HdnGroup.Value;

        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring((lGroup.Text.Length) - 1, 1) == ",")
            {

                lGroup.Text = lGroup.Text.Substring(0, (lGroup.Text.Length - 1));
                if (lGroup.Text == "")
                {

                    return;
                }
            }

            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, (lGroup.Text.Length - 1));

            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// The shared helper is given HdnEmp, rdoEmp and hdnEmpStatus by reference before the employee
    /// list is copied into the label.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        this.lEmp.Text = HdnEmp.Value;

        // Unlike the other handlers, picking employees leaves the company, grade and unit filters
        // in place.
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring((lEmp.Text.Length) - 1, 1) == ",")
            {

                lEmp.Text = lEmp.Text.Substring(0, (lEmp.Text.Length - 1));
                if (lEmp.Text == "")
                {

                    return;
                }
            }

            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, (lEmp.Text.Length - 1));

            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Both hidden fields and labels are cleared, so neither the next change event nor
    /// GetFilterCondition picks up old selections.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        try
        {
            this.HdnGrade.Value = "";
            this.HdnBranch.Value = "";
            this.HdnDept.Value = "";
            this.HdnDivision.Value = "";
            this.HdnUnit.Value = "";
            this.HdnCategory.Value = "";
            this.HdnGroup.Value = "";
            this.HdnEmp.Value = "";
            this.hdnFilterCond.Value = "";
            this.HdnCompany.Value = "";

            this.lGrade.Text = "";
            this.lBranch.Text = "";
            this.lDept.Text = "";
            this.lDivision.Text = "";
            this.lUnit.Text = "";
            this.lCategory.Text = "";
            this.lGroup.Text = "";
            this.lEmp.Text = "";
            this.txtCompanyName.Text = "";
            // With every label empty, the rebuilt filter holds at most the session clauses.
            this.hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// The exception is stored in a shared slot on the helper class before redirecting, so the
    /// error page can read it.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        SpineCommon.GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }

    /// <summary>
    /// Sends the grid as HTML with an Excel content type and an .xls file name.
    /// </summary>
    protected void btnExportExcel_Click(object sender, System.EventArgs e)
    {
        StringBuilder sb = new StringBuilder();
        try
        {
            string Headerline = "style='background: #669980;color:White;font-weight:bold;height:25px;'";

            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition", "attachment;filename=PolicyDocAcceptanceReport.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";

            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);

                // Rebinding first means the export reflects the current filters and status, not a
                // stale grid.
                btnView_Click(this, EventArgs.Empty);

                // HeaderRow is null if binding produced no rows; the resulting exception is
                // swallowed by the outer catch.
                for (int i = 0; i < gvList.HeaderRow.Cells.Count; i++)
                {
                    gvList.HeaderRow.Cells[i].Style.Add("color", "black");
                    gvList.HeaderRow.Cells[i].Style.Add("background", "#669980");
                }

                gvList.RenderControl(hw);
                sb = new StringBuilder();
                sb.Append(sw.ToString());
                // Inline styles replace the header class and add cell borders, since the
                // downloaded file has no access to the page stylesheet.
                sb.Replace("class=\"SpineTDLight\"", Headerline);
                sb.Replace("<td>", "<td style='border: 1px solid #e5e5e5 !important;'>");
                Response.Output.Write(sb.ToString());
                Response.Flush();
                // Response.End stops further page output after the flush, so only the grid HTML is
                // sent.
                Response.End();
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Left empty so RenderControl can render the grid by itself, outside a server form, without
    /// ASP.NET throwing.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }
}
