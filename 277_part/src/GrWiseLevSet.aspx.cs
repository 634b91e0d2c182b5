/*
 * Lists the grades that have leave settings and, for a chosen grade, loads the stored values into
 * two editable grids (annual and monthly, one row per leave type) plus twelve month boxes, then
 * writes them back on save. Page_Load fills the calendar-year list and the grade list, and stores
 * two feature flags in hidden fields that later postbacks read. CallFill pulls a grade's values
 * through DraroTro.GradeWiseLeaveSett into in-memory tables bound to GridView1 and GridView2;
 * their RowDataBound handlers copy hidden raw cells into dropdowns and lock dependent inputs.
 * btnSave reads the same rows back by fixed position, so both methods rely on the row order
 * CallFill builds.
 */
using System;
using System.Configuration;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlTypes;
using SpineCommon;
using System.Data.SqlClient;
using SpineEssData;

public partial class Leave_Masters_GrWiseLevSet : System.Web.UI.Page
{
    /// <summary>
    /// Created anew in every method that talks to the settings store. A new Page instance serves
    /// each request, so values loaded into this object on one request are gone by the next
    /// postback.
    /// </summary>
    DraroTro.GradeWiseLeaveSett objGradeWiseLeaveSett = null;
    /// <summary>
    /// Built only by CallFill, as the data source of GridView1. It is null on postbacks that don't
    /// call CallFill, so btnSave reads the grid's controls rather than this table.
    /// </summary>
    DataTable dtAnnualSett = null;
    /// <summary>
    /// Built only by CallFill, as the data source of GridView2. Like the annual table, it does not
    /// outlive the request that built it.
    /// </summary>
    DataTable dtMonthlySett = null;
    /// <summary>
    /// Holds the row under construction while CallFill appends one leave type at a time to the
    /// annual table and then to the monthly table.
    /// </summary>
    DataRow dr = null;

    const byte mChk = 0;
    const byte mSelect = 1;
    const byte mGrade = 3;

    //For Annual Leave Settings 
    const int cLevType = 0;
    /// <summary>
    /// Cell indexes of GridView1. Index 0 is the leave-type text. Indexes 1 to 5 are bound columns
    /// carrying raw stored values, which RowDataBound copies into dropdowns and then hides. Indexes
    /// 6 to 12 hold the editable controls the user sees. Every header and data cell is addressed by
    /// these numbers, so they must follow the column order in the grid markup.
    /// </summary>
    const int cAllow_C_F = 1;
    const int cOpening = 2;
    const int cBased_On = 3;
    const int cStart_Credit = 4;
    const int cSandwich_Leave = 5;
    const int ctxtEligible = 6;
    const int ccboAllowCFYr = 7;
    const int cctxtCFLimitYr = 8;
    const int ccboOpening = 9;
    const int ccboBasedOn = 10;
    const int ccboStartCredit = 11;
    const int ccboSandwichLev = 12;

    //For Monthly Leave Settings 
    const int cLevType1 = 0;
    /// <summary>
    /// Cell indexes of GridView2. Index 0 is the leave-type cell, which the code reaches through
    /// cLevType. Indexes 1 and 2 are hidden raw-value cells for the two dropdowns. Indexes 3 to 8
    /// hold the editable monthly controls.
    /// </summary>
    const int cProportionate = 1;
    const int cStart_Based_On = 2;
    const int ctxtCFLimitMnth = 3;
    const int ctxtIncrement = 4;
    const int ccboProp = 5;
    const int ctxtCreditAfterMnth = 6;
    const int ccboStartBaseOn = 7;
    const int ctxtStartUseAfterMnth = 8;

    #region Page Events

    protected void Page_PreInit(object sender, EventArgs e)
    {
        // The theme is set here because ASP.NET accepts a Page.Theme assignment only in PreInit or
        // earlier. Moving this line to Load or a later event makes the assignment throw.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Both labels are cleared on every request, so a message shows for one round trip only. A
        // handler that needs a message must set it again.
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        // Setup runs on the first request only. The hidden fields filled here keep their values
        // across postbacks through view state, and the grid handlers, CallFill and btnSave read
        // them on later requests.
        if (!IsPostBack)
        {
            try
            {
                // The ESS key is validated from the session's ModuleKey, and AdditionalLeave is
                // read from the same object afterwards. Convert.ToString turns a missing session
                // value into an empty string rather than null.
                SpineEssData.SpineEssData objUserSetup = new SpineEssData.SpineEssData();
                Page objPage = new Page();
                objUserSetup.ValidateEssKey(Convert.ToString(objPage.Session["ModuleKey"]));
                // Stored as "1" or "0". CallFill, GridView1_RowDataBound and btnSave each compare
                // against "1", so all three agree on whether the L1 to L5 rows exist. This holds
                // only while the value stays unchanged between loading a grade and saving it.
                if (objUserSetup.AdditionalLeave == true)
                {
                    hdnAdditionalLeave.Value = "1";
                }
                else
                {
                    hdnAdditionalLeave.Value = "0";
                }
                // The list is cleared before the items are added, so repeated setup doesn't
                // duplicate them. CallFill sets SelectedValue from the stored calendar-type code,
                // so only stored codes "0" to "7" can be selected. The item order affects display
                // only.
                cboCalenderYear.Items.Clear();
                cboCalenderYear.Items.Add(new ListItem("Calendar", "1"));
                cboCalenderYear.Items.Add(new ListItem("Financial", "0"));
                cboCalenderYear.Items.Add(new ListItem("June-May", "2"));
                
                cboCalenderYear.Items.Add(new ListItem("November-October", "3"));
                cboCalenderYear.Items.Add(new ListItem("July-June", "4"));
                cboCalenderYear.Items.Add(new ListItem("August-July", "5"));
                cboCalenderYear.Items.Add(new ListItem("September-August", "6"));
                cboCalenderYear.Items.Add(new ListItem("October-September", "7"));
               

                // The attendance setting is read with the provider named in session. A null
                // Atten_BetweenWOPH becomes an empty string, and only the exact text "0" later
                // hides the sandwich-leave column in GridView1.
                HRUserSetup.PayslipUserSetUp objClsPayslipUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objClsPayslipUserSetUp.getAttendanceSetting();
                hdnBetweenWOPH.Value = Convert.ToString(objClsPayslipUserSetUp.Atten_BetweenWOPH ?? "");

                // The grade list is bound first, and then the list view (index 0) is shown. The
                // edit view is index 1 and is opened from the menu or the list.
                CallListFill();
                MultiView1.ActiveViewIndex = 0;
            }
            catch (Exception ex)
            {
                // Any failure during setup is stored in GlobalFunctions.gException for the error
                // page, and the user is redirected there. The true argument ends the current
                // response, so nothing after the redirect runs.
                GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", true);
            }
        }
    }
    #endregion

    #region Annual Grid Events

    /// <summary>
    /// Shapes each row of the annual grid as it binds. The header gets fixed widths and hidden raw
    /// columns. Each data row gets its numbers formatted, its dropdowns selected from hidden cells,
    /// defaults applied for a grade with no saved record, and dependent inputs locked.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Cells 1 to 5 are hidden in the header as well as in each data row below, so header and
        // body keep the same visible column count. The pixel widths apply to the visible columns
        // only.
        if (e.Row.RowType == DataControlRowType.Header)
        {          
            e.Row.Cells[cAllow_C_F].Visible = false;
            e.Row.Cells[cOpening].Visible = false;
            e.Row.Cells[cBased_On].Visible = false;
            e.Row.Cells[cStart_Credit].Visible = false;
            e.Row.Cells[cSandwich_Leave].Visible = false;

            e.Row.Cells[cLevType].Width = new Unit(200, UnitType.Pixel);
            e.Row.Cells[ctxtEligible].Width = new Unit(70, UnitType.Pixel);
            e.Row.Cells[ccboAllowCFYr].Width = new Unit(60, UnitType.Pixel);
            e.Row.Cells[cctxtCFLimitYr].Width = new Unit(70, UnitType.Pixel);
            e.Row.Cells[ccboOpening].Width = new Unit(60, UnitType.Pixel);
            e.Row.Cells[ccboBasedOn].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[ccboStartCredit].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[ccboSandwichLev].Width = new Unit(80, UnitType.Pixel);
            //Between wop-ph
            if (hdnBetweenWOPH.Value=="0")
            {
                // With the attendance setting at "0", the sandwich-leave header cell is hidden.
                // The data-row branch hides the same cell, so the columns still line up.
                e.Row.Cells[ccboSandwichLev].Visible = false;
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txtEligible = null;
            TextBox txtCFLimitYr = null;
            TextBox txtMINUTIL = null;
            DropDownList cboAllowCFYr = null;
            DropDownList cboOpening = null;
            DropDownList cboBasedOn = null;
            DropDownList cboStartCredit = null;
            DropDownList cboSandwichLev = null;

            // FindControl returns null when the row's template has no control with that ID, so the
            // three text boxes are null-checked before formatting.
            txtEligible = (TextBox)e.Row.FindControl("txtEligible");
            txtCFLimitYr = (TextBox)e.Row.FindControl("txtCFLimitYr");
            txtMINUTIL = (TextBox)e.Row.FindControl("txtMINUTIL");
           
            if (txtEligible != null)
            {
                // Val reads the leading number in the text and gives 0 when there is none. A
                // stored 7.5 therefore shows as "7.50", and blank text shows as "0.00".
                txtEligible.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(txtEligible.Text));
            }
            if (txtCFLimitYr != null)
            {
                txtCFLimitYr.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(txtCFLimitYr.Text));
                // The hidden Allow_C_F cell holds the raw carry-forward flag. When it is "0", the
                // yearly limit box is disabled and greyed (#EFEFEF), so no limit can be entered
                // for a leave type that is not carried forward.
                if (e.Row.Cells[cAllow_C_F].Text == "0")
                {
                    txtCFLimitYr.Enabled = false;
                    txtCFLimitYr.BackColor = System.Drawing.Color.FromName("#EFEFEF");
                }
            }

            if (txtMINUTIL != null)
            {
                // Minimum utilisation gets the same two-decimal treatment as the other numbers, so
                // "1" shows as "1.00".
                txtMINUTIL.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(txtMINUTIL.Text));
              
            }

            // The five dropdowns are used below without null checks, so every data row's template
            // must define each of them. A row missing one makes the first use throw.
            cboAllowCFYr = (DropDownList)e.Row.FindControl("cboAllowCFYr");
            cboOpening = (DropDownList)e.Row.FindControl("cboOpening");
            cboBasedOn = (DropDownList)e.Row.FindControl("cboBasedOn");
            cboStartCredit = (DropDownList)e.Row.FindControl("cboStartCredit");
            cboSandwichLev = (DropDownList)e.Row.FindControl("cboSandwichLev");

            // With additional leave on, five codes, L1 to L5, are appended to the sandwich
            // dropdown's items. These are the values the stored Sandwich_Leave text and the
            // defaults below can select for the extra leave types.
            if (hdnAdditionalLeave.Value == "1")
            {
                cboSandwichLev.Items.Add("L1");
                cboSandwichLev.Items.Add("L2");
                cboSandwichLev.Items.Add("L3");
                cboSandwichLev.Items.Add("L4");
                cboSandwichLev.Items.Add("L5");
            }

            // The onchange attributes call the client-side lockControl with this row's index and a
            // number that differs by dropdown: 2 for carry-forward and 4 for opening. The browser
            // can then react to a change without a postback.
            cboAllowCFYr.Attributes.Add("onchange", "lockControl(this," + e.Row.RowIndex + ",2)");
            cboOpening.Attributes.Add("onchange", "lockControl(this," + e.Row.RowIndex + ",4)");

            // Based-on applies only when opening is "Y". Any other stored value, including a blank
            // cell, disables and greys the based-on dropdown.
            if (e.Row.Cells[cOpening].Text != "Y")
            {
                cboBasedOn.Enabled = false;
                cboBasedOn.BackColor = System.Drawing.Color.FromName("#EFEFEF");
            }

            // Each dropdown is selected from its hidden raw cell, so the stored text must equal
            // one of that dropdown's item values. DropDownList rejects a SelectedValue it does not
            // contain.
            cboAllowCFYr.SelectedValue = e.Row.Cells[cAllow_C_F].Text;
            cboOpening.SelectedValue = e.Row.Cells[cOpening].Text;
            cboBasedOn.SelectedValue = e.Row.Cells[cBased_On].Text;
            cboStartCredit.SelectedValue = e.Row.Cells[cStart_Credit].Text;

            // The stored sandwich value is applied first. Only for a grade with no saved record is
            // it then replaced by a default code chosen from the leave type.
            cboSandwichLev.SelectedValue = e.Row.Cells[cSandwich_Leave].Text;
            // hdnRecordExits is set by CallFill from FillLeaveSetting before the grid binds, so it
            // always describes the grade being loaded, not the one loaded before.
            if (hdnRecordExits.Value == "No")
            {
                // The grid HTML-encodes bound cell text, so it is decoded and trimmed before
                // comparing. The Casual Leave row gets "CL" and the Compensatory row gets "CO-". A
                // leave type matching none of these labels, such as LWP, keeps its stored value.
                if (Server.HtmlDecode(e.Row.Cells[cLevType].Text).Trim() == "Sick Leave")
                {
                    cboSandwichLev.SelectedValue = "SL";
                }
                else if (Server.HtmlDecode(e.Row.Cells[cLevType].Text).Trim() == "Casual Leave")
                {
                    cboSandwichLev.SelectedValue = "CL";
                }
                else if (Server.HtmlDecode(e.Row.Cells[cLevType].Text).Trim() == "Privilege Leave")
                {
                    cboSandwichLev.SelectedValue = "PL";
                }
                else if (Server.HtmlDecode(e.Row.Cells[cLevType].Text).Trim() == "Compensatory")
                {
                    cboSandwichLev.SelectedValue = "CO-";
                }
                else if (Server.HtmlDecode(e.Row.Cells[cLevType].Text).Trim() == "Other")
                {
                    cboSandwichLev.SelectedValue = "OL";
                }
                else if (Server.HtmlDecode(e.Row.Cells[cLevType].Text).Trim() == "L1")
                {
                    cboSandwichLev.SelectedValue = "L1";
                }
                else if (Server.HtmlDecode(e.Row.Cells[cLevType].Text).Trim() == "L2")
                {
                    cboSandwichLev.SelectedValue = "L2";
                }
                else if (Server.HtmlDecode(e.Row.Cells[cLevType].Text).Trim() == "L3")
                {
                    cboSandwichLev.SelectedValue = "L3";
                }
                else if (Server.HtmlDecode(e.Row.Cells[cLevType].Text).Trim() == "L4")
                {
                    cboSandwichLev.SelectedValue = "L4";
                }
                else if (Server.HtmlDecode(e.Row.Cells[cLevType].Text).Trim() == "L4")
                {
                    cboSandwichLev.SelectedValue = "L5";
                }
            }

            // The raw cells are hidden after their values have been copied, which keeps them out
            // of the rendered table. Their positions still count for the index constants.
            e.Row.Cells[cAllow_C_F].Visible = false;
            e.Row.Cells[cOpening].Visible = false;
            e.Row.Cells[cBased_On].Visible = false;
            e.Row.Cells[cStart_Credit].Visible = false;
            e.Row.Cells[cSandwich_Leave].Visible = false;

            // CallFill gives the LWP row only a leave type and a sandwich value. Every other input
            // on this row is therefore disabled, and only sandwich leave stays editable. The raw
            // text is compared without decoding.
            if (e.Row.Cells[cLevType].Text == "LWP")
            {
                txtEligible.Enabled = false;
                cboAllowCFYr.Enabled = false;
                txtCFLimitYr.Enabled = false;
                cboOpening.Enabled = false;
                cboBasedOn.Enabled = false;
                cboStartCredit.Enabled = false;
                txtMINUTIL.Enabled = false; 
            } 
            //Between wop-ph
            if (hdnBetweenWOPH.Value == "0")
            {
                // Hidden in each data row to match the header cell hidden when the attendance
                // setting is "0".
                e.Row.Cells[ccboSandwichLev].Visible = false;
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count > 0)
        {
            DropDownList cboSandwichLev =
                (DropDownList)GridView1.FindControl("cboSandwichLev");
         
        }
    }
    #endregion

    #region Monthly Grid Events

    /// <summary>
    /// Formats the monthly grid. The header gets widths and hidden raw cells. Each data row gets
    /// its two number boxes formatted, the extra button shown on the privilege-leave row, and its
    /// two dropdowns selected from their hidden cells.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Cells 1 and 2 carry the raw Proportionate and Start_Based_On values. They are hidden
            // in the header so it matches the data rows, which hide the same cells after copying
            // them.
            e.Row.Cells[cProportionate].Visible = false;
            e.Row.Cells[cStart_Based_On].Visible = false;

            e.Row.Cells[cLevType].Width = new Unit(200, UnitType.Pixel);
            e.Row.Cells[ctxtCFLimitMnth].Width = new Unit(70, UnitType.Pixel);
            e.Row.Cells[ctxtIncrement].Width = new Unit(70, UnitType.Pixel);
            e.Row.Cells[ccboProp].Width = new Unit(70, UnitType.Pixel);
            e.Row.Cells[ctxtCreditAfterMnth].Width = new Unit(70, UnitType.Pixel);
            e.Row.Cells[ccboStartBaseOn].Width = new Unit(90, UnitType.Pixel);
            e.Row.Cells[ctxtStartUseAfterMnth].Width = new Unit(150, UnitType.Pixel);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txtCFLimitMnth = null;
            TextBox txtIncrement = null;
            Label lblLevType1 = null;
            DropDownList cboProp = null;
            DropDownList cboStartBaseOn = null;

            lblLevType1 = (Label)e.Row.FindControl("lblLevType1");
            txtCFLimitMnth = (TextBox)e.Row.FindControl("txtCFLimitMnth");
            txtIncrement = (TextBox)e.Row.FindControl("txtIncrement");

            if (txtCFLimitMnth != null)
            {
                // As in the annual grid, Val turns the text into a number (0 when there is none),
                // shown with two decimals: "3" becomes "3.00" and blank becomes "0.00".
                txtCFLimitMnth.Text = string.Format(
                        "{0:0.00}", Microsoft.VisualBasic.Conversion.Val(txtCFLimitMnth.Text));
            }

            if (txtIncrement != null)
            {
                txtIncrement.Text = string.Format(
                    "{0:0.00}", Microsoft.VisualBasic.Conversion.Val(txtIncrement.Text));
            }

            if (lblLevType1 != null)
            {
                // Only the Privilege Leave row shows its button, which is hidden on the other
                // rows. The label text is compared as it stands, without decoding or trimming.
                if (lblLevType1.Text == "Privilege Leave")
                {
                    Button btn = (Button)e.Row.FindControl("btn");
                    btn.Visible = true;
                }
            }

            // Both dropdowns are used without null checks, so every monthly data row must define
            // them.
            cboProp = (DropDownList)e.Row.FindControl("cboProp");
            cboStartBaseOn = (DropDownList)e.Row.FindControl("cboStartBaseOn");

            // Both dropdowns take their selection from the hidden raw cells, which must hold one
            // of the item values.
            cboProp.SelectedValue = e.Row.Cells[cProportionate].Text;
            cboStartBaseOn.SelectedValue = e.Row.Cells[cStart_Based_On].Text;

            // Hidden after their values have been copied, matching the hidden header cells.
            e.Row.Cells[cProportionate].Visible = false;
            e.Row.Cells[cStart_Based_On].Visible = false;
        }
    }
    #endregion

    #region Button Events

    /// <summary>
    /// Fires on a postback after the hidden grade value changes. It copies the grade into the
    /// visible box and loads that grade's settings. If the value is blank or only spaces, it hides
    /// the editing panel instead.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        txtGrade.Text = "";
        txtGrade.Text = HdnGrade.Value;
        if (txtGrade.Text.Trim() != "")
        {
            CallFill();
        }
        else
        {
            pnlGrid.Visible = false;
        }
    }

    /// <summary>
    /// Loads one grade's settings and rebuilds both grids and the month boxes. btnSave relies on
    /// the row order built here. Annual rows are Sick, Casual, Privilege, Compensatory, Other, LWP,
    /// then L1 to L5. Monthly rows are the same without LWP. Adding or moving a leave type means
    /// changing the row indexes in btnSave as well.
    /// </summary>
    private void CallFill()
    {
        try
        {
            objGradeWiseLeaveSett = new DraroTro.GradeWiseLeaveSett();
            // FillLeaveSetting runs before any property is read. It also supplies RecordExists,
            // which is kept in a hidden field: RowDataBound uses it for defaults and btnSave uses
            // it to choose between insert and update.
            objGradeWiseLeaveSett.FillLeaveSetting(txtGrade.Text);
            hdnRecordExits.Value = objGradeWiseLeaveSett.RecordExists;
            // The stored calendar type is converted to text and matched against the item values
            // added in Page_Load.
            cboCalenderYear.SelectedValue = Convert.ToString(objGradeWiseLeaveSett.cal);
            #region Annual Settings

            // Columns added by name alone are string columns, so the numeric settings become text
            // here. RowDataBound parses them again with Val. The column names must match the
            // fields the grid's columns and templates bind to.
            dtAnnualSett = new DataTable();
            dtAnnualSett.Columns.Add("LevType");
            dtAnnualSett.Columns.Add("Eligible");
            dtAnnualSett.Columns.Add("Allow_C_F");
            dtAnnualSett.Columns.Add("A_C_F_Limit");
            dtAnnualSett.Columns.Add("Opening");
            dtAnnualSett.Columns.Add("Based_On");
            dtAnnualSett.Columns.Add("Start_Credit");
            dtAnnualSett.Columns.Add("Sandwich_Leave");
            dtAnnualSett.Columns.Add("min_utilization");

            // Each annual row takes one leave type's eight stored values. The first row added here
            // becomes GridView1 row 0, which btnSave reads as Sick Leave.
            dr = dtAnnualSett.NewRow();
            dr["LevType"] = "Sick Leave";
            dr["Eligible"] = objGradeWiseLeaveSett.sk_leave;
            dr["Allow_C_F"] = objGradeWiseLeaveSett.c_sk_leave;
            dr["A_C_F_Limit"] = objGradeWiseLeaveSett.l_sk_leave;
            dr["Opening"] = objGradeWiseLeaveSett.prop_sl_opening;
            dr["Based_On"] = objGradeWiseLeaveSett.Type_prop_sl_opening;
            dr["Start_Credit"] = objGradeWiseLeaveSett.sl_cr_date_type;
            dr["Sandwich_Leave"] = objGradeWiseLeaveSett.sk_sand;
            dr["min_utilization"] = objGradeWiseLeaveSett.SL_MINUTIL;
            dtAnnualSett.Rows.Add(dr);

            // Becomes GridView1 row 1, read back as Casual Leave.
            dr = dtAnnualSett.NewRow();
            dr["LevType"] = "Casual Leave";
            dr["Eligible"] = objGradeWiseLeaveSett.cas_leave;
            dr["Allow_C_F"] = objGradeWiseLeaveSett.c_cas_leave;
            dr["A_C_F_Limit"] = objGradeWiseLeaveSett.l_cas_leave;
            dr["Opening"] = objGradeWiseLeaveSett.prop_cl_opening;
            dr["Based_On"] = objGradeWiseLeaveSett.Type_prop_cl_opening;
            dr["Start_Credit"] = objGradeWiseLeaveSett.cl_cr_date_type;
            dr["Sandwich_Leave"] = objGradeWiseLeaveSett.cas_sand;
            dr["min_utilization"] = objGradeWiseLeaveSett.CL_MINUTIL;

            dtAnnualSett.Rows.Add(dr);

            // Becomes GridView1 row 2. Its monthly counterpart is the only row that shows the
            // extra button in GridView2.
            dr = dtAnnualSett.NewRow();
            dr["LevType"] = "Privilege Leave";
            dr["Eligible"] = objGradeWiseLeaveSett.priv_leave;
            dr["Allow_C_F"] = objGradeWiseLeaveSett.c_priv_leave;
            dr["A_C_F_Limit"] = objGradeWiseLeaveSett.l_priv_leave;
            dr["Opening"] = objGradeWiseLeaveSett.prop_pl_opening;
            dr["Based_On"] = objGradeWiseLeaveSett.Type_prop_pl_opening;
            dr["Start_Credit"] = objGradeWiseLeaveSett.pl_cr_date_type;
            dr["Sandwich_Leave"] = objGradeWiseLeaveSett.priv_sand;
            dr["min_utilization"] = objGradeWiseLeaveSett.PL_MINUTIL;
            dtAnnualSett.Rows.Add(dr);

            // Becomes GridView1 row 3, read back as Compensatory.
            dr = dtAnnualSett.NewRow();
            dr["LevType"] = "Compensatory";
            dr["Eligible"] = objGradeWiseLeaveSett.com_leave;
            dr["Allow_C_F"] = objGradeWiseLeaveSett.c_com_leave;
            dr["A_C_F_Limit"] = objGradeWiseLeaveSett.l_com_leave;
            dr["Opening"] = objGradeWiseLeaveSett.prop_co_opening;
            dr["Based_On"] = objGradeWiseLeaveSett.Type_prop_co_opening;
            dr["Start_Credit"] = objGradeWiseLeaveSett.co_cr_date_type;
            dr["Sandwich_Leave"] = objGradeWiseLeaveSett.com_sand;
            dr["min_utilization"] = objGradeWiseLeaveSett.CO_MINUTIL;
            dtAnnualSett.Rows.Add(dr);

            // Becomes GridView1 row 4, read back as Other.
            dr = dtAnnualSett.NewRow();
            dr["LevType"] = "Other";
            dr["Eligible"] = objGradeWiseLeaveSett.OthLeave;
            dr["Allow_C_F"] = objGradeWiseLeaveSett.c_OthLeave;
            dr["A_C_F_Limit"] = objGradeWiseLeaveSett.l_OthLeave;
            dr["Opening"] = objGradeWiseLeaveSett.prop_ol_opening;
            dr["Based_On"] = objGradeWiseLeaveSett.Type_prop_ol_opening;
            dr["Start_Credit"] = objGradeWiseLeaveSett.ol_cr_date_type;
            dr["Sandwich_Leave"] = objGradeWiseLeaveSett.oth_sand;
            dr["min_utilization"] = objGradeWiseLeaveSett.OTH_MINUTIL;
            dtAnnualSett.Rows.Add(dr);

          

            // LWP gets only a leave type and a sandwich value. Its other columns stay DBNull and
            // bind as blanks, and RowDataBound disables the matching inputs. It is row 5 of the
            // annual grid only.
            dr = dtAnnualSett.NewRow();
            dr["LevType"] = "LWP";
            dr["Sandwich_Leave"] = objGradeWiseLeaveSett.LWP_Sand;
            dtAnnualSett.Rows.Add(dr);

            // The five extra leave types are added only when the flag is "1", giving 11 annual
            // rows instead of 6. btnSave checks the same flag before reading rows 6 to 10.
            if (hdnAdditionalLeave.Value == "1")
            {

                // Becomes GridView1 row 6. The L2 to L5 rows follow as rows 7 to 10.
                dr = dtAnnualSett.NewRow();
                dr["LevType"] = "L1 Leave";
                dr["Eligible"] = objGradeWiseLeaveSett.L1_Leave;
                dr["Allow_C_F"] = objGradeWiseLeaveSett.c_L1_Leave;
                dr["A_C_F_Limit"] = objGradeWiseLeaveSett.l_L1_Leave;
                dr["Opening"] = objGradeWiseLeaveSett.prop_L1_opening;
                dr["Based_On"] = objGradeWiseLeaveSett.type_prop_L1_opening;
                dr["Start_Credit"] = objGradeWiseLeaveSett.L1_cr_date_type;
                dr["Sandwich_Leave"] = objGradeWiseLeaveSett.L1_sand;
                dr["min_utilization"] = objGradeWiseLeaveSett.L1_MINUTIL;
                dtAnnualSett.Rows.Add(dr);


                dr = dtAnnualSett.NewRow();
                dr["LevType"] = "L2 Leave";
                dr["Eligible"] = objGradeWiseLeaveSett.L2_Leave;
                dr["Allow_C_F"] = objGradeWiseLeaveSett.c_L2_Leave;
                dr["A_C_F_Limit"] = objGradeWiseLeaveSett.l_L2_Leave;
                dr["Opening"] = objGradeWiseLeaveSett.prop_L2_opening;
                dr["Based_On"] = objGradeWiseLeaveSett.type_prop_L2_opening;
                dr["Start_Credit"] = objGradeWiseLeaveSett.L2_cr_date_type;
                dr["Sandwich_Leave"] = objGradeWiseLeaveSett.L2_sand;
                dr["min_utilization"] = objGradeWiseLeaveSett.L2_MINUTIL;
                dtAnnualSett.Rows.Add(dr);


                dr = dtAnnualSett.NewRow();
                dr["LevType"] = "L3 Leave";
                dr["Eligible"] = objGradeWiseLeaveSett.L3_Leave;
                dr["Allow_C_F"] = objGradeWiseLeaveSett.c_L3_Leave;
                dr["A_C_F_Limit"] = objGradeWiseLeaveSett.l_L3_Leave;
                dr["Opening"] = objGradeWiseLeaveSett.prop_L3_opening;
                dr["Based_On"] = objGradeWiseLeaveSett.type_prop_L3_opening;
                dr["Start_Credit"] = objGradeWiseLeaveSett.L3_cr_date_type;
                dr["Sandwich_Leave"] = objGradeWiseLeaveSett.L3_sand;
                dr["min_utilization"] = objGradeWiseLeaveSett.L3_MINUTIL;
                dtAnnualSett.Rows.Add(dr);

                dr = dtAnnualSett.NewRow();
                dr["LevType"] = "L4 Leave";
                dr["Eligible"] = objGradeWiseLeaveSett.L4_Leave;
                dr["Allow_C_F"] = objGradeWiseLeaveSett.c_L4_Leave;
                dr["A_C_F_Limit"] = objGradeWiseLeaveSett.l_L4_Leave;
                dr["Opening"] = objGradeWiseLeaveSett.prop_L4_opening;
                dr["Based_On"] = objGradeWiseLeaveSett.type_prop_L4_opening;
                dr["Start_Credit"] = objGradeWiseLeaveSett.L4_cr_date_type;
                dr["Sandwich_Leave"] = objGradeWiseLeaveSett.L4_sand;
                dr["min_utilization"] = objGradeWiseLeaveSett.L4_MINUTIL;
                dtAnnualSett.Rows.Add(dr);


                dr = dtAnnualSett.NewRow();
                dr["LevType"] = "L5 Leave";
                dr["Eligible"] = objGradeWiseLeaveSett.L5_Leave;
                dr["Allow_C_F"] = objGradeWiseLeaveSett.c_L5_Leave;
                dr["A_C_F_Limit"] = objGradeWiseLeaveSett.l_L5_Leave;
                dr["Opening"] = objGradeWiseLeaveSett.prop_L5_opening;
                dr["Based_On"] = objGradeWiseLeaveSett.type_prop_L5_opening;
                dr["Start_Credit"] = objGradeWiseLeaveSett.L5_cr_date_type;
                dr["Sandwich_Leave"] = objGradeWiseLeaveSett.L5_sand;
                dr["min_utilization"] = objGradeWiseLeaveSett.L5_MINUTIL;
                dtAnnualSett.Rows.Add(dr);


            } 


            // Binding raises GridView1_RowDataBound for the header and each row. That handler
            // reads hdnRecordExits, hdnAdditionalLeave and hdnBetweenWOPH, so all three must
            // already be set, as they are at this point.
            GridView1.DataSource = dtAnnualSett;
            GridView1.DataBind();
            #endregion

            #region Monthly Settings

            // The monthly table has no LWP row. From L1 onward its row indexes therefore run one
            // lower than the annual grid's: L1 is monthly row 5 but annual row 6.
            dtMonthlySett = new DataTable();
            dtMonthlySett.Columns.Add("LevType1");
            dtMonthlySett.Columns.Add("M_C_F_Limit");
            dtMonthlySett.Columns.Add("Increment");
            dtMonthlySett.Columns.Add("Proportionate");
            dtMonthlySett.Columns.Add("Credit_after_months");
            dtMonthlySett.Columns.Add("Start_Based_On");
            dtMonthlySett.Columns.Add("Start_After_months");

            // The first monthly row is Sick Leave, row 0 of GridView2, matching annual row 0.
            dr = dtMonthlySett.NewRow();
            dr["LevType1"] = "Sick Leave";
            dr["M_C_F_Limit"] = objGradeWiseLeaveSett.lm_sk_leave;
            dr["Increment"] = objGradeWiseLeaveSett.y_sk_leave;
            dr["Proportionate"] = objGradeWiseLeaveSett.prop_sl;
            dr["Credit_after_months"] = objGradeWiseLeaveSett.sl_cr_after_mnth;
            dr["Start_Based_On"] = objGradeWiseLeaveSett.sl_use_date_type;
            dr["Start_After_months"] = objGradeWiseLeaveSett.sl_use_after_mnth;
            dtMonthlySett.Rows.Add(dr);

            dr = dtMonthlySett.NewRow();
            dr["LevType1"] = "Casual Leave";
            dr["M_C_F_Limit"] = objGradeWiseLeaveSett.lm_cas_leave;
            dr["Increment"] = objGradeWiseLeaveSett.y_cas_leave;
            dr["Proportionate"] = objGradeWiseLeaveSett.prop_cl;
            dr["Credit_after_months"] = objGradeWiseLeaveSett.cl_cr_after_mnth;
            dr["Start_Based_On"] = objGradeWiseLeaveSett.cl_use_date_type;
            dr["Start_After_months"] = objGradeWiseLeaveSett.cl_use_after_mnth;
            dtMonthlySett.Rows.Add(dr);

            dr = dtMonthlySett.NewRow();
            dr["LevType1"] = "Privilege Leave";
            dr["M_C_F_Limit"] = objGradeWiseLeaveSett.lm_priv_leave;
            dr["Increment"] = objGradeWiseLeaveSett.y_priv_leave;
            dr["Proportionate"] = objGradeWiseLeaveSett.prop_pl;
            dr["Credit_after_months"] = objGradeWiseLeaveSett.pl_cr_after_mnth;
            dr["Start_Based_On"] = objGradeWiseLeaveSett.pl_use_date_type;
            dr["Start_After_months"] = objGradeWiseLeaveSett.pl_use_after_mnth;
            dtMonthlySett.Rows.Add(dr);

            dr = dtMonthlySett.NewRow();
            dr["LevType1"] = "Compensatory";
            dr["M_C_F_Limit"] = objGradeWiseLeaveSett.lm_com_leave;
            dr["Increment"] = objGradeWiseLeaveSett.y_com_leave;
            dr["Proportionate"] = objGradeWiseLeaveSett.prop_co;
            dr["Credit_after_months"] = objGradeWiseLeaveSett.co_cr_after_mnth;
            dr["Start_Based_On"] = objGradeWiseLeaveSett.co_use_date_type;
            dr["Start_After_months"] = objGradeWiseLeaveSett.co_use_after_mnth;
            dtMonthlySett.Rows.Add(dr);

            // Other is monthly row 4. The next monthly row, if any, is L1 at index 5.
            dr = dtMonthlySett.NewRow();
            dr["LevType1"] = "Other";
            dr["M_C_F_Limit"] = objGradeWiseLeaveSett.lm_OthLeave;
            dr["Increment"] = objGradeWiseLeaveSett.y_OthLeave;
            dr["Proportionate"] = objGradeWiseLeaveSett.prop_Oth;
            dr["Credit_after_months"] = objGradeWiseLeaveSett.ol_cr_after_mnth;
            dr["Start_Based_On"] = objGradeWiseLeaveSett.ol_use_date_type;
            dr["Start_After_months"] = objGradeWiseLeaveSett.ol_use_after_mnth;
            dtMonthlySett.Rows.Add(dr);

          

            // Uses the same flag as the annual table, giving 10 monthly rows instead of 5.
            if (hdnAdditionalLeave.Value == "1")
            {

                dr = dtMonthlySett.NewRow();
                dr["LevType1"] = "L1 Leave";
                dr["M_C_F_Limit"] = objGradeWiseLeaveSett.lm_L1_leave;
                dr["Increment"] = objGradeWiseLeaveSett.y_L1_leave;
                dr["Proportionate"] = objGradeWiseLeaveSett.prop_L1;
                dr["Credit_after_months"] = objGradeWiseLeaveSett.L1_cr_after_mnth;
                dr["Start_Based_On"] = objGradeWiseLeaveSett.L1_use_date_type;
                dr["Start_After_months"] = objGradeWiseLeaveSett.L1_use_after_mnth;
                dtMonthlySett.Rows.Add(dr);


                dr = dtMonthlySett.NewRow();
                dr["LevType1"] = "L2 Leave";
                dr["M_C_F_Limit"] = objGradeWiseLeaveSett.lm_L2_leave;
                dr["Increment"] = objGradeWiseLeaveSett.y_L2_leave;
                dr["Proportionate"] = objGradeWiseLeaveSett.prop_L2;
                dr["Credit_after_months"] = objGradeWiseLeaveSett.L2_cr_after_mnth;
                dr["Start_Based_On"] = objGradeWiseLeaveSett.L2_use_date_type;
                dr["Start_After_months"] = objGradeWiseLeaveSett.L2_use_after_mnth;
                dtMonthlySett.Rows.Add(dr);

                dr = dtMonthlySett.NewRow();
                dr["LevType1"] = "L3 Leave";
                dr["M_C_F_Limit"] = objGradeWiseLeaveSett.lm_L3_leave;
                dr["Increment"] = objGradeWiseLeaveSett.y_L3_leave;
                dr["Proportionate"] = objGradeWiseLeaveSett.prop_L3;
                dr["Credit_after_months"] = objGradeWiseLeaveSett.L3_cr_after_mnth;
                dr["Start_Based_On"] = objGradeWiseLeaveSett.L3_use_date_type;
                dr["Start_After_months"] = objGradeWiseLeaveSett.L3_use_after_mnth;
                dtMonthlySett.Rows.Add(dr);

                dr = dtMonthlySett.NewRow();
                dr["LevType1"] = "L4 Leave";
                dr["M_C_F_Limit"] = objGradeWiseLeaveSett.lm_L4_leave;
                dr["Increment"] = objGradeWiseLeaveSett.y_L4_leave;
                dr["Proportionate"] = objGradeWiseLeaveSett.prop_L4;
                dr["Credit_after_months"] = objGradeWiseLeaveSett.L4_cr_after_mnth;
                dr["Start_Based_On"] = objGradeWiseLeaveSett.L4_use_date_type;
                dr["Start_After_months"] = objGradeWiseLeaveSett.L4_use_after_mnth;
                dtMonthlySett.Rows.Add(dr);

                dr = dtMonthlySett.NewRow();
                dr["LevType1"] = "L5 Leave";
                dr["M_C_F_Limit"] = objGradeWiseLeaveSett.lm_L5_leave;
                dr["Increment"] = objGradeWiseLeaveSett.y_L5_leave;
                dr["Proportionate"] = objGradeWiseLeaveSett.prop_L5;
                dr["Credit_after_months"] = objGradeWiseLeaveSett.L5_cr_after_mnth;
                dr["Start_Based_On"] = objGradeWiseLeaveSett.L5_use_date_type;
                dr["Start_After_months"] = objGradeWiseLeaveSett.L5_use_after_mnth;
                dtMonthlySett.Rows.Add(dr);

            }

            // Binding raises GridView2_RowDataBound for each row, which formats the numbers and
            // selects the dropdowns from the hidden cells.
            GridView2.DataSource = dtMonthlySett;
            GridView2.DataBind();
            #endregion

            #region Manual Proportonate

            // The twelve month values are shown as plain text through Convert.ToString, without
            // the two-decimal formatting the grids use. btnSave reads these boxes back with Val.
            txtJan.Text = Convert.ToString(objGradeWiseLeaveSett.pr01);
            txtFeb.Text = Convert.ToString(objGradeWiseLeaveSett.pr02);
            txtMar.Text = Convert.ToString(objGradeWiseLeaveSett.pr03);
            txtApr.Text = Convert.ToString(objGradeWiseLeaveSett.pr04);
            txtMay.Text = Convert.ToString(objGradeWiseLeaveSett.pr05);
            txtJun.Text = Convert.ToString(objGradeWiseLeaveSett.pr06);
            txtJul.Text = Convert.ToString(objGradeWiseLeaveSett.pr07);
            txtAug.Text = Convert.ToString(objGradeWiseLeaveSett.pr08);
            txtSep.Text = Convert.ToString(objGradeWiseLeaveSett.pr09);
            txtOct.Text = Convert.ToString(objGradeWiseLeaveSett.pr10);
            txtNov.Text = Convert.ToString(objGradeWiseLeaveSett.pr11);
            txtDec.Text = Convert.ToString(objGradeWiseLeaveSett.pr12);

            #endregion

            // The save button and panel are shown only after a load completes. Add New hides them
            // again until a grade is chosen.
            btnSave.Visible = true;
            pnlGrid.Visible = true;
        }
        catch (Exception ex)
        {
            // A failure anywhere in the load is stored for the error page, and the response ends
            // with the redirect. No partially built grid is shown.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    #endregion

    #region List View Events


    /// <summary>
    /// Runs after the grade list binds. An empty list shows a notice; otherwise any earlier notice
    /// is cleared.
    /// </summary>
    protected void GridView3_DataBound(object sender, EventArgs e)
    {
        if (GridView3.Rows.Count == 0)
        {
            lblMsg.Text = "No records found.";
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    #region Menu Events

    /// <summary>
    /// Handles the list view's menu. Add New and Delete are matched on the item's trimmed text. The
    /// filter toggle is matched on the item's value and then reads the text of the third menu item
    /// to know which state it is in.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        #region Add New

        if (e.Item.Text.Trim() == "Add New")
        {
            // Add New opens the edit view (index 1) with the grid panel and save button hidden,
            // and with the calendar-year dropdown and ImageButton1 enabled. Opening an existing
            // grade from the list disables those two controls again.
            btnSave.Visible = false;
            ImageButton1.Enabled = true;
            cboCalenderYear.Enabled = true;
            pnlGrid.Visible = false;
            MultiView1.ActiveViewIndex = 1;
        }
        #endregion

        #region Delete

        else if (e.Item.Text.Trim() == "Delete")
        {
            try
            {
                bool blnAnyRecord = false;
                string mGradeCode = "";
                CheckBox chkSelect = null;
                // Collects the grade code from cell 2 of each row whose chkItem box is checked and
                // joins the codes with commas: with rows A and C checked, the result is "A,C".
                // Rows without the checkbox are skipped.
                for (int index = 0; index < GridView3.Rows.Count; index++)
                {
                    chkSelect = (CheckBox)GridView3.Rows[index].FindControl("chkItem");

                    if (chkSelect != null)
                    {
                        if (chkSelect.Checked == true)
                        {
                            blnAnyRecord = true;

                            if (mGradeCode == "")
                            {
                                // The cell text is HTML-decoded and trimmed. An empty cell, which
                                // the grid renders as &nbsp;, therefore yields an empty code
                                // rather than the entity text.
                                mGradeCode = Server.HtmlDecode(
                                          GridView3.Rows[index].Cells[2].Text).Trim();
                            }
                            else
                            {
                                mGradeCode = mGradeCode + "," +
                                          Server.HtmlDecode(GridView3.Rows[index].Cells[2].Text).Trim();
                            }

                        }
                    }
                }
                // The store is called only when at least one box was checked. With none checked,
                // the user is prompted instead.
                if (blnAnyRecord == true)
                {
                    string Message = "";
                    objGradeWiseLeaveSett = new DraroTro.GradeWiseLeaveSett();

                    // deleteLeave_Info receives the whole comma-separated list in one call and
                    // returns its message through the ref parameter. On success, the list is
                    // rebound and that message is shown in the error label. On failure, only a
                    // fixed notice is shown.
                    if (objGradeWiseLeaveSett.deleteLeave_Info(mGradeCode, ref Message))
                    {
                        CallListFill();
                        lblErrMsg.Text = Message;
                    }
                    else
                    {
                        lblMsg.Text = "Record not deleted.";
                    }
                }
                else
                {
                    lblErrMsg.Text = "* Please select a record.";
                }
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                // Delete failures are handled like load failures: the exception is stored and the
                // response is redirected to the error page.
                Response.Redirect("~/ErrorPage.aspx", true);
            }
        }
        #endregion

        #region Filter Data
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // The item's text carries a leading space and serves as both the label and the state
            // flag. " Filter Data" opens the filter view and changes the text to " Hide Filter".
            // The reverse clears the search, rebinds the unfiltered list and hides the filter view
            // with index -1.
            if (Menu1.Items[2].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[2].Text = " Hide Filter";
            }
            else if (Menu1.Items[2].Text == " Hide Filter")
            {
                txtSearch.Text = "";
                CallListFill();
                Menu1.Items[2].Text = " Filter Data";
                MultiView2.ActiveViewIndex = -1;
            }
        }
        #endregion


    }
    #endregion

    #region Save and Validation Events

    /// <summary>
    /// Reads every leave-type row of both grids back by position, converts the inputs, and saves
    /// them for the grade with one saveLeaveSetting call. The fixed indexes mirror the row order
    /// CallFill builds. A grid with fewer rows makes Rows[n] throw, and the catch sends the user to
    /// the error page without saving.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // A fresh object is filled field by field from the page; nothing loaded by CallFill is
            // reused.
            objGradeWiseLeaveSett = new DraroTro.GradeWiseLeaveSett();

            #region For Annual Leave
            TextBox txtEligible = null;
            TextBox txtCFLimitYr = null;
            TextBox txtMINUTIL = null;
            DropDownList cboAllowCFYr = null;
            DropDownList cboOpening = null;
            DropDownList cboBasedOn = null;
            DropDownList cboStartCredit = null;
            DropDownList cboSandwichLev = null;


            TextBox txtCFLimitMnth = null;
            TextBox txtIncrement = null;
            TextBox txtCreditAfterMnth = null;
            TextBox txtStartUseAfterMnth = null;
            DropDownList cboProp = null;
            DropDownList cboStartBaseOn = null;

            // Row 0 of both grids is Sick Leave. The annual controls and the monthly controls are
            // looked up separately because they live in different grids.
            txtEligible = (TextBox)GridView1.Rows[0].FindControl("txtEligible");
            txtCFLimitYr = (TextBox)GridView1.Rows[0].FindControl("txtCFLimitYr");
            txtMINUTIL = (TextBox)GridView1.Rows[0].FindControl("txtMINUTIL");
            cboAllowCFYr = (DropDownList)GridView1.Rows[0].FindControl("cboAllowCFYr");
            cboOpening = (DropDownList)GridView1.Rows[0].FindControl("cboOpening");
            cboBasedOn = (DropDownList)GridView1.Rows[0].FindControl("cboBasedOn");
            cboStartCredit = (DropDownList)GridView1.Rows[0].FindControl("cboStartCredit");
            cboSandwichLev = (DropDownList)GridView1.Rows[0].FindControl("cboSandwichLev");

            txtCFLimitMnth = (TextBox)GridView2.Rows[0].FindControl("txtCFLimitMnth");
            txtIncrement = (TextBox)GridView2.Rows[0].FindControl("txtIncrement");
            txtCreditAfterMnth = (TextBox)GridView2.Rows[0].FindControl("txtCreditAfterMnth");
            txtStartUseAfterMnth = (TextBox)GridView2.Rows[0].FindControl("txtStartUseAfterMnth");
            cboProp = (DropDownList)GridView2.Rows[0].FindControl("cboProp");
            cboStartBaseOn = (DropDownList)GridView2.Rows[0].FindControl("cboStartBaseOn");

            // Every number goes through Val, so "12.5 days" is saved as 12.5 and blank text as 0.
            // Flags become bytes through Convert.ToByte, which rounds and throws outside 0 to 255.
            // Month counts go through Convert.ToInt32, which rounds a tie to the even integer, so
            // "2.5" saves as 2.
            objGradeWiseLeaveSett.sk_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtEligible.Text));
            objGradeWiseLeaveSett.c_sk_leave = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboAllowCFYr.SelectedValue));
            objGradeWiseLeaveSett.l_sk_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtCFLimitYr.Text));
            // Dropdown choices are saved as their raw selected values: the same text RowDataBound
            // matched against when it selected them.
            objGradeWiseLeaveSett.prop_sl_opening = Convert.ToString(cboOpening.SelectedValue);
            objGradeWiseLeaveSett.Type_prop_sl_opening = Convert.ToString(cboBasedOn.SelectedValue);
            objGradeWiseLeaveSett.sl_cr_date_type = Convert.ToString(cboStartCredit.SelectedValue);
            objGradeWiseLeaveSett.sk_sand = Convert.ToString(cboSandwichLev.SelectedValue);
            objGradeWiseLeaveSett.SL_MINUTIL = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMINUTIL.Text));


            objGradeWiseLeaveSett.lm_sk_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtCFLimitMnth.Text));
            objGradeWiseLeaveSett.y_sk_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtIncrement.Text));
            objGradeWiseLeaveSett.prop_sl = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboProp.SelectedValue));
            // Credit-after and start-use month counts are whole numbers. Val turns "3" into 3.0
            // and Convert.ToInt32 then gives 3.
            objGradeWiseLeaveSett.sl_cr_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtCreditAfterMnth.Text));
            objGradeWiseLeaveSett.sl_use_date_type = Convert.ToString(cboStartBaseOn.SelectedValue);
            objGradeWiseLeaveSett.sl_use_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtStartUseAfterMnth.Text));

            //For CASUAL LEAVE
            txtEligible = null;
            txtCFLimitYr = null;
            txtMINUTIL = null;
            cboAllowCFYr = null;
            cboOpening = null;
            cboBasedOn = null;
            cboStartCredit = null;
            cboSandwichLev = null;

            txtCFLimitMnth = null;
            txtIncrement = null;
            txtCreditAfterMnth = null;
            txtStartUseAfterMnth = null;
            cboProp = null;
            cboStartBaseOn = null;

            // Row 1 is Casual Leave in both grids. The locals are reassigned from that row before
            // any value is read.
            txtEligible = (TextBox)GridView1.Rows[1].FindControl("txtEligible");
            txtCFLimitYr = (TextBox)GridView1.Rows[1].FindControl("txtCFLimitYr");
            txtMINUTIL = (TextBox)GridView1.Rows[1].FindControl("txtMINUTIL");
            cboAllowCFYr = (DropDownList)GridView1.Rows[1].FindControl("cboAllowCFYr");
            cboOpening = (DropDownList)GridView1.Rows[1].FindControl("cboOpening");
            cboBasedOn = (DropDownList)GridView1.Rows[1].FindControl("cboBasedOn");
            cboStartCredit = (DropDownList)GridView1.Rows[1].FindControl("cboStartCredit");
            cboSandwichLev = (DropDownList)GridView1.Rows[1].FindControl("cboSandwichLev");

            txtCFLimitMnth = (TextBox)GridView2.Rows[1].FindControl("txtCFLimitMnth");
            txtIncrement = (TextBox)GridView2.Rows[1].FindControl("txtIncrement");
            txtCreditAfterMnth = (TextBox)GridView2.Rows[1].FindControl("txtCreditAfterMnth");
            txtStartUseAfterMnth = (TextBox)GridView2.Rows[1].FindControl("txtStartUseAfterMnth");
            cboProp = (DropDownList)GridView2.Rows[1].FindControl("cboProp");
            cboStartBaseOn = (DropDownList)GridView2.Rows[1].FindControl("cboStartBaseOn");

            objGradeWiseLeaveSett.cas_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtEligible.Text));
            objGradeWiseLeaveSett.c_cas_leave = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboAllowCFYr.SelectedValue));
            objGradeWiseLeaveSett.l_cas_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtCFLimitYr.Text));
            objGradeWiseLeaveSett.prop_cl_opening = Convert.ToString(cboOpening.SelectedValue);
            objGradeWiseLeaveSett.Type_prop_cl_opening = Convert.ToString(cboBasedOn.SelectedValue);
            objGradeWiseLeaveSett.cl_cr_date_type = Convert.ToString(cboStartCredit.SelectedValue);
            objGradeWiseLeaveSett.cas_sand = Convert.ToString(cboSandwichLev.SelectedValue);
            objGradeWiseLeaveSett.CL_MINUTIL = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMINUTIL.Text));

            objGradeWiseLeaveSett.lm_cas_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtCFLimitMnth.Text));
            objGradeWiseLeaveSett.y_cas_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtIncrement.Text));
            objGradeWiseLeaveSett.prop_cl = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboProp.SelectedValue));
            objGradeWiseLeaveSett.cl_cr_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtCreditAfterMnth.Text));
            objGradeWiseLeaveSett.cl_use_date_type = Convert.ToString(cboStartBaseOn.SelectedValue);
            objGradeWiseLeaveSett.cl_use_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtStartUseAfterMnth.Text));

            //For PRIVILEGE LEAVE
            txtEligible = null;
            txtCFLimitYr = null;
            txtMINUTIL = null;
            cboAllowCFYr = null;
            cboOpening = null;
            cboBasedOn = null;
            cboStartCredit = null;
            cboSandwichLev = null;

            txtCFLimitMnth = null;
            txtIncrement = null;
            txtCreditAfterMnth = null;
            txtStartUseAfterMnth = null;
            cboProp = null;
            cboStartBaseOn = null;

            // Row 2 is Privilege Leave in both grids.
            txtEligible = (TextBox)GridView1.Rows[2].FindControl("txtEligible");
            txtCFLimitYr = (TextBox)GridView1.Rows[2].FindControl("txtCFLimitYr");
            txtMINUTIL = (TextBox)GridView1.Rows[2].FindControl("txtMINUTIL");
            cboAllowCFYr = (DropDownList)GridView1.Rows[2].FindControl("cboAllowCFYr");
            cboOpening = (DropDownList)GridView1.Rows[2].FindControl("cboOpening");
            cboBasedOn = (DropDownList)GridView1.Rows[2].FindControl("cboBasedOn");
            cboStartCredit = (DropDownList)GridView1.Rows[2].FindControl("cboStartCredit");
            cboSandwichLev = (DropDownList)GridView1.Rows[2].FindControl("cboSandwichLev");

            txtCFLimitMnth = (TextBox)GridView2.Rows[2].FindControl("txtCFLimitMnth");
            txtIncrement = (TextBox)GridView2.Rows[2].FindControl("txtIncrement");
            txtCreditAfterMnth = (TextBox)GridView2.Rows[2].FindControl("txtCreditAfterMnth");
            txtStartUseAfterMnth = (TextBox)GridView2.Rows[2].FindControl("txtStartUseAfterMnth");
            cboProp = (DropDownList)GridView2.Rows[2].FindControl("cboProp");
            cboStartBaseOn = (DropDownList)GridView2.Rows[2].FindControl("cboStartBaseOn");

            objGradeWiseLeaveSett.priv_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtEligible.Text));
            objGradeWiseLeaveSett.c_priv_leave = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboAllowCFYr.SelectedValue));
            objGradeWiseLeaveSett.l_priv_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtCFLimitYr.Text));
            objGradeWiseLeaveSett.prop_pl_opening = Convert.ToString(cboOpening.SelectedValue);
            objGradeWiseLeaveSett.Type_prop_pl_opening = Convert.ToString(cboBasedOn.SelectedValue);
            objGradeWiseLeaveSett.pl_cr_date_type = Convert.ToString(cboStartCredit.SelectedValue);
            objGradeWiseLeaveSett.priv_sand = Convert.ToString(cboSandwichLev.SelectedValue);
            objGradeWiseLeaveSett.PL_MINUTIL = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMINUTIL.Text));
            

            objGradeWiseLeaveSett.lm_priv_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtCFLimitMnth.Text));
            objGradeWiseLeaveSett.y_priv_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtIncrement.Text));
            objGradeWiseLeaveSett.prop_pl = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboProp.SelectedValue));

            //Manual Data
            objGradeWiseLeaveSett.pr01 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtJan.Text));
            // The month boxes are page controls rather than grid cells, read with Val; an empty
            // box saves as 0 rather than failing. Their assignments sit inside the Privilege Leave
            // block but touch none of the row locals.
            objGradeWiseLeaveSett.pr02 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtFeb.Text));
            objGradeWiseLeaveSett.pr03 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMar.Text));
            objGradeWiseLeaveSett.pr04 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtApr.Text));
            objGradeWiseLeaveSett.pr05 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMay.Text));
            objGradeWiseLeaveSett.pr06 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtJun.Text));
            objGradeWiseLeaveSett.pr07 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtJul.Text));
            objGradeWiseLeaveSett.pr08 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtAug.Text));
            objGradeWiseLeaveSett.pr09 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtSep.Text));
            objGradeWiseLeaveSett.pr10 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtOct.Text));
            objGradeWiseLeaveSett.pr11 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtNov.Text));
            objGradeWiseLeaveSett.pr12 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtDec.Text));

            // The remaining Privilege Leave monthly values still come from GridView2 row 2,
            // because the month-box lines did not reassign the monthly locals.
            objGradeWiseLeaveSett.pl_cr_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtCreditAfterMnth.Text));
            objGradeWiseLeaveSett.pl_use_date_type = Convert.ToString(cboStartBaseOn.SelectedValue);
            objGradeWiseLeaveSett.pl_use_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtStartUseAfterMnth.Text));

            //For COMPENSATORY
            txtEligible = null;
            txtCFLimitYr = null;
            txtMINUTIL = null;
            cboAllowCFYr = null;
            cboOpening = null;
            cboBasedOn = null;
            cboStartCredit = null;
            cboSandwichLev = null;

            txtCFLimitMnth = null;
            txtIncrement = null;
            txtCreditAfterMnth = null;
            txtStartUseAfterMnth = null;
            cboProp = null;
            cboStartBaseOn = null;

            // Row 3 is Compensatory in both grids.
            txtEligible = (TextBox)GridView1.Rows[3].FindControl("txtEligible");
            txtCFLimitYr = (TextBox)GridView1.Rows[3].FindControl("txtCFLimitYr");
            txtMINUTIL = (TextBox)GridView1.Rows[3].FindControl("txtMINUTIL");
            cboAllowCFYr = (DropDownList)GridView1.Rows[3].FindControl("cboAllowCFYr");
            cboOpening = (DropDownList)GridView1.Rows[3].FindControl("cboOpening");
            cboBasedOn = (DropDownList)GridView1.Rows[3].FindControl("cboBasedOn");
            cboStartCredit = (DropDownList)GridView1.Rows[3].FindControl("cboStartCredit");
            cboSandwichLev = (DropDownList)GridView1.Rows[3].FindControl("cboSandwichLev");

            txtCFLimitMnth = (TextBox)GridView2.Rows[3].FindControl("txtCFLimitMnth");
            txtIncrement = (TextBox)GridView2.Rows[3].FindControl("txtIncrement");
            txtCreditAfterMnth = (TextBox)GridView2.Rows[3].FindControl("txtCreditAfterMnth");
            txtStartUseAfterMnth = (TextBox)GridView2.Rows[3].FindControl("txtStartUseAfterMnth");
            cboProp = (DropDownList)GridView2.Rows[3].FindControl("cboProp");
            cboStartBaseOn = (DropDownList)GridView2.Rows[3].FindControl("cboStartBaseOn");

            objGradeWiseLeaveSett.com_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtEligible.Text));
            objGradeWiseLeaveSett.c_com_leave = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboAllowCFYr.SelectedValue));
            objGradeWiseLeaveSett.l_com_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtCFLimitYr.Text));
            objGradeWiseLeaveSett.prop_co_opening = Convert.ToString(cboOpening.SelectedValue);
            objGradeWiseLeaveSett.Type_prop_co_opening = Convert.ToString(cboBasedOn.SelectedValue);
            objGradeWiseLeaveSett.co_cr_date_type = Convert.ToString(cboStartCredit.SelectedValue);
            objGradeWiseLeaveSett.com_sand = Convert.ToString(cboSandwichLev.SelectedValue);
            objGradeWiseLeaveSett.CO_MINUTIL = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMINUTIL.Text));

            objGradeWiseLeaveSett.lm_com_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtCFLimitMnth.Text));
            objGradeWiseLeaveSett.y_com_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtIncrement.Text));
            objGradeWiseLeaveSett.prop_co = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboProp.SelectedValue));
            objGradeWiseLeaveSett.co_cr_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtCreditAfterMnth.Text));
            objGradeWiseLeaveSett.co_use_date_type = Convert.ToString(cboStartBaseOn.SelectedValue);
            objGradeWiseLeaveSett.co_use_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtStartUseAfterMnth.Text));

            //For OTHER
            txtEligible = null;
            txtCFLimitYr = null;
            txtMINUTIL = null;
            cboAllowCFYr = null;
            cboOpening = null;
            cboBasedOn = null;
            cboStartCredit = null;
            cboSandwichLev = null;

            txtCFLimitMnth = null;
            txtIncrement = null;
            txtCreditAfterMnth = null;
            txtStartUseAfterMnth = null;
            cboProp = null;
            cboStartBaseOn = null;

            // Row 4 is Other in both grids.
            txtEligible = (TextBox)GridView1.Rows[4].FindControl("txtEligible");
            txtCFLimitYr = (TextBox)GridView1.Rows[4].FindControl("txtCFLimitYr");
            txtMINUTIL = (TextBox)GridView1.Rows[4].FindControl("txtMINUTIL");
            cboAllowCFYr = (DropDownList)GridView1.Rows[4].FindControl("cboAllowCFYr");
            cboOpening = (DropDownList)GridView1.Rows[4].FindControl("cboOpening");
            cboBasedOn = (DropDownList)GridView1.Rows[4].FindControl("cboBasedOn");
            cboStartCredit = (DropDownList)GridView1.Rows[4].FindControl("cboStartCredit");
            cboSandwichLev = (DropDownList)GridView1.Rows[4].FindControl("cboSandwichLev");

            txtCFLimitMnth = (TextBox)GridView2.Rows[4].FindControl("txtCFLimitMnth");
            txtIncrement = (TextBox)GridView2.Rows[4].FindControl("txtIncrement");
            txtCreditAfterMnth = (TextBox)GridView2.Rows[4].FindControl("txtCreditAfterMnth");
            txtStartUseAfterMnth = (TextBox)GridView2.Rows[4].FindControl("txtStartUseAfterMnth");
            cboProp = (DropDownList)GridView2.Rows[4].FindControl("cboProp");
            cboStartBaseOn = (DropDownList)GridView2.Rows[4].FindControl("cboStartBaseOn");

            objGradeWiseLeaveSett.OthLeave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtEligible.Text));
            objGradeWiseLeaveSett.c_OthLeave = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboAllowCFYr.SelectedValue));
            objGradeWiseLeaveSett.l_OthLeave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtCFLimitYr.Text));
            objGradeWiseLeaveSett.prop_ol_opening = Convert.ToString(cboOpening.SelectedValue);
            objGradeWiseLeaveSett.Type_prop_ol_opening = Convert.ToString(cboBasedOn.SelectedValue);
            objGradeWiseLeaveSett.ol_cr_date_type = Convert.ToString(cboStartCredit.SelectedValue);
            objGradeWiseLeaveSett.oth_sand = Convert.ToString(cboSandwichLev.SelectedValue);
            objGradeWiseLeaveSett.OTH_MINUTIL = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMINUTIL.Text));

            objGradeWiseLeaveSett.lm_OthLeave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtCFLimitMnth.Text));
            objGradeWiseLeaveSett.y_OthLeave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtIncrement.Text));
            objGradeWiseLeaveSett.prop_Oth = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboProp.SelectedValue));
            objGradeWiseLeaveSett.ol_cr_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtCreditAfterMnth.Text));
            objGradeWiseLeaveSett.ol_use_date_type = Convert.ToString(cboStartBaseOn.SelectedValue);
            objGradeWiseLeaveSett.ol_use_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtStartUseAfterMnth.Text));



            //For LWP
            //No records in MONTHLY Grid, So no need to  retrieve any info.
            cboSandwichLev = null;
            // Row 5 of GridView1 is LWP, and only its sandwich value is saved. GridView2 has no
            // LWP row, so its row 5 belongs to L1 below.
            cboSandwichLev = (DropDownList)GridView1.Rows[5].FindControl("cboSandwichLev");

            objGradeWiseLeaveSett.LWP_Sand = Convert.ToString(cboSandwichLev.SelectedValue);

            // Read only when the flag stored on first load is "1". CallFill uses the same hidden
            // value, so the rows read here exist only if they were built on the earlier request.
            if (hdnAdditionalLeave.Value == "1")
            {
                //For L1
                txtEligible = null;
                txtCFLimitYr = null;
                txtMINUTIL = null;
                cboAllowCFYr = null;
                cboOpening = null;
                cboBasedOn = null;
                cboStartCredit = null;
                cboSandwichLev = null;

                txtCFLimitMnth = null;
                txtIncrement = null;
                txtCreditAfterMnth = null;
                txtStartUseAfterMnth = null;
                cboProp = null;
                cboStartBaseOn = null;

                // Annual row 6 and monthly row 5 are both L1. The offset of one comes from the LWP
                // row, which exists only in the annual grid.
                txtEligible = (TextBox)GridView1.Rows[6].FindControl("txtEligible");
                txtCFLimitYr = (TextBox)GridView1.Rows[6].FindControl("txtCFLimitYr");
                txtMINUTIL = (TextBox)GridView1.Rows[6].FindControl("txtMINUTIL");
                cboAllowCFYr = (DropDownList)GridView1.Rows[6].FindControl("cboAllowCFYr");
                cboOpening = (DropDownList)GridView1.Rows[6].FindControl("cboOpening");
                cboBasedOn = (DropDownList)GridView1.Rows[6].FindControl("cboBasedOn");
                cboStartCredit = (DropDownList)GridView1.Rows[6].FindControl("cboStartCredit");
                cboSandwichLev = (DropDownList)GridView1.Rows[6].FindControl("cboSandwichLev");

                txtCFLimitMnth = (TextBox)GridView2.Rows[5].FindControl("txtCFLimitMnth");
                txtIncrement = (TextBox)GridView2.Rows[5].FindControl("txtIncrement");
                txtCreditAfterMnth = (TextBox)GridView2.Rows[5].FindControl("txtCreditAfterMnth");
                txtStartUseAfterMnth = (TextBox)GridView2.Rows[5].FindControl("txtStartUseAfterMnth");
                cboProp = (DropDownList)GridView2.Rows[5].FindControl("cboProp");
                cboStartBaseOn = (DropDownList)GridView2.Rows[5].FindControl("cboStartBaseOn");

                objGradeWiseLeaveSett.L1_Leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtEligible.Text));
                objGradeWiseLeaveSett.c_L1_Leave = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboAllowCFYr.SelectedValue));
                objGradeWiseLeaveSett.l_L1_Leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtCFLimitYr.Text));
                objGradeWiseLeaveSett.prop_L1_opening = Convert.ToString(cboOpening.SelectedValue);
                objGradeWiseLeaveSett.type_prop_L1_opening = Convert.ToString(cboBasedOn.SelectedValue);
                objGradeWiseLeaveSett.L1_cr_date_type = Convert.ToString(cboStartCredit.SelectedValue);
                objGradeWiseLeaveSett.L1_sand = Convert.ToString(cboSandwichLev.SelectedValue);
                objGradeWiseLeaveSett.L1_MINUTIL = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMINUTIL.Text));


                objGradeWiseLeaveSett.lm_L1_leave = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(txtCFLimitMnth.Text));
                objGradeWiseLeaveSett.y_L1_leave = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(txtIncrement.Text));
                objGradeWiseLeaveSett.prop_L1 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboProp.SelectedValue));
                objGradeWiseLeaveSett.L1_cr_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtCreditAfterMnth.Text));
                objGradeWiseLeaveSett.L1_use_date_type = Convert.ToString(cboStartBaseOn.SelectedValue);
                objGradeWiseLeaveSett.L1_use_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtStartUseAfterMnth.Text));

                //For L2
                txtEligible = null;
                txtCFLimitYr = null;
                txtMINUTIL = null;
                cboAllowCFYr = null;
                cboOpening = null;
                cboBasedOn = null;
                cboStartCredit = null;
                cboSandwichLev = null;

                txtCFLimitMnth = null;
                txtIncrement = null;
                txtCreditAfterMnth = null;
                txtStartUseAfterMnth = null;
                cboProp = null;
                cboStartBaseOn = null;

                // L2 is annual row 7 and monthly row 6.
                txtEligible = (TextBox)GridView1.Rows[7].FindControl("txtEligible");
                txtCFLimitYr = (TextBox)GridView1.Rows[7].FindControl("txtCFLimitYr");
                txtMINUTIL = (TextBox)GridView1.Rows[7].FindControl("txtMINUTIL");
                cboAllowCFYr = (DropDownList)GridView1.Rows[7].FindControl("cboAllowCFYr");
                cboOpening = (DropDownList)GridView1.Rows[7].FindControl("cboOpening");
                cboBasedOn = (DropDownList)GridView1.Rows[7].FindControl("cboBasedOn");
                cboStartCredit = (DropDownList)GridView1.Rows[7].FindControl("cboStartCredit");
                cboSandwichLev = (DropDownList)GridView1.Rows[7].FindControl("cboSandwichLev");

                txtCFLimitMnth = (TextBox)GridView2.Rows[6].FindControl("txtCFLimitMnth");
                txtIncrement = (TextBox)GridView2.Rows[6].FindControl("txtIncrement");
                txtCreditAfterMnth = (TextBox)GridView2.Rows[6].FindControl("txtCreditAfterMnth");
                txtStartUseAfterMnth = (TextBox)GridView2.Rows[6].FindControl("txtStartUseAfterMnth");
                cboProp = (DropDownList)GridView2.Rows[6].FindControl("cboProp");
                cboStartBaseOn = (DropDownList)GridView2.Rows[6].FindControl("cboStartBaseOn");

                objGradeWiseLeaveSett.L2_Leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtEligible.Text));
                objGradeWiseLeaveSett.c_L2_Leave = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboAllowCFYr.SelectedValue));
                objGradeWiseLeaveSett.l_L2_Leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtCFLimitYr.Text));
                objGradeWiseLeaveSett.prop_L2_opening = Convert.ToString(cboOpening.SelectedValue);
                objGradeWiseLeaveSett.type_prop_L2_opening = Convert.ToString(cboBasedOn.SelectedValue);
                objGradeWiseLeaveSett.L2_cr_date_type = Convert.ToString(cboStartCredit.SelectedValue);
                objGradeWiseLeaveSett.L2_sand = Convert.ToString(cboSandwichLev.SelectedValue);
                objGradeWiseLeaveSett.L2_MINUTIL = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMINUTIL.Text));


                objGradeWiseLeaveSett.lm_L2_leave = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(txtCFLimitMnth.Text));
                objGradeWiseLeaveSett.y_L2_leave = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(txtIncrement.Text));
                objGradeWiseLeaveSett.prop_L2 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboProp.SelectedValue));
                objGradeWiseLeaveSett.L2_cr_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtCreditAfterMnth.Text));
                objGradeWiseLeaveSett.L2_use_date_type = Convert.ToString(cboStartBaseOn.SelectedValue);
                objGradeWiseLeaveSett.L2_use_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtStartUseAfterMnth.Text));

                //For L3
                txtEligible = null;
                txtCFLimitYr = null;
                txtMINUTIL = null;
                cboAllowCFYr = null;
                cboOpening = null;
                cboBasedOn = null;
                cboStartCredit = null;
                cboSandwichLev = null;

                txtCFLimitMnth = null;
                txtIncrement = null;
                txtCreditAfterMnth = null;
                txtStartUseAfterMnth = null;
                cboProp = null;
                cboStartBaseOn = null;

                // L3 is annual row 8 and monthly row 7.
                txtEligible = (TextBox)GridView1.Rows[8].FindControl("txtEligible");
                txtCFLimitYr = (TextBox)GridView1.Rows[8].FindControl("txtCFLimitYr");
                txtMINUTIL = (TextBox)GridView1.Rows[8].FindControl("txtMINUTIL");
                cboAllowCFYr = (DropDownList)GridView1.Rows[8].FindControl("cboAllowCFYr");
                cboOpening = (DropDownList)GridView1.Rows[8].FindControl("cboOpening");
                cboBasedOn = (DropDownList)GridView1.Rows[8].FindControl("cboBasedOn");
                cboStartCredit = (DropDownList)GridView1.Rows[8].FindControl("cboStartCredit");
                cboSandwichLev = (DropDownList)GridView1.Rows[8].FindControl("cboSandwichLev");

                txtCFLimitMnth = (TextBox)GridView2.Rows[7].FindControl("txtCFLimitMnth");
                txtIncrement = (TextBox)GridView2.Rows[7].FindControl("txtIncrement");
                txtCreditAfterMnth = (TextBox)GridView2.Rows[7].FindControl("txtCreditAfterMnth");
                txtStartUseAfterMnth = (TextBox)GridView2.Rows[7].FindControl("txtStartUseAfterMnth");
                cboProp = (DropDownList)GridView2.Rows[7].FindControl("cboProp");
                cboStartBaseOn = (DropDownList)GridView2.Rows[7].FindControl("cboStartBaseOn");

                objGradeWiseLeaveSett.L3_Leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtEligible.Text));
                objGradeWiseLeaveSett.c_L3_Leave = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboAllowCFYr.SelectedValue));
                objGradeWiseLeaveSett.l_L3_Leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtCFLimitYr.Text));
                objGradeWiseLeaveSett.prop_L3_opening = Convert.ToString(cboOpening.SelectedValue);
                objGradeWiseLeaveSett.type_prop_L3_opening = Convert.ToString(cboBasedOn.SelectedValue);
                objGradeWiseLeaveSett.L3_cr_date_type = Convert.ToString(cboStartCredit.SelectedValue);
                objGradeWiseLeaveSett.L3_sand = Convert.ToString(cboSandwichLev.SelectedValue);
                objGradeWiseLeaveSett.L3_MINUTIL = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMINUTIL.Text));


                objGradeWiseLeaveSett.lm_L3_leave = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(txtCFLimitMnth.Text));
                objGradeWiseLeaveSett.y_L3_leave = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(txtIncrement.Text));
                objGradeWiseLeaveSett.prop_L3 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboProp.SelectedValue));
                objGradeWiseLeaveSett.L3_cr_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtCreditAfterMnth.Text));
                objGradeWiseLeaveSett.L3_use_date_type = Convert.ToString(cboStartBaseOn.SelectedValue);
                objGradeWiseLeaveSett.L3_use_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtStartUseAfterMnth.Text));

                //For L4
                txtEligible = null;
                txtCFLimitYr = null;
                txtMINUTIL = null;
                cboAllowCFYr = null;
                cboOpening = null;
                cboBasedOn = null;
                cboStartCredit = null;
                cboSandwichLev = null;

                txtCFLimitMnth = null;
                txtIncrement = null;
                txtCreditAfterMnth = null;
                txtStartUseAfterMnth = null;
                cboProp = null;
                cboStartBaseOn = null;

                // L4 is annual row 9 and monthly row 8.
                txtEligible = (TextBox)GridView1.Rows[9].FindControl("txtEligible");
                txtCFLimitYr = (TextBox)GridView1.Rows[9].FindControl("txtCFLimitYr");
                txtMINUTIL = (TextBox)GridView1.Rows[9].FindControl("txtMINUTIL");
                cboAllowCFYr = (DropDownList)GridView1.Rows[9].FindControl("cboAllowCFYr");
                cboOpening = (DropDownList)GridView1.Rows[9].FindControl("cboOpening");
                cboBasedOn = (DropDownList)GridView1.Rows[9].FindControl("cboBasedOn");
                cboStartCredit = (DropDownList)GridView1.Rows[9].FindControl("cboStartCredit");
                cboSandwichLev = (DropDownList)GridView1.Rows[9].FindControl("cboSandwichLev");

                txtCFLimitMnth = (TextBox)GridView2.Rows[8].FindControl("txtCFLimitMnth");
                txtIncrement = (TextBox)GridView2.Rows[8].FindControl("txtIncrement");
                txtCreditAfterMnth = (TextBox)GridView2.Rows[8].FindControl("txtCreditAfterMnth");
                txtStartUseAfterMnth = (TextBox)GridView2.Rows[8].FindControl("txtStartUseAfterMnth");
                cboProp = (DropDownList)GridView2.Rows[8].FindControl("cboProp");
                cboStartBaseOn = (DropDownList)GridView2.Rows[8].FindControl("cboStartBaseOn");

                objGradeWiseLeaveSett.L4_Leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtEligible.Text));
                objGradeWiseLeaveSett.c_L4_Leave = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboAllowCFYr.SelectedValue));
                objGradeWiseLeaveSett.l_L4_Leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtCFLimitYr.Text));
                objGradeWiseLeaveSett.prop_L4_opening = Convert.ToString(cboOpening.SelectedValue);
                objGradeWiseLeaveSett.type_prop_L4_opening = Convert.ToString(cboBasedOn.SelectedValue);
                objGradeWiseLeaveSett.L4_cr_date_type = Convert.ToString(cboStartCredit.SelectedValue);
                objGradeWiseLeaveSett.L4_sand = Convert.ToString(cboSandwichLev.SelectedValue);
                objGradeWiseLeaveSett.L4_MINUTIL = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMINUTIL.Text));


                objGradeWiseLeaveSett.lm_L4_leave = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(txtCFLimitMnth.Text));
                objGradeWiseLeaveSett.y_L4_leave = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(txtIncrement.Text));
                objGradeWiseLeaveSett.prop_L4 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboProp.SelectedValue));
                objGradeWiseLeaveSett.L4_cr_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtCreditAfterMnth.Text));
                objGradeWiseLeaveSett.L4_use_date_type = Convert.ToString(cboStartBaseOn.SelectedValue);
                objGradeWiseLeaveSett.L4_use_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtStartUseAfterMnth.Text));

                //For L5
                txtEligible = null;
                txtCFLimitYr = null;
                txtMINUTIL = null;
                cboAllowCFYr = null;
                cboOpening = null;
                cboBasedOn = null;
                cboStartCredit = null;
                cboSandwichLev = null;

                txtCFLimitMnth = null;
                txtIncrement = null;
                txtCreditAfterMnth = null;
                txtStartUseAfterMnth = null;
                cboProp = null;
                cboStartBaseOn = null;

                // L5 is annual row 10 and monthly row 9, the last row of each grid when additional
                // leave is on.
                txtEligible = (TextBox)GridView1.Rows[10].FindControl("txtEligible");
                txtCFLimitYr = (TextBox)GridView1.Rows[10].FindControl("txtCFLimitYr");
                txtMINUTIL = (TextBox)GridView1.Rows[10].FindControl("txtMINUTIL");
                cboAllowCFYr = (DropDownList)GridView1.Rows[10].FindControl("cboAllowCFYr");
                cboOpening = (DropDownList)GridView1.Rows[10].FindControl("cboOpening");
                cboBasedOn = (DropDownList)GridView1.Rows[10].FindControl("cboBasedOn");
                cboStartCredit = (DropDownList)GridView1.Rows[10].FindControl("cboStartCredit");
                cboSandwichLev = (DropDownList)GridView1.Rows[10].FindControl("cboSandwichLev");

                txtCFLimitMnth = (TextBox)GridView2.Rows[9].FindControl("txtCFLimitMnth");
                txtIncrement = (TextBox)GridView2.Rows[9].FindControl("txtIncrement");
                txtCreditAfterMnth = (TextBox)GridView2.Rows[9].FindControl("txtCreditAfterMnth");
                txtStartUseAfterMnth = (TextBox)GridView2.Rows[9].FindControl("txtStartUseAfterMnth");
                cboProp = (DropDownList)GridView2.Rows[9].FindControl("cboProp");
                cboStartBaseOn = (DropDownList)GridView2.Rows[9].FindControl("cboStartBaseOn");

                objGradeWiseLeaveSett.L5_Leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtEligible.Text));
                objGradeWiseLeaveSett.c_L5_Leave = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboAllowCFYr.SelectedValue));
                objGradeWiseLeaveSett.l_L5_Leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtCFLimitYr.Text));
                objGradeWiseLeaveSett.prop_L5_opening = Convert.ToString(cboOpening.SelectedValue);
                objGradeWiseLeaveSett.type_prop_L5_opening = Convert.ToString(cboBasedOn.SelectedValue);
                objGradeWiseLeaveSett.L5_cr_date_type = Convert.ToString(cboStartCredit.SelectedValue);
                objGradeWiseLeaveSett.L5_sand = Convert.ToString(cboSandwichLev.SelectedValue);
                objGradeWiseLeaveSett.L5_MINUTIL = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMINUTIL.Text));


                objGradeWiseLeaveSett.lm_L5_leave = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(txtCFLimitMnth.Text));
                objGradeWiseLeaveSett.y_L5_leave = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(txtIncrement.Text));
                objGradeWiseLeaveSett.prop_L5 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(cboProp.SelectedValue));
                objGradeWiseLeaveSett.L5_cr_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtCreditAfterMnth.Text));
                objGradeWiseLeaveSett.L5_use_date_type = Convert.ToString(cboStartBaseOn.SelectedValue);
                objGradeWiseLeaveSett.L5_use_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtStartUseAfterMnth.Text));
            }


            // The grade comes from the visible box, which HdnGrade_ValueChanged or the list
            // selection filled before CallFill ran.
            objGradeWiseLeaveSett.Grade = txtGrade.Text;

            // RecordAction is "U" when the last load found a record and "I" when it did not. Any
            // other hidden value leaves RecordAction unassigned on the fresh object.
            if (hdnRecordExits.Value == "Yes")
            {
                objGradeWiseLeaveSett.RecordAction = "U";
            }
            else if (hdnRecordExits.Value == "No")
            {
                objGradeWiseLeaveSett.RecordAction = "I";
            }

            // On success, the page returns to the list view (index 0) and rebinds it. On failure,
            // the edit view stays open with the entered values still in its controls.
            if (objGradeWiseLeaveSett.saveLeaveSetting())
            {

                lblMsg.Text = "Settings saved successfully.";
                MultiView1.ActiveViewIndex = 0;
                CallListFill();
            }
            else
            {
                lblMsg.Text = "Setting not saved.";
            }
        }
            #endregion
        
        catch (Exception ex)
        {
            // A conversion or lookup failure anywhere above lands here: the exception is stored
            // and the response ends with the redirect.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Clears the chosen grade and returns to the list view. The grids keep their controls until
    /// the next load rebuilds them.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        EmptyFill();
        MultiView1.ActiveViewIndex = 0;
    }
    #endregion

    #region  Others

    /// <summary>
    /// Clears both the visible grade box and the hidden field. Because the hidden field is empty,
    /// choosing the same grade again is seen as a change and raises HdnGrade_ValueChanged.
    /// </summary>
    private void EmptyFill()
    {
        txtGrade.Text = "";
        HdnGrade.Value = "";
    }
    #endregion

    /// <summary>
    /// Shapes the grade list's header: fixed widths, a one-time entry in the search-field dropdown,
    /// and a display label for the grade column.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[2].Width = new Unit(730, UnitType.Pixel);

            // The field list is filled only while it is empty, so rebinding on later postbacks
            // adds no duplicates. Header text is compared in lower case, so GR_CODE also matches.
            // The match adds an item shown as Grade with value gr_code, which the filter and sort
            // use.
            if (cboFields.Items.Count == 0)
            {
                for (int index = 0; index < e.Row.Cells.Count; index++)
                {
                    switch (e.Row.Cells[index].Text.ToLower())
                    {
                        case "gr_code":
                            cboFields.Items.Insert(0, "Grade");
                            cboFields.Items[0].Value = "gr_code";
                            break;
                    }
                }
            }

            // The header is relabelled only after the scan, because the scan needs the original
            // column name to recognise gr_code.
            e.Row.Cells[2].Text = "Grade";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {

        }
    }
    #endregion

    #region Grid View Events
    /// <summary>
    /// Opens a grade from the list. The grade is taken from cell 2, decoded, and set in both the
    /// hidden field and the visible box. ImageButton1 and the calendar-year dropdown are disabled,
    /// CallFill loads the grade, and the edit view is shown.
    /// </summary>
    protected void GridView3_SelectedIndexChanged(object sender, EventArgs e)
    {
        HdnGrade.Value = Server.HtmlDecode(GridView3.SelectedRow.Cells[2].Text);
        txtGrade.Text = HdnGrade.Value;
        ImageButton1.Enabled = false;
        cboCalenderYear.Enabled = false;
        CallFill();
        MultiView1.ActiveViewIndex = 1;
    }

    /// <summary>
    /// Reapplies the data source and the current filter when the list changes page, so the new page
    /// shows the same filtered rows.
    /// </summary>
    protected void GridView3_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        CallListFill();
    }

    /// <summary>
    /// Points SqlDataSource1 at the grade list and applies the current search, if any. It is called
    /// on first load, after delete and save, on paging, on search changes and when the filter is
    /// hidden.
    /// </summary>
    private void CallListFill()
    {
        try
        {
            objGradeWiseLeaveSett = new DraroTro.GradeWiseLeaveSett();
            // getLeave_InfoList receives the data source by reference and configures it. The
            // filter is set afterwards so it acts on that query's rows.
            objGradeWiseLeaveSett.getLeave_InfoList(ref SqlDataSource1);
            // A filter applies only when a field is chosen and the search box has text. The chosen
            // field is converted to string and matched as a prefix, with single quotes doubled:
            // for field gr_code and text A'1, the expression is Convert(gr_code,'System.String')
            // like 'A''1%'.
            if (cboFields.SelectedValue != "" && txtSearch.Text.Trim() != "")
            {
                SqlDataSource1.FilterExpression = "Convert(" + cboFields.Items[cboFields.SelectedIndex].Value + 
                                                ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception ex)
        {
            // The filter is cleared before redirecting, so a failed expression is not left on the
            // data source.
            SqlDataSource1.FilterExpression = "";
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    #endregion

    #region Page Controls Events

    /// <summary>
    /// Rebinds through CallListFill whenever the search text changes, so the prefix filter follows
    /// the box.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        CallListFill();
    }

    /// <summary>
    /// Reapplies the filter and then sorts the list ascending on the chosen field's value, which is
    /// gr_code for the Grade item.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        CallListFill();
        GridView3.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    /// <summary>
    /// Reapplies the current filter on demand, using whatever field and search text are present.
    /// </summary>
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        CallListFill();
    }
    #endregion
}
