/*
 * Edits a nine-cell standard scale for the current payroll, where each cell has a title, a
 * description and a colour, plus shared X and Y axis choices and three column and three row
 * titles. Load9BoxStdScal reads two tables from _objBAPMS and fills the text boxes.
 * btn9BoxSave_Click writes each cell through one reused _objHREmployee, saves the axis settings,
 * then reloads. Page_PreInit runs the session and rights checks, and the Delete menu item removes
 * the scale and reloads. Page_Load does nothing, so Load9BoxStdScal runs only after a save or a
 * delete.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Script.Serialization;

public partial class PMSStdSett : System.Web.UI.Page
{

    #region Methods

    /// <summary>
    /// Needs at least nine rows from the "Select" call and at least one row from "SelectAxis", or
    /// the row indexer throws IndexOutOfRangeException. Row i fills box i+1 from column 1 (title),
    /// column 4 (description) and column 7 (colour).
    /// </summary>
    private void Load9BoxStdScal()
    {
        // The payroll id is copied onto _objMenu before the query because _objMenu is the only
        // argument the data calls receive.
        _objPayroll.PayrollId = CommonFunctions.GetPayroll();
        _objMenu.MenuSession = HttpContext.Current;
        _objMenu.Payroll.Payroll_Id = _objPayroll.PayrollId;
        DataTable dt = _objBAPMS.Get9BoxStandardScaleDetails(_objMenu, "Select");
        txtBox1Title.Text = dt.Rows[0][1].ToString();
        txtBox1Desc.Text = dt.Rows[0][4].ToString();
        txtBox1Color.Text = dt.Rows[0][7].ToString();

        txtBox2Title.Text = dt.Rows[1][1].ToString();
        txtBox2Desc.Text = dt.Rows[1][4].ToString();
        txtBox2Color.Text = dt.Rows[1][7].ToString();

        txtBox3Title.Text = dt.Rows[2][1].ToString();
        txtBox3Desc.Text = dt.Rows[2][4].ToString();
        txtBox3Color.Text = dt.Rows[2][7].ToString();

        txtBox4Title.Text = dt.Rows[3][1].ToString();
        txtBox4Desc.Text = dt.Rows[3][4].ToString();
        txtBox4Color.Text = dt.Rows[3][7].ToString();

        txtBox5Title.Text = dt.Rows[4][1].ToString();
        txtBox5Desc.Text = dt.Rows[4][4].ToString();
        txtBox5Color.Text = dt.Rows[4][7].ToString();

        txtBox6Title.Text = dt.Rows[5][1].ToString();
        txtBox6Desc.Text = dt.Rows[5][4].ToString();
        txtBox6Color.Text = dt.Rows[5][7].ToString();

        txtBox7Title.Text = dt.Rows[6][1].ToString();
        txtBox7Desc.Text = dt.Rows[6][4].ToString();
        txtBox7Color.Text = dt.Rows[6][7].ToString();

        txtBox8Title.Text = dt.Rows[7][1].ToString();
        txtBox8Desc.Text = dt.Rows[7][4].ToString();
        txtBox8Color.Text = dt.Rows[7][7].ToString();

        txtBox9Title.Text = dt.Rows[8][1].ToString();
        txtBox9Desc.Text = dt.Rows[8][4].ToString();
        txtBox9Color.Text = dt.Rows[8][7].ToString();
        // The count is the table's full row count, which can be more than nine even though only
        // the first nine rows fill boxes.
        lblTitle.Text = "Showing " + (dt.Rows.Count.ToString()) + " 9 Box Standard Value(s)";
        // The axis row holds the X and Y values in columns 0 and 1, the three column titles in
        // columns 2 to 4 and the three row titles in columns 5 to 7.
        DataTable dt1 = _objBAPMS.Get9BoxStandardXandYaxisDetails(_objMenu, "SelectAxis");
        
        ddlXaxis.SelectedItem.Value =dt1.Rows[0][0].ToString();
        ddlYaxis.SelectedItem.Value =  dt1.Rows[0][1].ToString();
        txtCol1Title.Text = dt1.Rows[0][2].ToString();
        txtCol2Title.Text = dt1.Rows[0][3].ToString();
        txtCol3Title.Text = dt1.Rows[0][4].ToString();
        txtRow1Title.Text = dt1.Rows[0][5].ToString();
        txtRow2Title.Text = dt1.Rows[0][6].ToString();
        txtRow3Title.Text = dt1.Rows[0][7].ToString();
        // The axis lists are disabled after every load, so they cannot be changed on screen once
        // stored values are shown.
        ddlXaxis.Enabled=false;
        ddlYaxis.Enabled=false;

    }
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {

    }

    protected void btn9BoxSave_Click(object sender, EventArgs e)
    {
        // The payroll id is copied onto _objMenu here as in Load9BoxStdScal, but the save calls
        // below receive only _objHREmployee.
        _objMenu.MenuSession = HttpContext.Current;
        _objPayroll.PayrollId = CommonFunctions.GetPayroll();
        _objMenu.Payroll.Payroll_Id = _objPayroll.PayrollId;
        
        // Module and SubModule are set once and kept for all ten saves, because nothing below
        // resets them.
        _objHREmployee.Module = "PMSSetup";
        _objHREmployee.SubModule = "9BoxStandard";      
        // The same object is filled again before each save, so each call sends only the fields
        // assigned just before it. Every cell sends the same axis values in F2 and F3.
        _objHREmployee.F1 = txtBox1Title.Text;
        _objHREmployee.F2 = ddlXaxis.SelectedItem.Value;
        _objHREmployee.F3 = ddlYaxis.SelectedItem.Value;
        _objHREmployee.F4 = txtBox1Desc.Text;
        _objHREmployee.F5 = txtBox1Color.Text;


        string msg = _objBAPMS.Save9BoxStandardScale(_objHREmployee);

        _objHREmployee.F1 = txtBox2Title.Text;
        _objHREmployee.F2 = ddlXaxis.SelectedItem.Value;
        _objHREmployee.F3 = ddlYaxis.SelectedItem.Value;
        _objHREmployee.F4 = txtBox2Desc.Text;
        _objHREmployee.F5 = txtBox2Color.Text;

        msg = _objBAPMS.Save9BoxStandardScale(_objHREmployee);

        _objHREmployee.F1 = txtBox3Title.Text;
        _objHREmployee.F2 = ddlXaxis.SelectedItem.Value;
        _objHREmployee.F3 = ddlYaxis.SelectedItem.Value;
        _objHREmployee.F4 = txtBox3Desc.Text;
        _objHREmployee.F5 = txtBox3Color.Text;

        msg = _objBAPMS.Save9BoxStandardScale(_objHREmployee);

        _objHREmployee.F1 = txtBox4Title.Text;
        _objHREmployee.F2 = ddlXaxis.SelectedItem.Value;
        _objHREmployee.F3 = ddlYaxis.SelectedItem.Value;
        _objHREmployee.F4 = txtBox4Desc.Text;
        _objHREmployee.F5 = txtBox4Color.Text;

        msg = _objBAPMS.Save9BoxStandardScale(_objHREmployee);

        _objHREmployee.F1 = txtBox5Title.Text;
        _objHREmployee.F2 = ddlXaxis.SelectedItem.Value;
        _objHREmployee.F3 = ddlYaxis.SelectedItem.Value;
        _objHREmployee.F4 = txtBox5Desc.Text;
        _objHREmployee.F5 = txtBox5Color.Text;

        msg = _objBAPMS.Save9BoxStandardScale(_objHREmployee);

        _objHREmployee.F1 = txtBox6Title.Text;
        _objHREmployee.F2 = ddlXaxis.SelectedItem.Value;
        _objHREmployee.F3 = ddlYaxis.SelectedItem.Value;
        _objHREmployee.F4 = txtBox6Desc.Text;
        _objHREmployee.F5 = txtBox6Color.Text;

        msg = _objBAPMS.Save9BoxStandardScale(_objHREmployee);

        _objHREmployee.F1 = txtBox7Title.Text;
        _objHREmployee.F2 = ddlXaxis.SelectedItem.Value;
        _objHREmployee.F3 = ddlYaxis.SelectedItem.Value;
        _objHREmployee.F4 = txtBox7Desc.Text;
        _objHREmployee.F5 = txtBox7Color.Text;

        msg = _objBAPMS.Save9BoxStandardScale(_objHREmployee);

        _objHREmployee.F1 = txtBox8Title.Text;
        _objHREmployee.F2 = ddlXaxis.SelectedItem.Value;
        _objHREmployee.F3 = ddlYaxis.SelectedItem.Value;
        _objHREmployee.F4 = txtBox8Desc.Text;
        _objHREmployee.F5 = txtBox8Color.Text;

        msg = _objBAPMS.Save9BoxStandardScale(_objHREmployee);

        _objHREmployee.F1 = txtBox9Title.Text;
        _objHREmployee.F2 = ddlXaxis.SelectedItem.Value;
        _objHREmployee.F3 = ddlYaxis.SelectedItem.Value;
        _objHREmployee.F4 = txtBox9Desc.Text;
        _objHREmployee.F5 = txtBox9Color.Text;

        msg = _objBAPMS.Save9BoxStandardScale(_objHREmployee);

        // The axis save shifts the field layout: F1 and F2 carry the axes, F3 to F5 the column
        // titles and F6 to F8 the row titles.
        _objHREmployee.F1 = ddlXaxis.SelectedItem.Value;
        _objHREmployee.F2 = ddlYaxis.SelectedItem.Value;
        _objHREmployee.F3 = txtCol1Title.Text;
        _objHREmployee.F4 = txtCol2Title.Text;
        _objHREmployee.F5 = txtCol3Title.Text;
        _objHREmployee.F6 = txtRow1Title.Text;
        _objHREmployee.F7 = txtRow2Title.Text;
        _objHREmployee.F8 = txtRow3Title.Text;
       
        msg = _objBAPMS.Save9BoxStandardXandYaxis(_objHREmployee);

        // Reloading shows the stored values in the boxes and disables the axis lists again before
        // the loader is hidden.
        Load9BoxStdScal();
        divLoader.Attributes.Add("style", "display:none");
    }
    /// <summary>
    /// PreInit runs before Load and the click handlers, so the session and rights checks come
    /// before any save or delete.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        _objFunction.CheckSession();
        _objFunction.RightsCheck(HttpContext.Current.Request.Url.AbsoluteUri);
    }
    /// <summary>
    /// The shared culture setup runs before the base class call.
    /// </summary>
    protected override void InitializeCulture()
    {
        _objFunction.InitializeCulture();
        base.InitializeCulture();
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Response.Redirect with only a URL ends the response, so the Delete check below never
        // runs for this item.
        if (e.Item.Value == "Add New")
        {
            Response.Redirect("~/pms/pmsstdsett.aspx");
        }

        // Both sides are lowercased, so the match ignores case.
        if (e.Item.Value.ToLower() == "Delete".ToLower())
        {
            // The removal happens only when the stored IntegrationId is an empty string. Any other
            // value leaves the data and the loader as they are.
            if (Session["IntegrationId"].ToString() == "")
            {
                divLoader.Attributes.Add("style", "display:block");
                _objHREmployee.Module = "PMSSetup";
                _objHREmployee.SubModule = "9BoxStandard";
                // The removal call receives only _objHREmployee with Module and SubModule set. The
                // reload then reads the payroll again through CommonFunctions.GetPayroll.
                string msg = _objBAPMS.Remove9BoxStdScal(_objHREmployee);
                Load9BoxStdScal();
                divLoader.Attributes.Add("style", "display:none");
            }
        }
    }
}
