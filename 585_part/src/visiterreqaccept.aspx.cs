/*
 * Serves a gate-desk page that lists today's visitor requests in GridView1 and records a visitor's
 * entry for the rows the user ticks, through VisiterLog.UpdateInOutTime("I"). changeview loads
 * settings, binds SqlDataSource1 for today's date and sets a filter from the view and branch
 * dropdowns. The grid's row events then hide or rename columns by fixed cell index and attach a
 * print payload to each row. When the hidden OTP setting is "Y", a row's checkbox stays locked
 * until a code sent by SMS is verified. A modal panel loads and saves per-request health and
 * address details. Every handler reads cells through the constants below, so these must match the
 * grid's column order.
 */
using System;
using System.Data;
using HRUserSetup;
using System.Data.SqlClient;
using System.Linq;


using System.Security.Cryptography;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BridaFen;
using SpineCommon;
using System.Text;
using System.Text.RegularExpressions;

using BrasaRo;

using System.Drawing;
using System.Web.Configuration;

public partial class VisiterReqAccept : System.Web.UI.Page
{

    #region constant

    /// <summary>
    /// Fixed positions of cells inside each GridView1 row. Cell 0 holds the selection checkbox,
    /// cell 1 is enabled only for rows already entered, and cell 2 (cAddInfo) holds the add-info
    /// button. The remaining indices must follow the data source's column order, so adding or
    /// reordering a column shifts every handler that reads cells.
    /// </summary>
    const int cAddInfo = 2;
    const int cOTP = 3;
    const int ctxtMaterial = 4;
    const int ctxtAccessCard = 5;
    const int cReqId = 6;
    const int cEmp_code = 7;
    const int cEmp_name = 8;
    const int cDept = 9;
    const int cExt_no = 10;
    const int cVisiterName = 11;
    const int cVisitType = 12;
    const int cOrgName = 13;
    const int cOrgLocation = 14;
    const int cVisitPurpose = 15;
    const int cExpectedDt = 16;
    const int cExpectedTime = 17;
    const int cActInTime = 18;
    const int cActOutTime = 19;
    const int cVisiterMaterial = 20;
    const int cVisitorMobile = 21;
    const int cCompname = 22;
    const int cBr_code = 23;
    const int cAccessCardNo = 24;
    const int cOTPCreatedTime = 25;
  
  
    #endregion

    /// <summary>
    /// Created anew by each handler that needs it, from the Session "Provider" value. Page fields
    /// do not survive between requests.
    /// </summary>
    BrasaRo.VisiterLog objVisiterlog;
    /// <summary>
    /// Rebuilt for each data row in GridView1_RowDataBound to hold that row's print payload.
    /// </summary>
    private StringBuilder sb = null;
    #region "Page_Events"

    /// <summary>
    /// Clears every message label and hides the modal panel on each request. The popup therefore
    /// appears only when a handler in the same request makes it visible again.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        pnlModalPopup.Visible = false;
        lblMSg1.Text = string.Empty;
        lblErrMsg2.Text = lblErrMsg1.Text = string.Empty;
        // Title, page size, the first bind and the keyup script are set up on the first request
        // only. Postbacks rely on view state and on the handlers calling changeview.
        if (!IsPostBack)
		{
		    Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
		    GridView1.PageSize = General.GridPageSize ;
		    // On the first request this also fills the branch list and the OTP flag, which later
		    // postbacks reuse.
		    changeview();
		    txtAddInfo.Attributes.Add("onkeyup", "keyPressChk('" + txtAddInfo.ClientID + "')");
		}
         
    }

    /// <summary>
    /// Rebinds through changeview so that the current view and branch filter apply to the new page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        changeview();
    }

    /// <summary>
    /// The update and cancel buttons are shown only while the bound page has at least one row.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this,"No details available","Info");
            btnUpdate.Visible=false;
            btnCancel.Visible=false;
          
        }
        else
        {
            btnUpdate.Visible=true;
            btnCancel.Visible=true;            
        }
    }

    /// <summary>
    /// Header row: renames, sizes or hides columns by their header text. Data rows: builds the
    /// print payload, hides helper columns, formats the expected date and time, and decides whether
    /// the row can be ticked. That decision depends on the in/out times and on the OTP setting.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        CheckBox l;
        TextBox t1;
        TextBox t2;

        // The header row arrives here with RowIndex -1. Data rows have an index of 0 or more.
        if (e.Row.RowIndex == -1)
        {

            #region "Header Section"

            for (int cols = 0; cols < e.Row.Cells.Count; cols++)
            {
                // The textbox columns for material and access card stay hidden in the header until
                // EnableFields shows them. The OTP column appears only when the setting is "Y".
                if (e.Row.Cells.Count > 1)
                {
                    e.Row.Cells[ctxtMaterial].Visible = false;
                    e.Row.Cells[ctxtAccessCard].Visible = false;

					if (hdnIsOTPAuthenticationVisitor.Value != "Y")
					{ e.Row.Cells[cOTP].Visible = false;	}
                }

                // Matches on the lowercased header text. For example, a header reading
                // "VisiterName" becomes "Visitor" at 15% width. A header that matches no case is
                // left unchanged.
                switch ((e.Row.Cells[cols].Text).ToLower())
                {
                    case "reqid":
                        e.Row.Cells[cols].Visible = false;
                        break;
                    case "emp_code":
                    case "visitormobile":
                        e.Row.Cells[cols].Visible = false;
                        break;
                    case "emp_name":
                        e.Row.Cells[cols].Text = "Host";
                        e.Row.Cells[cols].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "dept":
                        e.Row.Cells[cols].Text = "Department";
                        e.Row.Cells[cols].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "ext_no":
                        e.Row.Cells[cols].Text = "Extn.";
                        e.Row.Cells[cols].Width = new Unit(8, UnitType.Percentage);
                        break;
                    case "visitername":
                        e.Row.Cells[cols].Text = "Visitor";
                        e.Row.Cells[cols].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "visittype":
                        e.Row.Cells[cols].Text = "Type";
                        e.Row.Cells[cols].Visible = false;
                        break;
                    case "orgname":
                        e.Row.Cells[cols].Text = "Organization";
                        e.Row.Cells[cols].Width = new Unit(20, UnitType.Percentage);
                        break;
                    case "orglocation":
                        e.Row.Cells[cols].Text = "Location";
                        e.Row.Cells[cols].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "visitpurpose":
                        e.Row.Cells[cols].Text = "Purpose";
                        e.Row.Cells[cols].Visible = false;
                        break;
                    case "expecteddt":
                        e.Row.Cells[cols].Text = "Expt.Date";
                        e.Row.Cells[cols].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "expectedtime":
                        e.Row.Cells[cols].Text = "Expt.Time";
                        e.Row.Cells[cols].Width = new Unit(8, UnitType.Percentage);
                        break;
                    case "actintime":
                        e.Row.Cells[cols].Text = "In Time";
                        e.Row.Cells[cols].Visible = false;
                        e.Row.Cells[cols].Width = new Unit(8, UnitType.Percentage);
                        break;
                    case "actouttime":
                        e.Row.Cells[cols].Text = "Out Time";
                        e.Row.Cells[cols].Visible = false;
                        e.Row.Cells[cols].Width = new Unit(8, UnitType.Percentage);
                        break;
                    case "visitermaterial":
                        e.Row.Cells[cols].Text = "Material";
                        e.Row.Cells[cols].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "print":
                        e.Row.Cells[cols].Text = "Print";
                        break;
                    case "com_name":
                        e.Row.Cells[cols].Visible = false;
                        break;
                    case "br_code":
                        e.Row.Cells[cols].Text = "Branch";
                        break;
                    case "otpcreatedtime":
                        e.Row.Cells[cols].Visible = false;
                        break;
                    case "accesscardno":
                        e.Row.Cells[cols].Text = "Access Card No.";
                        break;
                }

            }

            #endregion

        }
        else if (e.Row.RowIndex > -1)
        {
            // Payload of $marker$value pairs built from the cell text as rendered, so an empty
            // field arrives as "&nbsp;". It is encoded with General.EncodeData and handed to the
            // client-side VpassPrint call.
            sb = new StringBuilder();
            sb.Append("$mVName$" + e.Row.Cells[cVisiterName].Text);
            sb.Append("$mOrg$" + e.Row.Cells[cOrgName].Text);
            sb.Append("$mLoc$" + e.Row.Cells[cOrgLocation].Text);
            sb.Append("$mCPerson$" + e.Row.Cells[cEmp_name].Text);
            sb.Append("$mMaterial$" + e.Row.Cells[cVisiterMaterial].Text);
            sb.Append("$mPurpose$" + e.Row.Cells[cVisitPurpose].Text);
            sb.Append("$mIntime$" + e.Row.Cells[cActInTime].Text);
            sb.Append("$mVisitorId$" + e.Row.Cells[cReqId].Text);
			sb.Append("$mVisitorMobile$" + e.Row.Cells[cVisitorMobile].Text);
            sb.Append("$mAccessCard$" + e.Row.Cells[cAccessCardNo].Text);
            sb.Append("$mcom_name$" + e.Row.Cells[cCompname].Text);
            sb.Append("$mEmp_Code$" + e.Row.Cells[cEmp_code].Text);
            LinkButton btnPrint = (LinkButton)e.Row.FindControl("btnPrint");
            btnPrint.Attributes.Add("onclick", "VpassPrint('" + General.EncodeData(sb.ToString()) + "')");
            // The add-info cell starts disabled. chkItem_CheckedChanged and chkAll_CheckedChanged
            // enable it only for rows that are ticked.
            e.Row.Cells[2].Enabled = false;

            LinkButton l1 = (LinkButton)e.Row.FindControl("btnAddInfo");
            l1.CssClass = "cDisbaleIcon";

            e.Row.Cells[ctxtMaterial].Visible = false;
            e.Row.Cells[ctxtAccessCard].Visible = false;
            e.Row.Cells[cReqId].Visible = false;
            e.Row.Cells[cEmp_code].Visible = false;
            e.Row.Cells[cVisitType].Visible = false;
            e.Row.Cells[cVisitPurpose].Visible = false;
            e.Row.Cells[cActInTime].Visible = false;
            e.Row.Cells[cActOutTime].Visible = false;
            e.Row.Cells[cVisitorMobile].Visible = false;
            e.Row.Cells[cCompname].Visible = false;
            e.Row.Cells[cOTPCreatedTime].Visible = false;
       

            // Rewrites the expected date and time cells in place, using the format codes passed to
            // GlobalFunctions.
            e.Row.Cells[cExpectedDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[cExpectedDt].Text, 6);
            e.Row.Cells[cExpectedTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cExpectedTime].Text, 106);

            if (hdnIsOTPAuthenticationVisitor.Value != "Y")
            {  e.Row.Cells[cOTP].Visible = false;   }

            t1 = (TextBox)e.Row.FindControl("txtMaterial");
            if (t1 != null)
            {
                // Preloads the material textbox with the decoded display text, so switching to
                // edit mode shows the current value.
                t1.Text = Server.HtmlDecode(e.Row.Cells[cVisiterMaterial].Text);
            }

            t2 = (TextBox)e.Row.FindControl("txtAccessCardNo");
            if (t2 != null)
            {
            }

            // A row counts as not yet entered only when both the in-time and out-time cells render
            // as "&nbsp;". Any recorded time locks the checkbox and shows the OTP column as
            // verified.
            if (!(e.Row.Cells[cActInTime].Text == "&nbsp;" && e.Row.Cells[cActOutTime].Text == "&nbsp;"))
            {
                l = (CheckBox)e.Row.FindControl("chkItem");
                l.Checked = false;
                l.Enabled = false;
                e.Row.Cells[0].Enabled = false;
                e.Row.Cells[1].Enabled = true;
            
                LinkButton btnPrint2 = (LinkButton)e.Row.FindControl("btnPrint");
                btnPrint2.CssClass = "menu-icon";
                btnPrint.Enabled = false;

                
                if (hdnIsOTPAuthenticationVisitor.Value == "Y")
                {
                    MultiView mvOTP = e.Row.Cells[cOTP].FindControl("MultiView1") as MultiView;
                    Label lblVerified = e.Row.Cells[cOTP].FindControl("lblVerified") as Label;
                    if (mvOTP != null && lblVerified != null)
                    {
                        mvOTP.Visible = false;
                        lblVerified.Visible = true;
                        lblVerified.Text = "Verified!";
                        lblVerified.ForeColor = Color.Green;

                    }
                }

                

            }
            else
            {
            
                // Row not yet entered: the add-info cell (cell 1) is disabled. The checkbox is
                // enabled only when OTP is off; with OTP on, lnkVerify_Click enables it after a
                // correct code.
                l = (CheckBox)e.Row.FindControl("chkItem");
                e.Row.Cells[1].Enabled = false;

                LinkButton btnPrint2 = (LinkButton)e.Row.FindControl("btnPrint");
                btnPrint2.CssClass = "cDisbaleIcon";
                btnPrint.Enabled = false;

              
                l.Enabled = e.Row.Cells[0].Enabled = (hdnIsOTPAuthenticationVisitor.Value == "Y") ? false : true ;
                

                //== OTP Authentication =======

                if (hdnIsOTPAuthenticationVisitor.Value == "Y")
                {
                    e.Row.Cells[cOTP].Enabled = true;

                    MultiView mvOTP = e.Row.Cells[cOTP].FindControl("MultiView1") as MultiView;
                    // If a code was created less than 10 minutes ago, the multiview shows view 1,
                    // the view btnSendOTP_Click switches to after sending. Example: a code created
                    // at 10:00 shows view 1 at 10:07, but at 10:11 the initial view stays.
                    if (e.Row.Cells[cOTPCreatedTime].Text != "&nbsp;")
                    {
                        // Parses the rendered text with the current culture. Text that cannot be
                        // parsed raises a FormatException.
                        DateTime dtTime = Convert.ToDateTime(e.Row.Cells[cOTPCreatedTime].Text);
                    
                        if (dtTime.AddMinutes(10) > DateTime.Now)
                        {
                            mvOTP.ActiveViewIndex = 1;
                        }
                    
                    }
                   
                  
                }

            }
        }
    }
	
    /// <summary>
    /// Saves an entry for each ticked row. It copies the row's cell values and the material and
    /// access-card textboxes into one VisiterLog object, created before the loop, and calls
    /// UpdateInOutTime("I") for each row.
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        CheckBox l;
        TextBox t1;
        TextBox t2;
        bool blnResult = false;

        objVisiterlog = new BrasaRo.VisiterLog(Convert.ToString(Session["Provider"]));
        try
        {
            #region "Grid"

            for (int row = 0; row < GridView1.Rows.Count; row++)
            {
                #region "Item"

                l = (CheckBox)GridView1.Rows[row].FindControl("chkItem");
                if (l.Checked == true)
                {
                    #region "Save Data"

                    // A request id or employee code that is not numeric throws here. The catch
                    // below then redirects to the error page.
                    objVisiterlog.ReqId = Convert.ToInt32(GridView1.Rows[row].Cells[cReqId].Text);
                    objVisiterlog.Emp_Code1 = General.GetCurrentEmp();
                    objVisiterlog.Emp_code = Convert.ToInt32(GridView1.Rows[row].Cells[cEmp_code].Text);
                    objVisiterlog.VisiterName = GridView1.Rows[row].Cells[cVisiterName].Text;
                    if (Server.HtmlDecode(GridView1.Rows[row].Cells[cOrgName].Text).Trim() != string.Empty)
                    {
                        objVisiterlog.OrgName = GridView1.Rows[row].Cells[cOrgName].Text;
                    }
                    if (Server.HtmlDecode(GridView1.Rows[row].Cells[cVisitPurpose].Text).Trim() != string.Empty)
                    {
                        objVisiterlog.VisitPurpose = GridView1.Rows[row].Cells[cVisitPurpose].Text;
                    }
                    if (Server.HtmlDecode(GridView1.Rows[row].Cells[cOrgLocation].Text).Trim() != string.Empty)
                    {
                        objVisiterlog.OrgLocation = GridView1.Rows[row].Cells[cOrgLocation].Text;
                    }

                    // These textboxes are read only for ticked rows. EnableFields made them
                    // visible and filled them from the display cells.
                    t1 = (TextBox)GridView1.Rows[row].FindControl("txtMaterial");
                    t2 = (TextBox)GridView1.Rows[row].FindControl("txtAccessCardNo");
                    if (t1 != null)
                    {
                        objVisiterlog.VisiterMaterial = t1.Text;
                    }
                    if (t2 != null)
                    {
                        objVisiterlog.AccessCardNo = t2.Text;
                    }

                    #endregion

                    // A failed save reports an error but does not stop the loop, so later ticked
                    // rows are still attempted. Rows that saved are locked and unticked.
                    if (objVisiterlog.UpdateInOutTime("I") == false)
                    {
                        Message.ShowError(this, "Record not saved or modified", "Error");
                    }
                    else
                    {
                        l.Enabled = false;
                        l.Checked = false;
                        GridView1.Rows[row].Cells[0].Enabled = false;
                        blnResult = true;

                    }
                }

                #endregion

            }

            #endregion
            // After at least one successful save, the view switches to "In" and rebinds, so the
            // newly entered visitors show with their recorded time.
            if (blnResult)
            {

                drpView.SelectedValue = "In";
                changeview();
            }

        }
        catch (Exception)
        {
            // Passes the log object's ex value to GlobalFunctions.gException before redirecting to
            // the shared error page.
            GlobalFunctions.gException = objVisiterlog.ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// The first loop only detects whether any row is ticked. The second loop enables or disables
    /// each row's add-info cell and icon to match its own checkbox. Then the grid either switches
    /// into edit mode or is fully reset.
    /// </summary>
    protected void chkItem_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox l;
        int i = 0;
        bool blnChecked = false;
        #region "Grid"

        for (i = 0; i < GridView1.Rows.Count; i++)
        {
            #region "Item"

            l = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (l.Checked == true)
            {
                blnChecked = true;
                break;

            }
            #endregion

        }

        #endregion

        for (i = 0; i < GridView1.Rows.Count; i++)
        {
            #region "Item"

            l = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            GridView1.Rows[i].Cells[2].Enabled = l.Checked;

            LinkButton l1 = (LinkButton)GridView1.Rows[i].FindControl("btnAddInfo");
            l1.CssClass = l.Checked ? "menu-icon" : "cDisbaleIcon";

            #endregion

        }

        if (blnChecked == true)
        {
            btnCancel.Enabled = true;
            EnableFields();
        }
        else
        {
            // btnCancel_Click does not use its arguments, so passing nulls is enough to reset
            // every row.
            btnCancel_Click(null, null);
        }

    }

    /// <summary>
    /// Switches the header and every data row from the display cells to the material and
    /// access-card textboxes. Each call reloads both textboxes from the display cells, replacing
    /// anything typed earlier.
    /// </summary>
    private void EnableFields()
    {
        GridView1.HeaderRow.Cells[ctxtMaterial].Visible = true;
        GridView1.HeaderRow.Cells[cVisiterMaterial].Visible = false;

        GridView1.HeaderRow.Cells[ctxtAccessCard].Visible = true;
        GridView1.HeaderRow.Cells[cAccessCardNo].Visible = false;
        
        TextBox t1;
        TextBox t2;
     

        for (int row = 0; row < GridView1.Rows.Count; row++)
        {

            t1 = (TextBox)GridView1.Rows[row].FindControl("txtMaterial");
            t2 = (TextBox)GridView1.Rows[row].FindControl("txtAccessCardNo");
            // A disabled checkbox cell marks a row that is already entered or still awaiting OTP
            // verification. Its boxes are shown greyed and read-only.
            if (GridView1.Rows[row].Cells[0].Enabled == false)
            {
                t1.Enabled = false;
                t1.BackColor = Color.LightGray;

                t2.Enabled = false;
                t2.BackColor = Color.LightGray;
               
            }
        
            t1.Text = Server.HtmlDecode(GridView1.Rows[row].Cells[cVisiterMaterial].Text); ;
            t2.Text = Server.HtmlDecode(GridView1.Rows[row].Cells[cAccessCardNo].Text);
          
            GridView1.Rows[row].Cells[ctxtMaterial].Visible = true;
            GridView1.Rows[row].Cells[cVisiterMaterial].Visible = false;

            GridView1.Rows[row].Cells[ctxtAccessCard].Visible = true;
            GridView1.Rows[row].Cells[cAccessCardNo].Visible = false;
           
        }

    }

  /// <summary>
  /// When the header box is ticked, only rows whose checkbox is enabled are ticked, so locked rows
  /// stay out of the save. When it is unticked, every row is cleared and the display columns are
  /// restored.
  /// </summary>
  protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int row = 0;
        CheckBox l = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

        if (l.Checked == true)
        {
            #region "Grid"

            for (row = 0; row < GridView1.Rows.Count; row++)
            {
                #region "Item"

                l = (CheckBox)GridView1.Rows[row].FindControl("chkItem");
                // Disabled checkboxes are skipped, so rows already entered or not yet OTP-verified
                // cannot be selected in bulk.
                if (l.Enabled == true)
                {
                    l.Checked = true;
                    GridView1.Rows[row].Cells[2].Enabled = true;

                    LinkButton l1 = (LinkButton)GridView1.Rows[row].FindControl("btnAddInfo");
                    l1.CssClass = "menu-icon";

                    btnCancel.Enabled = true;
                }
                #endregion

            }
            // Called even when no row was enabled, so the textbox columns still replace the
            // display columns.
            EnableFields();

            #endregion
        }
        else if (l.Checked == false)
        {
            #region "Grid"

            // Here l refers to the header checkbox from above. Each row is unticked regardless of
            // whether its checkbox is enabled.
            for (row = 0; row < GridView1.Rows.Count; row++)
            {
                #region "Item"

                l = (CheckBox)GridView1.Rows[row].FindControl("chkItem");
                l.Checked = false;
                GridView1.Rows[row].Cells[ctxtMaterial].Visible = false;
                GridView1.Rows[row].Cells[cVisiterMaterial].Visible = true;

                GridView1.Rows[row].Cells[ctxtAccessCard].Visible = false;
                GridView1.Rows[row].Cells[cAccessCardNo].Visible = true;
                GridView1.Rows[row].Cells[2].Enabled = l.Checked;

                LinkButton l1 = (LinkButton)GridView1.Rows[row].FindControl("btnAddInfo");
                l1.CssClass = "cDisbaleIcon";

                #endregion

            }
        

            GridView1.HeaderRow.Cells[ctxtMaterial].Visible = false;
            GridView1.HeaderRow.Cells[cVisiterMaterial].Visible = true;
            GridView1.HeaderRow.Cells[ctxtAccessCard].Visible = false;
            GridView1.HeaderRow.Cells[cAccessCardNo].Visible = true;

            btnCancel.Enabled = false;
            #endregion
        }
    }

    /// <summary>
    /// Returns the grid to display mode. It unticks the header box and all rows, shows the material
    /// and access-card text columns, disables the add-info cells and disables Cancel.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        int row = 0;
        CheckBox l = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        l.Checked = false;

        #region "Grid"

        for (row = 0; row < GridView1.Rows.Count; row++)
        {
            #region "Item"

            l = (CheckBox)GridView1.Rows[row].FindControl("chkItem");
            l.Checked = false;
            GridView1.Rows[row].Cells[ctxtMaterial].Visible = false;
            // The header cells are toggled inside the row loop, so on a page with no rows the
            // header keeps its current columns.
            GridView1.HeaderRow.Cells[ctxtMaterial].Visible = false;
            GridView1.Rows[row].Cells[cVisiterMaterial].Visible = true;
            GridView1.HeaderRow.Cells[cVisiterMaterial].Visible = true;
            
            GridView1.Rows[row].Cells[ctxtAccessCard].Visible = false;
            GridView1.HeaderRow.Cells[ctxtAccessCard].Visible = false;
            GridView1.Rows[row].Cells[cAccessCardNo].Visible = true;
            GridView1.HeaderRow.Cells[cAccessCardNo].Visible = true;
           
            GridView1.Rows[row].Cells[2].Enabled = l.Checked;

            LinkButton l1 = (LinkButton)GridView1.Rows[row].FindControl("btnAddInfo");
            l1.CssClass = l.Checked ? "menu-icon" : "cDisbaleIcon";

            #endregion

        }
        #endregion

        btnCancel.Enabled = false;

    }

    /// <summary>
    /// The theme has to be set in PreInit for ASP.NET to apply it to this request.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

  

    /// <summary>
    /// Builds a shorter payload for the selected row and writes a script that opens
    /// VisiterPass.aspx in a popup window, passing the encoded payload as Paralist. The selection
    /// is cleared afterwards so the same row can be selected again.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        StringBuilder str = new StringBuilder();
        StringBuilder str1 = new StringBuilder();

        if (GridView1.SelectedIndex != -1)
        {
            str1.Append("../MISHR/VisiterPass.aspx");
            str1.Append("?Paralist=");
            str.Append("$mVName$" + GridView1.Rows[GridView1.SelectedIndex].Cells[cVisiterName].Text);
            str.Append("$mOrg$" + GridView1.Rows[GridView1.SelectedIndex].Cells[cOrgName].Text);
            str.Append("$mLoc$" + GridView1.Rows[GridView1.SelectedIndex].Cells[cOrgLocation].Text);
            str.Append("$mCPerson$" + GridView1.Rows[GridView1.SelectedIndex].Cells[cEmp_name].Text);
            str.Append("$mMaterial$" + GridView1.Rows[GridView1.SelectedIndex].Cells[cVisiterMaterial].Text);
            str.Append("$mPurpose$" + GridView1.Rows[GridView1.SelectedIndex].Cells[cVisitPurpose].Text);
            str.Append("$mIntime$" + GridView1.Rows[GridView1.SelectedIndex].Cells[cActInTime].Text);
            str.Append("$mVisitorId$" + GridView1.Rows[GridView1.SelectedIndex].Cells[cReqId].Text);
            str.Append("$mAccessCard$" + GridView1.Rows[GridView1.SelectedIndex].Cells[cAccessCardNo].Text);

            // Response.Write puts the script into the output ahead of the page markup.
            Response.Write("<script type='text/javascript'>" +  "  window.open('" + str1.ToString() + General.EncodeData(str.ToString()) + "','Visit','Top=100,Left=100,Width=435,Height=510,scrollbars=1');" +  "  </script>");

            GridView1.SelectedIndex = -1;
        }
    }

    protected void drpView_SelectedIndexChanged(object sender, EventArgs e)
    {
        changeview();
    }

    /// <summary>
    /// Central rebind. It reads the settings, binds SqlDataSource1 to today's log and, on the first
    /// request only, fills the branch list and the OTP flag. It then sets the filter expression and
    /// the update button's state from the selected view and branch.
    /// </summary>
    private void changeview()
    {
         objPayslipUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
         objPayslipUserSetUp.GetMISHRSett();

        hdnIsGrBr.Value = objPayslipUserSetUp.IsSupGRBR;
        hdnIsAccessCard.Value = objPayslipUserSetUp.IsAccessCardGatePass;

        objVisiterlog = new BrasaRo.VisiterLog(Convert.ToString(Session["Provider"]));
        // When IsSupGRBR is "Y", the session restriction text from getGRBR is passed to both the
        // data load and the branch list.
        if (hdnIsGrBr.Value == "Y")
        {
            objVisiterlog.FillVisiterLogEnterance(ref SqlDataSource1, (DateTime.Today).Date, "0", false, "", getGRBR());
        }
        else
        {
            objVisiterlog.FillVisiterLogEnterance(ref SqlDataSource1, (DateTime.Today).Date, "0", false, "", "");
        }

        // Later postbacks reuse the branch items and the OTP flag already held in the page, so a
        // change in settings shows only on a fresh load.
        if (!IsPostBack)
        {
            if (objPayslipUserSetUp.IsSupGRBR == "Y")
           {            
               ddlBranch.DataSource = General.getDataTable(objVisiterlog.getBranch(General.GetCurrentEmp(), "I", getGRBR()));
           }
           else
           {
               ddlBranch.DataSource = General.getDataTable(objVisiterlog.getBranch(General.GetCurrentEmp(), "I", ""));
           }
            ddlBranch.DataTextField = "br_code";
            ddlBranch.DataValueField = "br_code";
            ddlBranch.DataBind();
            ddlBranch.Items.Insert(0, new ListItem("All", "All"));
            // A count above 1 means at least one real branch besides "All", so the list defaults
            // to the current employee's branch.
            if (ddlBranch.Items.Count > 1)
            {
                EmpInfo objEmpInfo;
                objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
                objEmpInfo.CallFill_EmpInfo(General.GetCurrentEmp());
                ddlBranch.SelectedValue = objEmpInfo.Branch;
            }

            hdnIsOTPAuthenticationVisitor.Value = objPayslipUserSetUp.OTPAuthenticationVisitor ;
        }

        // Doubles single quotes so the branch value stays inside the filter literal. For example,
        // A'B becomes 'A''B'.
        string strBranch = Convert.ToString(ddlBranch.SelectedValue).Replace("'", "''");

        // "In" keeps rows that have an in time, "Not In" rows without one, and "In & Out" rows
        // that have an out time; any other value keeps every row. Branch index 0 ("All") adds no
        // branch clause. Example: "Not In" with branch B1 gives "ActInTime IS NULL  and br_code =
        // 'B1'". Update is enabled only in the views that can list visitors not yet entered.
        if (drpView.SelectedValue == "In")
        {
            SqlDataSource1.FilterExpression = "ActInTime IS NOT NULL " + (ddlBranch.SelectedIndex != 0 ? " and " + @"br_code" + " = " + "'" + strBranch + "'" : "");
            btnUpdate.Enabled = false;
        }
        else if (drpView.SelectedValue == "Not In")
        {
            SqlDataSource1.FilterExpression = "ActInTime IS NULL " + (ddlBranch.SelectedIndex != 0 ? " and " + @"br_code" + " = " + "'" + strBranch + "'" : "");
            btnUpdate.Enabled = true;
        }
        else if (drpView.SelectedValue == "In & Out")
        {
            SqlDataSource1.FilterExpression = "ActOutTime IS NOT NULL " + (ddlBranch.SelectedIndex != 0 ? " and " + @"br_code" + " = " + "'" + strBranch + "'" : "");
            btnUpdate.Enabled = false;
        }
        else
        {
            SqlDataSource1.FilterExpression = (ddlBranch.SelectedIndex != 0 ? "  br_code" + " = " + "'" + strBranch + "'" : "");
            btnUpdate.Enabled = true;
        }
        // Cancel starts disabled after every rebind, because no row is ticked yet.
        btnCancel.Enabled = false;

    }

    /// <summary>
    /// Returns " AND &lt;AllowALL&gt; AND &lt;RestrictALL&gt;" built from the session values, but
    /// only when both are present. Otherwise it returns an empty string.
    /// </summary>
    private string getGRBR()
    {
        StringBuilder sb1=new StringBuilder();
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            sb1.Append(" AND ");
            sb1.Append(Convert.ToString(Session["AllowALL"]));
            sb1.Append(" AND ");
            sb1.Append(Convert.ToString(Session["RestrictALL"]));

        }
        return sb1.ToString();
    }



      protected void ddlBranch_SelectedIndexChanged(object sender, EventArgs e)
   {
        changeview();
    }

    #endregion

    #region OTP

    /// <summary>
    /// Finds the clicked row through the button's NamingContainer, generates a code and sends it
    /// through SaveOTP. On success it switches the row's multiview to the verify view.
    /// </summary>
    protected void btnSendOTP_Click(object sender, EventArgs e)
    {
        MultiView mv;
        string strOtp= GenerateOTP();

        Button bt = (Button)sender;
        GridViewRow row = (GridViewRow)bt.NamingContainer;
        int RowIndex = Convert.ToInt32(row.RowIndex);
        //Get MutiView Control
        mv = (MultiView)GridView1.Rows[RowIndex].FindControl("MultiView1");
       
        int ReqID = Convert.ToInt32(GridView1.Rows[RowIndex].Cells[cReqId].Text);
        string  VisitorNumber = Convert.ToString(GridView1.Rows[RowIndex].Cells[cVisitorMobile].Text);
         if (SaveOTP(strOtp, ReqID, VisitorNumber))
         {
             if (mv != null)
             {
                 mv.ActiveViewIndex = 1;  //Change View
             }

             Message.ShowSuccess(this, "OTP sent successfully!", "Success");
         }
         else
         {
             // A failure with a blank mobile cell, which renders as "&nbsp;", gets its own
             // message. Any other failure gets a generic one.
             if (VisitorNumber == "" || VisitorNumber == "&nbsp;")
             Message.ShowError(this, "* Visitor's Mobile Number Not Available.", "Error");
             else
             Message.ShowError(this, "* Something went wrong while Sending OTP", "Error");
         }

    }

    /// <summary>
    /// Compares the typed code with the stored value for the row's request. A null from getOTP is
    /// treated as a lookup failure and an empty string as an expired code. On a match the row's
    /// checkbox is enabled and the verified label replaces the OTP controls.
    /// </summary>
    protected void lnkVerify_Click(object sender, EventArgs e)
    {
        lblErrMsg.Text = "" ;        
        string getOTP;
        
        LinkButton bt = (LinkButton)sender;
        GridViewRow row = (GridViewRow)bt.NamingContainer;
        int RowIndex = Convert.ToInt32(row.RowIndex);
        
        TextBox lblOTP = (TextBox)GridView1.Rows[RowIndex].FindControl("txtOTP");
        MultiView mv = (MultiView)GridView1.Rows[RowIndex].FindControl("MultiView1");
        Label lblVerified = (Label)GridView1.Rows[RowIndex].FindControl("lblVerified");
        CheckBox l = (CheckBox)GridView1.Rows[RowIndex].FindControl("chkItem");

        int ReqID = Convert.ToInt32(GridView1.Rows[RowIndex].Cells[cReqId].Text);

        objVisiterlog = new BrasaRo.VisiterLog(Convert.ToString(Session["Provider"]));
        getOTP = objVisiterlog.getOTP(ReqID);

        if (getOTP != null)
        {
            if (getOTP == "")
            {
                Message.ShowError(this, "* OTP Expired Please Resend New OTP for Verification", "Error");
            }
            else if (lblOTP != null)
            {
                // The stored code is encoded, so it is decoded before comparing. The comparison is
                // exact, with no trimming, so " 1234" does not match "1234".
                if (lblOTP.Text == General.DecodeData(getOTP))
                {
                    if(mv != null && lblVerified != null)
                    {
                      
                        GridView1.Rows[RowIndex].Cells[0].Enabled = true;
                        l.Enabled = true;
                        mv.Visible = false;
                        lblVerified.Visible = true;
                        lblVerified.Text = "Verfied!";
                        lblVerified.ForeColor = Color.Green;

                    }
            
                }
                else {Message.ShowError(this, "* OTP Incorrect", "Error");}
            }
        }
        else
        {
            Message.ShowError(this, "* Something went worng while Verifing OTP!", "Error"); 
        }
    }

    /// <summary>
    /// Generates and sends a fresh code for the clicked row through SaveOTP. The multiview is left
    /// in its current view.
    /// </summary>
    protected void lnkResend_Click(object sender, EventArgs e)
    {
        LinkButton bt = (LinkButton)sender;
        GridViewRow row = (GridViewRow)bt.NamingContainer;
        int RowIndex = Convert.ToInt32(row.RowIndex);

        string strOtp = GenerateOTP();
        int ReqID = Convert.ToInt32(GridView1.Rows[RowIndex].Cells[cReqId].Text);
        string VisitorNumber = Convert.ToString(GridView1.Rows[RowIndex].Cells[cVisitorMobile].Text);

        if (SaveOTP(strOtp,ReqID,VisitorNumber))
        {
            Message.ShowSuccess(this, "OTP sent successfully!", "Success");
	    }
        else
        {
            Message.ShowError(this, "* Something went wrong while Sending OTP", "Error");
        }
    
    }

        /// <summary>
        /// Builds a 4-digit code from a cryptographic random source. Each 4-byte draw is reduced
        /// modulo 10 to pick a digit, and digits already in the code are redrawn, so all four are
        /// distinct. Example: draws 7, 3, 7, 1 give "731" after three picks, and the next distinct
        /// draw completes the code. There are 10×9×8×7 = 5040 possible codes.
        /// </summary>
        private string GenerateOTP()
        {
            string strOTP = string.Empty;
            string allowChar = "1234567890";

            int length = 4; //Length of OTP to be Generated
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                for (int i = 0; i < length; i++)
                {
                    string addedCharacter = string.Empty;
                    do
                    {
                        byte[] buffer = new byte[4];
                        rng.GetBytes(buffer);
                        int idx = (int)(BitConverter.ToUInt32(buffer, 0) % (uint)allowChar.Length);
                        addedCharacter = allowChar.ToCharArray()[idx].ToString();

                    } while (strOTP.IndexOf(addedCharacter) != -1);

                    strOTP = strOTP + addedCharacter;
                }
            }
            return strOTP.Trim();
        }

        /// <summary>
        /// Stores the encoded code against the request first and only then checks the mobile
        /// number. A blank or "&amp;nbsp;" number returns false even though a code was already
        /// saved. The result reflects only the save; the SendSMS call's outcome is not checked.
        /// </summary>
        private Boolean SaveOTP(string strOtp, int ReqID, string VisitorNumber)
        {
            bool bResult = false;
            
                objVisiterlog = new BrasaRo.VisiterLog(Convert.ToString(Session["Provider"]));
                // Default message text, passed to GetSMSTemplate with the trimmed MailUrl value
                // before sending.
                string strSMS = "Your One Time Authentication Code is " + strOtp;
                bResult = objVisiterlog.SaveVisitorOTP(General.EncodeData(strOtp), ReqID);
                if (bResult)
                {
                    

                    objPayslipUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                    objPayslipUserSetUp.WebUserSetup();

                    if (VisitorNumber.Trim() != "" && VisitorNumber.Trim() != "&nbsp;")
                    {
                        objPayslipUserSetUp.GetOtherWebUserSetup();
                        // GetOtherWebUserSetup runs first to load the values used here: the
                        // template source and the SMS url, sender and credentials.
                        strSMS = GlobalFunctions.GetSMSTemplate(Convert.ToString(objPayslipUserSetUp.MailUrl ?? "").Trim(), strSMS);
                        GlobalFunctions.SendSMS(objPayslipUserSetUp.SMSUrl, objPayslipUserSetUp.SMSSender, objPayslipUserSetUp.SMSUserId, objPayslipUserSetUp.SMSPassword, VisitorNumber, strSMS);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    bResult = false;
                }

            return bResult;
        
        }


        #endregion

    #region Additional Info

     /// <summary>
     /// Shared by changeview and SaveOTP, and recreated by each of them before use.
     /// </summary>
     HRUserSetup.PayslipUserSetUp objPayslipUserSetUp = null;
     /// <summary>
     /// Loads the stored extra details for the clicked row's request into the popup controls and
     /// shows the popup. The request id is kept in hdnReqId so that btnSave_Click saves to the same
     /// request.
     /// </summary>
     protected void btnAddInfo_Click(object sender, EventArgs e)
     {
         LinkButton bt = (LinkButton)sender;
         GridViewRow row = (GridViewRow)bt.NamingContainer;
         int RowIndex = Convert.ToInt32(row.RowIndex);

         int Reqid = Convert.ToInt32(GridView1.Rows[RowIndex].Cells[cReqId].Text);
         hdnReqId.Value=Reqid.ToString();
         objVisiterlog = new BrasaRo.VisiterLog(Convert.ToString(Session["Provider"]));
         objVisiterlog.GetVisitorAddInfo(Reqid);

         // Shows the stored temperature with two decimals. For example, 98.6 is shown as "98.60".
         txtBodyTemp.Text = string.Format("{0:0.00}", Convert.ToDecimal(string.Concat(objVisiterlog.BodyTemp)));
         string symptom = Convert.ToString(objVisiterlog.Symptoms ?? "");
         string disease = Convert.ToString(objVisiterlog.DiseaseInfo ?? "");
         txtCurrAdd.Text = Convert.ToString(objVisiterlog.CurrAddress ?? "");
         txtCurrArea.Text = Convert.ToString(objVisiterlog.CurrArea ?? "");
         txtCurrPin.Text = Convert.ToString(objVisiterlog.CurrPin ?? "");
         txtAddInfo.Text = Convert.ToString(objVisiterlog.AddInfo ?? "");
         // Val reads the leading number of the text and returns 0 for empty text. A null flag
         // therefore selects the "0" item, and a stored 1 selects "1".
         ddlCovid.SelectedValue = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(string.Concat(objVisiterlog.IsCovid19)));
         ddlContainmentZone.SelectedValue=Convert.ToString(Microsoft.VisualBasic.Conversion.Val(string.Concat(objVisiterlog.IsContainmentzone)));
         ddlOtherStateVisitor.SelectedValue=Convert.ToString(Microsoft.VisualBasic.Conversion.Val(string.Concat(objVisiterlog.IsOtherStateVisitor)));
         lblAddInfoName.Text=Server.HtmlDecode(GridView1.Rows[RowIndex].Cells[cVisiterName].Text);
         // An item is selected when its value occurs anywhere in the stored comma-joined text.
         foreach (var item in chkSymptom.Items)
         {
             ListItem temp = (ListItem)item;
             temp.Selected=symptom.Contains(temp.Value);
         }

         foreach (var item in chkDiseases.Items)
         {
             ListItem temp = (ListItem)item;
             temp.Selected = disease.Contains(temp.Value);
         }
         ShowModalPopup();
     }
     /// <summary>
     /// Makes the popup visible first so that validation errors appear over it. Checks run in this
     /// order: blank temperature, negative, above 120, number format, and additional info over 2000
     /// characters. Val reads only the leading number, so "99abc" passes the range checks but fails
     /// the format check.
     /// </summary>
     protected void btnSave_Click(object sender, EventArgs e)
     {
         try
         {
             pnlModalPopup.Visible = true;
             string strBodyTemp=txtBodyTemp.Text;
             // Accepts digits with at most one "." or "," followed by more digits. "100.00" and
             // "98,6" pass; ".5" and "5." fail.
             Regex reg = new Regex(@"^\d+([\.\,]?\d+)?$");
             if (strBodyTemp.Trim() == "")
             {
                 Message.ShowError(this, "*Body Temperature can not be blank.", "Error");
                 return;
             }
             if (Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(strBodyTemp)) < 0)
             {
                 Message.ShowError(this, "*Body Temperature can not be negative.", "Error");
                 return;
             }
             if (Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(strBodyTemp)) > Convert.ToDecimal(120))
             {
                 Message.ShowError(this, "* Body Temperature can not be greater than " + Convert.ToString(120), "Error");
                 return;
             }
             if (Convert.ToString(strBodyTemp).Trim() != "" && !reg.IsMatch(Convert.ToString(strBodyTemp).Trim()))
             {
                 Message.ShowError(this, "* Body Temperature should be Decimal/Number only (e.g 100.00).", "Error");
                 return;
             }
             if (txtAddInfo.Text.Trim().Length > 2000)
             {
                 Message.ShowError(this, "*Additional Information can not be more than 2000 characters.", "Error");
                 return;
             }
            // Selected values are joined with commas. For example, items 1 and 3 give "1,3", which
            // btnAddInfo_Click later matches against item values.
            string symptomSelectedValues = string.Join(",", chkSymptom.Items.Cast<ListItem>().Where(x => x.Selected).Select(x => x.Value).ToList().ToArray());
            string diseaseSelectedValues = string.Join(",", chkDiseases.Items.Cast<ListItem>().Where(x => x.Selected).Select(x => x.Value).ToList().ToArray());

             objVisiterlog = new BrasaRo.VisiterLog(Convert.ToString(Session["Provider"]));
             if (txtBodyTemp.Text.Trim() != "")
             {
                 objVisiterlog.BodyTemp = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtBodyTemp.Text ?? ""));
             }
             objVisiterlog.Symptoms = symptomSelectedValues;
             objVisiterlog.DiseaseInfo = diseaseSelectedValues;
             objVisiterlog.CurrAddress = txtCurrAdd.Text.Trim();
             objVisiterlog.CurrArea = txtCurrArea.Text.Trim();
             objVisiterlog.CurrPin = txtCurrPin.Text.Trim();
             objVisiterlog.AddInfo = txtAddInfo.Text.Trim();
             // Convert.ToByte throws if a dropdown value is not a number from 0 to 255. The catch
             // below turns that into the generic error.
             objVisiterlog.IsCovid19 = Convert.ToByte(ddlCovid.SelectedValue);
             objVisiterlog.IsContainmentzone = Convert.ToByte(ddlContainmentZone.SelectedValue);
             objVisiterlog.IsOtherStateVisitor = Convert.ToByte(ddlOtherStateVisitor.SelectedValue);
             // The request id comes from the hidden field set by btnAddInfo_Click. Val gives 0
             // when the field is empty.
             if (!objVisiterlog.UpdateAddInfo(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnReqId.Value ?? ""))))
             {
                 Message.ShowError(this, "*Something went wrong.", "Error");
                 return;
             }
            // The popup closes only after a successful save. On every failure path it stays open
            // with the entered values.
            pnlModalPopup.Visible = false;
        }
    
             catch (Exception)
         {
             // Any exception during validation or save, such as a failed conversion, is shown as
             // the same generic message while the popup stays open.
             Message.ShowError(this, "*Something went wrong.", "Error");
             return;
         }
        
     }

    /// <summary>
    /// Page_Load hides the panel on every request, so this has to be called again in each request
    /// where the popup should appear.
    /// </summary>
    private void ShowModalPopup()
    {
        this.pnlModalPopup.Visible = true;
    }

    
     #endregion

}
