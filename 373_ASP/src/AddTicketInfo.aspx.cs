/*
 * Lists the ticket and itinerary entries of a travel request and, for travel desk users, adds,
 * edits and deletes them along with up to four attached files. Page_Load reads the decoded
 * "callby" query value and stores it in hdnQryStr. "self" gives a read-only view bound to
 * GridView1 through SqlDataSource3. "travelhr" gives an editable view bound to
 * gvTravelRequestTransList through SqlDataSource2, and any other value goes to the error page.
 * Picking a request sets hdnId, which fires fillDetails to fill the header, the grid and the
 * passport and visa area. MultiView1 view 0 is the list and view 1 is the edit form, and hidden
 * fields and lPurpose carry the state between postbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Microsoft.VisualBasic;
using SpineCommon;
using SpineWorkFlow;
public partial class AddTicketInfo : System.Web.UI.Page
{
    /// <summary>
    /// Cell positions in gvTravelRequestTransList rows, read by its RowDataBound,
    /// SelectedIndexChanged and DeleteAll. They must match the column order the grid actually
    /// produces, or the wrong cells get hidden, merged or parsed as ids.
    /// </summary>
    public const byte mChk = 0;
    public const byte mSelect = 1;
    public const byte mTravelTransId = 3;
    public const byte mTravelReqId = 4;
    public const byte mEmpCode = 5;
    public const byte mEmpName = 6;
    /// <summary>
    /// The four document-name cells; RowDataBound copies them into the lnkDoc1..lnkDoc4 links and
    /// then hides them.
    /// </summary>
    public const byte mDoc1 = 7;
    public const byte mDoc2 = 8;
    public const byte mDoc3 = 9;
    public const byte mDoc4 = 10;
    /// <summary>
    /// Travel date and time are shown together in the date cell; the time cell is hidden after it
    /// has been read.
    /// </summary>
    public const byte mTravelDate = 11;
    public const byte mTravelTime = 12;
    public const byte mFromLocation = 13;
    public const byte mToLocation = 14;
    public const byte mServiceProvider = 15;
    public const byte mVehicleNo = 16;
    public const byte mTicketNo = 17;
    public const byte mPNRNo = 18;
    public const byte mTravelClass = 19;
    public const byte mItineraryStatus = 20;
    public const byte mPayStatus = 21;

    /// <summary>
    /// Created again in every Page_Load, so it never carries data from one postback to the next;
    /// SaveFill, CallFill and DeleteAll also create it if it is still null.
    /// </summary>
    RenlaFen.TravelRequestTrans objTrans = null;

    /// <summary>
    /// Builders for the document link URLs in CallFill, one for each attachment slot (main
    /// document, instruction document, Doc1, Doc2).
    /// </summary>
    private StringBuilder sb1 = null;

    private StringBuilder sb2 = null;
    private StringBuilder sb3 = null;
    private StringBuilder sb4 = null;

    /// <summary>
    /// Folder name used both as the upload folder under General.GetUserDataPath and as the prefix
    /// of the fpath value in fdm.aspx links. Uploads and links stay consistent only while both uses
    /// share this value.
    /// </summary>
    private string TravelDesk_AddItineraryPath = "Travel";
    /// <summary>
    /// Filled by ShowPassportVisaDetails with the "Visa Details" list and read by
    /// GridView2_RowDataBound. It must be filled before GridView2 binds, because that handler
    /// indexes its first table by row and column.
    /// </summary>
    DataSet ds3 = new DataSet();
    /// <summary>
    /// Row positions in ds3.Tables[0]; GridView2_RowDataBound tests row 2 for the value "0" to
    /// decide which visa columns to hide.
    /// </summary>
    private const int cPassportIssueDate = 2;
    private const int cPassportExpiryDate = 3;


    #region Events
    /// <summary>
    /// Runs on every request. It clears both message labels and, on the first request only, sets up
    /// the mode; later postbacks rely on the hidden fields and view state set here.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        objTrans = new RenlaFen.TravelRequestTrans();
        lblErrMsg.Text = "";
        lblMessage.Text = "";
        if (!IsPostBack)
        {
            Panel1.Visible = false;
            // Presets the edit form (current date and time, ticket value "0", status indexes 0)
            // before any record is shown.
            EmptyFill();
            // Keeping the mode in hdnQryStr lets fillDetails, SaveFill and DeleteAll read it on
            // postbacks without the query string. Only the exact values "self" and "travelhr" are
            // accepted.
            hdnQryStr.Value = General.DecodeData(Convert.ToString(Request.QueryString["callby"] ?? ""));
            if (hdnQryStr.Value == "self")
            {
                lblHeader.Text = "View Ticket Information";
                // hdnFilterCond holds the current employee code in self mode and is empty in
                // travel desk mode; it is set only here.
                hdnFilterCond.Value = General.GetCurrentEmp().ToString();
                Menu1.Visible = false;
                // Self mode disables pnl1 and hides the menu and the save button, so nothing on
                // the page can reach SaveFill or DeleteAll.
                pnl1.Enabled = false;
                btnSave.Visible = false;
                MultiView1.ActiveViewIndex = 0;
                General.GetCurrentEmp();
            }
            else if (hdnQryStr.Value == "travelhr")
            {
                lblHeader.Text = "Add Ticket Information";
                hdnFilterCond.Value = "";
                Menu1.Visible = true;
                pnl1.Enabled = true;
                btnSave.Visible = true;
                MultiView1.ActiveViewIndex = 0;
                // Travel desk mode passes a fixed role list to General.ValidateRoleEmp before the
                // editable form is used.
                General.ValidateRoleEmp("3,17");
            }
            else
            {
                // preserveForm is false, so the form collection is not passed on. The return skips
                // the header lookup below.
                Server.Transfer("~/ErrorPage.aspx", false);
                return;
            }
            // Overwrites the header text set in either branch above with the menu title for the
            // "mnusr" value.
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
        }
    }
    /// <summary>
    /// The theme has to be assigned in PreInit; ASP.NET raises an error if Page.Theme is set later
    /// in the page life cycle.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Raised on a postback after a request has been picked on the client. It reloads everything
    /// for that request and then warns if Callfill_TravelRequest marked it as cancelled.
    /// </summary>
    protected void hdnId_ValueChanged(object sender, EventArgs e)
    {
        fillDetails();
        if (hdnIsCancelled.Value == "1")
        {
            Message.ShowError(this, "* Travel request is cancelled.", "Error");
        }
    }
    /// <summary>
    /// Copies the picked value into lPurpose and uses its last '-' segment as the request id. For
    /// example "X-Y-42" splits into three parts and mIds[2] is "42"; a value without '-' is used
    /// whole. A non-numeric id throws from Convert.ToInt32, which fillDetails does not catch.
    /// </summary>
    private void fillDetails()
    {
        lPurpose.Text = hdnId.Value;
        if (lPurpose.Text != "")
        {
            objTrans = new RenlaFen.TravelRequestTrans();
            string[] mIds = lPurpose.Text.Split('-');
            // Self mode binds GridView1 through SqlDataSource3. Other modes pass the mode to
            // TravelRequestTransList and bind gvTravelRequestTransList through SqlDataSource2.
            if (hdnQryStr.Value == "self")
            {
                RenlaFen.TravelRequestTrans.TravelRequestTransList(mIds[mIds.Length - 1], SqlDataSource3, Convert.ToString(Session["Provider"]));
                GridView1.DataBind();
            }
            else
            {
                RenlaFen.TravelRequestTrans.TravelRequestTransList(mIds[mIds.Length - 1], hdnQryStr.Value, SqlDataSource2, Convert.ToString(Session["Provider"]));
                gvTravelRequestTransList.DataBind();
            }
            // Callfill_TravelRequest has to run before ShowPassportVisaDetails, because it is what
            // sets hdnEmpCode for the passport and visa lookup.
            Callfill_TravelRequest(Convert.ToInt32(mIds[mIds.Length - 1]));
            ShowPassportVisaDetails();
            SpineWorkFlow.WorkFlowRules objWorkFlowRules = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            // Conversion.Val reads the leading numeric part of the id as a double, which is cast
            // to int for the workflow status lookup under the TravelDesk module with the "hod"
            // argument.
            ltrApplicationStatus.Text = objWorkFlowRules.GetApplicationStatus(Convert.ToInt32(Conversion.Val(mIds[mIds.Length - 1])), (int)WorkFlowRules.Modules.TravelDesk, "hod");
            MultiView1.ActiveViewIndex = 0;
        }
        else
        {
            // An empty selection hides the header panel and sets ActiveViewIndex to -1, so neither
            // the list nor the form is shown.
            Panel1.Visible = false;
            MultiView1.ActiveViewIndex = -1;
            ltrApplicationStatus.Text = string.Empty;
        }

    }
    /// <summary>
    /// Fills the read-only request header, the employee contact details and drpTravelMode for one
    /// request id. Any exception is stored in GlobalFunctions.gException, and the user is then
    /// redirected to the error page.
    /// </summary>
    private void Callfill_TravelRequest(int mId)
    {
        try
        {
            RenlaFen.TravelRequest objReq = new RenlaFen.TravelRequest();
            objReq.FillTravelRequestForItinerary(mId);
            txtFromDt.Text = GlobalFunctions.FormatDate(objReq.FromDate, GlobalFunctions.DateFormat.ddMONyyyy);
            txtToDt.Text = GlobalFunctions.FormatDate(objReq.ToDate, GlobalFunctions.DateFormat.ddMONyyyy);

            // Appends the weekday name to each formatted date, giving the formatted date followed
            // by ", Monday" for example.
            txtFromDt.Text = txtFromDt.Text + ", " + Convert.ToString(objReq.FromDate.DayOfWeek);
            txtToDt.Text = txtToDt.Text + ", " + Convert.ToString(objReq.ToDate.DayOfWeek);


            // Stored times may be null or free text. A value is rewritten to 12-hour form only
            // when General.ValidateDate accepts it, so "14:30" becomes "02:30 PM"; other text is
            // shown unchanged.
            txtFromTime.Text = Convert.ToString(objReq.FromTime ?? "");
            txtToTime.Text = Convert.ToString(objReq.ToTime ?? "");
            if (txtFromTime.Text.Trim() != "" && General.ValidateDate(txtFromTime.Text.Trim()))
            {
                txtFromTime.Text = Convert.ToDateTime(txtFromTime.Text.Trim()).ToString("hh:mm tt");
            }

            if (txtToTime.Text.Trim() != "" && General.ValidateDate(txtToTime.Text.Trim()))
            {
                txtToTime.Text = Convert.ToDateTime(txtToTime.Text.Trim()).ToString("hh:mm tt");
            }


            txtTLocation.Text = Convert.ToString(objReq.TravelLocation ?? "");
            txtTPurpose.Text = Convert.ToString(objReq.TravelPurpose ?? "");
            txtRemark.Text = Convert.ToString(objReq.Remark ?? "");

            // The employee whose details are shown is the request's owner, objReq.emp_code, not
            // the signed-in user. hdnEmpCode keeps that code for ShowPassportVisaDetails.
            BridaFen.EmpInfo objEmp = new BridaFen.EmpInfo(Convert.ToString(Session["provider"]));
            objEmp.CallFill_EmpInfo(objReq.emp_code);
            hdnEmpCode.Value = Convert.ToString(objReq.emp_code);
            txtEmpName.Text = objEmp.EmpName;
            txtEmpCode.Text = objEmp.EmpTCode;
            lblMobile.Text = objEmp.Mobile;
            lblEmail.Text = objEmp.EmailAdd;
            // Builds the contact line from whichever numbers are present. TelNo "123" with ExtNo
            // "45" and no office number gives "(R) 123 (Extn.) 45".
            if (objEmp.TelNo != "")
            {
                lblcontacts.Text = "(R) " + objEmp.TelNo;
            }
            if (objEmp.OffTelNo != "")
            {
                lblcontacts.Text = lblcontacts.Text + " (O) " + objEmp.OffTelNo;
            }
            if (objEmp.ExtNo != "")
            {
                lblcontacts.Text = lblcontacts.Text + " (Extn.) " + objEmp.ExtNo;
            }
            lblTravelGrp.Text = objReq.TravelRequestGroupName;
            lblTravelCategory.Text = objReq.TravelCategoryName;
            lblTravelMode.Text = objReq.TravelModeName;
            // The accommodation label pair is shown only when an accommodation name exists.
            if (objReq.TravelAccoName.Trim() == "")
            {
                lblAccoHead.Visible = false;
                lblAccomo.Visible = false;
            }
            else
            {
                lblAccoHead.Visible = true;
                lblAccomo.Visible = true;
                lblAccomo.Text = objReq.TravelAccoName;

            }
            // The advance row is hidden when the advance is exactly 0.
            if (objReq.AdvanceInRs == 0)
            {
                lblAdvanceinrupee.Visible = false;
                lblAdvanceinrupeeval.Visible = false;
            }
            else
            {
                lblAdvanceinrupee.Visible = true;
                lblAdvanceinrupeeval.Visible = true;
                lblAdvanceinrupeeval.Text = Convert.ToString(objReq.AdvanceInRs);
            }
            // These ids are checked against "0" by the Add New menu item to warn that no travel
            // mode is defined for the employee.
            hdnTravelGroupID.Value = objReq.TravelRequestGroupId.ToString();
            hdnTravelCategoryID.Value = objReq.TvlReqTravelCategoryId.ToString();
            hdnTravelModeID.Value = objReq.TvlReqTravelModeId.ToString();
            hdnTravelAccoID.Value = objReq.TvlReqTravelAccoId.ToString();


            // drpTravelMode lists only the modes allowed for the request's group and category. An
            // empty list also triggers that Add New warning, and SaveFill reads its SelectedValue.
            drpTravelMode.DataSource = objReq.GetEmpTravelMode(objReq.TravelRequestGroupId, objReq.TvlReqTravelCategoryId);
            drpTravelMode.DataTextField = "TravelModeName";
            drpTravelMode.DataValueField = "TravelModeId";
            drpTravelMode.DataBind();
            Panel1.Visible = true;
            // Stores IsCancel as text; hdnId_ValueChanged and Add New compare it with "1".
            hdnIsCancelled.Value = objReq.IsCancel.ToString();
        }
        catch (Exception Exc)
        {
            // Response.Redirect with one argument ends the response, so nothing after the catch
            // runs for this request.
            GlobalFunctions.gException = Exc;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void gvTravelRequestTransList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        StringBuilder sb = new StringBuilder();
        int iCtr = 0;
        if (e.Row.RowIndex == -1)
        {
            for (iCtr = 0; iCtr < e.Row.Cells.Count; iCtr++)
            {
                // Sets the first column to a fixed 13 pixels; this is repeated on every pass
                // through the loop.
                e.Row.Cells[0].Width = new Unit(13, UnitType.Pixel);
                // Headers of the hidden columns stay hidden because data rows fold their values
                // into visible cells: the name goes under the code, the time under the date, the
                // destination after the origin, and vehicle and ticket under the provider.
                switch (e.Row.Cells[iCtr].Text.ToLower())
                {
                    case "traveltransid":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "travelreqid":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "emp_t_code":
                        e.Row.Cells[iCtr].Text = "Employee";
                        e.Row.Cells[iCtr].Width = new Unit(200, UnitType.Pixel);
                        break;
                    case "emp_name":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "docname1":
                        e.Row.Cells[iCtr].Text = "Documents";
                        break;
                    case "instdoc1":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "doc11":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "doc21":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "docname":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "instdoc":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "doc1":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "doc2":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "traveldate":
                        e.Row.Cells[iCtr].Text = "Travel Date";
                        e.Row.Cells[iCtr].Width = new Unit(80, UnitType.Pixel);
                        break;
                    case "traveltime":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "fromlocation":
                        e.Row.Cells[iCtr].Text = "Location";
                        e.Row.Cells[iCtr].Width = new Unit(180, UnitType.Pixel);
                        break;
                    case "tolocation":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "serviceprovider":
                        e.Row.Cells[iCtr].Text = "Service Provider";
                        e.Row.Cells[iCtr].Width = new Unit(200, UnitType.Pixel);
                        break;
                    case "vehicleno":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "ticketno":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "pnrno":
                        e.Row.Cells[iCtr].Text = "PNR No";
                        e.Row.Cells[iCtr].Width = new Unit(50, UnitType.Pixel);
                        break;
                    case "travelclassinfo":
                        e.Row.Cells[iCtr].Text = "Travel Class";
                        e.Row.Cells[iCtr].Width = new Unit(94, UnitType.Pixel);
                        break;
                    case "itinerarystatus":
                        e.Row.Cells[iCtr].Text = "Itinerary Status";
                        e.Row.Cells[iCtr].Width = new Unit(94, UnitType.Pixel);
                        break;
                    case "paystatus":
                        e.Row.Cells[iCtr].Text = "Payment Status";
                        e.Row.Cells[iCtr].Width = new Unit(94, UnitType.Pixel);
                        break;


                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // The id cells are hidden but remain in Cells, so SelectedIndexChanged and DeleteAll
            // can still read their Text by position.
            e.Row.Cells[mTravelTransId].Visible = false;
            e.Row.Cells[mTravelReqId].Visible = false;
            ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[mDoc1].FindControl("lnkDoc1")).Text = e.Row.Cells[mDoc1].Text;
            ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[mDoc2].FindControl("lnkDoc2")).Text = e.Row.Cells[mDoc2].Text;
            ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[mDoc3].FindControl("lnkDoc3")).Text = e.Row.Cells[mDoc3].Text;
            ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[mDoc4].FindControl("lnkDoc4")).Text = e.Row.Cells[mDoc4].Text;

            // An empty bound value renders as "&nbsp;", so that string means no document. A
            // present name such as "abc_Tvlticket.pdf" gets a new-window link to fdm.aspx with
            // fpath encoded from "Travel/abc_Tvlticket.pdf" and fname encoded from the name
            // itself.
            if (e.Row.Cells[mDoc1].Text != "&nbsp;")
            {
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[mDoc1].FindControl("lnkDoc1")).Target = "_blank";
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[mDoc1].FindControl("lnkDoc1")).Text = "Doc 1</br>";

                // One builder is reused for all four links, so it is cleared before each URL is
                // built.
                sb.Remove(0, sb.Length);
                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(TravelDesk_AddItineraryPath + "/" + e.Row.Cells[mDoc1].Text));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(e.Row.Cells[mDoc1].Text));
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[mDoc1].FindControl("lnkDoc1")).NavigateUrl = sb.ToString();
            }
            // Same link building for the second document slot.
            if (e.Row.Cells[mDoc2].Text != "&nbsp;")
            {
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[mDoc2].FindControl("lnkDoc2")).Target = "_blank";
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[mDoc1].FindControl("lnkDoc2")).Text = "Doc 2</br>";

                sb.Remove(0, sb.Length);
                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(TravelDesk_AddItineraryPath + "/" + e.Row.Cells[mDoc2].Text));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(e.Row.Cells[mDoc2].Text));
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[mDoc2].FindControl("lnkDoc2")).NavigateUrl = sb.ToString();
            }
            // Same link building for the third document slot.
            if (e.Row.Cells[mDoc3].Text != "&nbsp;")
            {
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[mDoc3].FindControl("lnkDoc3")).Target = "_blank";
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[mDoc1].FindControl("lnkDoc3")).Text = "Doc 3</br>";

                sb.Remove(0, sb.Length);
                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(TravelDesk_AddItineraryPath + "/" + e.Row.Cells[mDoc3].Text));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(e.Row.Cells[mDoc3].Text));
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[mDoc3].FindControl("lnkDoc3")).NavigateUrl = sb.ToString();
            }
            // Same link building for the fourth document slot.
            if (e.Row.Cells[mDoc4].Text != "&nbsp;")
            {
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[mDoc4].FindControl("lnkDoc4")).Target = "_blank";
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[mDoc1].FindControl("lnkDoc4")).Text = "Doc 4</br>";

                sb.Remove(0, sb.Length);
                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(TravelDesk_AddItineraryPath + "/" + e.Row.Cells[mDoc4].Text));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(e.Row.Cells[mDoc4].Text));
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[mDoc4].FindControl("lnkDoc4")).NavigateUrl = sb.ToString();
            }
            // Cell 9 is the mDoc3 position. When all four document cells are empty, the first link
            // shows "N.A" instead of blank text.
            if (e.Row.Cells[mDoc1].Text == "&nbsp;" && e.Row.Cells[mDoc2].Text == "&nbsp;" && e.Row.Cells[9].Text == "&nbsp;" && e.Row.Cells[mDoc4].Text == "&nbsp;")
            {
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[mDoc1].FindControl("lnkDoc1")).Text = "N.A";
            }
            // Puts the formatted date and the HH:mm time on two lines in the date cell; the time
            // cell is hidden further down.
            e.Row.Cells[mTravelDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[mTravelDate].Text, GlobalFunctions.DateFormat.ddMONyyyy) + "</br>" + GlobalFunctions.FormatTime(e.Row.Cells[mTravelTime].Text, GlobalFunctions.TimeFormat.HHmm); ;

            // Shows the route as origin and destination joined by " - ", for example "A - B"; the
            // destination cell is hidden later.
            e.Row.Cells[mFromLocation].Text = e.Row.Cells[mFromLocation].Text + " - " + e.Row.Cells[mToLocation].Text;

            // The provider cell always ends with a line break, followed by "Vehicle No : ..." and
            // then "Ticket No : ..." lines only for the values that are present.
            e.Row.Cells[mServiceProvider].Text = e.Row.Cells[mServiceProvider].Text + "</br>";
            if (e.Row.Cells[mVehicleNo].Text != "&nbsp;")
            {
                e.Row.Cells[mServiceProvider].Text = e.Row.Cells[mServiceProvider].Text + "Vehicle No : " + e.Row.Cells[mVehicleNo].Text + "</br>";
            }

            if (e.Row.Cells[mTicketNo].Text != "&nbsp;")
            {
                e.Row.Cells[mServiceProvider].Text = e.Row.Cells[mServiceProvider].Text + "Ticket No : " + e.Row.Cells[mTicketNo].Text;
            }
            // A missing PNR is shown as "N.A".
            if (e.Row.Cells[mPNRNo].Text == "&nbsp;")
            {
                e.Row.Cells[mPNRNo].Text = "N.A";
            }
            // Shows the employee code with the name on the next line, which is why the header
            // reads "Employee" and the name column is hidden.
            e.Row.Cells[mEmpCode].Text = e.Row.Cells[mEmpCode].Text + "</br>" + e.Row.Cells[mEmpName].Text;
            e.Row.Cells[mEmpName].Visible = false;
            // Source cells are hidden only after every merge above has read their Text; hiding
            // them earlier would not change the text, but these lines must not move above a read
            // that depends on them.
            e.Row.Cells[mDoc1].Visible = false;
            e.Row.Cells[mDoc2].Visible = false;
            e.Row.Cells[mDoc3].Visible = false;
            e.Row.Cells[mDoc4].Visible = false;

            e.Row.Cells[mFromLocation].Wrap = true;
            e.Row.Cells[mTravelTime].Visible = false;
            e.Row.Cells[mToLocation].Visible = false;
            e.Row.Cells[mTicketNo].Visible = false;
            e.Row.Cells[mVehicleNo].Visible = false;
        }
    }
    /// <summary>
    /// Opens the edit form for the clicked row. Flag "2" tells SaveFill to update using hdnTransId.
    /// EmptyFill runs first so no stored file names or remove ticks are carried over from an
    /// earlier record, and then CallFill loads the row and switches to view 1.
    /// </summary>
    protected void gvTravelRequestTransList_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnAddEditFlag.Value = "2";
        EmptyFill();

        hdnTransId.Value = gvTravelRequestTransList.SelectedRow.Cells[mTravelTransId].Text;
        hdnId.Value = gvTravelRequestTransList.SelectedRow.Cells[mTravelReqId].Text;
        CallFill();
    }
    protected void gvTravelRequestTransList_PageIndexChanging(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// The header checkbox drives every row checkbox. Checking it ticks only rows whose box is
    /// enabled, while unchecking it clears every row whether enabled or not.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int iCtr = 0;
        System.Web.UI.WebControls.CheckBox chkSelected = null;

        chkSelected = (System.Web.UI.WebControls.CheckBox)gvTravelRequestTransList.HeaderRow.FindControl("chkAll");
        if (chkSelected.Checked)
        {
            for (iCtr = 0; iCtr < gvTravelRequestTransList.Rows.Count; iCtr++)
            {
                chkSelected = (System.Web.UI.WebControls.CheckBox)gvTravelRequestTransList.Rows[iCtr].FindControl("chkItem");
                if (chkSelected.Enabled)
                {
                    chkSelected.Checked = true;
                }
            }
        }
        else if (!chkSelected.Checked)
        {
            for (iCtr = 0; iCtr < gvTravelRequestTransList.Rows.Count; iCtr++)
            {
                chkSelected = (System.Web.UI.WebControls.CheckBox)gvTravelRequestTransList.Rows[iCtr].FindControl("chkItem");
                chkSelected.Checked = false;
            }
        }
    }

    /// <summary>
    /// The "Add New" item needs a picked, non-cancelled request. It opens an empty form in add mode
    /// and disables the menu, ImageButton1 and chkFilter until btnCancel or a successful save
    /// enables them again. "Delete" removes the ticked rows.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                if (lPurpose.Text.Trim() == "")
                {
                    lblErrMsg.CssClass = "Warning";
                    Message.ShowError(this, "* Travel Purpose can not be blank.", "Error");
                    return;
                }
                if (hdnIsCancelled.Value == "1")
                {
                    Message.ShowError(this, "* Travel request is cancelled can not add ticket information.", "Error");
                    return;
                }
                hdnAddEditFlag.Value = "1";
                EmptyFill();
                Menu1.Enabled = false;
                ImageButton1.Enabled = false;
                chkFilter.Enabled = false;
                MultiView1.ActiveViewIndex = 1;
                // The missing travel mode warning is shown but the form still opens; saving then
                // depends on drpTravelMode having a selectable value.
                if (hdnTravelGroupID.Value == "0" || hdnTravelCategoryID.Value == "0" || hdnTravelModeID.Value == "0" || drpTravelMode.Items.Count == 0)
                {
                    Message.ShowError(this, "* Travel Mode is not defined for employee.", "Error");
                }
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                DeleteAll();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        // SaveFill runs only when every validator on the page passes.
        if (Page.IsValid)
        {
            SaveFill();
        }
    }

    /// <summary>
    /// Returns to the list and enables the controls again without clearing the form; the next Add
    /// New or row selection runs EmptyFill.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Menu1.Enabled = true;
        ImageButton1.Enabled = true;
        chkFilter.Enabled = true;
        MultiView1.ActiveViewIndex = 0;
    }

    #endregion
    #region Utilities
    private bool InputValidation()
    {
        bool isValid = true;
        return isValid;
    }
    /// <summary>
    /// Copies the form into objTrans, processes the four attachment slots in order, then saves and
    /// rebinds the list. Every early return in the slot handling happens before
    /// SaveTravelRequestTrans, so the record is not saved. Files already written or deleted by
    /// earlier slots in the same call stay that way.
    /// </summary>
    private void SaveFill()
    {
        string[] mPId = lPurpose.Text.Split('-');

        try
        {
            if (objTrans == null) objTrans = new RenlaFen.TravelRequestTrans();
            // Flag "1" (Add New) saves with id 0; any other flag parses hdnTransId as the existing
            // row id.
            if (hdnAddEditFlag.Value == "1")
            {
                objTrans.TravelTransId = 0;
            }
            else
            {
                objTrans.TravelTransId = Convert.ToInt32(hdnTransId.Value);
            }
            // The request id is the last '-' segment of lPurpose, as in fillDetails.
            objTrans.TravelReqId = Convert.ToInt32(mPId[mPId.Length - 1]);
            objTrans.TravelModeId = Convert.ToInt32(drpTravelMode.SelectedValue);
            objTrans.TravelDate = Convert.ToDateTime(txtTravelDate.Text);
            // Joins the date text and the time text with a space before parsing, for example the
            // date followed by " 10:15".
            objTrans.TravelTime = Convert.ToDateTime(txtTravelDate.Text + " " + txtTime.Text);
            objTrans.FromLocation = txtFromLoc.Text;
            objTrans.ToLocation = txtToLoc.Text;
            objTrans.ServiceProvider = txtServProv.Text;
            objTrans.VehicleNo = txtVehicalNo.Text;
            objTrans.PNRNo = txtPnrNo.Text;
            objTrans.TicketNo = txtTicketNo.Text;
            // The numeric class is always saved as 0; the free-text class goes into
            // TravelClassInfo below.
            objTrans.TravelClass = (byte)0;
            objTrans.IsDone = Convert.ToByte(chkIsdone.Checked ? 1 : 0);
            objTrans.ItineraryStatus = Convert.ToInt32(cboItineraryStatus.SelectedValue);
            objTrans.PayStatus = Convert.ToInt32(cboPaymentStatus.SelectedValue);
            if (txtTicketValue.Text != null && txtTicketValue.Text != "")
            {
                objTrans.TravelFair = Convert.ToDouble(txtTicketValue.Text);
            }
            else
            {
                objTrans.TravelFair = 0;
            }
            // The upload folder has to exist before any slot is handled; if it cannot be made,
            // nothing is saved.
            if (General.CheckDirectoryExists_Create(General.GetUserDataPath(TravelDesk_AddItineraryPath)) == false)
            {
                Message.ShowError(this, "Directory not created.", "Error");
                return;
            }
            // Main document slot. With a new file, the stored name is a random string, "_Tvl" and
            // the original name; the file is validated (5 MB, 150 characters, DocExtensions3) and
            // saved, and only then is the previous file deleted. Without a new file, the existing
            // name is kept unless its remove box is ticked.
            if (FileUploadDoc.FileName != "")
            {
                // The existence check uses the uploaded name as given, not the prefixed stored
                // name. Uploading "ticket.pdf" checks for Travel/ticket.pdf but stores the file as
                // a random prefix followed by "_Tvlticket.pdf".
                if (General.CheckFileExists(General.GetUserDataPath(TravelDesk_AddItineraryPath, FileUploadDoc.FileName)) == false)
                {
                    System.IO.FileInfo objFileInfo = new System.IO.FileInfo(FileUploadDoc.FileName);
                    objTrans.DocName = General.GetRandomString().ToString() + "_Tvl" + FileUploadDoc.FileName;
                    string strValidateUploadDocumentError = "";
                    DocOption objDocOption = new DocOption()
                    {
                        DocSize = DocOption.Size._5MB,
                        DocLength = 150,
                        DocExtensions = General.DocExtensions3
                    };
                    if (General.ValidateUploadDocument(FileUploadDoc, objTrans.DocName, objDocOption, out strValidateUploadDocumentError) == false)
                    {
                        Message.ShowError(this.Page, strValidateUploadDocumentError, "Error");
                        return;
                    }

                    if (General.SaveFile(FileUploadDoc, General.GetUserDataPath(TravelDesk_AddItineraryPath, objTrans.DocName)) == false)
                    {
                        Message.ShowError(this, "File not uploaded.", "Error");
                        return;
                    }

                    // The previous file named in hypDoc is removed only after the new one has been
                    // saved, so a failed upload leaves the old file in place.
                    if (hypDoc.Text != "")
                    {
                        if (General.DeleteFile(General.GetUserDataPath(TravelDesk_AddItineraryPath, hypDoc.Text)) == false)
                        {
                            Message.ShowError(this, "File not deleted.", "Error");
                            return;
                        }
                    }
                }
                else
                {
                    Message.ShowInfo(this, "File with same name already exists.", "Info");
                    return;
                }
            }
            else
            {
                // hypDoc.Text holds the stored name loaded by CallFill and is cleared by
                // EmptyFill, so in add mode this keeps "" and nothing is deleted.
                if (hypDoc.Text != "" && chkDocName.Checked == false)
                {
                    objTrans.DocName = hypDoc.Text;
                }
                else
                {
                    objTrans.DocName = "";
                    if (hypDoc.Text != "")
                    {
                        if (General.DeleteFile(General.GetUserDataPath(TravelDesk_AddItineraryPath, hypDoc.Text)) == false)
                        {
                            Message.ShowError(this, "File not deleted.", "Error");
                            return;
                        }
                    }
                }
            }

            // Instruction document slot, handled the same way as the main document with hypInst
            // and chkInst.
            if (FileUploadInst.FileName != "")
            {
                if (General.CheckFileExists(General.GetUserDataPath(TravelDesk_AddItineraryPath, FileUploadInst.FileName)) == false)
                {
                    System.IO.FileInfo objFileInfo = new System.IO.FileInfo(FileUploadInst.FileName);
                    objTrans.InstDoc = General.GetRandomString().ToString() + "_Tvl" + FileUploadInst.FileName;
                    string strValidateUploadDocumentError = "";
                    DocOption objDocOption = new DocOption()
                    {
                        DocSize = DocOption.Size._5MB,
                        DocLength = 150,
                        DocExtensions = General.DocExtensions3
                    };
                    if (General.ValidateUploadDocument(FileUploadInst, objTrans.DocName, objDocOption, out strValidateUploadDocumentError) == false)
                    {
                        Message.ShowError(this.Page, strValidateUploadDocumentError, "Error");
                        return;
                    }
                    if (General.SaveFile(FileUploadInst, General.GetUserDataPath(TravelDesk_AddItineraryPath, objTrans.InstDoc)) == false)
                    {
                        Message.ShowError(this, "File not uploaded.", "Error");
                        return;
                    }
                    if (hypInst.Text != "")
                    {
                        if (General.DeleteFile(General.GetUserDataPath(TravelDesk_AddItineraryPath, hypInst.Text)) == false)
                        {
                            Message.ShowError(this, "File not deleted.", "Error");
                            return;
                        }
                    }
                }
                else
                {
                    Message.ShowInfo(this, "File with same name already exists.", "Info");
                    return;
                }
            }
            else
            {
                // Without a new file, the stored instruction document is kept unless chkInst is
                // ticked, in which case the name is blanked and the file deleted.
                if (hypInst.Text != "" & chkInst.Checked == false)
                {
                    objTrans.InstDoc = hypInst.Text;
                }
                else
                {
                    objTrans.InstDoc = "";
                    if (hypInst.Text != "")
                    {
                        if (General.DeleteFile(General.GetUserDataPath(TravelDesk_AddItineraryPath, hypInst.Text)) == false)
                        {
                            Message.ShowError(this, "File not deleted.", "Error");
                            return;
                        }
                    }
                }
            }


            // First extra document slot, same pattern with hypDoc1 and chkDoc1.
            if (FileUploadDoc1.FileName != "")
            {
                if (General.CheckFileExists(General.GetUserDataPath(TravelDesk_AddItineraryPath, FileUploadDoc1.FileName)) == false)
                {
                    System.IO.FileInfo objFileInfo = new System.IO.FileInfo(FileUploadDoc1.FileName);
                    objTrans.Doc1 = General.GetRandomString().ToString() + "_Tvl" + FileUploadDoc1.FileName;
                    string strValidateUploadDocumentError = "";
                    DocOption objDocOption = new DocOption()
                    {
                        DocSize = DocOption.Size._5MB,
                        DocLength = 150,
                        DocExtensions = General.DocExtensions3
                    };
                    if (General.ValidateUploadDocument(FileUploadDoc1, objTrans.DocName, objDocOption, out strValidateUploadDocumentError) == false)
                    {
                        Message.ShowError(this.Page, strValidateUploadDocumentError, "Error");
                        return;
                    }
                    if (General.SaveFile(FileUploadDoc1, General.GetUserDataPath(TravelDesk_AddItineraryPath, objTrans.Doc1)) == false)
                    {
                        Message.ShowError(this, "File not uploaded.", "Error");
                        return;
                    }
                    if (hypDoc1.Text != "")
                    {
                        if (General.DeleteFile(General.GetUserDataPath(TravelDesk_AddItineraryPath, hypDoc1.Text)) == false)
                        {
                            Message.ShowError(this, "File not deleted.", "Error");
                            return;
                        }
                    }
                }
                else
                {
                    Message.ShowInfo(this, "File with same name already exists.", "Info");
                    return;
                }
            }
            else
            {
                // Keeps or removes the stored Doc1 file according to chkDoc1 when no new file is
                // chosen.
                if (hypDoc1.Text != "" & chkDoc1.Checked == false)
                {
                    objTrans.Doc1 = hypDoc1.Text;
                }
                else
                {
                    objTrans.Doc1 = "";
                    if (hypDoc1.Text != "")
                    {
                        if (General.DeleteFile(General.GetUserDataPath(TravelDesk_AddItineraryPath, hypDoc1.Text)) == false)
                        {
                            Message.ShowError(this, "File not deleted.", "Error");
                            return;
                        }
                    }
                }
            }


            // Second extra document slot, same pattern with hypDoc2 and chkDoc2.
            if (FileUploadDoc2.FileName != "")
            {
                if (General.CheckFileExists(General.GetUserDataPath(TravelDesk_AddItineraryPath, FileUploadDoc2.FileName)) == false)
                {
                    System.IO.FileInfo objFileInfo = new System.IO.FileInfo(FileUploadDoc2.FileName);
                    objTrans.Doc2 = General.GetRandomString().ToString() + "_Tvl" + FileUploadDoc2.FileName;
                    string strValidateUploadDocumentError = "";
                    DocOption objDocOption = new DocOption()
                    {
                        DocSize = DocOption.Size._5MB,
                        DocLength = 150,
                        DocExtensions = General.DocExtensions3
                    };
                    if (General.ValidateUploadDocument(FileUploadDoc2, objTrans.DocName, objDocOption, out strValidateUploadDocumentError) == false)
                    {
                        Message.ShowError(this.Page, strValidateUploadDocumentError, "Error");
                        return;
                    }
                    if (General.SaveFile(FileUploadDoc2, General.GetUserDataPath(TravelDesk_AddItineraryPath, objTrans.Doc2)) == false)
                    {
                        Message.ShowError(this.Page, "File not uploaded.", "Error");
                        return;
                    }
                    if (hypDoc2.Text != "")
                    {
                        if (General.DeleteFile(General.GetUserDataPath(TravelDesk_AddItineraryPath, hypDoc2.Text)) == false)
                        {
                            Message.ShowError(this, "File not deleted.", "Error");
                        }
                    }
                }
                else
                {
                    Message.ShowInfo(this, "File with same name already exists.", "Info");
                    return;
                }
            }
            else
            {
                // Keeps or removes the stored Doc2 file according to chkDoc2 when no new file is
                // chosen.
                if (hypDoc2.Text != "" & chkDoc2.Checked == false)
                {
                    objTrans.Doc2 = hypDoc2.Text;
                }
                else
                {
                    objTrans.Doc2 = "";
                    if (hypDoc2.Text != "")
                    {
                        if (General.DeleteFile(General.GetUserDataPath(TravelDesk_AddItineraryPath, hypDoc2.Text)) == false)
                        {
                            Message.ShowError(this, "File not deleted.", "Error");
                            return;
                        }
                    }
                }
            }



            objTrans.TravelClassInfo = txtTravelClass.Text;
            objTrans.AgentName = txtBookingAgent.Text;
            // Booking date and time are optional. A blank date leaves TravelBookDt unset, and the
            // time is parsed together with the date text.
            if (txtBookDate.Text != "")
            {
                objTrans.TravelBookDt = Convert.ToDateTime(txtBookDate.Text);
            }
            if (txtBookTime.Text != "")
            {
                objTrans.TravelBookTime = Convert.ToDateTime(txtBookDate.Text + " " + txtBookTime.Text);
            }
            objTrans.Amt1 = 0;
            objTrans.Amt2 = 0;
            objTrans.Amt3 = 0;
            // The booking is recorded against the signed-in employee, not the request's owner.
            objTrans.Emp_codeBookBy = General.GetCurrentEmp();
            // On success, the list is rebound for the same request, view 0 is shown and the
            // controls are enabled again. On a false result or any exception, the form stays open
            // with a generic message.
            if (objTrans.SaveTravelRequestTrans())
            {
                // Rebinds through SqlDataSource2 and gvTravelRequestTransList, the travel desk
                // grid, because saving is only reachable in that mode.
                RenlaFen.TravelRequestTrans.TravelRequestTransList(mPId[mPId.Length - 1], hdnQryStr.Value, SqlDataSource2, Convert.ToString(Session["Provider"]));
                gvTravelRequestTransList.DataBind();
                MultiView1.ActiveViewIndex = 0;
                Menu1.Enabled = true;
                ImageButton1.Enabled = true;
                chkFilter.Enabled = true;
            }
            else
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception)
        {
            Message.ShowError(this, "Record not saved or modified", "Error");
        }
    }
    /// <summary>
    /// Loads one entry by hdnTransId and hdnId into the edit form and shows view 1. Any exception,
    /// such as a stored travel mode that is no longer in drpTravelMode (setting SelectedValue to a
    /// missing item throws), shows the "too old" message instead.
    /// </summary>
    private void CallFill()
    {
        try
        {
            if (objTrans == null) objTrans = new RenlaFen.TravelRequestTrans();
            objTrans.FillTravelRequestTrans(Convert.ToInt32(hdnTransId.Value), Convert.ToInt32(hdnId.Value));
            // Writes back the ids the record actually holds, so SaveFill updates that row.
            hdnTransId.Value = Convert.ToString(objTrans.TravelTransId);
            hdnId.Value = Convert.ToString(objTrans.TravelReqId);
            drpTravelMode.SelectedValue = Convert.ToString(objTrans.TravelModeId);
            txtTravelDate.Text = GlobalFunctions.FormatDate(objTrans.TravelDate, GlobalFunctions.DateFormat.ddMONyyyy);
            txtFromLoc.Text = Convert.ToString(objTrans.FromLocation ?? "");
            txtToLoc.Text = Convert.ToString(objTrans.ToLocation ?? "");
            txtServProv.Text = Convert.ToString(objTrans.ServiceProvider ?? "");
            txtVehicalNo.Text = Convert.ToString(objTrans.VehicleNo ?? "");
            txtTicketNo.Text = Convert.ToString(objTrans.TicketNo ?? "");
            txtPnrNo.Text = Convert.ToString(objTrans.PNRNo ?? "");
            txtTicketValue.Text = Convert.ToString(objTrans.TravelFair);
            // TravelTime is a full date-time; only its time part is kept, in HH:mm form.
            txtTime.Text = GlobalFunctions.FormatTime(objTrans.TravelTime.ToString(), GlobalFunctions.TimeFormat.HHmm);
            // When the booking date or time is null, the field keeps the current date or time that
            // EmptyFill put there.
            if (objTrans.TravelBookDt.HasValue)
            {
                txtBookDate.Text = GlobalFunctions.FormatDate(Convert.ToString(objTrans.TravelBookDt), GlobalFunctions.DateFormat.ddMONyyyy);
            }
            if (objTrans.TravelBookTime.HasValue)
            {
                txtBookTime.Text = GlobalFunctions.FormatTime(Convert.ToString(objTrans.TravelBookTime), GlobalFunctions.TimeFormat.HHmm);
            }
            txtBookingAgent.Text = objTrans.AgentName;
            txtTravelClass.Text = objTrans.TravelClassInfo;
            // A stored main document gets a link relative to the page, with its file name as the
            // window target, and shows the remove checkbox. The upload box is disabled, so
            // replacing a file means ticking remove and saving first, then uploading on a later
            // edit.
            if (objTrans.DocName != "")
            {
                sb1 = new System.Text.StringBuilder();
                sb1.Append(@"../fdm.aspx?fpath=");
                sb1.Append(General.EncodeData(TravelDesk_AddItineraryPath + "/" + objTrans.DocName));
                sb1.Append("&fname=");
                sb1.Append(General.EncodeData(objTrans.DocName));
                hypDoc.NavigateUrl = sb1.ToString();
                hypDoc.Text = objTrans.DocName;
                hypDoc.Target = objTrans.DocName;
                chkDocName.Visible = true;
                FileUploadDoc.Enabled = false;
            }
            else
            {
                chkDocName.Visible = false;
                FileUploadDoc.Enabled = true;
            }
            // Same link and control state for the stored instruction document.
            if (objTrans.InstDoc != "")
            {
                sb2 = new System.Text.StringBuilder();
                sb2.Append(@"../fdm.aspx?fpath=");
                sb2.Append(General.EncodeData(TravelDesk_AddItineraryPath + "/" + objTrans.InstDoc));
                sb2.Append("&fname=");
                sb2.Append(General.EncodeData(objTrans.InstDoc));
                hypInst.NavigateUrl = sb2.ToString();
                hypInst.Text = objTrans.InstDoc;
                hypInst.Target = objTrans.InstDoc;
                chkInst.Visible = true;
                FileUploadInst.Enabled = false;
            }
            else
            {
                chkInst.Visible = false;
                FileUploadInst.Enabled = true;
            }
            // Same link and control state for the stored Doc1 file.
            if (objTrans.Doc1 != "")
            {
                sb3 = new System.Text.StringBuilder();
                sb3.Append(@"../fdm.aspx?fpath=");
                sb3.Append(General.EncodeData(TravelDesk_AddItineraryPath + "/" + objTrans.Doc1));
                sb3.Append("&fname=");
                sb3.Append(General.EncodeData(objTrans.Doc1));
                hypDoc1.NavigateUrl = sb3.ToString();
                hypDoc1.Text = objTrans.Doc1;
                hypDoc1.Target = objTrans.Doc1;
                chkDoc1.Visible = true;
                FileUploadDoc1.Enabled = false;
            }
            else
            {
                chkDoc1.Visible = false;
                FileUploadDoc1.Enabled = true;
            }
            // Same link and control state for the stored Doc2 file.
            if (objTrans.Doc2 != "")
            {
                sb4 = new System.Text.StringBuilder();
                sb4.Append(@"../fdm.aspx?fpath=");
                sb4.Append(General.EncodeData(TravelDesk_AddItineraryPath + "/" + objTrans.Doc2));
                sb4.Append("&fname=");
                sb4.Append(General.EncodeData(objTrans.Doc2));
                hypDoc2.NavigateUrl = sb4.ToString();
                hypDoc2.Text = objTrans.Doc2;
                hypDoc2.Target = objTrans.Doc2;
                chkDoc2.Visible = true;
                FileUploadDoc2.Enabled = false;
            }
            else
            {
                chkDoc2.Visible = false;
                FileUploadDoc2.Enabled = true;
            }
            // Only the value 1 ticks chkIsdone; SaveFill writes it back as 1 or 0.
            if (objTrans.IsDone == 1)
            {
                chkIsdone.Checked = true;
            }
            else
            {
                chkIsdone.Checked = false;
            }

            // A status of 0 leaves the dropdown at the index 0 that EmptyFill set.
            if (Convert.ToString(objTrans.ItineraryStatus) != "0")
                cboItineraryStatus.SelectedValue = Convert.ToString(objTrans.ItineraryStatus);
            if (Convert.ToString(objTrans.PayStatus) != "0")
                cboPaymentStatus.SelectedValue = Convert.ToString(objTrans.PayStatus);
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception)
        {
            Message.ShowError(this, "* Record is too old, Cannot display details.", "Error");
        }
    }
    /// <summary>
    /// Deletes every ticked row by the id in its hidden cell. A failed delete shows a message but
    /// the loop goes on with the remaining rows. With nothing ticked, it only asks for a selection;
    /// otherwise it rebinds the list when a request is picked.
    /// </summary>
    private void DeleteAll()
    {
        System.Web.UI.WebControls.CheckBox chkSelected = null;
        bool flag = false;
        if (objTrans == null)
        {
            objTrans = new RenlaFen.TravelRequestTrans();
        }
        for (int i = 0; i < gvTravelRequestTransList.Rows.Count; i++)
        {
            chkSelected = (System.Web.UI.WebControls.CheckBox)gvTravelRequestTransList.Rows[i].FindControl("chkItem");
            if (chkSelected.Checked)
            {
                flag = true;
                if (!objTrans.DeleteTravelRequestTrans(Convert.ToInt32(gvTravelRequestTransList.Rows[i].Cells[mTravelTransId].Text)))
                {
                    Message.ShowError(this, "Record cannot be deleted", "Error");
                }
            }
        }
        if (!flag)
        {
            Message.ShowInfo(this, "Please select a record.", "Info");
        }
        else if (flag)
        {
            string[] mPId = lPurpose.Text.Split('-');
            if (lPurpose.Text != "")
            {
                RenlaFen.TravelRequestTrans.TravelRequestTransList(mPId[mPId.Length - 1], hdnQryStr.Value, SqlDataSource2, Convert.ToString(Session["Provider"]));
                gvTravelRequestTransList.DataBind();
            }

        }
    }
    /// <summary>
    /// Resets the edit form to add-mode defaults. Clearing the hyp*.Text names is what SaveFill
    /// reads as no stored file, and hiding and unticking the remove boxes and enabling the uploads
    /// gives a fresh start. Setting both status dropdowns to index 0 requires each to have at least
    /// one item.
    /// </summary>
    private void EmptyFill()
    {
        txtFromLoc.Text = "";
        txtPnrNo.Text = "";
        txtServProv.Text = "";
        txtTicketNo.Text = "";
        txtToLoc.Text = "";
        txtTicketValue.Text = "0";
        txtTravelDate.Text = GlobalFunctions.FormatDate(DateTime.Now.Date, GlobalFunctions.DateFormat.ddMONyyyy);
        // TimeOfDay.ToString gives hours, minutes, seconds and a fraction, which FormatTime turns
        // into HH:mm.
        txtTime.Text = GlobalFunctions.FormatTime(DateTime.Now.TimeOfDay.ToString(), GlobalFunctions.TimeFormat.HHmm);
        txtBookDate.Text = GlobalFunctions.FormatDate(DateTime.Now.Date, GlobalFunctions.DateFormat.ddMONyyyy); ;
        txtBookTime.Text = GlobalFunctions.FormatTime(DateTime.Now.TimeOfDay.ToString(), GlobalFunctions.TimeFormat.HHmm);
        txtVehicalNo.Text = "";
        hypDoc.Text = "";
        hypInst.Text = "";
        hypDoc1.Text = "";
        hypDoc2.Text = "";
        FileUploadDoc.Enabled = true;
        FileUploadDoc1.Enabled = true;
        FileUploadDoc2.Enabled = true;
        FileUploadInst.Enabled = true;
        chkIsdone.Checked = false;
        chkDoc1.Visible = false;
        chkDoc2.Visible = false;
        chkDocName.Visible = false;
        chkInst.Visible = false;
        chkDoc1.Checked = false;
        chkDoc2.Checked = false;
        chkDocName.Checked = false;
        chkInst.Checked = false;
        txtBookingAgent.Text = "";
        txtTravelClass.Text = "";
        cboPaymentStatus.SelectedIndex = 0;
        cboItineraryStatus.SelectedIndex = 0;

    }

    protected void gvTravelRequestTransList_DataBound(object sender, EventArgs e)
    {

        // An empty result shows a notice only when a request is picked, so the initial empty page
        // stays silent.
        if (gvTravelRequestTransList.Rows.Count == 0)
        {//if no rows found
            if (lPurpose.Text.Trim() != "")
            {
                Message.ShowInfo(this, "No details available for Requested Travel Purpose", "Info");
            }
        }
    }
    #endregion

    /// <summary>
    /// Stores the checkbox state as "1" or "0" in hdnFilterCond1; nothing else happens on this
    /// postback.
    /// </summary>
    protected void chkFilter_CheckedChanged(object sender, EventArgs e)
    {
        if (chkFilter.Checked)
        {
            hdnFilterCond1.Value = "1";
        }
        else
        {
            hdnFilterCond1.Value = "0";
        }

    }
    protected void hdnTransId_ValueChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Self-mode counterpart of the empty-list notice.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {//if no rows found
            if (lPurpose.Text.Trim() != "")
            {
                Message.ShowInfo(this, "No details available", "Info");
            }
        }
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Row formatting for the self-mode grid, where cells are addressed by fixed position. Cells 1
    /// to 4 hold the document names shown through lnkDoc5..lnkDoc8, cells 6 and 7 hold the date and
    /// time, cells 12 and 13 the ticket and PNR, and cell 15 shows the booker with details from
    /// cells 16 to 18 in its tooltip.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        StringBuilder sb = new StringBuilder();
        int iCtr = 0;
        if (e.Row.RowIndex == -1)
        {
            for (iCtr = 0; iCtr < e.Row.Cells.Count; iCtr++)
            {
                // Headers are matched by lowercase column name; the document, PNR and contact
                // columns are hidden because data rows fold them into other cells.
                switch (e.Row.Cells[iCtr].Text.ToLower())
                {
                    case "doc1":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "doc2":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "docname":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "instdoc":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "travelmode":
                        e.Row.Cells[iCtr].Text = "Travel Mode";
                        e.Row.Cells[iCtr].Width = new Unit(80, UnitType.Pixel);
                        break;
                    case "traveldate":
                        e.Row.Cells[iCtr].Text = "Travel Date";
                        e.Row.Cells[iCtr].Width = new Unit(80, UnitType.Pixel);
                        break;
                    case "traveltime":
                        e.Row.Cells[iCtr].Text = "Travel Time";
                        e.Row.Cells[iCtr].Width = new Unit(80, UnitType.Pixel);
                        break;
                    case "fromlocation":
                        e.Row.Cells[iCtr].Text = "From Location";
                        e.Row.Cells[iCtr].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "tolocation":
                        e.Row.Cells[iCtr].Text = "To Location";
                        e.Row.Cells[iCtr].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "serviceprovider":
                        e.Row.Cells[iCtr].Text = "Service Provider";
                        e.Row.Cells[iCtr].Width = new Unit(150, UnitType.Pixel);
                        break;
                    case "vehicleno":
                        e.Row.Cells[iCtr].Text = "Vehicle No.";
                        e.Row.Cells[iCtr].Width = new Unit(80, UnitType.Pixel);
                        break;
                    case "ticketno":
                        e.Row.Cells[iCtr].Text = "TicketNo./PNR";
                        e.Row.Cells[iCtr].Width = new Unit(50, UnitType.Pixel);
                        break;
                    case "pnrno":
                        e.Row.Cells[iCtr].Text = "PNR No";
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "travelclassinfo":
                        e.Row.Cells[iCtr].Text = "Travel Class";
                        e.Row.Cells[iCtr].Width = new Unit(100, UnitType.Pixel);
                        break;

                    case "emp_name":
                        e.Row.Cells[iCtr].Text = "Booked By";
                        e.Row.Cells[iCtr].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "emp_t_code":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "mob_tel":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "email":
                        e.Row.Cells[iCtr].Visible = false;
                        break;

                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[1].FindControl("lnkDoc5")).Text = e.Row.Cells[1].Text;
            ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[1].FindControl("lnkDoc6")).Text = e.Row.Cells[2].Text;
            ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[1].FindControl("lnkDoc7")).Text = e.Row.Cells[3].Text;
            ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[1].FindControl("lnkDoc8")).Text = e.Row.Cells[4].Text;

            // A present document gets an fdm.aspx link built as in the other grid. Here the window
            // target is set to the file's user-data path instead of "_blank".
            if (e.Row.Cells[1].Text != "&nbsp;")
            {
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[1].FindControl("lnkDoc5")).Target = General.GetUserDataPath(TravelDesk_AddItineraryPath, e.Row.Cells[1].Text);
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[1].FindControl("lnkDoc5")).Text = "Doc 1</br>";

                sb.Remove(0, sb.Length);
                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(TravelDesk_AddItineraryPath + "/" + e.Row.Cells[1].Text));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(e.Row.Cells[1].Text));
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[1].FindControl("lnkDoc5")).NavigateUrl = sb.ToString();
            }
            // Same link building for the second document cell.
            if (e.Row.Cells[2].Text != "&nbsp;")
            {
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[1].FindControl("lnkDoc6")).Target = General.GetUserDataPath(TravelDesk_AddItineraryPath, e.Row.Cells[2].Text);
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[1].FindControl("lnkDoc6")).Text = "Doc 2</br>";

                sb.Remove(0, sb.Length);
                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(TravelDesk_AddItineraryPath + "/" + e.Row.Cells[2].Text));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(e.Row.Cells[2].Text));
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[1].FindControl("lnkDoc6")).NavigateUrl = sb.ToString();
            }
            // Same link building for the third document cell.
            if (e.Row.Cells[3].Text != "&nbsp;")
            {
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[1].FindControl("lnkDoc7")).Target = General.GetUserDataPath(TravelDesk_AddItineraryPath, e.Row.Cells[3].Text);
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[1].FindControl("lnkDoc7")).Text = "Doc 3</br>";

                sb.Remove(0, sb.Length);
                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(TravelDesk_AddItineraryPath + "/" + e.Row.Cells[3].Text));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(e.Row.Cells[3].Text));
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[1].FindControl("lnkDoc7")).NavigateUrl = sb.ToString();
            }
            // Same link building for the fourth document cell.
            if (e.Row.Cells[4].Text != "&nbsp;")
            {
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[1].FindControl("lnkDoc8")).Target = General.GetUserDataPath(TravelDesk_AddItineraryPath, e.Row.Cells[4].Text);
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[1].FindControl("lnkDoc8")).Text = "Doc 4</br>";

                sb.Remove(0, sb.Length);
                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(TravelDesk_AddItineraryPath + "/" + e.Row.Cells[4].Text));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(e.Row.Cells[4].Text));
                ((System.Web.UI.WebControls.HyperLink)e.Row.Cells[1].FindControl("lnkDoc8")).NavigateUrl = sb.ToString();
            }
            // The document cells are hidden after their names have been copied into the links.
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[6].Text = GlobalFunctions.FormatDate(e.Row.Cells[6].Text, GlobalFunctions.DateFormat.ddMONyyyy);
            e.Row.Cells[7].Text = GlobalFunctions.FormatTime(e.Row.Cells[7].Text, GlobalFunctions.TimeFormat.HHmm);
            // Cell 13 is hidden here but its Text is still read below for the PNR.
            e.Row.Cells[13].Visible = false;
            // With ticket "T1" and PNR "P9", cell 12 ends as "<br>Ticket No : T1PNR : P9". With
            // neither value, it shows "N.A".
            if (e.Row.Cells[12].Text != "&nbsp;")
            {
                e.Row.Cells[12].Text = "Ticket No : " + e.Row.Cells[12].Text;
            }
            if (e.Row.Cells[13].Text != "&nbsp;")
            {
                e.Row.Cells[12].Text = "<br>" + e.Row.Cells[12].Text + "PNR : " + e.Row.Cells[13].Text;
            }
            if (e.Row.Cells[12].Text == "&nbsp;" && e.Row.Cells[13].Text == "&nbsp;")
            {
                e.Row.Cells[12].Text = "N.A";
            }
            // The booker's code is always in the tooltip, and mobile and email lines are added
            // only when present, each separated by "\n".
            e.Row.Cells[15].ToolTip = "Emp code :" + e.Row.Cells[16].Text + "\n";
            if (e.Row.Cells[17].Text != "&nbsp;")
            {
                e.Row.Cells[15].ToolTip = e.Row.Cells[15].ToolTip + "Mobile :" + e.Row.Cells[17].Text + "\n";
            }
            if (e.Row.Cells[18].Text != "&nbsp;")
            {
                e.Row.Cells[15].ToolTip = e.Row.Cells[15].ToolTip + "Email :" + e.Row.Cells[18].Text;
            }
            e.Row.Cells[16].Visible = false;
            e.Row.Cells[17].Visible = false;
            e.Row.Cells[18].Visible = false;
        }
    }
    /// <summary>
    /// Stores the pending filter checkbox state as "1" or "0" in hdnFilterCond2.
    /// </summary>
    protected void chkPendingFltr_CheckedChanged(object sender, EventArgs e)
    {
        if (chkPendingFltr.Checked)
        {
            hdnFilterCond2.Value = "1";
        }
        else
        {
            hdnFilterCond2.Value = "0";
        }
    }


    /// <summary>
    /// Uses hdnEmpCode from Callfill_TravelRequest. It loads the "Visa Details" list into ds3 for
    /// GridView2's headers, shows the passport text (or a fallback when blank), then binds the
    /// employee's visa rows. On failure it redirects without ending the response, so the rest of
    /// the request still runs.
    /// </summary>
    private void ShowPassportVisaDetails()
    {
        try
        {
            int iEmpCode = Convert.ToInt32(hdnEmpCode.Value);
            BridaFen.EmpPersonalDetail objPer = new BridaFen.EmpPersonalDetail(Convert.ToString(Session["Provider"]));
            BridaFen.EmpInfo objEmp = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            lblPassportDetHead.Text = "Passport Details : ";
            ds3 = objEmp.Call_FillList("Visa Details");
            objPer.CallFill_PersonalDetail(iEmpCode);
            lblPassportDetails.Text = objEmp.Call_FillPage(iEmpCode, "Passport Details").ToString();
            if (lblPassportDetails.Text.Trim() == string.Empty)
            {
                lblPassportDetails.Text = "Passport Details not available";
            }
            // The parameters are cleared first so that repeated calls on later postbacks do not
            // add a second @EmpCode.
            SqlDataSource4.SelectParameters.Clear();
            SqlDataSource4.SelectParameters.Add("@EmpCode", DbType.Int32, Convert.ToString(iEmpCode));
            objPer.CallFill_VisaDetails(ref SqlDataSource4);
            GridView2.DataBind();
        }
        catch (Exception Exc)
        {
            GlobalFunctions.gException = Exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Header cells whose text matches the ds3 column name at the same position take their caption
    /// from row 0, and are hidden when row 2 holds "0". The switch below then sees the replaced
    /// text. Data rows format the two date cells and hide the same columns, so ds3 needs at least
    /// three rows and as many columns as the grid has cells.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int count = 0;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (count = 0; count < e.Row.Cells.Count; count++)
            {
                if (e.Row.Cells[count].Text.ToLower() == ds3.Tables[0].Columns[count].ColumnName.ToLower())
                {
                    e.Row.Cells[count].Text = ds3.Tables[0].Rows[0][count].ToString();
                    if (ds3.Tables[0].Rows[cPassportIssueDate][count].ToString() == "0")
                    {
                        e.Row.Cells[count].Visible = false;
                    }
                }
                switch (e.Row.Cells[count].Text.ToLower())
                {
                    case "visaname":
                        e.Row.Cells[count].Text = "Visa No.";
                        e.Row.Cells[count].Width = new Unit(20, UnitType.Percentage);
                        break;
                    case "citizenship":
                        e.Row.Cells[count].Text = "Citizenship";
                        e.Row.Cells[count].Width = new Unit(20, UnitType.Percentage);
                        break;
                    case "issuedate":
                        e.Row.Cells[count].Text = "Issue Date";
                        e.Row.Cells[count].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "expdate":
                        e.Row.Cells[count].Text = "Exp. Date";
                        e.Row.Cells[count].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "remark":
                        e.Row.Cells[count].Text = "Remark";
                        e.Row.Cells[count].Width = new Unit(30, UnitType.Percentage);
                        break;
                }

            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {

            // Cells 2 and 3 are the issue and expiry dates; they are reformatted only when the
            // decoded text is not empty.
            if (Server.HtmlDecode(e.Row.Cells[2].Text) != "")
            {
                e.Row.Cells[2].Text = GlobalFunctions.FormatDate(e.Row.Cells[2].Text, GlobalFunctions.DateFormat.ddMONyyyy);
            }
            if (Server.HtmlDecode(e.Row.Cells[3].Text) != "")
            {
                e.Row.Cells[3].Text = GlobalFunctions.FormatDate(e.Row.Cells[3].Text, GlobalFunctions.DateFormat.ddMONyyyy);
            }
            // Hides data cells with the same row 2 test used for the header, so the header and
            // data columns stay aligned.
            for (count = 0; count < e.Row.Cells.Count; count++)
            {
                if (ds3.Tables[0].Rows[cPassportIssueDate][count].ToString() == "0")
                {
                    e.Row.Cells[count].Visible = false;
                }
            }
        }
    }
}
