/*
 * Shows an employee's qualification records in Repeater1, formatting each bound item, and can
 * switch between the viewer's own record and an employee picked from a filter. On first load,
 * Page_Load reads the encoded "reqfor" and "MgrDesk" query values, stores the employee code in
 * hdnEmpCode and calls FillGrid. HdnEmp_ValueChanged later sets a new code and calls FillGrid
 * again. FillGrid also loads ds3, a column-setup table that the grid row handlers read for header
 * captions (row 0) and visibility flags (row 2). hdnGccLicense is set when the license check
 * reports the UAE version, and then hides three labels on each item.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BridaFen;
using SpineEssData;
using SpineCommon;

public class qualiDetails : System.Web.UI.Page
{
    protected Label lblHeading;
    protected Label lblMsg;
    protected Label Label2;
    protected TextBox lEmp;
    protected HtmlImage Img1;
    protected HtmlTableRow trEmpFilter;
    protected Repeater Repeater1;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected HiddenField txtHFld;
    protected HiddenField HdnEmp;
    protected HiddenField hdnCallFrom;
    protected HiddenField hdnEmpCode;
    protected HiddenField hdnGccLicense;

    /// <summary>
    /// Created fresh in each FillGrid call; the instances are not kept between requests.
    /// </summary>
    EmpInfo objEmpinfo;
    EmpPersonalDetail obj;
    /// <summary>
    /// Column-setup data loaded by FillGrid; the row-bound handlers index rows 0 and 2 and one
    /// column per grid cell, so it must hold at least three rows.
    /// </summary>
    DataSet ds3;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, postbacks included, so a message never carries over to the
        // next response.
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            // A decoded "MgrDesk" value that is not empty means the page serves a manager view;
            // the same test picks the master page in Page_PreInit and the employee code in
            // FillGrid.
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
            {
                lblHeading.Text = "Qualification Details";
            }
            General.GetCurrentEmp();

            if (Convert.ToString(Request["reqfor"] ?? "") != "")
            {
                // The decoded caller type is kept in a hidden field so it survives postbacks,
                // because this block runs only on first load.
                hdnCallFrom.Value = General.DecodeData(Request["reqfor"]);
            }
            // An empty or "emp" caller views their own record, so the current employee's code is
            // used and the employee filter row is hidden.
            if (Convert.ToString(hdnCallFrom.Value ?? "") == "emp" || Convert.ToString(hdnCallFrom.Value ?? "") == "")
            {
                hdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());
                trEmpFilter.Visible = false;
            }
            // For "hr" callers, ValidateRoleEmp is called with "3,8" and hdnEmpCode is left unset
            // until an employee is picked through HdnEmp.
            if (hdnCallFrom.Value == "hr")
            {
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,8");
            }
            SpineEssData.SpineEssData object1 = new SpineEssData.SpineEssData();

            // The license check reads the key from the "ModuleKey" session entry; its UAE_version
            // result drives the GCC flag used while items bind.
            object1.ValidateEssKey(Convert.ToString(HttpContext.Current.Session["ModuleKey"]));
            if (object1.UAE_version == true)
            {
                hdnGccLicense.Value = "Y";
            }


            FillGrid();

            // The "No details available" notice is shown only for own-record views; an HR view
            // with no employee chosen yet stays silent.
            if (Repeater1.Items.Count == 0)
            {
                if (Convert.ToString(hdnCallFrom.Value ?? "") == "emp" || Convert.ToString(hdnCallFrom.Value ?? "") == "")
                {
                    Message.ShowInfo(this, "No details available", "Info");
                }
            }

        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Same logic as GridView1_RowDataBound, driven by the same ds3 table.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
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
        else if (e.Row.RowIndex > -1)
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

    /// <summary>
    /// Rows without a data index, such as the header, whose cell text matches the ds3 column name
    /// (ignoring case) get the caption from ds3 row 0. Any column whose row 2 value is "0" is
    /// hidden. For example, if Rows[2][3] is "0", cell 3 is hidden in the header and in every data
    /// row.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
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
        else if (e.Row.RowIndex > -1)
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
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {


    }
    #region Theme


    // the PreInit event is fired before the page is initialised
    private void Page_PreInit(Object sender, System.EventArgs e)
    {
        // The master page can only be changed this early in the page life cycle, so the
        // manager-view switch is made here rather than in Page_Load.
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
        {
            this.MasterPageFile = "~/MISHR/ManagerDesk.master";
        }

        // setting our theme name
        this.Page.Theme = General.LoadTheme();
    }

    #endregion

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Re-runs the qualification query on SqlDataSource1 through obj, the helper assigned in
        // FillGrid.
        obj.CallFill_Qualification(ref SqlDataSource1);
    }
    protected void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        try
        {
            // Only data items are formatted; header, footer and separator templates are skipped.
            if ((e.Item.ItemType == ListItemType.Item) || (e.Item.ItemType == ListItemType.AlternatingItem))
            {
                Label lblUniversity = null;
                Label lblYear = null;
                Label lblInstitute = null;
                Label lblSpecification = null;
                Label lblGrade = null;
                Label lblLocation = null;
                Label lblDuration = null;
                Label lblUniType = null;
                Label lblCourseType = null;

                lblUniversity = (Label)e.Item.FindControl("lblUniversity");
                lblYear = (Label)e.Item.FindControl("lblYear");
                lblInstitute = (Label)e.Item.FindControl("lblInstitute");
                lblSpecification = (Label)e.Item.FindControl("lblSpecification");
                lblGrade = (Label)e.Item.FindControl("lblGrade");
                lblLocation = (Label)e.Item.FindControl("lblLocation");
                lblDuration = (Label)e.Item.FindControl("lblDuration");
                lblUniType = (Label)e.Item.FindControl("lblUniType");
                lblCourseType = (Label)e.Item.FindControl("lblCourseType");


                // Each label is null-checked and left unchanged when blank, so empty fields render
                // no caption.
                if (lblUniversity != null)
                {
                    if (lblUniversity.Text.Trim() != string.Empty)
                    {
                        // "ABC" becomes the "From" span followed by "ABC University". A name that
                        // already contains "university" in any case gets no extra suffix.
                        lblUniversity.Text = "<span class='qualiFrom'> From </span>" + lblUniversity.Text + ((lblUniversity.Text.ToLower().Contains("university")) ? "" : " University");
                    }
                }
                if (lblYear != null)
                {
                    if (lblYear.Text.Trim() != string.Empty)
                    {
                        lblYear.Text = "<span class='qualiFrom'> In </span><span class='qualiYear'>(" + lblYear.Text + ")</span>";
                    }
                }
                if (lblInstitute != null)
                {
                    if (lblInstitute.Text.Trim() != string.Empty)
                    {
                        lblInstitute.Text = "<span class='qualiFrom1'>Institute : </span>" + lblInstitute.Text;
                    }
                }
                if (lblSpecification != null)
                {
                    if (lblSpecification.Text.Trim() != string.Empty)
                    {
                        lblSpecification.Text = "<span class='qualiFrom1'>Specification : </span>" + lblSpecification.Text;
                    }
                }
                if (lblGrade != null)
                {
                    if (lblGrade.Text.Trim() != string.Empty)
                    {
                        lblGrade.Text = "<span class='qualiFrom1'>Grade : </span>" + lblGrade.Text;
                    }
                }
                if (lblLocation != null)
                {
                    if (lblLocation.Text.Trim() != string.Empty)
                    {
                        lblLocation.Text = "<span class='qualiFrom1'>Location : </span>" + lblLocation.Text;
                    }
                }
                if (lblDuration != null)
                {
                    if (lblDuration.Text.Trim() != string.Empty)
                    {
                        lblDuration.Text = "<span class='qualiDuration'>(" + lblDuration.Text + ")</span>";
                    }
                }
                if (lblUniType != null)
                {
                    if (lblUniType.Text.Trim() != string.Empty)
                    {
                        // Codes 1, 2 and 3 map to text; any other value is kept as it is and still
                        // gets the caption prefix.
                        if (lblUniType.Text == "1")
                        {
                            lblUniType.Text = "Govt";
                        }
                        else if (lblUniType.Text == "2")
                        {
                            lblUniType.Text = "Deemed";
                        }
                        else if (lblUniType.Text == "3")
                        {
                            lblUniType.Text = "Pvt";
                        }
                        lblUniType.Text = "<span class='qualiFrom1'>University Type : </span>" + lblUniType.Text;
                    }
                }
                if (lblCourseType != null)
                {
                    if (lblCourseType.Text.Trim() != string.Empty)
                    {
                        if (lblCourseType.Text == "1")
                        {
                            lblCourseType.Text = "Full Time";
                        }
                        else if (lblCourseType.Text == "2")
                        {
                            lblCourseType.Text = "Part Time";
                        }
                        else if (lblCourseType.Text == "3")
                        {
                            lblCourseType.Text = "Correspndence";
                        }
                        lblCourseType.Text = "<span class='qualiFrom1'>Course Type : </span>" + lblCourseType.Text;
                    }
                }

                // Under the GCC license, the course type, university type and grade labels are
                // hidden on every item.
                if (hdnGccLicense.Value == "Y")
                {
                    lblCourseType.Visible = lblUniType.Visible = lblGrade.Visible = false;
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is stored in GlobalFunctions.gException before the redirect, so the
            // error page can read it.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// HdnEmp carries the employee picked on the client. The text is split on "-" with empty pieces
    /// dropped, and the second piece becomes the code. For example, "Name-123" gives hdnEmpCode
    /// "123". Text without a "-" leaves the code empty.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Cleared first so that a value without a code part does not reuse the previous employee's
        // code.
        hdnEmpCode.Value = "";

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            string[] separators;
            string[] parts;
            separators = new string[] { "-" };
            parts = lEmp.Text.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length > 1)
            {
                hdnEmpCode.Value = Convert.ToString(parts[1]);
            }
            // Only one trailing comma and then one leading comma are removed, and only from the
            // displayed text; the code was already taken above.
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }

            FillGrid();
        }
        else
        {
            FillGrid();
        }
        // The notice appears only when an employee was chosen and nothing was bound.
        if (lEmp.Text != "")
        {
            if (Repeater1.Items.Count == 0)
            {
                Message.ShowInfo(this, "No details available", "Info");
            }
        }
    }
    #region FillGrid
    private void FillGrid()
    {
        try
        {
            objEmpinfo = new EmpInfo(Convert.ToString(Session["Provider"]));
            ds3 = new DataSet();
            ds3 = objEmpinfo.Call_FillList("Qualification Details");
            // Clearing first stops repeated calls, such as on each filter change, from adding a
            // second @emp_code parameter.
            SqlDataSource1.SelectParameters.Clear();
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                SqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, hdnEmpCode.Value);
            }
            else
            {
                // In manager view, the decoded MgrDesk value is parsed as an integer. A
                // non-numeric value throws and ends in the empty catch below.
                SqlDataSource1.SelectParameters.Add("@emp_code", Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))).ToString());
            }
            obj = new EmpPersonalDetail(Convert.ToString(Session["Provider"]));
            // SqlDataSource1 is passed by reference only after its parameters are set, and the
            // repeater is bound afterwards.
            obj.CallFill_Qualification(ref SqlDataSource1);
            Repeater1.DataBind();
        }
        catch (Exception)
        {
        }
    }
    #endregion
}
