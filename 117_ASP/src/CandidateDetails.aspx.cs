/*
 * Runs a recruitment page that lists candidates in a grid (view 0 of MultiView1) and edits one
 * candidate in a form (view 1). Every handler builds a fresh CandidateMaster from
 * Session["Provider"] for its data work. Selecting a row loads the candidate, and CallFill copies
 * its values into the form. Saving validates status and offer documents, builds a new
 * CandidateMaster from the form and hidden fields, calls SaveCanInfo and rebinds the grid through
 * FillGrid. Hidden fields carry ids, flags and upload state across postbacks, and lookup text
 * boxes hold "Name-Id" text that the ValueChanged handlers split back into ids. Exceptions go into
 * GlobalFunctions.gException followed by a redirect to the error page.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;

using SpineCommon;
using CyleZa;

#region Recr_CandidateDetails
public partial class Recr_CandidateDetails : System.Web.UI.Page
{
    #region Fields

    /// <summary>
    /// Created only in txtJoinDt_TextChanged, where it supplies the confirmation month count when
    /// the web payroll database is not in use.
    /// </summary>
    private HRUserSetup.PayslipUserSetUp objPayslipUserSetUp = null;
    /// <summary>
    /// Shared by the handlers within one request and replaced by nearly each of them with a new
    /// instance. CallFill reads whatever instance gvCanDetails_SelectedIndexChanged has just
    /// loaded, so it must run after that load.
    /// </summary>
    private CandidateMaster objCan = null;

    /// <summary>
    /// These constants name grid cell positions. The row handlers use the same positions as literal
    /// indexes (2 for the candidate id, 13 for the join date, 14 to 17 for the flag and status
    /// columns), so a change to the column order must update both.
    /// </summary>
    const byte mChk = 0;
    const byte mSelect = 1;
    const byte mCanid = 2;
    const byte mCanName = 3;
    const byte mEmp_t_code = 4;
    const byte mgr_code = 5;
    const byte mbr_code = 6;
    const byte mdept = 7;
    const byte mDesigName = 8;
    const byte mDivisionName = 9;
    const byte mUnitName = 10;
    const byte mCategoryName = 11;
    const byte mGroupName = 12;
    const byte mdo_join = 13;
    const byte mtrFlag = 14;
    const byte mIsJoined = 15;
    const byte mIsOfferAccepted = 16;
    const byte mOfferLeter = 17;
    const byte mPF = 18;
    const byte mPT = 19;
    const byte mESIC = 20;

    /// <summary>
    /// Relative folder passed to General.GetUserDataPath when saving, checking and deleting offer
    /// documents, and prefixed to the file name in the download link.
    /// </summary>
    private string Recr_OfferAccepted = "/Recruitment/OfferLetter/";

    #endregion

    #region Events

    #region Pre-InitEvent

    /// <summary>
    /// Page.Theme can only be assigned in PreInit or earlier, so the theme is loaded here rather
    /// than in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Theme = General.LoadTheme();
    }

    #endregion

    #region Page-Load
    /// <summary>
    /// Message labels are cleared on every request. The first request also refreshes join status,
    /// binds the grid, fills the two dropdowns and hides the offer-upload controls.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblerr.Text = "";
        if (!IsPostBack)
        {
            
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            gvCanDetails.PageSize = General.GridPageSize;
            // Runs before FillGrid so the first grid binding already shows the refreshed join
            // status.
            UpdateIsJoinStatus();
            FillGrid();

            // "0" marks add mode; gvCanDetails_SelectedIndexChanged sets it to "1" for edit mode.
            hdnAddEditFlag.Value = "0";
            // The client script receives the text box's rendered ClientID, because the server id
            // differs from the id in the page.
            txtRemark.Attributes.Add("onkeyup", "keyPressChk('" + txtRemark.ClientID + "')");

            // The values 0, 1 and 2 match the text mapping in gvCanDetails_RowDataBound and the
            // status words handled in FillGrid.
            drpIsJoined.Items.Clear();
            drpIsJoined.Items.Add(new ListItem("Not Yet", "0"));
            drpIsJoined.Items.Add(new ListItem("Joined", "1"));
            drpIsJoined.Items.Add(new ListItem("Not Joining", "2"));
            MultiView1.ActiveViewIndex = 0;

            DrpIsOfferAccepted.Items.Clear();
            // A blank first item lets "no answer" stay selectable. It lines up with the blank text
            // the grid shows for values other than "1" and "0".
            DrpIsOfferAccepted.Items.Add(new ListItem("", ""));
            DrpIsOfferAccepted.Items.Add(new ListItem("Yes", "1"));
            DrpIsOfferAccepted.Items.Add(new ListItem("No", "0"));
            // The upload area stays hidden until the offer dropdown is set to Yes or a loaded
            // candidate already has an accepted offer.
            fluIsofferAccepted.Visible = false;
            imgDelFile.Visible = false;
            lnktxt_ResumeFile.Visible = false;
            lblofferleter.Visible = false;
            // set filter condition
            if (General.IsWebPayrollDB())
            {
                // The filter text is kept in a hidden field, so it travels with the page on each
                // postback.
                hdnFilterCond.Value = "IsRetire=0";
            }
            else
                hdnFilterCond.Value = "";
        }
    }

    #endregion

    #region Select-Header
    /// <summary>
    /// Checking the header box ticks only rows whose first cell is enabled, so rows that
    /// RowDataBound disabled (TrFlag not "0") stay unticked. Unchecking clears every row on the
    /// page.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int iCtr = 0;
        // chkSel first holds the header box; the loops then reuse the same variable for each row's
        // box.
        CheckBox chkSel = (CheckBox)gvCanDetails.HeaderRow.FindControl("chkAll");

        if (chkSel.Checked)
        {

            for (iCtr = 0; iCtr < gvCanDetails.Rows.Count; iCtr++)
            {
                chkSel = (CheckBox)gvCanDetails.Rows[iCtr].FindControl("chkItem");
                if (gvCanDetails.Rows[iCtr].Cells[0].Enabled)
                {
                    chkSel.Checked = true;
                }
            }
        }
        else if (!chkSel.Checked)
        {
            for (iCtr = 0; iCtr < gvCanDetails.Rows.Count; iCtr++)
            {
                chkSel = (CheckBox)gvCanDetails.Rows[iCtr].FindControl("chkItem");
                chkSel.Checked = false;
            }
        }
    }

    #endregion

    #region Select-Command
    /// <summary>
    /// The candidate id comes from hidden cell 2 of the selected row. The loaded record fills the
    /// hidden id fields, and the stored document name is kept only when the offer-accepted value is
    /// "1". CallFill then copies everything to the form, and the page switches to edit view.
    /// </summary>
    protected void gvCanDetails_SelectedIndexChanged(object sender, EventArgs e)
    {
        objCan = new CandidateMaster(Convert.ToString(Session["Provider"]));
        try
        {
            // Clears the form first, because CallFill sets designation, division, unit, category,
            // group and dates only when they have values. Without this step those fields would
            // keep the previously shown candidate's data.
            emptyFill();
            objCan.CallfillCanDetails(Convert.ToInt32(gvCanDetails.SelectedRow.Cells[2].Text), "N");
            hdnCandidateID.Value = Convert.ToString(objCan.CandidateID);
            HdnCompId.Value = Convert.ToString(objCan.CompId);

            // The raw offer-accepted value decides whether hdnUploadedFile gets the stored
            // document name, which ShowDocLink later uses to build the view link.
            isUploadfileNo.Value = Convert.ToString(objCan.isOfferAccepted ?? "");
            if (isUploadfileNo.Value == "1")
            {
                hdnUploadedFile.Value = Convert.ToString(objCan.isOfferAcceptedDoc ?? "");
            }
            else
            {
                hdnUploadedFile.Value = "";
            }
            CallFill();
            hdnAddEditFlag.Value = "1";
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    #endregion

    #region CallFill
    /// <summary>
    /// Lookup fields are shown as "Name-Id", for example "Sales-12", which the ValueChanged
    /// handlers and save split back into ids. When TrFlag is 1 the candidate is shown read-only.
    /// </summary>
    private void CallFill()
    {
        try
        {
            // The candidate id is appended after a hyphen, so this box follows the same "Name-Id"
            // pattern as the lookup fields.
            txtCanName.Text = Convert.ToString(objCan.CanName) + "-" + objCan.CandidateID;
            txtCompName.Text = Convert.ToString(objCan.CompName) + "-" + objCan.CompId;
            txtGrade.Text = Convert.ToString(objCan.gr_code ?? "");
            HdnGrade.Value = Convert.ToString(objCan.gr_code ?? "");
            txtDept.Text = Convert.ToString(objCan.dept ?? "");
            HdnDept.Value = Convert.ToString(objCan.dept ?? "");
            txtBranch.Text = Convert.ToString(objCan.br_code ?? "");
            HdnBranch.Value = Convert.ToString(objCan.br_code ?? "");

            // An id that is missing or not above zero leaves the box and hidden field as emptyFill
            // cleared them.
            if (objCan.DesigId.HasValue && objCan.DesigId.Value > 0)
            {
                txtDesigName.Text = Convert.ToString(objCan.DesigName ?? "") + "-" + objCan.DesigId;
                HdnDesigId.Value = Convert.ToString(objCan.DesigId);
            }
            txtCanCode.Text = Convert.ToString(objCan.CanCode ?? "");

            // Each date uses display style 6 of FormatDate, and a null date leaves its box blank.
            if (objCan.do_join.HasValue)
            {
                txtJoinDt.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(objCan.do_join), 6);
            }
            if (objCan.date_cm.HasValue)
            {
                txtCnfm.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(objCan.date_cm), 6);
            }
            if (objCan.ProbDate.HasValue)
            {
                txtProbDt.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(objCan.ProbDate), 6);
            }
            // IsJoined must be 0, 1 or 2 to match a dropdown item, because setting SelectedValue
            // to a value missing from the list raises an exception.
            drpIsJoined.SelectedValue = Convert.ToString(objCan.IsJoined);
            // Conversion.Val turns a null amount, which converts to "", into 0, so a missing cost
            // shows as "0" rather than blank.
            txtRecrCost.Text = Convert.ToString(Conversion.Val(Convert.ToString(objCan.RecrCost)));
            txtConsultFee.Text = Convert.ToString(Conversion.Val(Convert.ToString(objCan.ConsultFee)));
            txtJoinBonus.Text = Convert.ToString(Conversion.Val(Convert.ToString(objCan.JoinBonus)));
            txtShiftCharge.Text = Convert.ToString(Conversion.Val(Convert.ToString(objCan.ShiftCharge)));
            txtRemark.Text = objCan.Remark;
            // Only the stored value 1 ticks a box; 0, null or any other value leaves it unticked.
            chkPTFlag.Checked = objCan.lab_flag == 1;
            chkESICFlag.Checked = objCan.esic_flag == 1;
            chkPFFlag.Checked = objCan.pf_flag == 1;

            if (objCan.DivisionId.HasValue && objCan.DivisionId.Value > 0)
            {
                txtDivision.Text = Convert.ToString(objCan.DivisionName ?? "") + "-" + objCan.DivisionId;
                HdnDivisionId.Value = Convert.ToString(objCan.DivisionId);
            }
            if (objCan.UnitID.HasValue && objCan.UnitID.Value > 0)
            {
                txtUnit.Text = Convert.ToString(objCan.UnitName ?? "") + "-" + objCan.UnitID;
                HdnUnitId.Value = Convert.ToString(objCan.UnitID);
            }
            if (objCan.CategoryID.HasValue && objCan.CategoryID.Value > 0)
            {
                txtCategory.Text = Convert.ToString(objCan.CategoryName ?? "") + "-" + objCan.CategoryID;
                HdnCategoryId.Value = Convert.ToString(objCan.CategoryID);
            }
            if (objCan.GroupId.HasValue && objCan.GroupId.Value > 0)
            {
                txtGroup.Text = Convert.ToString(objCan.GroupName ?? "") + "-" + objCan.GroupId;
                HdnGroupId.Value = Convert.ToString(objCan.GroupId);
            }

            // The value "1", "0" or "" must match one of the items added in Page_Load.
            DrpIsOfferAccepted.SelectedValue = Convert.ToString(objCan.isOfferAccepted ?? "");
            // For an accepted offer the file picker is shown but disabled, and ShowDocLink adds
            // the view link and delete button for the stored document.
            if (Conversion.Val(objCan.isOfferAccepted ?? "") == 1)
            {
                fluIsofferAccepted.Enabled = false;
                fluIsofferAccepted.Visible = true;
                lnktxt_ResumeFile.Visible = true;
                imgDelFile.Visible = true;
                lblofferleter.Visible = true;
                ShowDocLink();
            }
            else
            {
                fluIsofferAccepted.Visible = false;
                lnktxt_ResumeFile.Visible = false;
                imgDelFile.Visible = false;
                lblofferleter.Visible = false;
            }

            // Val makes a missing vacancy id "0". btnSave_Click passes this value to
            // ValidatePreJoinEntry when the candidate is marked joined.
            hdnVacancyId.Value = Convert.ToString(Conversion.Val(Convert.ToString(objCan.VacancyId)));
            // Kept for btnSave_Click, which writes it back only when the candidate is marked
            // joined.
            hdnTrFlag.Value = Convert.ToString(objCan.TrFlag);

            // Transferred candidates are read-only
            bool lEditable = objCan.TrFlag != 1;
            // The lookup image controls and buttons below are hidden as well, so picker values
            // cannot be changed on a read-only record.
            txtCanName.Enabled = lEditable;
            txtCompName.Enabled = lEditable;
            txtGrade.Enabled = lEditable;
            txtDept.Enabled = lEditable;
            txtBranch.Enabled = lEditable;
            txtDesigName.Enabled = lEditable;
            txtCanCode.Enabled = lEditable;
            txtJoinDt.Enabled = lEditable;
            txtCnfm.Enabled = lEditable;
            txtProbDt.Enabled = lEditable;
            txtRecrCost.Enabled = lEditable;
            txtConsultFee.Enabled = lEditable;
            txtJoinBonus.Enabled = lEditable;
            txtShiftCharge.Enabled = lEditable;
            txtRemark.Enabled = lEditable;
            txtDivision.Enabled = lEditable;
            txtUnit.Enabled = lEditable;
            txtCategory.Enabled = lEditable;
            txtGroup.Enabled = lEditable;
            chkPTFlag.Enabled = lEditable;
            chkESICFlag.Enabled = lEditable;
            chkPFFlag.Enabled = lEditable;
            Img2.Visible = lEditable;
            Img6.Visible = lEditable;
            Img3.Visible = lEditable;
            Img1.Visible = lEditable;
            Img4.Visible = lEditable;
            Img5.Visible = lEditable;
            ImgDivision.Visible = lEditable;
            ImgUnit.Visible = lEditable;
            ImgCategory.Visible = lEditable;
            ImgGroup.Visible = lEditable;
            From.Visible = lEditable;
            ImageButton1.Visible = lEditable;
            ImageButton2.Visible = lEditable;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    #endregion

    #region GridDataBound
    /// <summary>
    /// An empty result shows an info popup; otherwise the inline message label is cleared.
    /// </summary>
    protected void gvCanDetails_DataBound(object sender, EventArgs e)
    {
        if (gvCanDetails.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }

    }

    #endregion

    #region GridRowDataBound
    /// <summary>
    /// A row with RowIndex -1 takes the header branch. Header cells hold the data field names,
    /// which are mapped to captions and widths. Data rows have their codes turned into words and
    /// helper columns hidden.
    /// </summary>
    protected void gvCanDetails_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        #region Headerrow

        if (e.Row.RowIndex == -1)
        {
            // The search-field list is built only once, while empty. Each Insert(0) puts the new
            // item on top, so the list ends up in reverse column order: columns canname,
            // emp_t_code give Code first, then Name.
            if (cboFields.Items.Count == 0)
            {
                for (int iCtr = 0; iCtr < e.Row.Cells.Count; iCtr++)
                {
                    // Cells whose text is "&nbsp;" have no field name and are skipped.
                    if (e.Row.Cells[iCtr].Text != "&nbsp;")
                    {
                        switch (e.Row.Cells[iCtr].Text.ToLower())
                        {
                            case "canname":
                                cboFields.Items.Insert(0, "Name");
                                cboFields.Items[0].Value = "canname";
                                break;
                            case "emp_t_code":
                                cboFields.Items.Insert(0, "Code");
                                cboFields.Items[0].Value = "emp_t_code";
                                break;
                            case "gr_code":
                                cboFields.Items.Insert(0, "Grade");
                                cboFields.Items[0].Value = "gr_code";
                                break;
                            case "br_code":
                                cboFields.Items.Insert(0, "Branch");
                                cboFields.Items[0].Value = "br_code";
                                break;
                            case "dept":
                                cboFields.Items.Insert(0, "Department");
                                cboFields.Items[0].Value = "dept";
                                break;
                            case "designame":
                                cboFields.Items.Insert(0, "Designation");
                                cboFields.Items[0].Value = "designame";
                                break;
                            case "divisionname":
                                cboFields.Items.Insert(0, "Division");
                                cboFields.Items[0].Value = "divisionname";
                                break;
                            case "unitname":
                                cboFields.Items.Insert(0, "Unit");
                                cboFields.Items[0].Value = "unitname";
                                break;
                            case "categoryname":
                                cboFields.Items.Insert(0, "Category");
                                cboFields.Items[0].Value = "categoryname";
                                break;
                            case "groupname":
                                cboFields.Items.Insert(0, "Project");
                                cboFields.Items[0].Value = "groupname";
                                break;
                            case "do_join":
                                cboFields.Items.Insert(0, "Join Date");
                                cboFields.Items[0].Value = "do_join";
                                break;
                            case "isjoined":
                                cboFields.Items.Insert(0, "Joined");
                                cboFields.Items[0].Value = "IsJoined";
                                break;
                            case "isofferaccepted":
                                cboFields.Items.Insert(0, "Offer Accepted");
                                cboFields.Items[0].Value = "IsofferAccepted";
                                break;
                        }
                    }
                }
            }
            // Runs on every header binding. It renames captions and hides the candidateid, trflag
            // and offerleter header cells so the header stays aligned with the data cells hidden
            // below.
            for (int iCtr = 0; iCtr < e.Row.Cells.Count; iCtr++)
            {
                switch (e.Row.Cells[iCtr].Text.ToLower())
                {
                    case "candidateid":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "canname":
                        e.Row.Cells[iCtr].Text = "Name";
                        e.Row.Cells[iCtr].Width = new Unit(150, UnitType.Pixel);
                        break;
                    case "emp_t_code":
                        e.Row.Cells[iCtr].Text = "Code";
                        e.Row.Cells[iCtr].Width = new Unit(50, UnitType.Pixel);
                        break;
                    case "gr_code":
                        e.Row.Cells[iCtr].Text = "Grade";
                        e.Row.Cells[iCtr].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "br_code":
                        e.Row.Cells[iCtr].Text = "Branch";
                        e.Row.Cells[iCtr].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "designame":
                        e.Row.Cells[iCtr].Text = "Designation";
                        e.Row.Cells[iCtr].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "dept":
                        e.Row.Cells[iCtr].Text = "Department";
                        e.Row.Cells[iCtr].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "divisionname":
                        e.Row.Cells[iCtr].Text = "Division";
                        e.Row.Cells[iCtr].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "unitname":
                        e.Row.Cells[iCtr].Text = "Unit";
                        e.Row.Cells[iCtr].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "categoryname":
                        e.Row.Cells[iCtr].Text = "Category";
                        e.Row.Cells[iCtr].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "groupname":
                        e.Row.Cells[iCtr].Text = "Project";
                        e.Row.Cells[iCtr].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "do_join":
                        e.Row.Cells[iCtr].Text = "Join Date";
                        e.Row.Cells[iCtr].Width = new Unit(60, UnitType.Pixel);
                        break;
                    case "trflag":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "isjoined":
                        e.Row.Cells[iCtr].Text = "Joined";
                        break;
                    case "isofferaccepted":
                        e.Row.Cells[iCtr].Text = "Offer Accepted";
                        break;
                    case "offerleter":
                        e.Row.Cells[iCtr].Visible = false;
                        break;
                    case "lab_flag":
                        e.Row.Cells[iCtr].Text = "PT Flag";
                        break;
                    case "esic_flag":
                        e.Row.Cells[iCtr].Text = "ESIC Flag";
                        break;
                    case "pf_flag":
                        e.Row.Cells[iCtr].Text = "PF Flag";
                        break;


                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // The id cell is hidden but keeps its text, which the next step and the row handlers
            // still read.
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);

            // Appends a "View Details" link to the name cell that calls the client-side
            // ShowCanDetails function with this row's candidate id.
            e.Row.Cells[3].Text += "<br/><a href='#' class='canA' onclick='ShowCanDetails(" + e.Row.Cells[2].Text + ")'>View Details</a>";

            // An empty bound cell renders as "&nbsp;", which cannot be parsed as a date, so only
            // real values are reformatted.
            if (e.Row.Cells[13].Text != "&nbsp;")
            {
                e.Row.Cells[13].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[13].Text), 6);
            }

            // Edit/Delete Enable/Disable settings based On TrFlag column

            if (e.Row.Cells[14].Text == "0")
            {
                // TrFlag "0" enables the checkbox and select cells. Any other value disables only
                // the checkbox cell and greys the row, and chkAll_CheckedChanged skips rows
                // disabled this way.
                e.Row.Cells[0].Enabled = true;
                e.Row.Cells[1].Enabled = true;
            }
            else
            {
                e.Row.Cells[0].Enabled = false;
                e.Row.BackColor = System.Drawing.Color.LightGray;
            }
            e.Row.Cells[13].Wrap = false;
            // Hidden only after its value has been read for the enable decision above.
            e.Row.Cells[14].Visible = false;
            // "1" shows as Joined and "2" as Not Joining; any other text, including an empty cell,
            // shows as Not Yet.
            if (e.Row.Cells[15].Text == "1")
            {
                e.Row.Cells[15].Text = "Joined";
            }
            else if (e.Row.Cells[15].Text == "2")
            {
                e.Row.Cells[15].Text = "Not Joining";
            }
            else
                e.Row.Cells[15].Text = "Not Yet";
            // "1" shows Yes and "0" shows No; anything else, such as an empty cell, shows blank.
            if (e.Row.Cells[16].Text == "1")
            {
                e.Row.Cells[16].Text = "Yes";
            }
            else if (e.Row.Cells[16].Text == "0")
            {
                e.Row.Cells[16].Text = "No";
            }
            else 
                e.Row.Cells[16].Text = "";
            e.Row.Cells[17].Visible = false;

            // Each of the flag cells 18 to 20 shows Yes only for "1" and No for every other value.
            if (e.Row.Cells[19].Text == "1")
            {
                e.Row.Cells[19].Text = "Yes";
            }
            else
                e.Row.Cells[19].Text = "No";

            if (e.Row.Cells[20].Text == "1")
            {
                e.Row.Cells[20].Text = "Yes";
            }
            else
                e.Row.Cells[20].Text = "No";

            if (e.Row.Cells[18].Text == "1")
            {
                e.Row.Cells[18].Text = "Yes";
            }
            else
                e.Row.Cells[18].Text = "No";
        }

        #endregion
    }

    #endregion

    #region Menu Handling
    /// <summary>
    /// Every click first hides the filter panel. Add New clears the form into add mode with the
    /// upload controls hidden, Delete removes the ticked rows, and Filter Data toggles the filter
    /// panel.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        MultiView2.ActiveViewIndex = -1;
        if (e.Item.Text.Trim() == "Add New")
        {
            emptyFill();
            hdnAddEditFlag.Value = "0";
            MultiView1.ActiveViewIndex = 1;
            lblofferleter.Visible = false;
            fluIsofferAccepted.Enabled = false;
            lnktxt_ResumeFile.Visible = false;
            imgDelFile.Visible = false;
            fluIsofferAccepted.Visible = false;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            deleteData();
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // The toggle relies on the third menu item and its exact text, including the leading
            // space, so " Filter Data" and " Hide Filter" must stay as written.
            if (Menu1.Items[2].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[2].Text = " Hide Filter";
            }
            else if (Menu1.Items[2].Text == " Hide Filter")
            {
                MultiView2.ActiveViewIndex = -1;
                Menu1.Items[2].Text = " Filter Data";
                // Clearing the search text before FillGrid makes it bind without a filter
                // expression.
                txtSearch.Text = string.Empty;
                FillGrid();
            }
        }
    }

    #endregion

    #region Value_Changed-Events
    /// <summary>
    /// Rebinds on each search change, and FillGrid builds its filter from this text and the chosen
    /// field.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    #endregion

    #region emptyFill
    /// <summary>
    /// Resets the form to an editable blank state. TrFlag and vacancy id return to "0", every field
    /// and picker is enabled or shown again, and the three upload hidden fields are emptied so a
    /// pending delete or file name from the previous candidate cannot carry into the next save.
    /// </summary>
    private void emptyFill()
    {
        txtCanName.Text = "";
        txtProbDt.Text = "";
        txtJoinDt.Text = "";
        txtGrade.Text = "";
        txtDesigName.Text = "";
        txtDept.Text = "";
        txtCnfm.Text = "";
        txtCanCode.Text = "";
        txtBranch.Text = "";
        txtCompName.Text = "";
        HdnBranch.Value = "";
        HdnCompId.Value = "";
        HdnDept.Value = "";
        HdnDesigId.Value = "";
        HdnGrade.Value = "";
        hdnCandidateID.Value = "";
        txtRecrCost.Text = "";
        txtConsultFee.Text = "";
        txtJoinBonus.Text = "";
        txtShiftCharge.Text = "";
        txtRemark.Text = "";
        // Index 0 is "Not Yet", the first item added in Page_Load.
        drpIsJoined.SelectedIndex = 0;
        btnSave.Enabled = true;
        HdnDivisionId.Value = "";
        txtDivision.Text = "";
        HdnUnitId.Value = "";
        txtUnit.Text = "";
        HdnCategoryId.Value = "";
        txtCategory.Text = "";
        HdnGroupId.Value = "";
        txtGroup.Text = "";

        hdnTrFlag.Value = "0";
        hdnVacancyId.Value = "0";
        txtCanName.Enabled = true;
        txtCompName.Enabled = true;
        txtGrade.Enabled = true;
        txtDept.Enabled = true;
        txtBranch.Enabled = true;
        txtDesigName.Enabled = true;
        txtCanCode.Enabled = true;
        txtJoinDt.Enabled = true;
        txtCnfm.Enabled = true;
        txtProbDt.Enabled = true;
        txtRecrCost.Enabled = true;
        txtConsultFee.Enabled = true;
        txtJoinBonus.Enabled = true;
        txtShiftCharge.Enabled = true;
        txtRemark.Enabled = true;
        txtDivision.Enabled = true;
        txtUnit.Enabled = true;
        txtCategory.Enabled = true;
        txtGroup.Enabled = true;
        chkPFFlag.Checked = false;
        chkPTFlag.Checked = false;
        chkESICFlag.Checked = false;
        chkPFFlag.Enabled = true;
        chkPTFlag.Enabled = true;
        chkESICFlag.Enabled = true;
        Img2.Visible = true;
        Img6.Visible = true;
        Img3.Visible = true;
        Img1.Visible = true;
        Img4.Visible = true;
        Img5.Visible = true;
        ImgDivision.Visible = true;
        ImgUnit.Visible = true;
        ImgCategory.Visible = true;
        ImgGroup.Visible = true;
        From.Visible = true;
        ImageButton1.Visible = true;
        ImageButton2.Visible = true;
        hdnUploadedFile.Value = string.Empty;
        hdnDeleteResume.Value = string.Empty;
        hdndeletedUploaded.Value = string.Empty;
    }
    #endregion

    #region deleteData
    /// <summary>
    /// One CandidateMaster instance deletes each ticked row on the current grid page, reading the
    /// id from cell 2. Its ex property is checked once after the loop, so the grid rebinds only
    /// when it is null. When nothing is ticked, a prompt is shown instead.
    /// </summary>
    private void deleteData()
    {
        CheckBox chkSel;
        bool bChk = false;
        int iCtr = 0;
        try
        {
            objCan = new CandidateMaster(Convert.ToString(Session["Provider"]));
            for (iCtr = 0; iCtr < gvCanDetails.Rows.Count; iCtr++)
            {
                chkSel = (CheckBox)gvCanDetails.Rows[iCtr].FindControl("chkItem");
                if (chkSel.Checked)
                {
                    bChk = true;
                    objCan.DeleteCanDetails(Convert.ToInt32(gvCanDetails.Rows[iCtr].Cells[2].Text)); 
                }
            }

            if (objCan.ex == null)
            {
                FillGrid();
            }
            if (!bChk)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    #region btnSave
    /// <summary>
    /// Checks run in order: candidate status, pre-join validation, offer document upload, folder
    /// creation, then any pending file delete. A new CandidateMaster is then filled from the form
    /// and saved. Any failed check shows an error and returns before anything is saved.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string lstrMsg = "";
        string[] lstrMask;
        lstrMask = new string[] { "-" };
        objCan = new CandidateMaster(Convert.ToString(Session["Provider"]));
        try
        {
            // The hidden candidate id must be an integer. An empty value, as after Add New with no
            // candidate picked, makes Convert.ToInt32 throw, and the catch sends the user to the
            // error page.
            objCan.GetCandidateStatus(Convert.ToInt32(hdnCandidateID.Value));
            // Marking a candidate joined is allowed only for status "S". Otherwise the code is
            // turned into a label for the message, for example "R" becomes "Rejected" and an
            // unlisted code becomes "Other Job".
            if (drpIsJoined.SelectedValue == "1" && objCan.Status != "S" )
            {
                objCan.Status = objCan.Status == "S" ? "Selected" :
                objCan.Status == "F" ? "Fresh-open" :
                objCan.Status == "O" ? "Re-Open" :
                objCan.Status == "R" ? "Rejected" :
                objCan.Status == "B" ? "Black Listed" : "Other Job";
                Message.ShowError(this, "Can not saved record as candidate status is " + objCan.Status, "Error");
                return;
            }
            if (Convert.ToInt32(drpIsJoined.SelectedValue)  == 1)
            {
                SortlistCandidate objsortcandidate = new SortlistCandidate();
                // Uses the vacancy id kept in hdnVacancyId; a failure shows the validator's own
                // ErrMsg.
                if (!objsortcandidate.ValidatePreJoinEntry(Convert.ToInt32(hdnVacancyId.Value), Convert.ToInt32(hdnCandidateID.Value)))
                {
                    Message.ShowError(this, objsortcandidate.ErrMsg, "Error");
                    return;
                }
            }

            // For an accepted offer, either a new file or a previously stored file name must be
            // present.
            if (DrpIsOfferAccepted.SelectedItem.Text == "Yes")
            {
                if (!(fluIsofferAccepted.HasFile) &&  hdnUploadedFile.Value == "")  
                {
                    Message.ShowError(this, "Kindly attach the documents ", "Error");
                    return;
                }


                if (fluIsofferAccepted.FileName != "")
                {
                    // The stored name is a random string, an underscore and the uploaded name,
                    // such as "<random>_offer.pdf", which lowers the chance of name clashes in the
                    // shared folder.
                    hdnUploadedFile.Value = General.GetRandomString().ToString() + "_" + fluIsofferAccepted.FileName;
                    FileInfo _objFileInfo = new FileInfo(fluIsofferAccepted.FileName);

                    // Check if the file already exists
                    if (General.CheckFileExists(General.GetUserDataPath(Recr_OfferAccepted, hdnUploadedFile.Value)))
                    {
                        Message.ShowError(this, Message.GetFileExistsError(fluIsofferAccepted.FileName), "Error");
                        return;
                    }

                    string _strError = string.Empty;
                    DocOption _docOption = new DocOption();
                    // The size limit, allowed extension set and length limit are all passed to
                    // ValidateUploadDocument. On failure the new name is cleared so it cannot be
                    // saved with the record.
                    _docOption.DocSize = DocOption.Size.MB2;
                    _docOption.DocExtensions = General.DocExtensions3;
                    _docOption.DocLength = 80;
                    if (!General.ValidateUploadDocument(fluIsofferAccepted, hdnUploadedFile.Value, _docOption, ref _strError))
                    {
                        hdnUploadedFile.Value = string.Empty;
                        Message.ShowError(this, _strError, "Error");
                        return;
                    }

                    // The file is written before the record is saved. If writing fails, the name
                    // is cleared and the method returns.
                    if (!General.SaveFile_CreateDir(fluIsofferAccepted, General.GetUserDataPath(Recr_OfferAccepted, hdnUploadedFile.Value), ref _strError))
                    {
                        Message.ShowError(this, _strError, "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }
                }
            }

            // Create the main Directory
            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Recr_OfferAccepted)))
            {
                Message.ShowError(this, "Directory not created.", "Error");
                return;
            }

            // A delete requested through imgDelFile takes effect only here, after any new file has
            // been stored, using the old name kept in hdnDeleteResumeVal.
            if (hdnDeleteResume.Value == "Y")
            {
                Resume_DeleteFile();
            }



            // setting for save.

            objCan = new CandidateMaster(Convert.ToString(Session["Provider"]));
            // A new instance is used so nothing from the status lookup above is carried into the
            // saved record.
            objCan.CandidateID = Convert.ToInt32(hdnCandidateID.Value);
            // Val makes an empty company field 0 instead of throwing.
            objCan.CompId = Convert.ToInt32(Conversion.Val(HdnCompId.Value ?? ""));
            objCan.dept = txtDept.Text;
            objCan.gr_code = txtGrade.Text;
            objCan.br_code = txtBranch.Text;
            objCan.CanCode = txtCanCode.Text ;
            objCan.isOfferAcceptedDoc = Convert.ToString(hdnUploadedFile.Value ?? ""); 
            objCan.isOfferAccepted  = Convert.ToString(DrpIsOfferAccepted.SelectedValue ?? ""); 
            // Each lookup id is read from its hidden field only when the matching text box is
            // non-empty. By then the ValueChanged handlers have reduced the hidden value from
            // "Name-Id" to a plain integer.
            if (txtDesigName.Text != "")
            {
                objCan.DesigId = Convert.ToInt32(HdnDesigId.Value);
            }
            if (txtDivision.Text != "")
            {
                objCan.DivisionId = Convert.ToInt32(HdnDivisionId.Value);
            }
            if (txtUnit.Text != "")
            {
                objCan.UnitID = Convert.ToInt32(HdnUnitId.Value);
            }
            if (txtCategory.Text != "")
            {
                objCan.CategoryID = Convert.ToInt32(HdnCategoryId.Value);
            }
            if (txtGroup.Text != "")
            {
                objCan.GroupId = Convert.ToInt32(HdnGroupId.Value);
            }

            // Dates are parsed with Convert.ToDateTime under the current culture; empty boxes
            // leave the property unset.
            if (txtJoinDt.Text != "")
            {
                objCan.do_join = Convert.ToDateTime(txtJoinDt.Text);
            }
            if (txtCnfm.Text != "")
            {
                objCan.date_cm = Convert.ToDateTime(txtCnfm.Text);
            }
            if (txtProbDt.Text != "")
            {
                objCan.ProbDate = Convert.ToDateTime(txtProbDt.Text);
            }
            // The carried TrFlag is kept only for a joined candidate; every other join status
            // saves 0.
            if (Convert.ToInt32(drpIsJoined.SelectedValue) == 1)
            {
                objCan.TrFlag = Convert.ToByte(hdnTrFlag.Value);
            }
            else
            {
                objCan.TrFlag = Convert.ToByte(0);
            }
            objCan.IsJoined = Convert.ToInt32(drpIsJoined.SelectedValue);
            // Val reads the leading number and ignores the rest, so "1500abc" saves 1500 and an
            // empty box saves 0.
            objCan.RecrCost = (Convert.ToDouble(Conversion.Val(txtRecrCost.Text ?? "")));
            objCan.ConsultFee = (Convert.ToDouble(Conversion.Val(txtConsultFee.Text ?? "")));
            objCan.JoinBonus = (Convert.ToDouble(Conversion.Val(txtJoinBonus.Text ?? "")));
            objCan.ShiftCharge = (Convert.ToDouble(Conversion.Val(txtShiftCharge.Text ?? "")));

            // A checked box saves 1 and an unchecked one saves 0.
            objCan.pf_flag = Convert.ToInt32(chkPFFlag.Checked);
            objCan.lab_flag = Convert.ToInt32(chkPTFlag.Checked);
            objCan.esic_flag = Convert.ToInt32(chkESICFlag.Checked);

            // The remark is trimmed, and only its first 250 characters are saved.
            if (txtRemark.Text.Trim().Length > 250)
            {
                objCan.Remark = txtRemark.Text.Trim().Substring(0, 250);
            }
            else
            {
                objCan.Remark = txtRemark.Text.Trim();
            }
            
            objCan.SaveCanInfo(ref lstrMsg);
          

            // An error recorded on the instance goes to the error page. Otherwise the grid rebinds
            // and the list view is shown again.
            if (objCan.ex != null)
            {
                GlobalFunctions.gException = objCan.ex;
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }
            FillGrid();
            Menu1.Visible = true;
            MultiView1.ActiveViewIndex = 0;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    #endregion

    #region btnCancel

    /// <summary>
    /// Returns to the list without saving; the form keeps its values until the next emptyFill.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
        Menu1.Visible = true;
    }

    #endregion

    #region Value-Changed

    /// <summary>
    /// A client-side picker writes into the hidden field, and this postback handler copies that
    /// value into the visible box.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        txtGrade.Text = HdnGrade.Value;
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        txtDept.Text = HdnDept.Value;
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        txtBranch.Text = HdnBranch.Value;
    }

    /// <summary>
    /// The hidden field arrives holding "Name-Id" text. That text is shown in the name box, and the
    /// hidden field is set to the second hyphen-separated part, so "Clerk-57" leaves 57. The
    /// candidate's branch, designation, grade, department and company are then looked up.
    /// </summary>
    protected void hdnCandidateID_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            txtCanName.Text = hdnCandidateID.Value;
            btnSave.Enabled = true;
            if (txtCanName.Text != "")
            {
                string[] lstrMask;
                lstrMask = new string[] { "-" };
                lstrMask = txtCanName.Text.Split(lstrMask, System.StringSplitOptions.RemoveEmptyEntries);
                hdnCandidateID.Value = lstrMask[1];
            }
            string lstrBr = string.Empty;
            string lstrDesig = string.Empty;
            string lstrGr = "";
            string lstrDept = "";
            string lsCompName = "";
            string lstrEmpt_code = string.Empty;
            string Lstr_vpl = string.Empty;
            int lintDesigId = 0;
            int lintcompId = 0;

            objCan = new CandidateMaster(Convert.ToString(Session["Provider"]));
            // The lookup fills all of these values through ref parameters; Val makes an empty id
            // 0.
            objCan.GetBranch_Desig_VacancyMast(Convert.ToInt32(Conversion.Val(hdnCandidateID.Value ?? "")), 
                    ref lstrBr, ref lstrDesig, ref lintDesigId, ref lstrGr, ref lstrDept, ref lsCompName, 
                    ref lintcompId, ref lstrEmpt_code, ref Lstr_vpl);
            
            // A zero Lstr_vpl together with a non-empty employee code stops the load with a
            // message and disables Save.
            if (Convert.ToInt32(Conversion.Val(Lstr_vpl)) == 0 && lstrEmpt_code != string.Empty)
            {
                Message.ShowInfo(this, "This candidate is already existing employee, please use Promotion and Transfer module further.", "Info");
                btnSave.Enabled = false;
                return;
            }

            txtBranch.Text = lstrBr;
            // Designation is shown as "Name-Id" so HdnDesigId_ValueChanged and save read it the
            // same way.
            txtDesigName.Text = lstrDesig + "-" + lintDesigId;
            HdnDesigId.Value = Convert.ToString(lintDesigId);
            
            txtGrade.Text = lstrGr;
            txtDept.Text = lstrDept;

            // VacancyId is read from the instance after the lookup call and stored for the
            // pre-join check on save.
            hdnVacancyId.Value = Convert.ToString(Conversion.Val(Convert.ToString(objCan.VacancyId)));

            // The company is filled only when both a name and an id above zero came back;
            // otherwise both fields are cleared.
            if (Convert.ToString(lsCompName ?? "") != "" && lintcompId > 0)
            {
                txtCompName.Text = lsCompName + "-" + lintcompId;
                HdnCompId.Value = Convert.ToString(lintcompId);
            }
            else
            {
                txtCompName.Text = "";
                HdnCompId.Value = "";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// The hidden value becomes the second hyphen-separated part of "Name-Id", as for candidate,
    /// division, unit and category.
    /// </summary>
    protected void HdnDesigId_ValueChanged(object sender, EventArgs e)
    {
        txtDesigName.Text = HdnDesigId.Value;
        if (txtDesigName.Text != "")
        {
            string[] lstrMask;
            lstrMask = new string[] { "-" };
            lstrMask = txtDesigName.Text.Split(lstrMask, System.StringSplitOptions.RemoveEmptyEntries);
            HdnDesigId.Value = lstrMask[1];
        }
    }
    /// <summary>
    /// The last hyphen-separated part is kept, so a name that contains hyphens still works: "A-B-3"
    /// gives 3.
    /// </summary>
    protected void HdnCompId_ValueChanged(object sender, EventArgs e)
    {
        txtCompName.Text = HdnCompId.Value;
        if (txtCompName.Text != "")
        {
            string[] lstrMask;
            lstrMask = new string[] { "-" };
            lstrMask = txtCompName.Text.Split(lstrMask, System.StringSplitOptions.RemoveEmptyEntries);
            HdnCompId.Value = lstrMask[lstrMask.Length-1];
        }
    }
    /// <summary>
    /// Keeps the second part of "Name-Id".
    /// </summary>
    protected void HdnDivisionId_ValueChanged(object sender, EventArgs e)
    {
        txtDivision.Text = HdnDivisionId.Value;
        if (txtDivision.Text != "")
        {
            string[] lstrMask;
            lstrMask = new string[] { "-" };
            lstrMask = txtDivision.Text.Split(lstrMask, System.StringSplitOptions.RemoveEmptyEntries);
            HdnDivisionId.Value = lstrMask[1];
        }
    }
    /// <summary>
    /// Keeps the second part of "Name-Id".
    /// </summary>
    protected void HdnUnitId_ValueChanged(object sender, EventArgs e)
    {
        txtUnit.Text = HdnUnitId.Value;
        if (txtUnit.Text != "")
        {
            string[] lstrMask;
            lstrMask = new string[] { "-" };
            lstrMask = txtUnit.Text.Split(lstrMask, System.StringSplitOptions.RemoveEmptyEntries);
            HdnUnitId.Value = lstrMask[1];
        }
    }
    /// <summary>
    /// Keeps the second part of "Name-Id".
    /// </summary>
    protected void HdnCategoryId_ValueChanged(object sender, EventArgs e)
    {
        txtCategory.Text = HdnCategoryId.Value;
        if (txtCategory.Text != "")
        {
            string[] lstrMask;
            lstrMask = new string[] { "-" };
            lstrMask = txtCategory.Text.Split(lstrMask, System.StringSplitOptions.RemoveEmptyEntries);
            HdnCategoryId.Value = lstrMask[1];
        }
    }
    /// <summary>
    /// Keeps the last part, like the company handler, so "A-B-9" gives 9.
    /// </summary>
    protected void HdnGroupId_ValueChanged(object sender, EventArgs e)
    {
        txtGroup.Text = HdnGroupId.Value;
        if (txtGroup.Text != "")
        {
            string[] lstrMask;
            lstrMask = new string[] { "-" };
            lstrMask = txtGroup.Text.Split(lstrMask, System.StringSplitOptions.RemoveEmptyEntries);
            HdnGroupId.Value = lstrMask[lstrMask.Length-1];
        }
    }

    #endregion

    #region cboFields_SelectedIndexChanged
    /// <summary>
    /// Choosing a field clears the search, rebinds without a filter and sorts ascending by that
    /// field's column name.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        gvCanDetails.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    #endregion

    #region Fill SqlDatasource
    /// <summary>
    /// FillSelectedCan sets up SqlDataSource1 through the ref parameter, and a DataView filter is
    /// then applied. The filter is used only when both the search text and the chosen field are
    /// non-empty. Any exception clears the filter and skips binding.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objCan = new CandidateMaster(Convert.ToString(Session["Provider"]));
            objCan.FillSelectedCan(ref SqlDataSource1);
            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
            {
                if (cboFields.SelectedValue == "do_join")
                {
                    // A join-date search must parse as a date; the value is wrapped in #...# as a
                    // date literal. Text that is not a date removes the filter.
                    if (Information.IsDate(txtSearch.Text))
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    }
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else
                {
                    if (txtSearch.Text.ToLower().Trim() == "joined" || txtSearch.Text.ToLower().Trim() == "not yet" || txtSearch.Text.ToLower().Trim() == "not joining")
                    {
                        // The status words become their stored codes and are compared against the
                        // chosen field converted to a string; for example "not joining" gives "=
                        // 2". This applies to whichever field is selected.
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') = " + (txtSearch.Text.ToLower().Trim() == "joined" ? "1" : (txtSearch.Text.ToLower().Trim() == "not yet")? "0" : "2") + " ";
                    }
                    else
                    {
                        // A prefix match: doubling single quotes keeps a search like d'x inside
                        // the string literal as 'd''x%'.
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                    }
                }
            }
            else
                SqlDataSource1.FilterExpression = "";
            gvCanDetails.DataBind();
        }
        catch (Exception)
        {
            SqlDataSource1.FilterExpression = "";
        }
    }

    #endregion

    #region Check Is Joining Candidate
    /// <summary>
    /// Refreshes join status on the server. A failure is not reported; it only clears the grid
    /// filter.
    /// </summary>
    private void UpdateIsJoinStatus()
    {
        try
        {
            objCan = new CandidateMaster(Convert.ToString(Session["Provider"]));
            objCan.UpdateIsJoinStatus();
        }
        catch (Exception)
        {
            SqlDataSource1.FilterExpression = "";
        }
    }

    #endregion

    #region txtJoinDtTextChanged
    /// <summary>
    /// A valid join date fills the confirmation date. Without the web payroll database,
    /// ConfirmMonths is added. With it, days are applied first and then months, so when both are
    /// above zero the month result replaces the day result: 90 days and 3 months give join date
    /// plus 3 months.
    /// </summary>
    protected void txtJoinDt_TextChanged(object sender, EventArgs e)
    {
        try
        {
            if (General.ValidateDate(txtJoinDt.Text))
            {
                if (!General.IsWebPayrollDB())
                {
                    objPayslipUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                    objPayslipUserSetUp.GetOtherSett();
                    if (objPayslipUserSetUp.ConfirmMonths > 0)
                    {
                        txtCnfm.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(txtJoinDt.Text).AddMonths(objPayslipUserSetUp.ConfirmMonths), 6);
                    }
                }
                else
                {
                    objCan = new CandidateMaster(Convert.ToString(Session["Provider"]));
                    int confirmDays = objCan.GetDaysoFConfrm();
                    int confirmMonths = objCan.GetMonthoFConfrm();
                    if (confirmDays > 0)
                    {
                        txtCnfm.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(txtJoinDt.Text).AddDays(confirmDays), 6);
                    }
                    if (confirmMonths > 0)
                    {
                        txtCnfm.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(txtJoinDt.Text).AddMonths(confirmMonths), 6);
                    }
                }
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    #endregion

    #region gvCanDetails_PageIndexChanged
    /// <summary>
    /// Rebinds so the new page keeps the current filter.
    /// </summary>
    protected void gvCanDetails_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    #endregion

    #region Offer Accepted
    /// <summary>
    /// Choosing Yes after the stored document was deleted on this form reopens a clean upload. Yes
    /// otherwise lets ShowDocLink choose the state. Any other choice hides every upload control.
    /// </summary>
    protected void DrpIsOfferAccepted_SelectedIndexChanged(object sender, EventArgs e)
    {

        if (DrpIsOfferAccepted.SelectedItem.Text == "Yes")
        {
            if (hdndeletedUploaded.Value == "deleted")
            {
                lblofferleter.Visible = true;
                fluIsofferAccepted.Visible = true;
                fluIsofferAccepted.Enabled = true;
                lnktxt_ResumeFile.Visible = false;
                imgDelFile.Visible = false;
            }
            else 
                 ShowDocLink();
        }
        else
        {
            fluIsofferAccepted.Visible = false;
            lblofferleter.Visible = false;
            lnktxt_ResumeFile.Visible = false;
            imgDelFile.Visible = false;
        }
    }

    /// <summary>
    /// Marks the document for deletion without touching the disk. The old name moves to
    /// hdnDeleteResumeVal and the current name is cleared. ShowDocLink then shows an enabled
    /// picker, and btnSave_Click deletes the old file later.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        hdnDeleteResume.Value = "Y";
        hdndeletedUploaded.Value = "deleted";
        hdnDeleteResumeVal.Value = Convert.ToString(hdnUploadedFile.Value);
        hdnUploadedFile.Value = string.Empty;
        ShowDocLink();
    }

    /// <summary>
    /// The stored name is deleted only if it passes IsPlainFileName. The pending name is then
    /// cleared and the upload controls refreshed.
    /// </summary>
    private void Resume_DeleteFile()
    {
        String strError = string.Empty;
        string lstrFileName = Convert.ToString(hdnDeleteResumeVal.Value ?? "");
        if (IsPlainFileName(lstrFileName))
        {
            General.CheckFileExists_Delete(General.GetUserDataPath(Recr_OfferAccepted, lstrFileName), ref strError);
        }
        hdnDeleteResumeVal.Value = string.Empty;
        ShowDocLink();
    }

    /// <summary>
    /// Accepts only a bare file name. It rejects empty or all-dot-and-space names such as "..",
    /// names with invalid characters or either directory separator, and any name that
    /// Path.GetFileName would change. "x_offer.pdf" passes; "sub/x.pdf" fails.
    /// </summary>
    private static bool IsPlainFileName(string pstrFileName)
    {
        if (pstrFileName.Trim() == string.Empty || pstrFileName.Trim('.', ' ') == string.Empty)
        {
            return false;
        }
        return pstrFileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && pstrFileName.IndexOf(Path.DirectorySeparatorChar) < 0
            && pstrFileName.IndexOf(Path.AltDirectorySeparatorChar) < 0
            && pstrFileName == Path.GetFileName(pstrFileName);
    }

    /// <summary>
    /// Shows one of three states. With no file name and no pending delete, the picker is enabled.
    /// With a stored file not marked for deletion, a view link and delete button appear and the
    /// picker is disabled. Otherwise the picker is enabled and the link hidden.
    /// </summary>
    private void ShowDocLink()
    {
        if (hdnUploadedFile.Value.Trim() == string.Empty && hdnDeleteResume.Value == "")
        {
            fluIsofferAccepted.Visible = true;
            fluIsofferAccepted.Enabled = true;
            lblofferleter.Visible = true;
        }
        else if (hdnUploadedFile.Value.Trim() != string.Empty && hdnDeleteResume.Value != "Y")
        {
            System.Text.StringBuilder _sb = new System.Text.StringBuilder();
            _sb.Remove(0, _sb.Length);
            // The download link goes through fdm.aspx, with the folder path and file name each
            // passed through General.EncodeData.
            _sb.Append("~/fdm.aspx?fpath=");
            _sb.Append(General.EncodeData(Recr_OfferAccepted + Convert.ToString(hdnUploadedFile.Value)));
            _sb.Append("&fname=");
            _sb.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));

            lnktxt_ResumeFile.Visible = true;
            lnktxt_ResumeFile.Target = "_blank";
            lnktxt_ResumeFile.NavigateUrl = _sb.ToString();
            lnktxt_ResumeFile.Text = "View Document";
            fluIsofferAccepted.Visible = true;
            fluIsofferAccepted.Enabled = false;
            imgDelFile.Visible = true;
            lblofferleter.Visible = true;
        }
        else
        {
            lblofferleter.Visible = true;
            fluIsofferAccepted.Enabled = true;
            lnktxt_ResumeFile.Visible = false;
            imgDelFile.Visible = false;
        }

    }

    #endregion

    #endregion
}

#endregion
