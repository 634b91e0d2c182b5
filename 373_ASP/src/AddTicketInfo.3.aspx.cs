/*
 * Lets a user record or edit a travel ticket booking for an employee, or view a travel record
 * read-only when a visatype query value is present. On the first request, Page_Load checks the
 * session and the request, fills the travel mode list, then picks ticket entry or read-only view
 * mode from the visatype value. Hidden fields changed on the client trigger record loads on
 * postback. Both save handlers copy form controls into a PL_TravelDesk, choose insert or update
 * from ActionMode, upload documents, then show the outcome and clear the form. The employee search
 * fills a grid inside a modal popup.
 */
#region NAMESPACE
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.Sql;

using Microsoft.VisualBasic;
#endregion

public partial class AddTicketInfo : PageBaseClass
{
    #region DECLARATIONS   
    string mstrCommonCode="";
    /// <summary>
    /// Holds the result of the last SecurityValidation call; Page_Load compares it against fixed
    /// codes to hide or disable controls.
    /// </summary>
    int rtnval; 
    PL_PopUp PLpopup = new PL_PopUp();
    /// <summary>
    /// Business-layer object the employee search uses to fetch matching employees.
    /// </summary>
    BL_PopUp BLPopUp = new BL_PopUp();
    /// <summary>
    /// Checks the incoming request and cleans query-string values in Page_Load.
    /// </summary>
    Validation_Settings objValidate = new Validation_Settings();

    clsSecurity_BL BLSecurity = new clsSecurity_BL();

    #endregion

    #region EVENTS

    protected void Page_Load(object sender, EventArgs e)
    {

        // When CheckSession returns false, nothing further runs here and no redirect is made from
        // this method.
        if (base.CheckSession())
        {
            if (objValidate.CheckVaildRequest(this.Request) == true)
            {
                // Setup runs only on the first request; postbacks keep control state through view
                // state.
                if (!IsPostBack)
                {
                    // The cleaned visatype value decides the page mode: empty means ticket entry,
                    // anything else means read-only view.
                    hdnQryStr.Value = objValidate.Return_ValidString(Request.QueryString["visatype"], 1);
                    SetMultiView(0);
                    // FillLists runs before any record load, so the travel mode drop-down already
                    // holds its items and placeholder.
                    FillLists();
                    GetSettings();
                    if (hdnId.Value != "")
                        hdnQryStr.Value = objValidate.Return_ValidString(Request.QueryString["visatype"], 1);

                    SetEntityFilter();
                    if (hdnQryStr.Value == "")
                    {
                        // Ticket access is checked under the Traveldesk and Ticket names for the
                        // current action mode.
                        rtnval = SecurityValidation("Traveldesk", "Ticket", SetActionMode(ActionMode));
                        // One pair of result codes hides Save and Cancel, another pair disables
                        // the whole entry panel, and any other value leaves the form editable.
                        if (rtnval == 102107 || rtnval == 102101)
                        {

                            btnSave.Visible = false;
                            btnCancel.Visible = false;

                        }
                        else if (rtnval == 102109 || rtnval == 102104)
                            pnl.Enabled = false;

                        // A non-empty hdnCode means an existing record is loaded into the form.
                        if (hdnCode.Value != "")
                        {

                            GetRecordstoEdit(hdnCode.Value);
                        }
                    }
                    else
                    {
                        // View mode hides Save, locks the entry panel and switches to View2, where
                        // only pnl1 stays enabled.
                        btnSave.Visible = false;
                        pnl.Enabled = false;
                        rtnval = SecurityValidation("Traveldesk", "Visa", SetActionMode(ActionMode));
                        MultiView1.SetActiveView(View2);
                        pnl1.Enabled = true;
                        if (hdnId.Value != "")
                            GetVisaTravelRecs(hdnId.Value);
                    }

                    // The client-side ValidateSearch runs before the postback; returning false
                    // cancels the click.
                    btnSearch.Attributes.Add("onclick", "return ValidateSearch();");
                }
            }
            else
                Response.Redirect("../Login.aspx");
        }
    }

    /// <summary>
    /// Fires on postback after client script changes hdnId, loading the record with that id into
    /// the form.
    /// </summary>
    protected void hdnId_ValueChanged(object sender, EventArgs e)
    {
        GetRecordstoEdit(hdnId.Value);
    }

    /// <summary>
    /// Fires on postback after hdnTransId changes, loading the visa travel records for that
    /// transaction.
    /// </summary>
    protected void hdnTransId_ValueChanged(object sender, EventArgs e)
    {
        GetVisaTravelRecs(hdnTransId.Value);
    }

    protected void btnSearch_Click(object sender, EventArgs e)
    {
        // An empty entity filter falls back to the session's entity code; if that session value is
        // missing, ToString throws NullReferenceException.
        if (hdnEntityFilter.Value == "") hdnEntityFilter.Value = Session["Entity_Code"].ToString();
        DataSet ds = BLPopUp.GetEmployeeDetails(txtEmpCode.Text, txtEmpName1.Text, txtDeptCode.Text, txtDeptName.Text, hdnEntityFilter.Value);
        GvEmpSel.DataSource = ds;
        GvEmpSel.DataBind();
        // Reads only the first table; zero rows shows the no-records label and hides the grid
        // panel.
        if (ds.Tables[0].Rows.Count == 0)
        {
            NoRecFound.Visible = true;
            pnlTable.Visible = false;
        }
        else
        {
            NoRecFound.Visible = false;
            pnlTable.Visible = true;
        }
        // The modal is shown again after every search postback so the results stay visible.
        modalSelection.Show();

    }

    /// <summary>
    /// Saves the form when Validation passes; the save button is re-enabled at the end whatever the
    /// outcome.
    /// </summary>
    protected void btnSave_OnClick(object sender, EventArgs e)
    {

        if (Validation() == true)
        {
            // res is only overwritten by the insert or update call; if ActionMode is neither Add
            // nor Edit, nothing is saved and no message appears.
            int res = 400;
            PL_TravelDesk objTrav = new PL_TravelDesk();
            objTrav.Entity_Code = txtEntityCode.Text;
            objTrav.Emp_Code = txtEmpCode.Text;
            objTrav.Journey_Type = drpTravelType.SelectedValue;
            objTrav.ModeofTravel = drpTravelMode.SelectedValue;
            objTrav.Travel_Date = Convert.ToDateTime(txtTravelDate.Text);
            objTrav.Time_From = txtTime.Text;

            // Book date is optional; a blank box leaves Book_Date at its default value.
            if (txtBookDate.Text != "")
                objTrav.Book_Date = Convert.ToDateTime(txtBookDate.Text);

            objTrav.FromLocation = txtFromLoc.Text;
            objTrav.ToLocation = txtToLoc.Text;
            objTrav.ServiceProv = txtServProv.Text;
            objTrav.TravelClass = txtTravelClass.Text;
            objTrav.VehicleNo = txtVehicalNo.Text;
            objTrav.PNR_Num = txtPnrNo.Text;
            objTrav.Ticket_Num = txtTicketNo.Text;

            objTrav.Ticket_Value = Convert.ToDecimal(txtTicketValue.Text);
            // The checkbox becomes a "Y" or "N" confirmation flag.
            if (chkIsdone.Checked == true)
                objTrav.isTravelconfirmed = "Y";
            else if (chkIsdone.Checked == false)
                objTrav.isTravelconfirmed = "N";
            objTrav.Trn_Flg = "T";
            // ToString throws if User_Code is missing from the session, while Convert.ToString
            // below yields an empty string instead.
            objTrav.User_Cd = Session["User_Code"].ToString();

            objTrav.ItineraryStatus = cboItineraryStatus.SelectedValue;
            objTrav.PaymentStatus = cboPaymentStatus.SelectedValue;


            objTrav.Created_By = Convert.ToString(Session["User_Code"]);
            objTrav.Company_Code = Session["Company_Code"].ToString();

       
            // ActionMode alone decides between insert and update.
            if (ActionMode == "Add")
            {
                try
                {
                    hdnAddEditFlag.Value = "Save";
                    res = BLTrav.InsertTravDesk(objTrav);
                    // Documents are uploaded after the insert call whatever res holds.
                    UploadDocs();

                    // Only a positive result counts as success; zero or a negative value shows the
                    // failure message and keeps the form filled.
                    if (res > 0)
                    {
                        base.MessageBox("Ticket Booking saved Successfully" + txtEmpName.Text);
                        ClearValues();
                        pnl.Enabled = false;

                    }
                    else
                        base.MessageBox(" Ticket Booking could not be saved");
                }

                catch (Exception ex)
                {
                    base.MessageBox(ex.Message);
                }
            }
            else if (ActionMode == "Edit")
            {
                // hdnTransId must hold a whole number; this conversion runs before the try, so its
                // exceptions are not caught below.
                objTrav.Travel_Id = Convert.ToInt32(hdnTransId.Value);
                try
                {
                    hdnAddEditFlag.Value = "Modify";
                    res = BLTrav.UpdateTravDesk(objTrav);
                    UploadDocs();

                    if (res > 0)
                    {
                        base.MessageBox("Ticket Booking Updated Successfully" + txtEmpName.Text);
                        ClearValues();
                        pnl.Enabled = false;

                    }
                    else
                        base.MessageBox("Ticket Booking could not be updated");
                }

                catch (Exception ex)
                {
                    base.MessageBox(ex.Message);
                }
            }


        }
        btnSave.Enabled = true;
    }

    /// <summary>
    /// Ticket issue save: unlike btnSave_OnClick it maps travel modes to codes, routes the provider
    /// box to a mode-specific field, marks the ticket issued and uses InsertTravDeskTicket for new
    /// records.
    /// </summary>
    protected void btnSave0_OnClick(object sender, EventArgs e)
    {

        // ValidationTicket gates this save instead of Validation.
        if (ValidationTicket() == true)
        {
            int res = 400;
            PL_TravelDesk objTrav = new PL_TravelDesk();
            objTrav.Journey_Type = drpTravelType.SelectedValue;
            objTrav.Travel_Date = Convert.ToDateTime(txtTravelDate.Text);

            // Converts display values to stored codes, for example "Bus" becomes "ST" and "AIR"
            // becomes "FLT"; "Train" passes through unchanged.
            if (drpTravelMode.SelectedValue == "Bus")
                objTrav.ModeofTravel = "ST";
            else if (drpTravelMode.SelectedValue == "Car")
                objTrav.ModeofTravel = "CAB";
            else if (drpTravelMode.SelectedValue == "AIR")
                objTrav.ModeofTravel = "FLT";
            else
                objTrav.ModeofTravel = drpTravelMode.SelectedValue;

            objTrav.Time_From = txtTime.Text;

            if (txtBookDate.Text != "")
                objTrav.Book_Date = Convert.ToDateTime(txtBookDate.Text);

            objTrav.Booked_Through = txtBookingAgent.Text;
            objTrav.FromLocation = txtFromLoc.Text;
            objTrav.ToLocation = txtToLoc.Text;

            // The single provider text box lands in a different property per mode, for example a
            // train number for "Train"; a mode not listed leaves every one of them unset.
            if (drpTravelMode.SelectedValue == "Bus")
                objTrav.ServiceProv = txtServProv.Text;
            else if (drpTravelMode.SelectedValue == "Train")
                objTrav.TrainNo = txtServProv.Text;
            else if (drpTravelMode.SelectedValue == "Car" || drpTravelMode.SelectedValue == "2 Wheeler")
                objTrav.CarClass = txtServProv.Text;
            else if (drpTravelMode.SelectedValue == "AIR")
                objTrav.Airline_Name = txtServProv.Text;
            else if (drpTravelMode.SelectedValue == "Ship")
                objTrav.ShipName = txtServProv.Text;

            objTrav.TravelClass = txtTravelClass.Text;
            objTrav.VehicleNo = txtVehicalNo.Text;
            objTrav.PNR_Num = txtPnrNo.Text;
            objTrav.Ticket_Num = txtTicketNo.Text;

            // This path always records the ticket as issued.
            objTrav.isTicketIssued = "Y";
            objTrav.Ticket_Value = Convert.ToDecimal(txtTicketValue.Text);
            if (chkIsdone.Checked == true)
                objTrav.isTravelconfirmed = "Y";
            else if (chkIsdone.Checked == false)
                objTrav.isTravelconfirmed = "N";
            objTrav.Trn_Flg = "T";
            objTrav.User_Cd = Session["User_Code"].ToString();


            objTrav.PreparedBy = Session["User_Code"].ToString();

            objTrav.ItineraryStatus = cboItineraryStatus.SelectedValue;
            objTrav.PaymentStatus = cboPaymentStatus.SelectedValue;


            objTrav.Created_By = Convert.ToString(Session["User_Code"]);
            objTrav.Company_Code =Session["Company_Code"].ToString();

        
            if (ActionMode == "Add")
            {
                try
                {
                    hdnAddEditFlag.Value = "Save";
                    // The object is passed twice, once by ref, so the call can replace objTrav
                    // with another instance.
                    res = BLTrav.InsertTravDeskTicket(objTrav, ref objTrav);

                    // Documents are uploaded regardless of whether the insert succeeded.
                    UploadDocs();

                    if (res > 0)
                    {
                        base.MessageBox("Ticket Booking saved Successfully" + txtEmpName.Text);
                        ClearValues();
                        pnl.Enabled = false;

                    }
                    else
                        base.MessageBox(" Ticket Booking could not be saved");
                }

                catch (Exception ex)
                {
                    base.MessageBox(ex.Message);
                }
            }
            else if (ActionMode == "Edit")
            {
                objTrav.Travel_Id = Convert.ToInt32(hdnTransId.Value);
                try
                {
                    hdnAddEditFlag.Value = "Modify";
                    // Edits use the same UpdateTravDesk call as btnSave_OnClick, so the
                    // mode-specific fields set above go through the general update.
                    res = BLTrav.UpdateTravDesk(objTrav);

                    UploadDocs();

                    if (res > 0)
                    {
                        base.MessageBox("Ticket Booking Updated Successfully" + txtEmpName.Text);
                        ClearValues();
                        pnl.Enabled = false;

                    }
                    else
                        base.MessageBox("Ticket Booking could not be updated");
                }

                catch (Exception ex)
                {
                    base.MessageBox(ex.Message);
                }
            }

        }
        // Re-enables btnSave, not the button that raised this event.
        btnSave.Enabled = true;
    }
    

    protected void btnCancel_OnClick(object sender, EventArgs e)
    {
        // Leaves without saving and goes back to the ticket summary page.
        Response.Redirect("TicketInfoSummary.aspx");
    }

    #endregion

    #region USER_DEFINED_FUNCTIONS

    /// <summary>
    /// Binds travel mode codes as values and their descriptions as text, then puts a placeholder
    /// with an empty value at index 0 so no mode is preselected.
    /// </summary>
    private void FillLists()
    {
        drpTravelMode.DataSource = BLTrav.GetTravelMode();
        drpTravelMode.DataValueField = "Type_code";
        drpTravelMode.DataTextField = "Type_Value";
        drpTravelMode.DataBind();
        drpTravelMode.Items.Insert(0, new ListItem("< Select Travel Mode >", ""));
    }
    #endregion
}
