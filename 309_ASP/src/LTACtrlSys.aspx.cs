/*
 * Lets a user pick a block of years, a grade, a column and optional organisational filters, then
 * lists matching employees in a grid with four year checkboxes and amounts per employee and saves
 * the checked years for each selected employee. Lookup selections arrive through hidden fields
 * whose change handlers copy them into read-only text boxes and rebuild a SQL filter fragment.
 * GetFilterCondition turns those text boxes into "and ... in (...)" clauses, and GetYear_Column
 * parses the block and column that fillGrid, the grid events and btnSave_Click all depend on. As
 * shown, Page_Load reports an invalid request and redirects every request to the log-off page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Profile;
using System.Text;
using SpineCommon;
using Microsoft.VisualBasic;

/// <summary>
/// Code-behind page whose controls are declared as protected fields and wired by the markup;
/// MultiView1 switches between the filter view (index 0) and the grid view (index 1).
/// </summary>
public class LTACtrlSys : System.Web.UI.Page
{
    #region REGION DECLARATION

    /// <summary>
    /// Data-access object recreated from Session["Provider"] before each use, so no state is
    /// carried between postbacks.
    /// </summary>
    private BridaFen.TaxProjection objTaxProj = null;
    //Column Number Declaration
    const int cchk = 0;
    /// <summary>
    /// Zero-based cell indexes into GridView1 rows; the grid's column order in the markup must
    /// match these values or headers, checkboxes and amounts land in the wrong cells.
    /// </summary>
    const int cemp_code = 1;
    const int cemp_t_code = 2;
    const int cemp_name = 3;

    /// <summary>
    /// Each year repeats a group of four cells: a hidden stored flag, the visible checkbox, the
    /// amount and a hidden Form16 flag, so year N's cells start at index 4 * N.
    /// </summary>
    const int cYear1 = 4;
    const int cchkYear1 = 5;
    const int cAmount1 = 6;
    const int cForm161 = 7;

    const int cYear2 = 8;
    const int cchkYear2 = 9;
    const int cAmount2 = 10;
    const int cForm162 = 11;

    const int cYear3 = 12;
    const int cchkYear3 = 13;
    const int cAmount3 = 14;
    const int cForm163 = 15;

    const int cYear4 = 16;
    const int cchkYear4 = 17;
    const int cAmount4 = 18;
    const int cForm164 = 19;
    #endregion

    #region REGION CONTROLS
    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblMsg1;
    protected Label lblErrMsg1;
    protected Label lblBlock;
    protected DropDownList drpBlock;
    protected Label lblGrade;
    protected TextBox lGrade;
    protected Label lblColumn;
    protected TextBox lColumn;
    protected Label lblComp;
    protected TextBox lComp;
    protected Label lblBranch;
    protected TextBox lBranch;
    protected Label lblDepartment;
    protected TextBox lDept;
    protected Label lblDivision;
    protected TextBox lDivision;
    protected Label lblUnit;
    protected TextBox lUnit;
    protected Label lblCategory;
    protected TextBox lCategory;
    protected Label lblGroup;
    protected TextBox lGroup;
    protected Label lblEmployee;
    protected TextBox lEmp;
    protected HtmlImage imgEmp;
    protected Button btnView;
    protected Button btnClear;
    protected View SelectView;
    protected Label lblMsg2;
    protected Label lblErrMsg2;
    protected Button btnBack;
    protected Label lblDispGrade;
    protected Label lblDispColumn;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected Button btnSave;
    protected Button btnCancel;
    protected View EditView;
    protected MultiView MultiView1;
    protected HiddenField txtHFld;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField HdnEmp;
    protected HiddenField HdnComp;
    protected HiddenField HdnColumn;
    protected HiddenField HdnColumnFilterCond;
    protected UpdatePanel UpdatePanel1;
    protected UpdateProgress UpdateProgress1;
    protected HtmlGenericControl divPageContainer;
    #endregion

    #region   REGION  CLASS PROPERTIES
    /// <summary>
    /// Casts the request's profile to the typed DefaultProfile; the cast throws if the context
    /// holds another profile type.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)(this.Context.Profile); }
    }

    #endregion

    #region REGION SUMMARY

    /// <summary>
    /// Shows the error, hides the page container and redirects to the log-off page.
    /// Response.Redirect ends the response by throwing, and the empty catch swallows that exception
    /// along with any other.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        try
        {
            Message.ShowError_UP(this, "* Invalid Request", "Error");
            divPageContainer.Visible = false;
            Response.Redirect("~/LogOff.aspx");
        }
        catch (Exception)
        {
        }

    }

    /// <summary>
    /// Sets the theme in PreInit, the last stage at which Page.Theme may be assigned.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    #endregion


    /// <summary>
    /// Turns a comma list into quoted SQL literals, doubling single quotes and skipping empty
    /// items, e.g. "A,,B'C" gives "'A','B''C'". Empty input returns "", and the trailing comma left
    /// by the loop is removed.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string tmpMstDesc = "";
        foreach (string str  in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            tmpMstDesc = tmpMstDesc + "'" + str.Replace("'", "''") + "',";
        }

        if (tmpMstDesc != "")
        {
            if (tmpMstDesc.Substring(tmpMstDesc.Length - 1, 1) == ",")
            {
                tmpMstDesc = tmpMstDesc.Substring(0, tmpMstDesc.Length - 1);
            }
        }
        return tmpMstDesc;
    }

    /// <summary>
    /// Keeps only items that parse as long and re-emits them comma-joined, e.g. "12, x ,7" gives
    /// "12,7"; a list with no numeric item yields "".
    /// </summary>
    private string BuiltNumberString(string mStr)
    {
        List<string> tValues = new List<string>();
        long tNumber;
        foreach (string str in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            if (long.TryParse(str.Trim(), out tNumber))
            {
                tValues.Add(tNumber.ToString());
            }
        }
        return string.Join(",", tValues);
    }

    /// <summary>
    /// Builds a string of " and empinfo.&lt;column&gt; in (...)" clauses, one per non-empty filter
    /// box. Grade, branch and department go through BuiltSqlString as quoted text; the other boxes
    /// go through BuiltNumberString as numbers.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sbNew = new StringBuilder();
        string[] arrayListValues;

        if (lGrade.Text != "")
        {
            sbNew.Append(" and empinfo.gr_code in (");
            sbNew.Append(BuiltSqlString(lGrade.Text));
            sbNew.Append(")");
        }
        if (lBranch.Text != "")
        {
            sbNew.Append(" and empinfo.br_code in (");
            sbNew.Append(BuiltSqlString(lBranch.Text));
            sbNew.Append(")");
        }

        if (lDept.Text != "")
        {
            sbNew.Append(" and empinfo.dept in (");
            sbNew.Append(BuiltSqlString(lDept.Text));
            sbNew.Append(")");
        }
        if (lDivision.Text != "")
        {
            sbNew.Append(" and empinfo.divisionid in (");
            sbNew.Append(BuiltNumberString(lDivision.Text));
            sbNew.Append(")");
        }
        if (lGroup.Text != "")
        {
            sbNew.Append(" and empinfo.Groupid in (");
            sbNew.Append(BuiltNumberString(lGroup.Text));
            sbNew.Append(")");
        }
        if (lCategory.Text != "")
        {
            sbNew.Append(" and empinfo.Categoryid in (");
            sbNew.Append(BuiltNumberString(lCategory.Text));
            sbNew.Append(")");
        }
        if (lUnit.Text != "")
        {
            sbNew.Append(" and empinfo.Unitid in (");
            sbNew.Append(BuiltNumberString(lUnit.Text));
            sbNew.Append(")");
        }
        if (lEmp.Text != "")
        {
            sbNew.Append(" and empinfo.emp_code in (");
            sbNew.Append(BuiltNumberString(lEmp.Text));
            sbNew.Append(")");
        }

        if (lComp.Text != "")
        {
            // The company box holds a dash-separated value and the id is taken from its second
            // part, e.g. "Head Office-3" yields "3".
            arrayListValues = lComp.Text.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);

            if (arrayListValues.Length > 0)
            {
                sbNew.Append(" and empinfo.Compid in (");
                sbNew.Append(BuiltNumberString(arrayListValues[1]));
                sbNew.Append(")");
            }
        }

        return sbNew.ToString();
    }


    #region  RETREIVE AND FILL SELECTED FILTER FIELDS
    /// <summary>
    /// Copies the grade lookup result into lGrade, drops one leading and one trailing comma, and
    /// clears any employee choice because it may no longer match the new filters.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        string tQryStr = "";
        HdnColumnFilterCond.Value = "";
        lGrade.Text = HdnGrade.Value;

        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            // Strips a single trailing comma, e.g. ",G1,G2," becomes ",G1,G2" and then "G1,G2"
            // below; a value of just "," empties the box and returns before any filter is rebuilt.
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                    return;
                }
            }

            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }

        if (lGrade.Text.Trim() != "")
        {

            // Builds an encoded condition that compares gr_code with the whole grade text and
            // restricts f_slab to R, XR or F1, then stores it in HdnColumnFilterCond.
            tQryStr = " And gr_code = '" + lGrade.Text.Replace("'", "''") + "' And (f_slab='R' OR f_slab='XR' OR f_slab='F1')";
            HdnColumnFilterCond.Value = General.EncodeData(tQryStr);

        }

        // Unlike the other filter handlers, the grade handler rebuilds the filter even when the
        // grade was cleared.
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming as the grade handler; branch, department, division, unit, category and group
    /// handlers only rebuild hdnFilterCond when their box is non-empty after the copy.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;

        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {
                    return;
                }
            }

            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;

        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {
                    return;
                }
            }

            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                {
                    return;
                }
            }

            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;

        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {
                    return;
                }
            }

            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;

        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {
                    return;
                }

            }

            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;

        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {
                    return;
                }
            }

            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Employee handler: trims commas like the others but leaves the other boxes alone and always
    /// rebuilds the filter.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmp.Text = HdnEmp.Value;

        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {
                    return;
                }
            }

            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion

    #region WHEN LOOKUP IS CANCELLED
    /// <summary>
    /// Resets every hidden lookup value, the filter condition and each display box, then selects
    /// the first block entry when the list has any items.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        HdnComp.Value = "";
        HdnColumn.Value = "";

        hdnFilterCond.Value = "";

        txtHFld.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        lComp.Text = "";
        lColumn.Text = "";

        if (drpBlock.Items.Count > 0)
        {
            drpBlock.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Company and column selections are copied as they are, with no comma trimming and no filter
    /// rebuild; GetFilterCondition reads lComp directly.
    /// </summary>
    protected void HdnComp_ValueChanged(object sender, EventArgs e)
    {
        lComp.Text = HdnComp.Value;
    }
    #endregion

    #region  INITIAL VIEW - FILTER SECTION - Button Click Events
    /// <summary>
    /// Checks in order that a block, a grade and a column are chosen, stopping at the first missing
    /// one, then shows the grade and column labels, binds the grid and switches to the grid view.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {

        try
        {
            if (drpBlock.SelectedValue == "")
            {
                Message.ShowError_UP(this, "* Please select Block.", "Error");
                return;
            }

            if (lGrade.Text == "")
            {
                Message.ShowError_UP(this, "* Please select Grade.", "Error");
                return;
            }

            if (lColumn.Text == "")
            {
                Message.ShowError_UP(this, "* Please select a Column", "Error");
                return;
            }
            lblDispGrade.Text = lGrade.Text;
            lblDispColumn.Text = lColumn.Text;
            fillGrid();
            // Index 1 is the grid view; btnBack_Click and btnCancel_Click return to index 0.
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception e1)
        {
            // Exceptions are stored in GlobalFunctions.gException for the error page to read
            // before redirecting to it.
            GlobalFunctions.gException = e1;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    /// <summary>
    /// Parses block and column, then has GetLTAEmpList configure SqlDataSource1 through its ref
    /// parameter. DataBind then raises RowDataBound for every row and DataBound once at the end.
    /// </summary>
    private void fillGrid()
    {
        try
        {
            int tblock = 0;
            int tblock1 = 0;
            string tcolname = "";
            GetYear_Column(ref tblock, ref tblock1, ref tcolname);

            objTaxProj = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));
            // The filter is rebuilt from the text boxes here, so hdnFilterCond is not what drives
            // the grid query.
            objTaxProj.GetLTAEmpList(ref SqlDataSource1, tcolname, tblock, tblock1, GetFilterCondition());
            GridView1.DataBind();
        }
        catch (Exception e1)
        {
            GlobalFunctions.gException = e1;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Parses drpBlock's "start-end" value into two years and takes the second dash-separated part
    /// of lColumn as the column name. On any failure, such as a value without a dash, it returns 0,
    /// 0 and "".
    /// </summary>
    private void GetYear_Column(ref int mYear1, ref int mYear2, ref string mColumn)
    {
        try
        {
            string[] arrayListValues;
            arrayListValues = drpBlock.SelectedValue.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
            // Conversion.Val reads the leading number, e.g. a block of "2018-2021" gives mYear1 =
            // 2018 and mYear2 = 2021.
            mYear1 = Convert.ToInt32(Conversion.Val(arrayListValues[0]));
            mYear2 = Convert.ToInt32(Conversion.Val(arrayListValues[1]));

            arrayListValues = lColumn.Text.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
            // A column text of "Basic-LTA01" yields "LTA01"; the part before the dash is ignored.
            mColumn = Convert.ToString(arrayListValues[1]);
        }
        catch (Exception)
        {
            mYear1 = 0;
            mYear2 = 0;
            mColumn = "";
        }
    }

    protected void HdnColumn_ValueChanged(object sender, EventArgs e)
    {
        lColumn.Text = HdnColumn.Value;
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Header rows get fixed widths and year captions; data rows get aligned cells, checkboxes set
    /// from stored flags, client onclick handlers and hidden helper cells.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {

            if (e.Row.RowType == DataControlRowType.Header)
            {
                int mYear1 = 0;
                int mYear2 = 0;
                string mColumn = "";
                // The block is re-parsed for each header bind because the years are not kept in a
                // field between events.
                GetYear_Column(ref mYear1, ref mYear2, ref mColumn);

                e.Row.Cells[cchk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cemp_t_code].Width = new Unit(90, UnitType.Pixel);
                e.Row.Cells[cemp_name].Width = new Unit(180, UnitType.Pixel);

                e.Row.Cells[cchkYear1].Width = new Unit(40, UnitType.Pixel);
                e.Row.Cells[cAmount1].Width = new Unit(75, UnitType.Pixel);

                e.Row.Cells[cchkYear2].Width = new Unit(40, UnitType.Pixel);
                e.Row.Cells[cAmount2].Width = new Unit(75, UnitType.Pixel);

                e.Row.Cells[cchkYear3].Width = new Unit(40, UnitType.Pixel);
                e.Row.Cells[cAmount3].Width = new Unit(75, UnitType.Pixel);

                e.Row.Cells[cchkYear4].Width = new Unit(40, UnitType.Pixel);
                e.Row.Cells[cAmount4].Width = new Unit(75, UnitType.Pixel);

                e.Row.Cells[cemp_t_code].Text = "Emp Code";
                e.Row.Cells[cemp_name].Text = "Emp Name";

                // The four year captions are mYear1 to mYear1 + 3, e.g. 2018, 2019, 2020, 2021,
                // whatever end year the block states.
                e.Row.Cells[cchkYear1].Text = Convert.ToString(mYear1);
                e.Row.Cells[cAmount1].Text = "Amount";

                e.Row.Cells[cchkYear2].Text = Convert.ToString(mYear1 + 1);
                e.Row.Cells[cAmount2].Text = "Amount";

                e.Row.Cells[cchkYear3].Text = Convert.ToString(mYear1 + 2);
                e.Row.Cells[cAmount3].Text = "Amount";

                e.Row.Cells[cchkYear4].Text = Convert.ToString(mYear1 + 3);
                e.Row.Cells[cAmount4].Text = "Amount";

                // Hidden cells still keep their Text on the server, which is how emp_code and the
                // flags are read back later.
                e.Row.Cells[cemp_code].Visible = false;
                e.Row.Cells[cYear1].Visible = false;
                e.Row.Cells[cForm161].Visible = false;

                e.Row.Cells[cYear2].Visible = false;
                e.Row.Cells[cForm162].Visible = false;

                e.Row.Cells[cYear3].Visible = false;
                e.Row.Cells[cForm163].Visible = false;

                e.Row.Cells[cYear4].Visible = false;
                e.Row.Cells[cForm164].Visible = false;

            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cchkYear1].HorizontalAlign = HorizontalAlign.Center;
                e.Row.Cells[cAmount1].HorizontalAlign = HorizontalAlign.Right;

                e.Row.Cells[cchkYear2].HorizontalAlign = HorizontalAlign.Center;
                e.Row.Cells[cAmount2].HorizontalAlign = HorizontalAlign.Right;

                e.Row.Cells[cchkYear3].HorizontalAlign = HorizontalAlign.Center;
                e.Row.Cells[cAmount3].HorizontalAlign = HorizontalAlign.Right;

                e.Row.Cells[cchkYear4].HorizontalAlign = HorizontalAlign.Center;
                e.Row.Cells[cAmount4].HorizontalAlign = HorizontalAlign.Right;

                CheckBox chkYear1 = null;
                CheckBox chkYear2 = null;
                CheckBox chkYear3 = null;
                CheckBox chkYear4 = null;

                // Each checkbox is looked up inside its own template cell by ID; a stored flag of
                // "1" in the matching hidden year cell pre-checks it.
                chkYear1 = (CheckBox)e.Row.Cells[cchkYear1].FindControl("chkYear1");
                chkYear2 = (CheckBox)e.Row.Cells[cchkYear2].FindControl("chkYear2");
                chkYear3 = (CheckBox)e.Row.Cells[cchkYear3].FindControl("chkYear3");
                chkYear4 = (CheckBox)e.Row.Cells[cchkYear4].FindControl("chkYear4");


                if (chkYear1 != null)
                {
                    // Empty bound cells render as "&nbsp;", so the text is decoded and trimmed
                    // before comparing. A stored flag of "1" means that year is already claimed.
                    if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cYear1].Text).Trim()) == "1")
                    {
                        chkYear1.Checked = true;
                    }


                }

                if (chkYear2 != null)
                {
                    if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cYear2].Text).Trim()) == "1")
                    {
                        chkYear2.Checked = true;
                    }
                }

                if (chkYear3 != null)
                {
                    if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cYear3].Text).Trim()) == "1")
                    {
                        chkYear3.Checked = true;
                    }
                }

                if (chkYear4 != null)
                {
                    if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cYear4].Text).Trim()) == "1")
                    {
                        chkYear4.Checked = true;
                    }
                }

                // All four checkboxes call the same client function with every checkbox's ClientID
                // and the row index, so the client can look at the whole row on each click.
                chkYear1.Attributes.Add("onclick", "validatechk(" + chkYear1.ClientID + "," + chkYear2.ClientID + "," + chkYear3.ClientID + "," + chkYear4.ClientID + "," + e.Row.RowIndex + ")");
                chkYear2.Attributes.Add("onclick", "validatechk(" + chkYear1.ClientID + "," + chkYear2.ClientID + "," + chkYear3.ClientID + "," + chkYear4.ClientID + "," + e.Row.RowIndex + ")");
                chkYear3.Attributes.Add("onclick", "validatechk(" + chkYear1.ClientID + "," + chkYear2.ClientID + "," + chkYear3.ClientID + "," + chkYear4.ClientID + "," + e.Row.RowIndex + ")");
                chkYear4.Attributes.Add("onclick", "validatechk(" + chkYear1.ClientID + "," + chkYear2.ClientID + "," + chkYear3.ClientID + "," + chkYear4.ClientID + "," + e.Row.RowIndex + ")");

                e.Row.Cells[cemp_code].Visible = false;
                e.Row.Cells[cYear1].Visible = false;
                e.Row.Cells[cForm161].Visible = false;

                e.Row.Cells[cYear2].Visible = false;
                e.Row.Cells[cForm162].Visible = false;

                e.Row.Cells[cYear3].Visible = false;
                e.Row.Cells[cForm163].Visible = false;

                e.Row.Cells[cYear4].Visible = false;
                e.Row.Cells[cForm164].Visible = false;
            }
        }
        catch (Exception e1)
        {
            GlobalFunctions.gException = e1;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Walks the grid rows, and for each row with chkItem ticked collects the years whose
    /// checkboxes are checked and saves them with SaveEmpLTA. It reports "select a record" if no
    /// row was ticked, otherwise rebinds and reports success.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            CheckBox chkItem = null;
            CheckBox chkYear1 = null;
            CheckBox chkYear2 = null;
            CheckBox chkYear3 = null;
            CheckBox chkYear4 = null;
            bool mFound = false;

            List<string> mLtaYearFound=null ;

            int mCount = 0;
            int mEmpCode = 0;
            int mYear1 = 0;
            int mYear2 = 0;
            string mColumnName = "";
            // GridView1.Rows holds only the rows bound on the current page, so only those are
            // walked.
            GetYear_Column(ref mYear1, ref mYear2, ref mColumnName);

            objTaxProj = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));

            for (int ctr = 0; ctr < GridView1.Rows.Count; ctr++)
            {
                mCount = 0;
                chkItem = (CheckBox)GridView1.Rows[ctr].FindControl("chkItem");

                if (chkItem != null)
                {
                    if (chkItem.Checked)
                    {
                        mFound = true;
                        // A new year list is made for each ticked row, so years never carry over
                        // from one employee to the next.
                        mLtaYearFound=new List<string>() ;

                        chkYear1 = (CheckBox)GridView1.Rows[ctr].FindControl("chkYear1");
                        chkYear2 = (CheckBox)GridView1.Rows[ctr].FindControl("chkYear2");
                        chkYear3 = (CheckBox)GridView1.Rows[ctr].FindControl("chkYear3");
                        chkYear4 = (CheckBox)GridView1.Rows[ctr].FindControl("chkYear4");

                        if (chkYear1 != null)
                        {
                            if (chkYear1.Checked)
                            {
                                mCount = mCount + 1;
                                // Checkbox N adds year mYear1 + N - 1, e.g. with block 2018-2021
                                // and boxes 2 and 4 checked the list is "2019", "2021" and mCount
                                // is 2.
                                mLtaYearFound.Add(Convert.ToString(mYear1));
                            }
                        }

                        if (chkYear2 != null)
                        {
                            if (chkYear2.Checked)
                            {
                                mCount = mCount + 1;
                                mLtaYearFound.Add(Convert.ToString(mYear1 + 1));
                            }
                        }

                        if (chkYear3 != null)
                        {
                            if (chkYear3.Checked)
                            {
                                mCount = mCount + 1;
                                mLtaYearFound.Add(Convert.ToString(mYear1 + 2));
                            }
                        }

                        if (chkYear4 != null)
                        {
                            if (chkYear4.Checked)
                            {
                                mCount = mCount + 1;
                                mLtaYearFound.Add(Convert.ToString(mYear1 + 3));
                            }
                        }
                        // The employee code comes from the hidden emp_code cell; non-numeric text
                        // there throws and goes to the error page.
                        mEmpCode = Convert.ToInt32(Server.HtmlDecode(GridView1.Rows[ctr].Cells[cemp_code].Text).Trim());

                        // A row with three or four years checked is skipped without saving and
                        // without a message, so at most two years are saved per employee.
                        if (mCount > 2)
                        {
                            continue;
                        }

                        
                        // The first failed save stops the loop with an error, while rows saved
                        // before it stay saved.
                        if (objTaxProj.SaveEmpLTA(mEmpCode, mColumnName, mYear1, mYear2, mLtaYearFound) == false)
                        {
                            Message.ShowError_UP(this, "Record not saved or modified", "Error");
                            return;

                        }
                    }
                }
            }

            // mFound is set by any ticked row, even one skipped for having too many years, so the
            // success path can run with nothing saved.
            if (mFound == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                fillGrid();
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            }
        }
        catch (Exception e1)
        {
            GlobalFunctions.gException = e1;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// After binding, hides Save and Cancel when there are no rows. Otherwise it fills the amount
    /// cells and disables year cells whose Form16 flag is set, using two bulk queries for the
    /// page's employees.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            btnSave.Visible = false;
            btnCancel.Visible = false;
        }
        else
        {
            lblMsg2.Text = "";

            btnSave.Visible = true;
            btnCancel.Visible = true;



            string mFilterString = "";
            // Joins the non-blank emp_code cells of the current page into a comma list, e.g.
            // "101,104,230".
            for (int ctr = 0; ctr < GridView1.Rows.Count; ctr++)
            {
                if (Server.HtmlDecode(GridView1.Rows[ctr].Cells[cemp_code].Text).Trim() != "")
                {
                    if (mFilterString == "")
                    {
                        mFilterString = Server.HtmlDecode(GridView1.Rows[ctr].Cells[cemp_code].Text).Trim();
                    }
                    else
                    {
                        mFilterString = mFilterString + "," + Server.HtmlDecode(GridView1.Rows[ctr].Cells[cemp_code].Text).Trim();
                    }
                }
            }

            if (mFilterString.Trim() != "")
            {
                // The raw codes are inserted into an in-list clause without quoting, so they are
                // expected to be numeric.
                mFilterString = " and empinfo.emp_code in (" + mFilterString + ")";

                int mYear1 = 0;
                int mYear2 = 0;
                int mEmp_code = 0;
                string mColumnName = "";

                GetYear_Column(ref mYear1, ref mYear2, ref mColumnName);

                DataTable dtEmpAmt = new DataTable();
                DataTable dtForm16 = new DataTable();

                objTaxProj = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));
                // Both tables hold one row per employee with per-year columns named "<year>Amount"
                // and "<year>Form16".
                dtEmpAmt = objTaxProj.GetLTAEmpAmt(mColumnName, mYear1, mYear2, mFilterString);
                dtForm16 = objTaxProj.GetForm16EmpList(mYear1, mYear2, mFilterString);

                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    mEmp_code = Convert.ToInt32(Server.HtmlDecode(GridView1.Rows[i].Cells[cemp_code].Text));
                    // Amounts default to "0.00" so an employee with no row in the amount table
                    // still shows a value.
                    GridView1.Rows[i].Cells[cAmount1].Text = "0.00";
                    GridView1.Rows[i].Cells[cAmount2].Text = "0.00";
                    GridView1.Rows[i].Cells[cAmount3].Text = "0.00";
                    GridView1.Rows[i].Cells[cAmount4].Text = "0.00";

                    if (dtEmpAmt != null)
                    {
                        // Filters the default view to one employee and reads its first match, e.g.
                        // "emp_code=101"; each figure is formatted to two decimals via
                        // Conversion.Val.
                        dtEmpAmt.DefaultView.RowFilter = "emp_code=" + mEmp_code;
                        if (dtEmpAmt.DefaultView.Count > 0)
                        {
                            GridView1.Rows[i].Cells[cAmount1].Text = string.Format("{0:0.00}", Conversion.Val(dtEmpAmt.DefaultView[0][Convert.ToString(mYear1 + "Amount")]));
                            GridView1.Rows[i].Cells[cAmount2].Text = string.Format("{0:0.00}", Conversion.Val(dtEmpAmt.DefaultView[0][Convert.ToString((mYear1 + 1) + "Amount")]));
                            GridView1.Rows[i].Cells[cAmount3].Text = string.Format("{0:0.00}", Conversion.Val(dtEmpAmt.DefaultView[0][Convert.ToString((mYear1 + 2) + "Amount")]));
                            // The fourth amount and Form16 column use mYear2, while the header
                            // shows mYear1 + 3; they name the same year only when the block spans
                            // four consecutive years.
                            GridView1.Rows[i].Cells[cAmount4].Text = string.Format("{0:0.00}", Conversion.Val(dtEmpAmt.DefaultView[0][Convert.ToString(mYear2 + "Amount")]));
                        }
                        // The filter is cleared after each row so the shared DefaultView is not
                        // left narrowed for the next lookup.
                        dtEmpAmt.DefaultView.RowFilter = "";
                    }

                    if (dtForm16 != null)
                    {
                        dtForm16.DefaultView.RowFilter = "emp_code=" + mEmp_code;
                        if (dtForm16.DefaultView.Count > 0)
                        {
                            // A Form16 flag of "1" disables the whole checkbox cell and greys it,
                            // so that year cannot be changed on this page.
                            if (Convert.ToString(dtForm16.DefaultView[0][Convert.ToString(mYear1 + "Form16")]) == "1")
                            {
                                GridView1.Rows[i].Cells[cchkYear1].Enabled = false;
                                GridView1.Rows[i].Cells[cchkYear1].BackColor = System.Drawing.Color.FromName("#EFEFEF");
                            }

                            if (Convert.ToString(dtForm16.DefaultView[0][Convert.ToString((mYear1 + 1) + "Form16")]) == "1")
                            {
                                GridView1.Rows[i].Cells[cchkYear2].Enabled = false;
                                GridView1.Rows[i].Cells[cchkYear2].BackColor = System.Drawing.Color.FromName("#EFEFEF");
                            }

                            if (Convert.ToString(dtForm16.DefaultView[0][Convert.ToString((mYear1 + 2) + "Form16")]) == "1")
                            {
                                GridView1.Rows[i].Cells[cchkYear3].Enabled = false;
                                GridView1.Rows[i].Cells[cchkYear3].BackColor = System.Drawing.Color.FromName("#EFEFEF");
                            }

                            if (Convert.ToString(dtForm16.DefaultView[0][Convert.ToString(mYear2 + "Form16")]) == "1")
                            {
                                GridView1.Rows[i].Cells[cchkYear4].Enabled = false;
                                GridView1.Rows[i].Cells[cchkYear4].BackColor = System.Drawing.Color.FromName("#EFEFEF");
                            }

                        }
                        dtForm16.DefaultView.RowFilter = "";
                    }
                }
            }
        }
    }
    /// <summary>
    /// Paging rebinds through fillGrid so the data source is set up again and the per-row amounts
    /// and Form16 states are recomputed for the new page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        fillGrid();
    }
}
