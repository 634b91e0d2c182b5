/*
 * Shows an employee's family members in GridView1 and, when the license check sets hdnGccLicense
 * to "Y", a second set of family records in GridView2. Page_Load rebuilds the shared objects on
 * every request. On the first request only, it picks the employee code, adds it as a select
 * parameter, lets obj fill both data sources, and binds GridView2 by hand. The RowDataBound
 * handlers then rename headers, format dates, decode and hide columns as each row is bound. The
 * DataBound handlers show an info message when a grid ends up empty.
 */
using System;
using System.Web;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BridaFen;

public class FamilyDetails : System.Web.UI.Page
{
    /// <summary>
    /// These indexes address GridView1 cells by position, so they must follow the grid's column
    /// order. cAadarno is also the cell searched for the lblAadarno label.
    /// </summary>
    const int cMemName = 0;
    const int cDOB = 1;
    const int cRelation = 2;
    const int cBusiness = 3;
    const int cage = 4;
    const int cContactNo = 5;
    const int cAadarno = 6;
    const int cIsEmergency = 7;
    const int cf_Gender = 8;
    protected Label lblHeading;
    protected Label lblEmpDtlhead;
    protected Label lblGcchead;
    protected Label lblMsg;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected Label IqamalblMsg;
    protected GridView GridView2;
    protected SqlDataSource SqlDataSource1;
    protected SqlDataSource SqlDataSource2;
    /// <summary>
    /// Set to "Y" on the first request when ValidateEssKey reports UAE_version. As a posted form
    /// field it keeps that value on postbacks, where the row handlers read it again.
    /// </summary>
    protected HiddenField hdnGccLicense;
    protected HiddenField hdnIsCountryCode974;
    EmpPersonalDetail obj;
    BridaFen.EmpInfo objEmpinfo;
    /// <summary>
    /// Layout table read by GridView2_RowDataBound. Its Rows[0] gives the caption and its Rows[2]
    /// gives a visibility flag for each column, matched to grid cells by index.
    /// </summary>
    DataSet ds3;
    #region Event Handlers

    protected void Page_Load(object sender, EventArgs e)
    {
        // Built on every request, postbacks included, because Page_DataBinding and
        // GridView1_PageIndexChanged use obj, and the row handler reads ds3.
        obj = new BridaFen.EmpPersonalDetail(Convert.ToString(Session["Provider"]));
        General.GetCurrentEmp();
        objEmpinfo = new EmpInfo(Convert.ToString(Session["Provider"]));
        ds3 = new DataSet();
        ds3 = objEmpinfo.Call_FillList("Family Details");
        // Parameters are added and grids filled only on the first request. Adding @emp_code on
        // every load would add it again.
        if (!(IsPostBack))
        {
            General.GetCurrentEmp();
            SpineEssData.SpineEssData objSpineEssData = new SpineEssData.SpineEssData();
            objSpineEssData.ValidateEssKey(Convert.ToString(HttpContext.Current.Session["ModuleKey"]));
            if (objSpineEssData.UAE_version)
                hdnGccLicense.Value = "Y";
            if (objSpineEssData.CountryCode == "974")
            {
                hdnIsCountryCode974.Value = "Y";
            }
            // A missing MgrDesk value, or one that decodes to empty, selects the signed-in
            // employee. Otherwise the decoded text is the employee code, parsed as an Int32, so
            // non-numeric text throws here.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                SqlDataSource1.SelectParameters.Add("@emp_code", System.TypeCode.Int32, General.GetCurrentEmp().ToString());
                if (hdnGccLicense.Value == "Y")
                {
                    SqlDataSource2.SelectParameters.Add("@emp_code", System.TypeCode.Int32, General.GetCurrentEmp().ToString());
                }
            }
            else
            {
                
                // Unlike the branch above, this uses the overload without a TypeCode and passes
                // the parsed number back as a string.
                SqlDataSource1.SelectParameters.Add("@emp_code", Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))).ToString());
                if (hdnGccLicense.Value == "Y")
                {
                    SqlDataSource2.SelectParameters.Add("@emp_code", Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))).ToString());
                }
            }
            obj.CallFill_Family(ref SqlDataSource1);
            //=====================GCC================
            if (hdnGccLicense.Value == "Y")
            {
                //==============Start family iqama details==============
                obj.CallFill_FamilyIqama(ref SqlDataSource2);
                // GridView2 is bound from a plain table copy rather than the data source. If the
                // select fails (null) or returns no rows, the grid stays unbound and only the
                // message is shown.
                DataTable temp = SqlDSToDt(SqlDataSource2);
                if (temp != null && temp.Rows.Count > 0)
                {
                    GridView2.DataSource = temp;
                    GridView2.DataBind();
                }
                else
                {
                    Message.ShowInfo(this, "No details available", "Info");
                }
            }
            //=======End family iqama detail gridview 2

            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
        }
    }
    protected void Page_DataBinding(object sender, EventArgs e)
    {
        // Fills SqlDataSource1 again whenever the page data-binds, so GridView1 keeps its source
        // on postbacks.
        obj.CallFill_Family(ref SqlDataSource1);
    }
    protected void Page_Init(object sender, EventArgs e)
    {
    }

    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // RowIndex is -1 for the header. The switch first renames some field names; then, if the
        // resulting text equals ds3's column name at the same index (ignoring case), the caption
        // comes from ds3 row 0. Example: header "Staying_With" becomes "Staying with"; if ds3
        // column j is named "staying with", the cell takes ds3.Rows[0][j]. ds3 needs at least
        // three rows and as many columns as the grid has cells.
        if (e.Row.RowIndex == -1)
        {
            for (int j = 0; j < e.Row.Cells.Count; j++)
            {
                switch (e.Row.Cells[j].Text)
                {
                    case "Name":
                        
                        e.Row.Cells[j].Width = Unit.Pixel(120);
                        break;
                    case "Nominee_Date":
                        
                        e.Row.Cells[j].Text = "Nom. Date";
                        e.Row.Cells[j].Width = Unit.Pixel(80);
                        break;
                    case "Per":
                        
                        e.Row.Cells[j].Text = "%";
                        break;
                    case "Birth_Date":
                        
                        e.Row.Cells[j].Text = "Birth Date";
                        e.Row.Cells[j].Width = Unit.Pixel(80);
                        break;
                    case "Staying_With":
                        e.Row.Cells[j].Text = "Staying with";
                        break;
                }
                if (e.Row.Cells[j].Text.ToLower() == ds3.Tables[0].Columns[j].ColumnName.ToLower())
                {
                    e.Row.Cells[j].Text = Convert.ToString(ds3.Tables[0].Rows[0][j]);
                    if (ds3.Tables[0].Rows[2][j].ToString() == "0")
                    {
                        // A flag of "0" in ds3 row 2 hides the column. The data-row branch applies
                        // the same test, so header and body stay aligned.
                        e.Row.Cells[j].Visible = false;
                    }
                }
            }
        }
        else
        {
            if (e.Row.RowIndex > -1)
            {
                // GridView renders an empty value as "&nbsp;". Those cells are skipped so
                // FormatDate only receives real dates in cells 3 and 5.
                if (e.Row.Cells[3].Text != "&nbsp;")
                {
                    e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[3].Text);
                }
                if (e.Row.Cells[5].Text != "&nbsp;")
                {
                    e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[5].Text);
                }
                for (int j = 0; j < e.Row.Cells.Count; j++)
                {
                    if (ds3.Tables[0].Rows[2][j].ToString() == "0")
                    {
                        e.Row.Cells[j].Visible = false;
                    }
                }
            }
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only data rows have RowIndex above -1, so the header caption in the date column is not
        // passed to FormatDate.
        if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[cDOB].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cDOB].Text);
        }

        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The Aadarno cell is hidden in both header and data rows so the columns line up.
            if (hdnGccLicense.Value == "Y")
            {
                e.Row.Cells[cAadarno].Visible = false;
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cage].HorizontalAlign = HorizontalAlign.Right;
            // Any value other than "Y", including an empty cell, is shown as "No".
            if (e.Row.Cells[cIsEmergency].Text == "Y")
                e.Row.Cells[cIsEmergency].Text = "Yes";
            else
                e.Row.Cells[cIsEmergency].Text = "No";

            //Set Gender
            if (e.Row.Cells[cf_Gender].Text == "M")
            {
                e.Row.Cells[cf_Gender].Text = "Male";
            }
            else if (e.Row.Cells[cf_Gender].Text == "F")
            {
                e.Row.Cells[cf_Gender].Text = "Female";
            }

            // The value sits in a label inside the template cell. Its text, passed through
            // dCodePwd with the Android password code, is written back as the cell's text.
            Label lblAadarno = (Label)e.Row.Cells[cAadarno].FindControl("lblAadarno");
            if (Convert.ToString(lblAadarno.Text ?? "") != "")
            {
                e.Row.Cells[cAadarno].Text = SpineCommon.GlobalFunctions.dCodePwd(Convert.ToString(lblAadarno.Text ?? ""), SpineCommon.Enums.CodeDecode.AndroidPasswordCode);
            }
            if (hdnGccLicense.Value == "Y")
            {
                e.Row.Cells[cAadarno].Visible = false;
            }
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Rows.Count counts only the rows on the current page of the grid.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }
    #endregion

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// A page theme can only be set in PreInit or earlier; setting it later throws
    /// InvalidOperationException.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // The data source is filled again before the grid shows the new page.
        obj.CallFill_Family(ref SqlDataSource1);
    }
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        try
        {
            // Any exception raised while checking the rows is also reported as "No details
            // available".
            if (GridView2.Rows.Count == 0)
            {
                Message.ShowInfo(this, "No details available", "Info");
            }
            else
            {
                IqamalblMsg.Text = "";
            }
            
        }
        catch (Exception)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }


    protected void GridView2_RowDataBound1(object sender, GridViewRowEventArgs e)
    {
        try { 
            // This handler only renames the header captions and does not consult ds3 for captions
            // or visibility.
            if (e.Row.RowIndex == -1)
            {
                for (int j = 0; j < e.Row.Cells.Count; j++)
                {
                    switch (e.Row.Cells[j].Text)
                    {
                        case "MemName":
                            e.Row.Cells[j].Text = "Name";
                            break;
                        case "Iqama_No":
                            e.Row.Cells[j].Text = "Iqama No.";
                            break;
                        case "Iqama_IssueDate":
                            e.Row.Cells[j].Text = "Iqama Issue Date";
                            break;
                        case "Iqama_ExpDate":
                            e.Row.Cells[j].Text = "Iqama Expiry Date";
                            break;
                        case "Iqama_IssuePlace":
                            e.Row.Cells[j].Text = "Iqama Issue Place";
                            break;
                        case "Iqama_Status":
                            e.Row.Cells[j].Text = "Iqama Status";
                            break;
                    }

                }
            }
            else
            {
                if (e.Row.RowIndex > -1)
                {
                    // In this grid, cells 2 and 4 hold dates, and empty cells ("&nbsp;") are left
                    // untouched.
                    if (e.Row.Cells[2].Text != "&nbsp;")
                    {
                        e.Row.Cells[2].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[2].Text);
                    }
                    if (e.Row.Cells[4].Text != "&nbsp;")
                    {
                        e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[4].Text);
                    }
                }
            }
        }
        catch (Exception)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }

    /// <summary>
    /// Runs the data source's select with default arguments and copies the result into a DataTable.
    /// The cast to DataView holds only when the source returns a DataView, as in DataSet mode. Any
    /// failure shows the info message and returns null, so callers must check for null.
    /// </summary>
    private DataTable SqlDSToDt(SqlDataSource sqlds)
    {
        try { 
        System.Web.UI.DataSourceSelectArguments args = new System.Web.UI.DataSourceSelectArguments();
        DataView view = (DataView)sqlds.Select(args);
        DataTable dt = view.ToTable();
        return dt;
        }
        catch (Exception)
        {
            Message.ShowInfo(this, "No details available", "Info");
            return null;
        }
    }
}
