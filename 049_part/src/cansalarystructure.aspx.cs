/*
 * Lets a user pick a candidate, view and edit that candidate's pay split into allowance, deduction
 * and variable components, see running totals and net pay, and save the result through EmpPay.
 * Choosing a candidate fires hdnCanId_ValueChanged, which loads the candidate's details and binds
 * the three grids, either from the grade's column list or from at-pay-time data in the
 * auto-calculate mode. CallFill then copies any stored amounts into the grids. The three
 * RowDataBound handlers shape every row, and hidden fields such as hdnSelectedAtPayData and
 * hdnCalfrmAtPayCalculate, set before binding, decide whether rows are locked and how long inputs
 * may be. In auto-calculate mode CalculateAtPayTimeData sends the entered amounts to
 * SalaryStructureManager, rebinds the computed amounts and saves them at once through
 * btnSave_Click.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CyleZa;
using System.Data.SqlClient;
using SpineCommon;
using System.Collections.Generic;
using System.Linq;
using DraroTro.BO.Salary;
using DraroTro.BO;
using SpineSalary.BLL;
using SoldaFen.BO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Logging;
using System.Text.RegularExpressions;


public partial class CanSalaryStructure: System.Web.UI.Page
{
    /// <summary>
    /// Handlers create a fresh EmpPay before using it; CallFill does not create one and relies on
    /// its caller having set this field first.
    /// </summary>
    EmpPay objPay = null;
    CandidateMaster objCan = null;
    /// <summary>
    /// Candidate text is expected as "name-id": after splitting on this separator with empty
    /// entries removed, element 1 is parsed as the candidate id, so "X-105" gives 105.
    /// </summary>
    string[] mSeperator = { "-" };
    /// <summary>
    /// A new page object is built for every request, so these totals start at zero on each
    /// postback; handlers rebuild them from grid text boxes or read them back from the total
    /// labels.
    /// </summary>
    Double TotAllowAmt = 0;
    Double TotDedAmt = 0;
    Double TotVarAmt = 0;
    /// <summary>
    /// Cell indexes within a grid row: the label template cell, the amount text box cell, then the
    /// bound col_code, col_name and amount columns, in the order the row handlers rely on.
    /// </summary>
    private const byte mlblColName = 0;
    private const byte mtxtAmt = 1;
    private const byte mColCode = 2;
    private const byte mColName = 3;
    private const byte mAmount = 4;

    #region Page_Load

    /// <summary>
    /// The theme is set here because ASP.NET accepts a page theme only during PreInit.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so an error from an earlier postback does not stay on screen.
        lblErrMsg.Text = "";
        if (!IsPostBack)
        {
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // A result of 0 skips the rest of the first-load setup, so the form is never cleared
            // or its panels hidden.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,15");
            objPay = new EmpPay();
            emptyfill();
            HideControls();
            // Kept in a hidden field so later postbacks can read it; hdnCanId_ValueChanged passes
            // it to CallfillCanDetails and uses it to decide whether the grade id is stored.
            if (General.IsWebPayrollDB() == false)
            {
                hdnIsWebPayrollDB.Value = "N";
            }
            else
            {
                if (General.IsWebPayrollDB() == true)
                {
                    hdnIsWebPayrollDB.Value = "Y";
                }
            }
        }
    }
    #endregion

    #region Functions / Subroutines

    #region emptyfill

    public void emptyfill()
    {
        txtCanName.Text = "";
        txtCanCode.Text = "";
        hdnCanId.Value = "";
        txtGrade.Text = "";
        txtPayMode.Text = "";
        txtSts.Text = "";
        txtBasic.Text = "0.00";
        txtBranch.Text = "";
        txtDept.Text = "";
        txtLIncr.Text = "";
    }

    #endregion

    #region FillGrid_old

    /// <summary>
    /// Binds the three grids from separate allowance, deduction and variable queries for the grade
    /// in txtGrade. It then pads the shorter tables with blank rows using the same loop as
    /// FillGrid, so the three grids line up row for row.
    /// </summary>
    public void FillGrid_Old()
    {
        DataSet dsAll = new DataSet();
        DataSet dsDed = new DataSet();
        DataSet dsVar = new DataSet();

        dsAll = objPay.FillAllowances(txtGrade.Text);
        dsDed = objPay.FillDedctions(txtGrade.Text);
        dsVar = objPay.FillVariables(txtGrade.Text, false);

        // Same padding rule as in FillGrid: one blank row is added per pass until the three row
        // counts agree.
        while (dsAll.Tables[0].Rows.Count != dsDed.Tables[0].Rows.Count || dsAll.Tables[0].Rows.Count != dsVar.Tables[0].Rows.Count)
        {
            DataRow dr;
            try
            {
                if (dsDed.Tables[0].Rows.Count < dsAll.Tables[0].Rows.Count)
                {
                    dr = dsDed.Tables[0].NewRow();
                    dsDed.Tables[0].Rows.Add(dr);
                }
                else if (dsDed.Tables[0].Rows.Count < dsVar.Tables[0].Rows.Count)
                {
                    dr = dsAll.Tables[0].NewRow();
                    dsAll.Tables[0].Rows.Add(dr);
                }
                else
                {
                    dr = dsVar.Tables[0].NewRow();
                    dsVar.Tables[0].Rows.Add(dr);
                }
            }
            catch (NullReferenceException)
            {
            }
        }
        gvAllowance.DataSource = dsAll.Tables[0];
        gvAllowance.DataBind();

        gvDeduction.DataSource = dsDed.Tables[0];
        gvDeduction.DataBind();

        gvVeriable.DataSource = dsVar.Tables[0];
        gvVeriable.DataBind();
    }

    #endregion

    #region FillGrid

    /// <summary>
    /// Builds the three grids from one column list for the candidate's grade. Rows are split by the
    /// first letter of col_code and sorted by the number after it. Any failure ends in one error
    /// message and leaves the grids as they were.
    /// </summary>
    public void FillGrid()
    {
        try
        {
            DataTable resultTable;
            objPay = new EmpPay();
            // Each returned row carries a col_code whose first letter picks the grid ('a', 'd' or
            // 'v') and whose remaining characters give the display order.
            resultTable = objPay.GetColMastList(Convert.ToString(txtGrade.Text ?? ""));
            // 1. First Add a New Temp Column
            resultTable.Columns.Add("OrderBy", typeof(int));

            // 2. Then Extract The Number From Col_Code and Store it in the Temp Column
            if (resultTable != null)
            {
                if (resultTable.Rows.Count > 0)
                {
                    for (int i = 0; i < resultTable.Rows.Count; i++)
                    {
                        try
                        {
                            // Drops the prefix letter so the codes sort as numbers: "a12" stores
                            // 12, and a2 comes before a10. A one-letter code, or one whose
                            // remainder is not a number, cannot be stored in the int column, so
                            // the catch sets 0 instead.
                            resultTable.Rows[i]["OrderBy"] = resultTable.Rows[i]["col_code"].ToString().Substring(1, resultTable.Rows[i]["col_code"].ToString().Length - 1);
                        }
                        catch (Exception ex)
                        {
                            resultTable.Rows[i]["OrderBy"] = "0";
                        }
                    }
                }
            }

            DataTable dsAll = null;
            DataTable dsDed = null;
            DataTable dsVar = null;
            // The LIKE prefix filter keeps the allowance codes, and Select returns them ordered by
            // the numeric OrderBy value.
            string Allfilter = "col_code like 'a%'";
            string Allsort = "OrderBy ASC";
            dsAll = new DataTable();
            
            try
            {
                // CopyToDataTable throws when no row matches. The empty, column-less table created
                // above is then kept, and the empty catch lets the other two groups still bind.
                dsAll = resultTable.Select(Allfilter, Allsort).CopyToDataTable();
            }
            catch (Exception ex)
            { }

            string Dedfilter = "col_code like 'd%'";
            string Dedsort = "OrderBy ASC";
            dsDed = new DataTable();
            
            try
            {
                dsDed = resultTable.Select(Dedfilter, Dedsort).CopyToDataTable();
            }
            catch (Exception ex)
            { }
            string Varfilter = "col_code like 'v%'";
            string Varsort = "OrderBy ASC";
            dsVar = new DataTable();
            
            try
            {
                dsVar = resultTable.Select(Varfilter, Varsort).CopyToDataTable();
            }
            catch (Exception ex)
            { }

            try
            {
                // The helper column is removed before binding so it does not appear as a grid
                // column.
                dsAll.Columns.Remove("OrderBy");
                dsDed.Columns.Remove("OrderBy");
                dsVar.Columns.Remove("OrderBy");
            }
            catch (Exception ex)
            { }

            // Pads the shorter tables with blank rows until the counts agree, so the three grids
            // render at equal height. The blank rows render col_code as "&nbsp;", which the row
            // handlers use to disable them. Trace with all=3, ded=1, var=2: ded grows to 2, then
            // 3; then var grows to 3 and the loop stops.
            while (dsAll.Rows.Count != dsDed.Rows.Count || dsAll.Rows.Count != dsVar.Rows.Count)
            {
                DataRow dr;
                try
                {
                    if (dsDed.Rows.Count < dsAll.Rows.Count)
                    {
                        dr = dsDed.NewRow();
                        dsDed.Rows.Add(dr);
                    }
                    else if (dsDed.Rows.Count < dsVar.Rows.Count)
                    {
                        dr = dsAll.NewRow();
                        dsAll.Rows.Add(dr);
                    }
                    else
                    {
                        dr = dsVar.NewRow();
                        dsVar.Rows.Add(dr);
                    }
                }
                catch (NullReferenceException)
                {
                }
            }
            gvAllowance.DataSource = dsAll;
            gvAllowance.DataBind();

            gvDeduction.DataSource = dsDed;
            gvDeduction.DataBind();

            gvVeriable.DataSource = dsVar;
            gvVeriable.DataBind();
        }
        catch (Exception ex)
        {
            // Any exception in the steps above lands here; the grids keep whatever was last bound.
            Message.ShowError_UP(this, "Some error occured while calculating AtPayTime data.", "Error");
        }
    }

    #endregion

    #region CallFill

    /// <summary>
    /// Fills the already bound grids with the candidate's stored pay, sets basic and pay type, then
    /// writes the allowance, deduction and net pay labels. It expects the grids to be bound and
    /// objPay to be set.
    /// </summary>
    public void CallFill()
    {
        TotAllowAmt = 0;
        TotDedAmt = 0;
        TotVarAmt = 0;
        DataSet ds;
        string[] sValues = txtCanName.Text.Split(mSeperator, StringSplitOptions.RemoveEmptyEntries);
        // The candidate id is taken from the "name-id" text in txtCanName, which
        // hdnCanId_ValueChanged copies from the hidden field.
        ds = objPay.FillCanEmpPay(Convert.ToInt32(sValues[1]));
        if (ds.Tables[0].Rows.Count > 0)
        {
            // The pay type stored for the candidate; btnSave_Click uses it unless hdnIsNewCTCEntry
            // is "Y".
            cbo_Payable.SelectedValue = ds.Tables[0].Rows[0]["month_daily"].ToString();
            txtBasic.Text = GlobalFunctions.Numeric_Lostfocus(Convert.ToDouble(ds.Tables[0].Rows[0]["new_basic"].ToString()), 2);
            // Every result column is compared, ignoring case, with the hidden col_code cell (index
            // 2) of each grid row. The first matching row gets the value and the inner loop stops.
            // Example: a column "A3" holding 1500 fills the row coded "a3" with
            // Numeric_Lostfocus(1500, 2) and adds that same figure to TotAllowAmt.
            for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
            {
                for (int j = 0; j < gvAllowance.Rows.Count; j++)
                {
                    string dc = ds.Tables[0].Columns[i].ToString().ToLower();
                    string gv = gvAllowance.Rows[j].Cells[2].Text.ToLower();
                    if (dc == gv)
                    {
                        // An empty stored value shows "0.00" and adds nothing to the total.
                        if (ds.Tables[0].Rows[0][i].ToString() != "")
                        {
                            ((TextBox)gvAllowance.Rows[j].Cells[1].FindControl("txtAmta")).Text = GlobalFunctions.Numeric_Lostfocus(Convert.ToDouble(ds.Tables[0].Rows[0][i].ToString()), 2);
                            TotAllowAmt = TotAllowAmt + Convert.ToDouble(GlobalFunctions.Numeric_Lostfocus(double.Parse(ds.Tables[0].Rows[0][i].ToString()), 2));
                        }
                        else
                        {
                            ((TextBox)gvAllowance.Rows[j].Cells[1].FindControl("txtAmta")).Text = "0.00";
                        }
                        break;
                    }
                }
            }
            // Same column-to-row matching for deductions, feeding TotDedAmt.
            for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
            {
                for (int j = 0; j < gvDeduction.Rows.Count; j++)
                {
                    string dc = ds.Tables[0].Columns[i].ToString().ToLower();
                    string gv = gvDeduction.Rows[j].Cells[2].Text.ToLower();
                    if (dc == gv)
                    {
                        if (ds.Tables[0].Rows[0][i].ToString() != "")
                        {
                            ((TextBox)gvDeduction.Rows[j].Cells[1].FindControl("txtAmtd")).Text = GlobalFunctions.Numeric_Lostfocus(Convert.ToDouble(ds.Tables[0].Rows[0][i].ToString()), 2);
                            TotDedAmt = TotDedAmt + Convert.ToDouble(GlobalFunctions.Numeric_Lostfocus(double.Parse(ds.Tables[0].Rows[0][i].ToString()), 2));
                        }
                        else
                        {
                            ((TextBox)gvDeduction.Rows[j].Cells[1].FindControl("txtAmtd")).Text = "0.00";
                        }
                        break;
                    }
                }
            }
            // Same matching for variables; their sum goes to TotVarAmt, which does not enter the
            // net pay shown below.
            for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
            {
                for (int j = 0; j < gvVeriable.Rows.Count; j++)
                {
                    string dc = ds.Tables[0].Columns[i].ToString().ToLower();
                    string gv = gvVeriable.Rows[j].Cells[2].Text.ToLower();
                    if (dc == gv)
                    {
                        if (ds.Tables[0].Rows[0][i].ToString() != "")
                        {
                            ((TextBox)gvVeriable.Rows[j].Cells[1].FindControl("txtAmtv")).Text = GlobalFunctions.Numeric_Lostfocus(Convert.ToDouble(ds.Tables[0].Rows[0][i].ToString()), 2);
                            TotVarAmt = TotVarAmt + Convert.ToDouble(GlobalFunctions.Numeric_Lostfocus(double.Parse(ds.Tables[0].Rows[0][i].ToString()), 2));
                        }
                        else
                        {
                            ((TextBox)gvVeriable.Rows[j].Cells[1].FindControl("txtAmtv")).Text = "0.00";
                        }
                        break;
                    }
                }
            }
        }
        else
        {
            // With no stored pay, the basic comes from the grade through GetBasic. Setting
            // hdnIsNewCTCEntry to "Y" makes the save use "M" as the pay type instead of the
            // drop-down value.
            objPay.gr_Code = txtGrade.Text;
            objPay.GetBasic();
            txtBasic.Text = GlobalFunctions.Numeric_Lostfocus(Convert.ToDouble(objPay.basic.ToString()), 2);
            hdnIsNewCTCEntry.Value = "Y";
        }
        if (txtBasic.Text.Trim() != "")
        {
            // Basic counts as an allowance. Example: basic 10000, allowances 2000 and deductions
            // 500 give an allowance total of 12,000.00 and a net pay of 11,500.00.
            TotAllowAmt += Convert.ToDouble(Conversion.Val(txtBasic.Text));
        }
        lblAllowTotAmt.Text = "Allowance(s) Total : " + FormatThousandSeperator(TotAllowAmt);
        lblVDedTotAmt.Text = "Deduction(s) Total: " + FormatThousandSeperator(TotDedAmt);
        lblVarTotAmt.Text = "Net Pay : " + FormatThousandSeperator(TotAllowAmt -  TotDedAmt);

    }

    #endregion

    #region gvAllowance_RowDataBound

    /// <summary>
    /// Shapes each allowance row as it binds. It hides the code and name columns, fills the label,
    /// and sets a default amount and tooltip. It locks padding rows, and locks all rows once at-pay
    /// data is selected. It also sets the input length limit.
    /// </summary>
    protected void gvAllowance_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int Iter = 0;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[mtxtAmt].CssClass = "thRight";
        }
        // Rows without a data index, the header among them, hold column titles, not values.
        if (e.Row.RowIndex == -1)
        {
            for (Iter = 0; Iter < e.Row.Cells.Count; Iter++)
            {
                //By default Hide these colums by making these collumns as Collumn names
                switch (e.Row.Cells[Iter].Text.ToLower())
                {
                    case "colcode":
                        e.Row.Cells[Iter].Visible = false;
                        break;
                    case "col_code":
                        e.Row.Cells[Iter].Visible = false;
                        break;
                    case "col_name":
                        e.Row.Cells[Iter].Visible = false;
                        break;
                }
            }
            // In the locked at-pay mode the raw amount column is hidden because each row's text
            // box shows that amount.
            if (General.IsWebPayrollDB() == true)
            {
                if (hdnSelectedAtPayData.Value == "Y")
                {
                    e.Row.Cells[mAmount].Visible = false;
                }
            }
        }
        else
        {
            if (e.Row.RowIndex > -1)
            {
                ((Label)e.Row.Cells[mlblColName].FindControl("lblAllowances")).Text = e.Row.Cells[mColName].Text;
                ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmta")).Text = "0.00";
                // GridView renders an empty or null value as "&nbsp;", so this check tells real
                // rows from the blank padding rows added while filling.
                if (e.Row.Cells[mColCode].Text != "&nbsp;")
                {
                    e.Row.Cells[mlblColName].ToolTip = e.Row.Cells[mColCode].Text;
                }

                // Hidden cells keep their Text on the server; CallFill and CalculateAtPayTimeData
                // later read the code from cell index 2.
                e.Row.Cells[mColCode].Visible = false;
                e.Row.Cells[mColName].Visible = false;
                // Padding rows are disabled, greyed and have their text box hidden, so they only
                // take up space.
                if (e.Row.Cells[mColCode].Text == "&nbsp;")
                {
                    e.Row.Enabled = false;
                    e.Row.BackColor = System.Drawing.Color.FromName("#dcdcdc");
                    ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmta")).Style.Add("background-color", "#e7e7e7");
                    ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmta")).Style.Add("border", "#c2c2c2");
                    ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmta")).Visible = false;
                }
                // Once at-pay data is bound with hdnSelectedAtPayData "Y", every row is locked and
                // its text box shows the amount cell parsed by Conversion.Val. For example,
                // "1500.5" becomes "1500.50" and "&nbsp;" becomes "0.00".
                if (General.IsWebPayrollDB() == true)
                {
                    if (hdnSelectedAtPayData.Value == "Y")
                    {
                        e.Row.Cells[mAmount].Visible = false;
                        e.Row.Enabled = false;
                        e.Row.BackColor = System.Drawing.Color.FromName("#dcdcdc");
                        ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmta")).Style.Add("background-color", "#e7e7e7");
                        ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmta")).Style.Add("border", "#c2c2c2");
                        ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmta")).Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[mAmount].Text));
                    }
                }
                // Auto-calculate mode gets an 8-character limit on the amount box, other modes 10.
                if (hdnCalfrmAtPayCalculate.Value == "Y")
                {
                    ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmta")).MaxLength = 8;
                }
                else
                {
                    ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmta")).MaxLength = 10;
                }
            }
        }
    }

    #endregion

    #region gvDeduction_RowDataBound

    /// <summary>
    /// Same shaping as the allowance handler, applied to deduction rows through lblDeductions and
    /// txtAmtd.
    /// </summary>
    protected void gvDeduction_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int Iter;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[mtxtAmt].CssClass = "thRight";
        }
        Iter = 0;
        if (e.Row.RowIndex == -1)
        {
            for (Iter = 0; Iter < e.Row.Cells.Count; Iter++)
            {
                //By default Hide these colums by making these collumns as Collumn names
                switch (e.Row.Cells[Iter].Text.ToLower())
                {
                    case "colcode":
                        e.Row.Cells[Iter].Visible = false;
                        break;

                    case "col_code":
                        e.Row.Cells[Iter].Visible = false;
                        break;

                    case "col_name":
                        e.Row.Cells[Iter].Visible = false;
                        break;

                }
            }
            if (General.IsWebPayrollDB() == true)
            {
                if (hdnSelectedAtPayData.Value == "Y")
                {
                    e.Row.Cells[mAmount].Visible = false;
                }
            }
        }
        else
        {
            if (e.Row.RowIndex > -1)
            {
                ((Label)e.Row.Cells[mlblColName].FindControl("lblDeductions")).Text = e.Row.Cells[mColName].Text;
                ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtd")).Text = "0.00";
                // Only real rows get the code tooltip; padding rows show "&nbsp;" here and are
                // disabled just below.
                if (e.Row.Cells[mColCode].Text != "&nbsp;")
                {
                    e.Row.Cells[mlblColName].ToolTip = e.Row.Cells[mColCode].Text;
                }
                e.Row.Cells[mColCode].Visible = false;
                e.Row.Cells[mColName].Visible = false;
                if (e.Row.Cells[mColCode].Text == "&nbsp;")
                {
                    e.Row.Enabled = false;
                    e.Row.BackColor = System.Drawing.Color.FromName("#dcdcdc");
                    ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtd")).Style.Add("background-color", "#e7e7e7");
                    ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtd")).Style.Add("border", "#c2c2c2");
                    ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtd")).Visible = false;
                }
                // Locked at-pay mode: the row shows the computed amount in its text box and cannot
                // be edited.
                if (General.IsWebPayrollDB() == true)
                {
                    if (hdnSelectedAtPayData.Value == "Y")
                    {
                        e.Row.Cells[mAmount].Visible = false;
                        e.Row.Enabled = false;
                        e.Row.BackColor = System.Drawing.Color.FromName("#dcdcdc");
                        ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtd")).Style.Add("background-color", "#e7e7e7");
                        ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtd")).Style.Add("border", "#c2c2c2");
                        ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtd")).Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[mAmount].Text));
                    }
                }
                if (hdnCalfrmAtPayCalculate.Value == "Y")
                {
                    ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtd")).MaxLength = 8;
                }
                else
                {
                    ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtd")).MaxLength = 10;
                }
            }
        }
    }

    #endregion

    #region gvVeriable_RowDataBound

    /// <summary>
    /// Same shaping as the allowance handler, applied to variable rows through lblVariables and
    /// txtAmtv.
    /// </summary>
    protected void gvVeriable_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int Iter;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[mtxtAmt].CssClass = "thRight";
        }
        Iter = 0;
        if (e.Row.RowIndex == -1)
        {
            for (Iter = 0; Iter < e.Row.Cells.Count; Iter++)
            {
                //By default Hide these colums by making these collumns as Collumn names
                switch (e.Row.Cells[Iter].Text.ToLower())
                {
                    case "colcode":
                        e.Row.Cells[Iter].Visible = false;
                        break;

                    case "col_code":
                        e.Row.Cells[Iter].Visible = false;
                        break;

                    case "col_name":
                        e.Row.Cells[Iter].Visible = false;
                        break;

                }
            }
            if (General.IsWebPayrollDB() == true)
            {
                if (hdnSelectedAtPayData.Value == "Y")
                {
                    e.Row.Cells[mAmount].Visible = false;
                }
            }
        }
        else
        {
            if (e.Row.RowIndex > -1)
            {
                ((Label)e.Row.Cells[mlblColName].FindControl("lblVariables")).Text = e.Row.Cells[mColName].Text;
                ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtv")).Text = "0.00";
                // Only real rows get the code tooltip; padding rows are disabled just below.
                if (e.Row.Cells[mColCode].Text != "&nbsp;")
                {
                    e.Row.Cells[mlblColName].ToolTip = e.Row.Cells[mColCode].Text;
                }
                e.Row.Cells[mColCode].Visible = false;
                e.Row.Cells[mColName].Visible = false;
                if (e.Row.Cells[mColCode].Text == "&nbsp;")
                {
                    e.Row.Enabled = false;
                    e.Row.BackColor = System.Drawing.Color.FromName("#dcdcdc");
                    ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtv")).Style.Add("background-color", "#e7e7e7");
                    ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtv")).Style.Add("border", "#c2c2c2");
                    ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtv")).Visible = false;
                }
                // Locked at-pay mode: the row shows the computed amount in its text box and cannot
                // be edited.
                if (General.IsWebPayrollDB() == true)
                {
                    if (hdnSelectedAtPayData.Value == "Y")
                    {
                        e.Row.Cells[mAmount].Visible = false;
                        e.Row.Enabled = false;
                        e.Row.BackColor = System.Drawing.Color.FromName("#dcdcdc");
                        ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtv")).Style.Add("background-color", "#e7e7e7");
                        ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtv")).Style.Add("border", "#c2c2c2");
                        ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtv")).Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[mAmount].Text));
                    }
                }
                if (hdnCalfrmAtPayCalculate.Value == "Y")
                {
                    ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtv")).MaxLength = 8;
                }
                else
                {
                    ((TextBox)e.Row.Cells[mtxtAmt].FindControl("txtAmtv")).MaxLength = 10;
                }
            }
        }
    }

    #endregion

    #region btnSave_Click

    /// <summary>
    /// Saves the candidate's basic, pay type and all three grids through EmpPay.SaveCanEmpPay. It
    /// is also called with a null sender from CalculateAtPayTimeData, which changes how the form is
    /// left afterwards.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        objPay = new EmpPay();
        try
        {
            if (!(!(Convert.ToString(txtBasic.Text.Trim() ?? "") != "") || System.Text.RegularExpressions.Regex.IsMatch(txtBasic.Text.Trim(), @"((\d+)((\.\d{1,2})?))$")))
            {
                Message.ShowError_UP(this, "* Basic should be numbers/decimal only. ", "Error");
                return;
            }
            string[] sValues = txtCanName.Text.Split(mSeperator, StringSplitOptions.RemoveEmptyEntries);
            objPay.CandidateID = Convert.ToInt32(sValues[1]);
            objPay.gr_Code = txtGrade.Text;
            objPay.basic = Convert.ToDouble( txtBasic.Text);
            objPay.new_basic = Convert.ToDouble(txtBasic.Text);
            // A candidate without stored pay (set in CallFill) is saved with pay type "M";
            // otherwise the drop-down value is used.
            if (hdnIsNewCTCEntry.Value == "Y")
            {
                objPay.month_daily = "M";
            }
            else
            {
                objPay.month_daily =  cbo_Payable.SelectedValue;
            }
            // The grids themselves are handed over, and SaveCanEmpPay reads the amounts from them.
            objPay.GvAllow = gvAllowance;
            objPay.GvDeduct = gvDeduction;
            objPay.GvVariable = gvVeriable;
            objPay.SaveCanEmpPay();
            // A null ex after the call means the save succeeded.
            if (objPay.ex == null)
            {
                // A null sender means the call came from CalculateAtPayTimeData, which keeps the
                // computed grid on screen; only a real click resets the options and clears the
                // form.
                if (sender != null)
                {
                    Panel1.Visible = false;
                    pnlAtPayHeaer.Visible = false;
                    pnlTotAmt.Visible = false;
                    Img2.Enabled = true;
                    trLast.Visible = false;
                    ResetOption();
                    emptyfill();
                }
                // -1 hides every view; CalculateAtPayTimeData switches back to view 0 right after
                // calling this.
                MultiView1.ActiveViewIndex = -1;
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception exSalSrptr)
        {
            Message.ShowError_UP(this, "Record not saved or modified", "Error");
        }
    }

    #endregion

    #region btnCancel_Click

    /// <summary>
    /// Returns to candidate selection. It clears the fields, hides the data panels, re-enables the
    /// picker image and both mode options, and clears the pay type choice.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = -1;
        emptyfill();
        Panel1.Enabled = true;
        trLast.Visible = false;
        Panel1.Visible = false;
        pnlAtPayHeaer.Visible = false;
        ResetOption();
        lblMsg.Text = "";
        Img2.Enabled = true;
        pnlTotAmt.Visible = false;
        cbo_Payable.SelectedIndex = -1;
    }

    #endregion

    #region txtAmt a_TextChanged

    /// <summary>
    /// Rebuilds the allowance total from every row's text box, since the field total starts at zero
    /// on this postback. It then refreshes the allowance and net pay labels.
    /// </summary>
    protected void txtAmta_TextChanged(object sender, EventArgs e)
    {
        TotAllowAmt = 0;
        for (int i = 0; i < gvAllowance.Rows.Count; i++)
        {
            try
            {
                ((TextBox)gvAllowance.Rows[i].Cells[1].FindControl("txtAmta")).Text = GlobalFunctions.Numeric_Lostfocus(Convert.ToDouble(((TextBox)gvAllowance.Rows[i].Cells[1].FindControl("txtAmta")).Text), 2);
                TotAllowAmt += Convert.ToDouble(((TextBox)gvAllowance.Rows[i].Cells[1].FindControl("txtAmta")).Text);
            }
            catch (Exception ex)
            {
                ((TextBox)gvAllowance.Rows[i].Cells[1].FindControl("txtAmta")).Text = "0.00";

            }
        }
        // Basic is added as in CallFill, so the label total always includes it.
        if (txtBasic.Text.Trim() != "")
        {
            TotAllowAmt += Convert.ToDouble(Conversion.Val(txtBasic.Text));
        }
        lblAllowTotAmt.Text = "Allowance(s) Total : " + FormatThousandSeperator(TotAllowAmt);
        string[] sValues = txtCanName.Text.Split(mSeperator, StringSplitOptions.RemoveEmptyEntries);
        // Net pay uses the deduction total read back from its label, because TotDedAmt is zero on
        // this request.
        lblVarTotAmt.Text = "Net pay: " + FormatThousandSeperator(GetNetpayTotal(TotAllowAmt, lblVDedTotAmt.Text.ToString()));
    }

    #endregion

    #region txtAmt d_TextChanged

    /// <summary>
    /// Rebuilds the deduction total from the text boxes, then works out net pay from the allowance
    /// figure shown in its label.
    /// </summary>
    protected void txtAmtd_TextChanged(object sender, EventArgs e)
    {
        TotDedAmt = 0;
        for (int i = 0; i < gvDeduction.Rows.Count; i++)
        {
            try
            {
                ((TextBox)gvDeduction.Rows[i].Cells[1].FindControl("txtAmtd")).Text = GlobalFunctions.Numeric_Lostfocus(Convert.ToDouble(((TextBox)gvDeduction.Rows[i].Cells[1].FindControl("txtAmtd")).Text), 2);
                TotDedAmt += Convert.ToDouble(((TextBox)gvDeduction.Rows[i].Cells[1].FindControl("txtAmtd")).Text);
            }
            catch (Exception ex)
            {
                ((TextBox)gvDeduction.Rows[i].Cells[1].FindControl("txtAmtd")).Text = "0.00";

            }
        }
        // This label uses plain "0.00" formatting without thousand separators, unlike the other
        // totals.
        lblVDedTotAmt.Text = "Deduction(s) Total : " + Convert.ToString(String.Format("{0:0.00}", TotDedAmt));
        // The allowance total is the text after ':' in its label. For example, "Allowance(s) Total
        // : 1,500.00" gives 1500 under a culture with comma grouping; with 200 in deductions, net
        // pay shows 1,300.00.
        string[] splitstring = lblAllowTotAmt.Text.Trim().Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
        if(splitstring.Length > 0)
        {
            lblVarTotAmt.Text = "Net pay: " + FormatThousandSeperator(Convert.ToDouble(splitstring[1]) - TotDedAmt);
        }
    }

    #endregion

    #region txtBasic_TextChanged

    /// <summary>
    /// Validates basic with the same rule as btnSave_Click, normalises its text, then reruns the
    /// allowance recalculation. Null arguments are passed because that handler uses neither. Any
    /// exception is swallowed and the text stays as typed.
    /// </summary>
    protected void txtBasic_TextChanged(object sender, EventArgs e)
    {
        try
        {
            if (!(!(Convert.ToString(txtBasic.Text.Trim() ?? "") != "") || System.Text.RegularExpressions.Regex.IsMatch(txtBasic.Text.Trim(), @"((\d+)((\.\d{1,2})?))$")))
            {
                Message.ShowError_UP(this, "* Basic should be numbers/decimal only. ", "Error");
                return;
            }
            txtBasic.Text = GlobalFunctions.Numeric_Lostfocus(Convert.ToDouble(txtBasic.Text), 2);
            txtAmta_TextChanged(null, null);
        }
        catch (Exception)
        {
        }
    }

    #endregion

    #region txtAmt v_TextChanged

    /// <summary>
    /// Normalises each variable amount and rebuilds TotVarAmt; text that cannot be parsed becomes
    /// "0.00". No label shows this total, and net pay does not change.
    /// </summary>
    protected void txtAmtv_TextChanged(object sender, EventArgs e)
    {
        TotVarAmt = 0;
        for (int i = 0; i < gvVeriable.Rows.Count; i++)
        {
            try
            {
                ((TextBox)gvVeriable.Rows[i].Cells[1].FindControl("txtAmtv")).Text = GlobalFunctions.Numeric_Lostfocus(Convert.ToDouble(((TextBox)gvVeriable.Rows[i].Cells[1].FindControl("txtAmtv")).Text), 2);
                TotVarAmt += Convert.ToDouble(((TextBox)gvVeriable.Rows[i].Cells[1].FindControl("txtAmtv")).Text);
            }
            catch (Exception ex)
            {
                ((TextBox)gvVeriable.Rows[i].Cells[1].FindControl("txtAmtv")).Text = "0.00";
            }
        }
    }

    #endregion

    #region hdnCanId_ValueChanged

    /// <summary>
    /// Main entry once a candidate is chosen. The hidden field's value is expected in "name-id"
    /// form. The handler loads the candidate, binds the grids for the selected mode, fills stored
    /// pay and switches the panels. Any exception is swallowed and leaves the page in whatever
    /// state the steps had reached.
    /// </summary>
    protected void hdnCanId_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            objCan = new CandidateMaster(Convert.ToString(Session["Provider"]));
            objPay = new EmpPay();
            txtCanName.Text = hdnCanId.Value;
            // Both flags are reset so rows bind as editable and the save uses the drop-down,
            // unless CallFill finds no stored pay.
            hdnSelectedAtPayData.Value = "N";
            hdnIsNewCTCEntry.Value = "N";
            // Auto-calculate mode applies only on the web payroll database with that option
            // checked; the flag shortens the amount inputs in the row handlers.
            if (General.IsWebPayrollDB() == true && rdoAutoCalculate.Checked == true)
            {
                hdnCalfrmAtPayCalculate.Value = "Y";
            }
            else
            {
                hdnCalfrmAtPayCalculate.Value = "N";
            }
            string[] sValues = txtCanName.Text.Split(mSeperator, StringSplitOptions.RemoveEmptyEntries);
            objCan.CallfillCanDetails(Convert.ToInt32(sValues[1]), hdnIsWebPayrollDB.Value);
            txtCanCode.Text = Convert.ToString(objCan.CanCode ?? "");
            txtGrade.Text = Convert.ToString(objCan.gr_code ?? "");
            txtBranch.Text = Convert.ToString(objCan.br_code ?? "");
            txtDept.Text = Convert.ToString(objCan.dept ?? "");
            // The grade id is kept only for the web payroll database; CalculateAtPayTimeData reads
            // it from this hidden field.
            if (hdnIsWebPayrollDB.Value == "Y")
            {
                hdnGradeID.Value = Convert.ToString(Conversion.Val(objCan.GradeId));
            }
            // Maps status codes to display text; an unlisted code leaves the box unchanged.
            switch (objCan.Status)
            {
                case "S":
                    txtSts.Text = "Selected";
                    break;
                case "F":
                    txtSts.Text = "Fresh-Open";
                    break;
                case "O":
                    txtSts.Text = "Re-Open";
                    break;
                case "R":
                    txtSts.Text = "Rejected";
                    break;
            }
            // FillGrid runs unless this is the web payroll database with manual entry unchecked;
            // in that case the grids come from FillAtPayTimeData further down.
            if (!(General.IsWebPayrollDB() == true && !rdoEnterManully.Checked))
            {
                FillGrid();
            }
            // Runs in both modes, after any FillGrid binding, so stored amounts land in the bound
            // rows.
            CallFill();
            pnlGridData.Visible = true;
            txtBasic.Enabled = true;
            cbo_Payable.Enabled = true;
            // Mode options stay locked until Cancel or a completed save calls ResetOption.
            rdoEnterManully.Enabled = false;
            rdoAutoCalculate.Enabled = false;
            pnl.Visible = true;
            Img2.Enabled = false;
            pnlTotAmt.Visible = true;
            pnlAtPayHeaer.Visible = true;
            Label1.Visible = false;
            btnSave.Visible = true;
            btnCancel.Text = "Cancel";
            btnCancel.ToolTip = "Cancel";
            // Auto mode stores the grade code for later postbacks and shows the calculate panel
            // instead of the save panel. Totals stay hidden until a calculation runs.
            if (General.IsWebPayrollDB() == true && rdoAutoCalculate.Checked == true)
            {
                hdngr_code.Value = objCan.gr_code;
                Panel1.Visible = true;
                Label1.Visible = true;
                pnlCalculateData.Visible = true;
                pnlFinalsaveData.Visible = false;
                pnlTotAmt.Visible = false;
                if (rdoAutoCalculate.Checked == true)
                {
                    // FillAtPayTimeData sets hdnSelectedAtPayData to "Y" only after binding, so
                    // these rows bind as editable; the later calculation binds with "Y" already
                    // set and locks them.
                    FillAtPayTimeData();

                }
                btnCancel.Text = "Back to Candidate Selection";
                btnCancel.ToolTip = "Back to Candidate Selection";
            }
            else
            {
                Panel1.Visible = true;
                pnlFinalsaveData.Visible = true;
                pnlCalculateData.Visible = false;
            }
            trLast.Visible = true;
            MultiView1.ActiveViewIndex = 0;
        }
        catch (Exception ex)
        {
        }
    }

    #endregion

    #region btnAddSalaryInfoManually_Click

    /// <summary>
    /// Validates basic with the same rule as btnSave_Click before running the calculation; any
    /// exception is swallowed.
    /// </summary>
    protected void btnAddSalaryInfoManually_Click(object sender, EventArgs e)
    {
        try
        {
            if (!(!(Convert.ToString(txtBasic.Text.Trim() ?? "") != "") || System.Text.RegularExpressions.Regex.IsMatch(txtBasic.Text.Trim(), @"((\d+)((\.\d{1,2})?))$")))
            {
                Message.ShowError_UP(this, "* Basic should be numbers/decimal only. ", "Error");
                return;
            }
            CalculateAtPayTimeData();
        }
        catch (Exception exSalSrptr)
        {
        }
    }

    #endregion

    #region FillAtPayTimeData

    /// <summary>
    /// Binds the at-pay-time data for the grade code held in hdngr_code to the three grids, split
    /// by col_code prefix. It then marks the data as selected, or shows a message when the grade
    /// has none.
    /// </summary>
    private void FillAtPayTimeData()
    {
        try
        {
            objPay = new EmpPay();
            DataTable atpaydata = objPay.GetAtPayTimeData(hdngr_code.Value);
            DataTable dsAll = null;
            DataTable dsDed = null;
            DataTable dsVar = null;
            if (atpaydata != null)
            {
                if (atpaydata.Rows.Count > 0)
                {
                    string Allfilter = "col_code like 'a%'";
                    // Sorts by col_code as text, so "a10" comes before "a2", unlike the numeric
                    // OrderBy used elsewhere; no padding rows are added here.
                    string Allsort = "col_code ASC";
                    try
                    {
                        // A group with no matching rows leaves its table null, so that grid binds
                        // empty.
                        dsAll = atpaydata.Select(Allfilter, Allsort).CopyToDataTable();
                    }
                    catch (Exception ex)
                    { }

                    string Dedfilter = "col_code like 'd%'";
                    string Dedsort = "col_code ASC";
                    try
                    {
                        dsDed = atpaydata.Select(Dedfilter, Dedsort).CopyToDataTable();
                    }
                    catch (Exception ex)
                    { }

                    string Varfilter = "col_code like 'v%'";
                    string Varsort = "col_code ASC";
                    try
                    {
                        dsVar = atpaydata.Select(Varfilter, Varsort).CopyToDataTable();
                    }
                    catch (Exception ex)
                    { }

                    gvAllowance.DataSource = dsAll;
                    gvAllowance.DataBind();

                    gvDeduction.DataSource = dsDed;
                    gvDeduction.DataBind();

                    gvVeriable.DataSource = dsVar;
                    gvVeriable.DataBind();
                    hdnSelectedAtPayData.Value = "Y";
                }
                else
                {
                    // With no rows, the data panel is hidden and the message replaces it; the
                    // grids keep their earlier binding.
                    pnl.Visible = false;
                    lblMsg.Text = "No details available";
                }
            }
        }
        catch (Exception ex)
        {
            Message.ShowError_UP(this, "Some error occured while retrieving  AtPayTime data.", "Error");
        }
    }

    #endregion

    #region btnCalculate_Click

    /// <summary>
    /// Runs the same calculation as the manual add and the No buttons, without validating basic
    /// first.
    /// </summary>
    protected void btnCalculate_Click(object sender, EventArgs e)
    {
        CalculateAtPayTimeData();
    }

    #endregion

    #region btnNO_Click

    /// <summary>
    /// Same calculation as btnCalculate_Click.
    /// </summary>
    protected void btnNO_Click(object sender, EventArgs e)
    {
        CalculateAtPayTimeData();
    }

    #endregion

    #region CalculateAtPayTimeData

    /// <summary>
    /// Sends the candidate, grade, basic, pay type and every grid amount to SalaryStructureManager.
    /// It rebinds the computed amounts into locked rows, recomputes the totals, saves straight away
    /// and switches to the read-only final view. Any failure shows one error message.
    /// </summary>
    private void CalculateAtPayTimeData()
    {
        DalriTra userIdentity = null;
        SalaryStructureManager salaryStructureManager = null;
        SalaryStructure salaryStructure = null;
        try
        {
            TotAllowAmt = 0;
            TotDedAmt = 0;
            TotVarAmt = 0;
            userIdentity = null;
            salaryStructureManager = null;
            salaryStructure = null;
            userIdentity = new DalriTra();
            salaryStructureManager = new SalaryStructureManager(Convert.ToString(HttpContext.Current.Session["Provider"]), SalaryStructure.SalaryPayType.Monthly, userIdentity,0);
            salaryStructure = new SalaryStructure();
            string[] sValues = txtCanName.Text.Split(mSeperator, StringSplitOptions.RemoveEmptyEntries);
            // The candidate id from the "name-id" text is used as the employee code.
            salaryStructure.objEmployee = new Employee
            {
                emp_code = Convert.ToInt32(Conversion.Val(sValues[1]))
            };
            salaryStructure.objGrade = new Grade
            {
                GradeId = Convert.ToInt32(Conversion.Val(hdnGradeID.Value))
            };
            salaryStructure.basic = Conversion.Val(txtBasic.Text);
            salaryStructure.month_daily = cbo_Payable.SelectedValue;
            // Each row's hidden col_code names a SalaryStructure property, set by reflection to
            // the row's amount; for example, code "a3" with "1500.00" sets property a3 to 1500. A
            // code with no such property, or a non-numeric amount, throws and ends in the error
            // message below.
            if (gvAllowance.Rows.Count > 0)
            {
                foreach (GridViewRow gridViewRow in gvAllowance.Rows)
                {
                    TextBox txtAmount = gridViewRow.FindControl("txtAmta") as TextBox;
                    salaryStructure.GetType().GetProperty(gridViewRow.Cells[mColCode].Text.Trim()).SetValue(salaryStructure, Convert.ToDouble(txtAmount.Text), null);
                }
            }
            if (gvDeduction.Rows.Count > 0)
            {
                foreach (GridViewRow gridViewRow in gvDeduction.Rows)
                {
                    TextBox txtAmount = gridViewRow.FindControl("txtAmtd") as TextBox;
                    salaryStructure.GetType().GetProperty(gridViewRow.Cells[mColCode].Text.Trim()).SetValue(salaryStructure, Convert.ToDouble(txtAmount.Text), null);
                }
            }
            if (gvVeriable.Rows.Count > 0)
            {
                foreach (GridViewRow gridViewRow in gvVeriable.Rows)
                {
                    TextBox txtAmount = gridViewRow.FindControl("txtAmtv") as TextBox;
                    salaryStructure.GetType().GetProperty(gridViewRow.Cells[mColCode].Text.Trim()).SetValue(salaryStructure, Convert.ToDouble(txtAmount.Text), null);
                }
            }
            // The manager returns the computed structure, whose properties are read back by
            // col_code below.
            salaryStructure = salaryStructureManager.GetSalaryStructure(salaryStructure);
            // Set before the rebind so the row handlers lock every row and show the computed
            // amounts.
            hdnSelectedAtPayData.Value = "Y";
            //Bind Data Back To Grid
            objPay = new EmpPay();
            DataTable resultTable;
            resultTable = objPay.GetColMastList(Convert.ToString(hdngr_code.Value ?? ""));
            // Amt holds each computed amount. Once OrderBy is removed, the row handlers read the
            // amount from cell index 4 and expect it to come from this column.
            resultTable.Columns.Add("Amt");
            // 1. First Add a New Temp Column
            resultTable.Columns.Add("OrderBy", typeof(int));
            if (resultTable != null)
            {
                if (resultTable.Rows.Count > 0)
                {
                    for (int i = 0; i < resultTable.Rows.Count; i++)
                    {
                        try
                        {
                            // Reads the computed property named by col_code. If the lookup or
                            // conversion throws, Amt stays empty and OrderBy becomes 0.
                            resultTable.Rows[i]["Amt"] = Convert.ToDecimal(salaryStructure.GetType().GetProperty(Convert.ToString(resultTable.Rows[i]["col_code"])).GetValue(salaryStructure, null));
                            resultTable.Rows[i]["OrderBy"] = resultTable.Rows[i]["col_code"].ToString().Substring(1, resultTable.Rows[i]["col_code"].ToString().Length - 1);
                        }
                        catch (Exception ex)
                        {
                            resultTable.Rows[i]["OrderBy"] = "0";
                        }
                    }
                }
            }

            DataTable dsAll = null;
            DataTable dsDed = null;
            DataTable dsVar = null;
            string Allfilter = "col_code like 'a%'";
            string Allsort = "OrderBy ASC";
            dsAll = new DataTable();
            try
            {
                dsAll = resultTable.Select(Allfilter, Allsort).CopyToDataTable();
            }
            catch (Exception ex)
            { }

            string Dedfilter = "col_code like 'd%'";
            string Dedsort = "OrderBy ASC";
            dsDed = new DataTable();
           
            try
            {
                dsDed = resultTable.Select(Dedfilter, Dedsort).CopyToDataTable();
            }
            catch (Exception ex)
            { }
            string Varfilter = "col_code like 'v%'";
            string Varsort = "OrderBy ASC";
            dsVar = new DataTable();
           
            try
            {
                dsVar = resultTable.Select(Varfilter, Varsort).CopyToDataTable();
            }
            catch (Exception ex)
            { }

            try
            {
                dsAll.Columns.Remove("OrderBy");
                dsDed.Columns.Remove("OrderBy");
                dsVar.Columns.Remove("OrderBy");
            }
            catch (Exception ex)
            { }

            // Same padding as FillGrid, keeping the three grids equal in height.
            while (dsAll.Rows.Count != dsDed.Rows.Count || dsAll.Rows.Count != dsVar.Rows.Count)
            {
                DataRow dr;
                try
                {
                    if (dsDed.Rows.Count < dsAll.Rows.Count)
                    {
                        dr = dsDed.NewRow();
                        dsDed.Rows.Add(dr);
                    }
                    else if (dsDed.Rows.Count < dsVar.Rows.Count)
                    {
                        dr = dsAll.NewRow();
                        dsAll.Rows.Add(dr);
                    }
                    else
                    {
                        dr = dsVar.NewRow();
                        dsVar.Rows.Add(dr);
                    }
                }
                catch (NullReferenceException)
                {
                }
            }
            
            // A group whose copy failed has no columns, so binding null gives an empty grid
            // instead of column-less blank rows.
            if (dsAll.Columns.Contains("col_code"))
            {
                gvAllowance.DataSource = dsAll;
            }
            else
            {
                gvAllowance.DataSource = null;
            }
            gvAllowance.DataBind();

            if (dsDed.Columns.Contains("col_code"))
            {
                gvDeduction.DataSource = dsDed;
            }
            else
            {
                gvDeduction.DataSource = null;
            }
            gvDeduction.DataBind();

            if (dsVar.Columns.Contains("col_code"))
            {
                gvVeriable.DataSource = dsVar;
            }
            else
            {
                gvVeriable.DataSource = null;
            }
            gvVeriable.DataBind();
            // Totals come from the Amt column; padding rows yield an empty string, which
            // Conversion.Val reads as 0.
            if (dsAll != null && dsAll.Rows.Count > 0)
            {
                if (dsAll.Columns.Contains("col_code"))
                {
                    for (int i = 0; i < dsAll.Rows.Count; i++)
                    {
                        TotAllowAmt += Convert.ToDouble(Conversion.Val(dsAll.Rows[i]["Amt"].ToString()));
                    }
                }
            }
            if (dsDed != null && dsDed.Rows.Count > 0)
            {
                if (dsDed.Columns.Contains("col_code"))
                {
                    for (int i = 0; i < dsDed.Rows.Count; i++)
                    {
                        TotDedAmt += Convert.ToDouble(Conversion.Val(dsDed.Rows[i]["Amt"].ToString()));
                    }
                }
            }
            // Basic is added to allowances, as in CallFill, before net pay is derived.
            if (txtBasic.Text.Trim() != "")
            {
                TotAllowAmt += Convert.ToDouble(Conversion.Val(txtBasic.Text));
            }
            lblAllowTotAmt.Text = "Allowance(s) Total : " + FormatThousandSeperator(TotAllowAmt);
            lblVDedTotAmt.Text = "Deduction(s) Total : " + FormatThousandSeperator(TotDedAmt);
            lblVarTotAmt.Text = "Net Pay : " + FormatThousandSeperator(TotAllowAmt - TotDedAmt);
            // Saves at once with a null sender, so btnSave_Click does not clear the form; the
            // lines below then show the saved result as read-only.
            btnSave_Click(null, null);
            pnlGridData.Visible = true;
            pnlFinalsaveData.Visible = true;
            pnlTotAmt.Visible = true;
            pnlCalculateData.Visible = false;
            // The final view blocks edits to basic and pay type and hides Save, because the data
            // has just been saved.
            txtBasic.Enabled = false;
            cbo_Payable.Enabled = false;
            btnSave.Visible = false;
            trLast.Visible = true;
            MultiView1.ActiveViewIndex = 0;
        }
        catch (Exception ex)
        {
            Message.ShowError_UP(this, "Some error occured while calculating AtPayTime data.", "Error");
        }
    }

    #endregion

    #region Common Routine

    /// <summary>
    /// Hides the data panels until a candidate is chosen.
    /// </summary>
    private void HideControls()
    {
        Panel1.Visible = false;
        pnlAtPayHeaer.Visible = false;
        pnlGridData.Visible = false;
    }

    /// <summary>
    /// Clears and re-enables both mode options so a new mode can be picked for the next candidate.
    /// </summary>
    private void ResetOption()
    {
        rdoEnterManully.Checked = false;
        rdoAutoCalculate.Checked = false;
        rdoEnterManully.Enabled = true;
        rdoAutoCalculate.Enabled = true;
    }

    //FOLLOWING ROUTINE IS FOR NETPAY CALCULATION.
    private double GetNetpayTotal(double TotAllowance, string TotDeduction)
    {
        // Subtracts the number after the first ':' in the deduction label from the allowance
        // total; for example, 1000 and "Deduction(s) Total: 250.00" give 750. Conversion.Val reads
        // only the leading numeric part of that text, and any exception returns 0.
        double Netpay = 0;
        try
        {
            string[] splitstring = null;
            splitstring = TotDeduction.Trim().Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
            if (splitstring.Length > 0)
            {
                Netpay = TotAllowance - Convert.ToDouble(Conversion.Val(splitstring[1]));
            }
            return Netpay;
        }
        catch (Exception ex)
        {
            return Netpay;
        }
    }

    //FOLLOWING ROUTINE IS FOR FORMATING NUMBER WITH SEPERATERS
    // USING '' 0.00'' IT ADDS THOUSAND SEPERATOR AND IF NUMBERS ARE LESS THAN 3 DIGITES THEN IS ADD PRECEDING 0 BEFORE DECIMAL PART
    private string FormatThousandSeperator(double Number)
    {
        // "0,0.00" groups thousands, keeps two decimals and shows at least two integer digits:
        // 1234.5 gives "1,234.50" and 5 gives "05.00", with separators following the current
        // culture.
        return string.Format("{0:0,0.00}", Number);
    }

    #endregion

    #endregion

}
