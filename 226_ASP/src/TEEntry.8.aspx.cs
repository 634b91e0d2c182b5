/*
 * Handles the postback events of an expense-entry page. Picking a date, city or travel type
 * updates a set of hidden fields. Those fields then drive RenlaFen.ExpenseEntry list calls that
 * rebind the expense-name combo. The code also computes amounts from unit limits, shows swipe and
 * shift details in a popup, filters and sorts the voucher's expense lines in GridView3, and opens
 * a travel-request summary. State across postbacks lives in hidden fields, because the page's own
 * fields start fresh on each request. The objExp instance is shared and is replaced whenever
 * GetCityDetails or the Fill methods run. HdnTravelTypeID and HdnCityTypeID must hold numeric IDs
 * before GetOtherExpenseNameList is called, so each handler defaults a blank one to 1.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Data;

using System.Security.Cryptography;
using System.Text;
using System.IO;
using System.Drawing;

using Microsoft.VisualBasic;

using AjaxControlToolkit;

using SpineCommon;
using SpineCommon.GlobalExceptionHandler;

using RenlaFen;
using SpineAttendance;
using SpineWorkFlow;
using SpineUserSetup;
using SpineEssData;
using BridaFen;


public partial class TEEntry : System.Web.UI.Page
{
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    private HRLeave.EmpLeaveApp objEmpLeaveApp = null;
    private SpineAttendance.DailyAttendance objAttendance = null;
    private System.Text.StringBuilder textBuilder = null;
    /// <summary>
    /// Folder name that generatePdfPreview combines with a file name, both to read the extension
    /// and to build the preview markup.
    /// </summary>
    private string ExpApplyVouch_DocPath = "/ExpenseVouch";
    private string strError = string.Empty;

    private string mTokenMsg = string.Empty;
    /// <summary>
    /// Set to true only while btnSaveAndSubmit_Click runs btnSave_Click. As a page instance field
    /// it is false again at the start of every request.
    /// </summary>
    private bool IsSubmittforApproval = false;
    private bool IsPrintVoucherEnable = false;
    /// <summary>
    /// Shows the short day name, refreshes the attendance label, and re-applies the GST panel's
    /// display style from the checkbox. This handler has no try block, so a date that
    /// Convert.ToDateTime cannot parse raises an exception out of it.
    /// </summary>
    protected void txtExpDate_TextChanged(object sender, EventArgs e)
    {
        lblDayName.Text = "";
        if (txtExpDate.Text != "")
        {
            // Takes the first three letters of the English DayOfWeek name, so Wednesday shows as
            // Wed.
            lblDayName.Text = Convert.ToDateTime(txtExpDate.Text).DayOfWeek.ToString().Substring(0, 3);
        }

        ShowAttenDAType();

        if (chkshowGSTCreditdetails.Checked)
            dvGSTDetails.Style["display"] = "block";
        else
            dvGSTDetails.Style["display"] = "none";
    }

    /// <summary>
    /// The button caption itself records whether the limit grid is open. Any caption other than
    /// "Show Expense Limit" is treated as open and hides the grid.
    /// </summary>
    protected void btnColExpExpenselimit_Click(object sender, EventArgs e)
    {
        if (btnColExpExpenselimit.Text == "Show Expense Limit")
        {
            GridView4.Visible = true;
            btnColExpExpenselimit.Text = "Hide Expense Limit";
        }
        else
        {
            GridView4.Visible = false;
            btnColExpExpenselimit.Text = "Show Expense Limit";
        }
    }

    /// <summary>
    /// Fills lblAttenStatus only when hdnShowAttenDAType is "Y", the date box is not empty, and
    /// ValidateDate accepts the text. With an empty date the label keeps its old text. With a date
    /// that is present but invalid, the label is cleared and stays blank.
    /// </summary>
    private void ShowAttenDAType()
    {
        try
        {
            if (hdnShowAttenDAType.Value == "Y")
            {
                if (txtExpDate.Text != "")
                {
                    lblAttenStatus.Text = "";
                    if (SpineCommon.GlobalFunctions.ValidateDate(txtExpDate.Text))
                    {
                        string strAttenType = objExp.GetAttenType(General.GetCurrentEmp(), Convert.ToDateTime(txtExpDate.Text));
                        lblAttenStatus.Text = strAttenType;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Passing false to Response.Redirect does not end the response, so the method returns
            // normally and the page lifecycle continues. The handlers below follow the same
            // pattern.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Parses the chosen city out of HdnCity, looks up its city type, and rebinds the expense names
    /// for the current travel type and city type. This is the only call here that passes false as
    /// the last argument of GetOtherExpenseNameList.
    /// </summary>
    protected void HdnCity_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lCity.Text = HdnCity.Value;
            char[] splitchar = { '-' };
            if (lCity.Text.Trim() != "")
            {
                // Expects the text "Name-ID". For example, "Pune-12" splits into "Pune" and "12",
                // and index 1 gives the ID 12. A value without a hyphen makes index 1 throw, which
                // the catch turns into the error redirect.
                string[] splittedvalue = lCity.Text.Split(splitchar, StringSplitOptions.RemoveEmptyEntries);
                HdnCityID.Value = Convert.ToString(splittedvalue[1]);
                // GetCityDetails replaces objExp and sets HdnCityTypeID, which the list call below
                // then reads.
                GetCityDetails(Convert.ToInt32(HdnCityID.Value));
            }
            // Without this default, Convert.ToInt32 on an empty string would throw before the list
            // is loaded.
            if (HdnTravelTypeID.Value.Trim() == "")
            {
                HdnTravelTypeID.Value = "1";
            }
            objExp.GetOtherExpenseNameList(ref SqlDataSource3, General.GetCurrentEmp(), Convert.ToInt32(HdnTravelTypeID.Value), Convert.ToInt32(HdnCityTypeID.Value), false);
            // SqlDataSource3 is configured by the call above, and DataBind makes cboExpNames pick
            // up the new rows.
            cboExpNames.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Mirrors HdnCity_ValueChanged for travel types, also using the "Name-ID" text. Here the city
    /// type, not the travel type, defaults to 1.
    /// </summary>
    protected void HdnTravelType_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lTravelType.Text = HdnTravelType.Value;
            char[] splitchar = { '-' };
            if (lTravelType.Text.Trim() != "")
            {
                string[] splittedvalue = lTravelType.Text.Split(splitchar, StringSplitOptions.RemoveEmptyEntries);
                HdnTravelTypeID.Value = Convert.ToString(splittedvalue[1]);
            }
            if (HdnCityTypeID.Value.Trim() == "")
            {
                HdnCityTypeID.Value = "1";
            }
            objExp.GetOtherExpenseNameList(ref SqlDataSource3, General.GetCurrentEmp(), Convert.ToInt32(HdnTravelTypeID.Value), Convert.ToInt32(HdnCityTypeID.Value), true);
            cboExpNames.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    /// <summary>
    /// Computes the claimed amount as the unit limit from GridView4's third cell times the entered
    /// unit count. It then converts that amount with txtExpConvRate, and formats both values to two
    /// decimals.
    /// </summary>
    protected void txtUnitValue_TextChanged(object sender, EventArgs e)
    {
        try
        {
            double dblCityUnitLimit, dblUnitVal;

            // Each pass overwrites both text boxes, so the values left are the ones computed from
            // the last row of GridView4. With no rows, neither box changes.
            for (int i = 0; i < GridView4.Rows.Count; i++)
            {
                dblCityUnitLimit = Convert.ToDouble(GridView4.Rows[i].Cells[2].Text);
                dblUnitVal = Convert.ToDouble(Conversion.Val(txtUnitValue.Text));
                // For example, a limit of 8.5 with 120 units gives 1020; at a rate of 1 the final
                // amount is shown as 1020.00. Conversion.Val reads only the leading number, so
                // "120km" counts as 120 and "abc" counts as 0.
                txtExpAmt.Text = Convert.ToString(Conversion.Val(dblCityUnitLimit * dblUnitVal));

                txtExpFnlAmt.Text = Convert.ToString(Conversion.Val(Convert.ToDouble(txtExpAmt.Text) * Convert.ToDouble(txtExpConvRate.Text)));
                txtExpAmt.Text = string.Format("{0:0.00}", Conversion.Val(txtExpAmt.Text));
                txtExpFnlAmt.Text = string.Format("{0:0.00}", Conversion.Val(txtExpFnlAmt.Text));
            }

            if (chkshowGSTCreditdetails.Checked)
                dvGSTDetails.Style["display"] = "block";
            else
                dvGSTDetails.Style["display"] = "none";

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Creates a new objExp for the session's provider and loads the city master record. When the
    /// record has both a name and an ID, it selects that city in drpCityType. The dropdown is
    /// locked when hdnIsSubmitHOD evaluates to 1.
    /// </summary>
    private void GetCityDetails(int CityId)
    {
        objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
        objExp.GetExpenseCityMasterDetails(CityId);
        if (Convert.ToString(objExp.ExpenseCityName) != "" && Convert.ToString(objExp.ExpenseCityID) != "")
        {
            // Setting SelectedValue to an ID that is not among the dropdown items throws, and the
            // calling handler's catch handles it.
            drpCityType.SelectedValue = Convert.ToString(objExp.ExpenseCityID);
            if (Convert.ToInt32(Conversion.Val(hdnIsSubmitHOD.Value)) == 1)
            {
                drpCityType.Enabled = false;
            }
        }
        // This runs even when the name or ID came back empty, so HdnCityTypeID always reflects the
        // latest lookup.
        HdnCityTypeID.Value = Convert.ToString(objExp.ExpenseCityTypeID);
    }

    /// <summary>
    /// Loads a travel type master record into a new objExp and selects its ID in drpTravelType. The
    /// lock on hdnIsSubmitHOD works the same way as in GetCityDetails.
    /// </summary>
    private void GetTravelDetails(int TravelTypeId)
    {
        objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
        objExp.GetTravelTypeMasterDetails(TravelTypeId);
        if (Convert.ToString(objExp.TravelType) != "" && Convert.ToString(objExp.TravelTypeID) != "")
        {
            drpTravelType.SelectedValue = Convert.ToString(objExp.TravelTypeID);
            if (Convert.ToInt32(Conversion.Val(hdnIsSubmitHOD.Value)) == 1)
            {
                drpTravelType.Enabled = false;
            }
        }
    }
    /// <summary>
    /// Pre-fills the travel type only when the master list has exactly one row. With zero or
    /// several rows the fields stay as they were, and the user has to choose.
    /// </summary>
    private void FillTravelTypeList()
    {
        System.Data.DataTable dtblTravelType = null;
        System.Web.UI.WebControls.SqlDataSource _sqlDS = new SqlDataSource();
        objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
        objExp.GetTravelTypeMasterList(ref _sqlDS);
        if (_sqlDS != null)
        {
            dtblTravelType = ((System.Data.DataView)_sqlDS.Select(DataSourceSelectArguments.Empty)).ToTable();
        }
        if (dtblTravelType != null)
        {
            if (dtblTravelType.Rows.Count == 1)
            {

                if (Convert.ToString(dtblTravelType.Rows[0]["TravelType"]) != "" && Convert.ToString(dtblTravelType.Rows[0]["TravelTypeID"]) != "")
                {
                    // Builds the same "Name-ID" text that HdnTravelType_ValueChanged later splits
                    // on the hyphen.
                    lTravelType.Text = Convert.ToString(dtblTravelType.Rows[0]["TravelType"]) + "-" + Convert.ToString(dtblTravelType.Rows[0]["TravelTypeID"]);
                }
                HdnTravelTypeID.Value = Convert.ToString(dtblTravelType.Rows[0]["TravelTypeID"]);
            }
        }
    }
    /// <summary>
    /// The city counterpart of FillTravelTypeList. With a single city it fills the label and ID,
    /// then looks up the city type through GetCityDetails.
    /// </summary>
    private void FillCityNameList()
    {
        System.Data.DataTable dtblCity = null;
        System.Web.UI.WebControls.SqlDataSource _sqlDS = new SqlDataSource();
        objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
        objExp.GetExpenseCityMasterList(ref _sqlDS);
        if (_sqlDS != null)
        {
            dtblCity = ((System.Data.DataView)_sqlDS.Select(DataSourceSelectArguments.Empty)).ToTable();
        }
        if (dtblCity != null)
        {
            if (dtblCity.Rows.Count == 1)
            {
                if (Convert.ToString(dtblCity.Rows[0]["CityName"]) != "" && Convert.ToString(dtblCity.Rows[0]["CityID"]) != "")
                {
                    lCity.Text = Convert.ToString(dtblCity.Rows[0]["CityName"]) + "-" + Convert.ToString(dtblCity.Rows[0]["CityID"]);

                }
                HdnCityID.Value = Convert.ToString(dtblCity.Rows[0]["CityID"]);
                GetCityDetails(Convert.ToInt32(HdnCityID.Value));

            }
        }
    }

    #region Code added for Show Employee Swipe calculation on TEENtry.
    /// <summary>
    /// Hides the first three columns and the tenth, formats dates and times, spells out the
    /// direction code, and optionally hides the IP address and machine name columns. Cells are
    /// addressed by position, so the source table's column order must match these indexes.
    /// </summary>
    protected void GridView5_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;

            // A GridView renders empty values as "&nbsp;", which must be cleared before the date
            // conversion or it would throw.
            if (e.Row.Cells[3].Text == "" || e.Row.Cells[3].Text == "&nbsp;")
                e.Row.Cells[3].Text = "";
            else
                e.Row.Cells[3].Text = String.Format("{0:dd-MMM-yy}", Convert.ToDateTime(e.Row.Cells[3].Text));

            if (e.Row.Cells[4].Text == "" || e.Row.Cells[4].Text == "&nbsp;")
                e.Row.Cells[4].Text = "";
            else
                e.Row.Cells[4].Text = String.Format("{0:hh:mm tt}", Convert.ToDateTime(e.Row.Cells[4].Text));

            if (e.Row.Cells[8].Text == "" || e.Row.Cells[8].Text == "&nbsp;")
                e.Row.Cells[8].Text = "";
            else
                e.Row.Cells[8].Text = String.Format("{0:dd-MMM-yy}", Convert.ToDateTime(e.Row.Cells[8].Text));

            e.Row.Cells[9].Visible = false;

            // Only "I" and "O" are translated; any other code is shown as it stands.
            if (e.Row.Cells[5].Text == "I")
                e.Row.Cells[5].Text = "In";
            else if (e.Row.Cells[5].Text == "O")
                e.Row.Cells[5].Text = "Out";

            if (hdnHideIPAddrAndMachName.Value == "Y")
            {
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[7].Visible = false;
            }
        }
        else if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;

            // Header captions replace the source column names, using the same indexes as the data
            // rows.
            e.Row.Cells[3].Text = "Date";
            e.Row.Cells[4].Text = "Entry Time";
            e.Row.Cells[5].Text = "In/Out";

            e.Row.Cells[8].Text = "Swipe Date";
            e.Row.Cells[9].Visible = false;

            e.Row.Cells[6].Text = "IP Address";
            e.Row.Cells[7].Text = "Machine Name";

            if (hdnHideIPAddrAndMachName.Value == "Y")
            {
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[7].Visible = false;
            }
        }
    }
    /// <summary>
    /// A bound grid with at least one swipe row clears both error labels. An empty grid leaves them
    /// unchanged.
    /// </summary>
    protected void GridView5_DataBound(object sender, EventArgs e)
    {
        if (GridView5.Rows.Count > 0)
        {
            lblErrMsg.Text = string.Empty;
            lblErrMsgF.Text = string.Empty;
        }
        else
        {
        }
    }

    /// <summary>
    /// When opened from the approver view, closing the popup also swaps the add-expense panel back
    /// to the expense grid.
    /// </summary>
    protected void btnPopClose_Click(object sender, EventArgs e)
    {
        if (Convert.ToString(hdnCallFrom.Value) == "Approver")
        {
            pnlExpenseAdd.Visible = false;
            GridView3.Visible = true;
        }

        PnlPopUp.Visible = false;
    }

    /// <summary>
    /// Loads the employee's day details for the expense date. It binds the in/out swipes to
    /// GridView5, opens the popup, and shows the shift window from the cut-off table. Any exception
    /// is caught here and nothing is shown.
    /// </summary>
    protected void lnkViewShift_Click(object sender, EventArgs e)
    {
        try
        {
            objAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            System.Data.DataSet dsDetails = new DataSet();
            // An empty or non-numeric hdnEmpCode becomes 0 through Conversion.Val. The expense
            // date, however, must parse as a date.
            dsDetails = objAttendance.getDayDetails(Convert.ToInt32(Conversion.Val(hdnEmpCode.Value)), Convert.ToDateTime(txtExpDate.Text), false);
            DataTable dtblDailyInOut = dsDetails.Tables["dtDailyInOut"];
            if (dtblDailyInOut != null)
            {
                if (dtblDailyInOut.Rows.Count > 0)
                {
                    dtblDailyInOut = dsDetails.Tables["dtDailyInOut"];
                    DataTable dtShiftDetails = dsDetails.Tables["dtShiftCutOff"];

                    GridView5.DataSource = dtblDailyInOut;
                    GridView5.DataBind();

                    PnlPopUp.Visible = true;
                    GridPopUpPanel.Visible = true;
                    TdPopErr.Visible = false;

                    // Uses only the first cut-off row. Both times are printed with date and
                    // 12-hour time, and the time span is wrapped in bold markup.
                    if (dtShiftDetails.Rows.Count > 0)
                        lblCutOffTiming.Text = "Shift [" + Convert.ToString(dtShiftDetails.Rows[0]["ShiftCode"]) + "] Time:  <b>" + Convert.ToDateTime(dtShiftDetails.Rows[0]["InTime"]).ToString("dd-MMM-yy hh:mm tt") + " - " + Convert.ToDateTime(dtShiftDetails.Rows[0]["OutTime"]).ToString("dd-MMM-yy hh:mm tt") + " </b> [As per CutOff Time]";
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available for swipe", "Info");
                }
            }
        }
        catch (Exception)
        {
        }
    }

    #endregion

    /// <summary>
    /// Same single-row pre-fill as FillCityNameList, but the list comes from
    /// SearchData.ShowCityForEmp for the employee code in hdnEmpCode1. When exactly one city is
    /// returned, it is selected and its type is looked up.
    /// </summary>
    private void GetCityNameListOnCount1()
    {
        System.Data.DataTable dtblCity = null;
        System.Web.UI.WebControls.SqlDataSource _sqlDS = new SqlDataSource();
        int count = 0;

        SearchData.ShowCityForEmp(ref count, ref _sqlDS, Convert.ToString(Session["Provider"]), Convert.ToString(hdnEmpCode1.Value));
        if (_sqlDS != null)
        {
            dtblCity = ((System.Data.DataView)_sqlDS.Select(DataSourceSelectArguments.Empty)).ToTable();
            if (dtblCity != null)
            {
                if (dtblCity.Rows.Count == 1)
                {
                    if (Convert.ToString(dtblCity.Rows[0]["CityName"]) != "" && Convert.ToString(dtblCity.Rows[0]["CityID"]) != "")
                    {
                        lCity.Text = Convert.ToString(dtblCity.Rows[0]["CityName"]) + "-" + Convert.ToString(dtblCity.Rows[0]["CityID"]);
                    }
                    HdnCityID.Value = Convert.ToString(dtblCity.Rows[0]["CityID"]);
                    GetCityDetails(Convert.ToInt32(HdnCityID.Value));
                }
            }
        }
    }

    /// <summary>
    /// Switches to entry without a travel request. It hides and clears all travel-request fields
    /// and hidden values, and re-enables manual choice of city and travel type.
    /// </summary>
    protected void rdWithoutTravel_CheckedChanged(object sender, EventArgs e)
    {
        lTravelReq.Visible = false;
        Img2.Visible = false;
        trTravelRequest.Visible = false;
        lblDispTravelReq.Visible = false;
        lTravelReq.Text = "";
        lTravelType.Text = "";
        lCity.Text = "";
        HdnTravelReq.Value = "";
        HdnCity.Value = "";
        HdnTravelType.Value = "";

        lCity.Enabled = true;
        ImgCity.Visible = true;
        lTravelType.Enabled = true;
        ImgTravelType.Visible = true;
        drpTravelType.Enabled = true;
        drpCityType.Enabled = true;

        lblCity.Text = "To City * ";

        hdnTravelFromDt.Value = "";
        hdnTravelToDt.Value = "";

        // The caption text comes from hdnTransportTypeCaption, so it can differ from the fixed
        // "Travel Type *" used in the travel-request mode.
        lblTravelType.Text = Convert.ToString(hdnTransportTypeCaption.Value) + " *";
        lblTravelType.ToolTip = "Refer Travel Type in Master";
        trfromcity.Visible = false;
    }
    /// <summary>
    /// Switches to entry tied to a travel request. It shows the request picker, clears and disables
    /// both dropdowns, and resets the travel date range.
    /// </summary>
    protected void rdWithTravel_CheckedChanged(object sender, EventArgs e)
    {
        lTravelReq.Enabled = true;
        Img2.Enabled = true;
        lTravelReq.Visible = true;
        Img2.Visible = true;
        trTravelRequest.Visible = true;
        lblDispTravelReq.Visible = true;

        // An index of -1 clears the selection, so a value chosen earlier does not carry over into
        // travel-request mode.
        drpTravelType.SelectedIndex = -1;
        drpCityType.SelectedIndex = -1;

        drpTravelType.Enabled = false;
        drpCityType.Enabled = false;
        lblCity.Text = "To City * ";

        hdnTravelFromDt.Value = "";
        hdnTravelToDt.Value = "";

        lblTravelType.Text = "Travel Type *";
        trfromcity.Visible = false;

        // Claim type can be changed only while hdnVouchNo does not evaluate to a positive number.
        if ((Conversion.Val(hdnVouchNo.Value)) > 0)
        {
            drpClaimType.Enabled = false;
        }
        else
        {
            drpClaimType.Enabled = true;
        }
    }

    /// <summary>
    /// Binds drpTravelType from the travel type master. If the table is empty or null, the dropdown
    /// keeps its current items.
    /// </summary>
    private void FillTravelType()
    {
        System.Data.DataTable dtblCity = null;
        try
        {
            RenlaFen.TravelRequest objTR = new RenlaFen.TravelRequest();
            dtblCity = objTR.GetTravelTypeMaster();

            if (dtblCity != null && dtblCity.Rows.Count > 0)
            {

                drpTravelType.DataSource = dtblCity;
                drpTravelType.DataTextField = "TravelType";
                drpTravelType.DataValueField = "TravelTypeID";
                drpTravelType.DataBind();
                // The blank first item has value "", which Conversion.Val reads as 0. That makes
                // the greater-than-zero check in drpTravelType_SelectedIndexChanged skip it.
                drpTravelType.Items.Insert(0, new ListItem("", ""));
            }
        }
        catch (Exception Ex)
        {
            dtblCity = null;
        }
    }
    /// <summary>
    /// Binds drpCityType from the city master with a blank first item, following the same rules as
    /// FillTravelType.
    /// </summary>
    private void FillCityType()
    {
        System.Data.DataTable dtblCity = null;
        try
        {
            RenlaFen.TravelRequest objTR = new RenlaFen.TravelRequest();
            dtblCity = objTR.GetCityMaster();

            if (dtblCity != null && dtblCity.Rows.Count > 0)
            {

                drpCityType.DataSource = dtblCity;
                drpCityType.DataTextField = "CityName";
                drpCityType.DataValueField = "CityID";
                drpCityType.DataBind();
                drpCityType.Items.Insert(0, new ListItem("", ""));
            }
        }
        catch (Exception Ex)
        {
            dtblCity = null;
        }
    }

    /// <summary>
    /// Copies a positive selected travel type ID into HdnTravelTypeID. Choosing the blank item
    /// keeps the previous ID. The expense names are then rebound.
    /// </summary>
    protected void drpTravelType_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {

            if (Convert.ToInt32(Conversion.Val(drpTravelType.SelectedValue)) > 0)
            {
                HdnTravelTypeID.Value = drpTravelType.SelectedValue;
            }
            if (HdnCityTypeID.Value.Trim() == "")
            {
                HdnCityTypeID.Value = "1";
            }
            objExp.GetOtherExpenseNameList(ref SqlDataSource3, General.GetCurrentEmp(), Convert.ToInt32(HdnTravelTypeID.Value), Convert.ToInt32(HdnCityTypeID.Value), true);
            cboExpNames.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    /// <summary>
    /// A positive city selection updates HdnCityID and, through GetCityDetails, also HdnCityTypeID,
    /// before the expense names are rebound. Choosing the blank item reuses the existing city type.
    /// </summary>
    protected void drpCityType_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (Convert.ToInt32(Conversion.Val(drpCityType.SelectedValue)) > 0)
            {
                HdnCityID.Value = drpCityType.SelectedValue;
                GetCityDetails(Convert.ToInt32(HdnCityID.Value));
            }
            if (HdnTravelTypeID.Value.Trim() == "")
            {
                HdnTravelTypeID.Value = "1";
            }
            objExp.GetOtherExpenseNameList(ref SqlDataSource3, General.GetCurrentEmp(), Convert.ToInt32(HdnTravelTypeID.Value), Convert.ToInt32(HdnCityTypeID.Value), true);
            cboExpNames.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    /// <summary>
    /// Makes the conversion rate read-only and grey only when three things hold: currency
    /// conversion is shown, the chosen currency equals the default, and rate locking is "Y".
    /// Nothing here unlocks it again.
    /// </summary>
    private void lockCurrencyRate()
    {
        if ((hdnShowCurrConv.Value == "Y") && (cboExpCurrType.SelectedValue == hdnDefaultCurrency.Value) && hdnLockCurRate.Value == "Y")
        {
            txtExpConvRate.ReadOnly = true;
            txtExpConvRate.BackColor = Color.LightGray;
        }
    }

    /// <summary>
    /// Returns preview markup for PDF files and an empty string for any other extension.
    /// </summary>
    private string generatePdfPreview(string strFileName)
    {

        StringBuilder sb = new StringBuilder();
        string valExtension = "";
        valExtension = Path.GetExtension(General.GetUserDataPath(ExpApplyVouch_DocPath, strFileName));
        // A null extension becomes empty, and lower-casing lets ".PDF" match as well.
        valExtension = Convert.ToString(valExtension ?? "").ToLower();
        if (valExtension == ".pdf")
        {
            string dtStr = Convert.ToString(System.DateTime.Now.ToString("hhmmss"));
            string StrData = General.EncodeData("Yes$" + dtStr);
            sb.Append(General.GetPDFPreviewHtmlObject(ExpApplyVouch_DocPath, strFileName, "../", true, 0, "", false, "", ""));
        }
        return sb.ToString();
    }
    /// <summary>
    /// Sets both submit flags, then runs the normal save, then clears the flags. The order matters
    /// because btnSave_Click has to see the flags while it runs.
    /// </summary>
    protected void btnSaveAndSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            hdnIsSubmitHOD.Value = "Yes";
            IsSubmittforApproval = true;
            btnSave_Click(null, null);
            hdnIsSubmitHOD.Value = "No";
            IsSubmittforApproval = false;

        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Loads projects for the applicant when called from the approver view, and for the logged-in
    /// employee otherwise. Both project controls are hidden first and shown again only when
    /// hdnShowProjectExpItem is "Y".
    /// </summary>
    private void FillProjectName()
    {
        try
        {
            DataTable dt = new DataTable();
            drpProject.Visible = lblDispProject.Visible = false;
            if (Convert.ToString(hdnExpenseEntryCallFrom.Value) == "Approver")
            {
                dt = objExp.GetProjectList(Convert.ToInt32(hdnAppliedEmpCode.Value));
            }
            else
                dt = objExp.GetProjectList(General.GetCurrentEmp());

            if (hdnShowProjectExpItem.Value == "Y")
            {
                lblProjectExpItem.Visible = true;
                ddlProjectExpItem.Visible = true;
                drpProject.Enabled = false;
                lblDispProject.Text = "Project";
                ddlProjectExpItem.DataSource = dt;
                ddlProjectExpItem.DataTextField = "GroupName";
                ddlProjectExpItem.DataValueField = "GroupID";
                ddlProjectExpItem.DataBind();
                ddlProjectExpItem.Items.Insert(0, new ListItem("", ""));
                // drpProject stays visible but disabled; only ddlProjectExpItem receives the
                // project list here.
                drpProject.Visible = lblDispProject.Visible = true;
            }

        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// HiddenField1 holds "0" or "1" for closed or open. Closing clears the search text and reloads
    /// the grid without a filter. Any other value changes nothing.
    /// </summary>
    protected void Menu2_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Value.Trim() == "Filter Data")
            {
                if (HiddenField1.Value == "0")
                {
                    pnlFilter.Visible = true;
                    HiddenField1.Value = "1";
                    Menu2.Items[0].Text = " Hide Filter";
                }
                else if (HiddenField1.Value == "1")
                {
                    pnlFilter.Visible = false;
                    HiddenField1.Value = "0";
                    Menu2.Items[0].Text = " Filter Data";
                    txtSearch.Text = "";
                    FilterGridBySearchText();
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Uses the button caption as the open or closed state. Opening fills the field combo. Closing
    /// resets the combo to its first entry and reloads the unfiltered grid.
    /// </summary>
    protected void btnFilterData_Click(object sender, EventArgs e)
    {
        try
        {
            if (btnFilterData.Text == "Filter Data")
            {
                pnlFilter.Visible = true;
                btnFilterData.Text = "Hide Filter";
                BindFilterCombo();
            }
            else
            {
                pnlFilter.Visible = false;
                btnFilterData.Text = "Filter Data";
                txtSearch.Text = "";
                // Index 0 is "Expense Head", so the reloaded grid is sorted by expense name.
                cboFields.SelectedIndex = 0;
                FilterGridBySearchText();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            LoadDataInGridView();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FilterGridBySearchText();
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FilterGridBySearchText();
    }
    private void FilterGridBySearchText()
    {
        try
        {
            LoadDataInGridView();           
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Each item's value is a column name. LoadDataInGridView uses that name both to pick the
    /// filter and as the sort column. Invoice No is added only when hdnInvoiceNo is "Y".
    /// </summary>
    private void BindFilterCombo()
    {
        try
        {
            cboFields.Items.Clear();
            cboFields.Items.Insert(0, new ListItem("Expense Head", "ExpenseName"));
            cboFields.Items.Insert(1, new ListItem("Date", "ExpenseDt"));
            cboFields.Items.Insert(2, new ListItem("Claimed Amt", "ClaimedAmt"));
            cboFields.Items.Insert(3, new ListItem("Approved Amt", "ApproveAmt"));
            if (Convert.ToString(hdnInvoiceNo.Value) == "Y")
                cboFields.Items.Insert(4, new ListItem("Invoice No", "InvoiceNO"));
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Reloads the voucher's expense lines, applies a row filter based on the chosen field, and
    /// sorts ascending on that field. It then binds GridView3 and turns each row's date into a
    /// link.
    /// </summary>
    private void LoadDataInGridView()
    {
        try
        {
            DataTable dt = new DataTable();
            // hdnVouchNo must hold an integer; an empty value throws and leads to the error
            // redirect.
            dt = objExp.ExpenseEntryDetails(Convert.ToInt32(hdnVouchNo.Value), 2);
            if (dt != null)
            {
                if (dt.Columns.Contains("SerialNo"))
                {
                    dt.Columns["SerialNo"].AutoIncrement = true;
                    dt.Columns["SerialNo"].AutoIncrementSeed = 1;
                }
            }
            DataView dv = new DataView(dt);
            // Doubling single quotes keeps the search text inside the quoted Like literal of the
            // DataView filter expression.
            string searchText = txtSearch.Text.Replace("'", "''");
            if (cboFields.Items[cboFields.SelectedIndex].Value == "ExpenseName")
                dv.RowFilter = " ExpenseName Like '%" + searchText + "%'";
            else if (cboFields.Items[cboFields.SelectedIndex].Value == "ExpenseDt")
            {
                // Date and numeric filters are applied only when the text parses. Otherwise no
                // filter is set, and all rows show in sorted order.
                if (Information.IsDate(txtSearch.Text) == true)
                    dv.RowFilter = " ExpenseDt = #" + txtSearch.Text + "#";
            }
            else if (cboFields.Items[cboFields.SelectedIndex].Value == "ClaimedAmt")
            {
                // This is a minimum, not an exact match: searching 500 keeps every line claimed at
                // 500 or more.
                if (Information.IsNumeric(txtSearch.Text))
                    dv.RowFilter = " ClaimedAmt >= " + txtSearch.Text;
            }
            else if (cboFields.Items[cboFields.SelectedIndex].Value == "ApproveAmt")
            {
                if (Information.IsNumeric(txtSearch.Text))
                    dv.RowFilter = " ApproveAmt >= " + txtSearch.Text;
            }
            else if (cboFields.Items[cboFields.SelectedIndex].Value == "InvoiceNO")
                dv.RowFilter = " InvoiceNO Like '%" + searchText + "%'";

            // The sort column is the selected field's value, so every value in cboFields must be a
            // column of the returned table.
            dv.Sort = cboFields.Items[cboFields.SelectedIndex].Value + " Asc";
            dt = dv.ToTable();
            GridView3.DataSource = dt;
            GridView3.DataBind();
            GridView3.Visible = true;

            #region ToMakeDate_Link            
            // Walks the table and the grid rows in step, so row n of the table must be shown as
            // row n of GridView3 for the date to land on the right link.
            if (dt != null && dt.Rows.Count > 0)
            {
                LinkButton _lnk; int n = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    _lnk = new LinkButton();
                    _lnk = (LinkButton)GridView3.Rows[n].FindControl("LnkDate");
                    _lnk.Text = string.Format("{0:dd-MMM-yy}", Convert.ToDateTime(dr["ExpenseDt"]));
                    // Only the approver view can click the date link; for any other caller it is
                    // disabled.
                    if (Convert.ToString(hdnCallFrom.Value) != "Approver")
                    {
                        _lnk.Enabled = false;
                    }
                    else
                    {
                        _lnk.CssClass = "clsUnderLine";
                    }
                    n = n + 1;
                }
            }
            #endregion
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Resets the add-amount check and the action flag, then reuses btnExpAdd_Click with an
    /// empty-string sender.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        hdnForCkeckAllowAddAmt.Value = "0";
        hdnAction.Value = "No";
        btnExpAdd_Click("", e);
    }
    /// <summary>
    /// lTravelReq must hold an integer request ID. The request's details fill the modal labels, and
    /// the modal is then shown.
    /// </summary>
    protected void lnkview_Click(object sender, EventArgs e)
    {
        RenlaFen.TravelRequest obTR = new RenlaFen.TravelRequest();
        obTR.FillTravelRequestForItinerary(Convert.ToInt32(lTravelReq.Text));
        lblRequestID.Text = obTR.TravelReqId.ToString();
        lblRequestDate.Text = SpineCommon.GlobalFunctions.FormatDate(obTR.ReqDate.ToString(), 6);
        lblFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(obTR.FromDate.ToString(), 6);
        lblToDate.Text = SpineCommon.GlobalFunctions.FormatDate(obTR.ToDate.ToString(), 6);
        lblLocation.Text = obTR.TravelLocation.ToString();
        lblPurpose.Text = obTR.TravelPurpose.ToString();
        lblCategory.Text = obTR.TravelCategoryName;
        lblTravelMode.Text = obTR.TravelModeName;
        dvModalTravelReq.Visible = true;
    }

    /// <summary>
    /// Always shows the from-city row. The label is filled and disabled only when the request has a
    /// non-empty from-city name and ID.
    /// </summary>
    public void GetFromcity(int TravelReqid)
    {
        RenlaFen.TravelRequest objTR = new RenlaFen.TravelRequest();
        objTR.FillTravelRequest(Convert.ToInt32(TravelReqid));
        trfromcity.Visible = true;
        if (Convert.ToString(objTR.FromCityName ?? "") != "" && Convert.ToString(objTR.FromCityID) != "")
        {
            if (Convert.ToString(objTR.TravelTypeID) != null)
            {
                lblFromCity.Text = objTR.FromCityName;
                lblFromCity.Enabled = false;
            }
        }

    }
    /// <summary>
    /// Every path returns false, so markup that binds to this method never shows the travel desk
    /// view.
    /// </summary>
    protected bool IsTravelDeskViewVisible()
    {
        bool isAdmin = false;
        try
        {
            System.Web.UI.Page webpage = new System.Web.UI.Page();
        }
        catch (Exception ex)
        {
            isAdmin = false;
        }
        return isAdmin;
    }
    protected void btnimg2_Click(object sender, EventArgs e)
    {
        dvModalTravelReq.Visible = false;
    }

    /// <summary>
    /// Clearing the stored file name before ShowPaymentDocLink runs means the link refresh no
    /// longer finds an uploaded payment document.
    /// </summary>
    protected void imgDelPayFile_Click(object sender, ImageClickEventArgs e)
    {
        hdnUploadedPaymentFile.Value = string.Empty;
        ShowPaymentDocLink();
    }

    /// <summary>
    /// True for any non-whitespace character and for the ordinary space. Tabs, line breaks and
    /// other whitespace characters return false.
    /// </summary>
    private static bool KeepCharacter(char c)
    {
        return !char.IsWhiteSpace(c) || c == ' ';
    }

    /// <summary>
    /// Applies the same test as KeepCharacter: only whitespace other than the plain space is
    /// rejected.
    /// </summary>
    private static bool KeepNonBlankChar(char c)
    {
        return !char.IsWhiteSpace(c) || c == ' ';
    }
}
