/*
 * Lets an administrator pick a module and edit how its fields appear on web pages: the display
 * text, whether each is visible, and its row and column position. The module arrives as "name-id"
 * text, copied from a hidden field by hdnModuleID_ValueChanged; btnOk_Click takes the id after the
 * hyphen, has HomePageComp fill SqlDataSource1 for the grid, and locks the selection panel while
 * the edit row is shown. gvSetup_RowDataBound hides the key columns, relabels the headers and
 * turns each stored field name into a readable label through GetOriginalColName. btnSave_Click
 * runs VerifyPosition, passes the whole grid to HomePageComp.UpdateControlMast and, on success,
 * clears the selection so another module can be chosen.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using System.Data.SqlClient;

public partial class ADM_EssmPageSetup : System.Web.UI.Page
{
    #region create objects
    /// <summary>
    /// Created in btnOk_Click and again in btnSave_Click from the session "Provider" value; page
    /// fields last only one request, so each handler builds the object it needs.
    /// </summary>
    BridaFen.HomePageComp obj = null;
    /// <summary>
    /// Assigned only in btnOk_Click; gvSetup_RowDataBound uses it to relabel rows for the "Employee
    /// Flag Settings-17" module, so that grid binding relies on btnOk_Click having run earlier in
    /// the same request.
    /// </summary>
    BridaFen.EmpInfoEdit objEmpInfoEdit = null;
    BridaFen.EmpInfo objEmpInfo = null;
    #endregion

    #region constants
    /// <summary>
    /// Separator for the "name-id" module text; "Employee Flag Settings-17" splits into "Employee
    /// Flag Settings" and "17", and index 1 is read as the module id.
    /// </summary>
    string[] mSeperator = {"-" };
    /// <summary>
    /// Cell indexes into each gvSetup row; they follow the column order of the bound data, so
    /// reordering the grid columns means renumbering all ten.
    /// </summary>
    const byte mControlId = 0;
    const byte mModuleId = 1;
    const byte mControlName = 2;
    const byte mOriginalName = 3;
    const byte mDisplayName = 4;
    const byte mDataTypeId = 5;
    const byte mWebFlag = 6;
    const byte mOrderNo = 7;
    const byte mAtRow = 8;
    const byte mAtCol = 9;
    #endregion
    /// <summary>
    /// Filled in btnOk_Click with GetControlMastDisplayName for the selected module id, and only
    /// when the module text split into at least two parts.
    /// </summary>
    Dictionary<string, string> dicNames = null;

    #region Methods and Events
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Both message labels are cleared on every request so text from an earlier postback does
        // not linger.
        lblErr.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {

            // The page title comes from the "mnusr" query value; a missing value is passed on as
            // an empty string, not as null.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            General.ValidateRoleEmp("2,3");
            // When the access check returns 0 the method stops here, before trLast is hidden.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;
     
            // The save, cancel and verify row stays hidden until a module has been loaded with
            // btnOk_Click.
            trLast.Visible = false;
        }
    }
    protected void gvSetup_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // A row index of -1 marks a row that is not a data row, such as the header; there the
        // cells hold column names, which are matched in lower case.
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {

                // Key and ordering columns are hidden, and the editable columns get readable
                // captions and fixed pixel widths; a name not listed keeps its text and width.
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "controlid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "moduleid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "controlname":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "originalname":
                        e.Row.Cells[i].Text = "Original Name";
                        e.Row.Cells[i].Width = new Unit(250, UnitType.Pixel);
                        break;
                    case "displayname":
                        e.Row.Cells[i].Text = "Visible Text on Web Page";
                        e.Row.Cells[i].Width = new Unit(410, UnitType.Pixel);
                        break;
                    case "datatypeid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "webflag":
                        e.Row.Cells[i].Text = "Visible";
                        e.Row.Cells[i].Width = new Unit(40, UnitType.Pixel);
                        break;
                    case "orderno":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "atrow":
                        e.Row.Cells[i].Text = "Row";
                        e.Row.Cells[i].Width = new Unit(50, UnitType.Pixel);
                        break;
                    case "atcol":
                        e.Row.Cells[i].Text = "Col";
                        e.Row.Cells[i].Width = new Unit(50, UnitType.Pixel);
                        break;

                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Data rows hide the same columns by position, so these indexes must stay in line with
            // the header names above.
            e.Row.Cells[mControlId].Visible = false;
            e.Row.Cells[mModuleId].Visible = false;
            e.Row.Cells[mControlName].Visible = false;
            // The hidden ControlName cell still holds its text; GetOriginalColName maps it to a
            // readable label, for example "emp_name" to "Employee Name".
            e.Row.Cells[mOriginalName].Text = GetOriginalColName(e.Row.Cells[mControlName].Text.Trim());
           
            e.Row.Cells[mDataTypeId].Visible = false;
            e.Row.Cells[mOrderNo].Visible = false;
            // The hidden label holds the stored visibility flag; only the exact text "1" ticks the
            // checkbox, and any other value leaves it clear.
            if (((Label)e.Row.Cells[mWebFlag].FindControl("lblFlag")).Text == "1")
            {
                ((CheckBox)e.Row.Cells[mWebFlag].FindControl("chkFlag")).Checked = true;
            }
            else
            {
                ((CheckBox)e.Row.Cells[mWebFlag].FindControl("chkFlag")).Checked = false;
            }
            ((Label)e.Row.Cells[mWebFlag].FindControl("lblFlag")).Visible = false;
            ((TextBox)e.Row.Cells[mDisplayName].FindControl("txtDispName")).Width = new Unit(410, UnitType.Pixel);            
            ((TextBox)e.Row.Cells[mDisplayName].FindControl("txtDispName")).BorderWidth = 0;
            ((TextBox)e.Row.Cells[mDisplayName].FindControl("txtDispName")).Text= Server.HtmlDecode(((TextBox)e.Row.Cells[mDisplayName].FindControl("txtDispName")).Text.Trim());
            // For this module only, the display text is replaced by GetMasterFieldDisplayLebel
            // applied to the decoded text.
            if (txtModuleName.Text == "Employee Flag Settings-17")
            {
                ((TextBox)e.Row.Cells[mDisplayName].FindControl("txtDispName")).Text = objEmpInfoEdit.GetMasterFieldDisplayLebel(Server.HtmlDecode(((TextBox)e.Row.Cells[mDisplayName].FindControl("txtDispName")).Text.Trim()));
            }
            ((TextBox)e.Row.Cells[mAtRow].FindControl("txtRow")).BorderWidth = 0;
            ((TextBox)e.Row.Cells[mAtCol].FindControl("txtCol")).BorderWidth = 0;
        }
    }
    protected void gvSetup_SelectedIndexChanged(object sender, System.EventArgs e)
    {
    }

    protected void btnOk_Click(object sender, System.EventArgs e)
    {
        try
        {
            // The data provider name is read from session; ValidateEssKey is called before
            // UAE_version is read, and that value is passed to FillControlList.
            obj = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));
            if (txtModuleName.Text != "")
            {
                // RemoveEmptyEntries drops empty pieces, so "Module--5" still gives "5" at index
                // 1.
                string[] msubModule = txtModuleName.Text.Split(mSeperator, StringSplitOptions.RemoveEmptyEntries);
                
                objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                if (msubModule.Length >= 2)
                {
                    dicNames = objEmpInfo.GetControlMastDisplayName(Convert.ToInt32(msubModule[1]));
                }

                #region UAE Development - VB
                SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
                objEss.ValidateEssKey(Convert.ToString(System.Web.HttpContext.Current.Session["ModuleKey"]));
                // SqlDataSource1 is passed by ref so FillControlList can set up the source the
                // grid reads the selected module's controls from.
                obj.FillControlList(ref SqlDataSource1, Convert.ToInt32(msubModule[1]), objEss.UAE_version);
                #endregion
                objEmpInfoEdit = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            }
            // The edit row appears and the selection panel is disabled, keeping the module fixed
            // until Save succeeds or Cancel is pressed.
            trLast.Visible = true;
            pnl1.Enabled = false;
        }
        catch (Exception ex) { }
    }
    /// <summary>
    /// The theme is assigned during PreInit; ASP.NET accepts Page.Theme only up to this stage.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    protected void hdnModuleID_ValueChanged(object sender, System.EventArgs e)
    {
        // The picker writes "name-id" into hdnModuleID; it is shown in txtModuleName and the id
        // part is kept in hdnModID.
        txtModuleName.Text = hdnModuleID.Value;
        // hdnModID is reset first, so clearing the module also clears the id that
        // GetOriginalColName checks for "formem".
        hdnModID.Value = string.Empty;
        if (txtModuleName.Text != "")
        {
            string[] msubModule = txtModuleName.Text.Split(mSeperator, StringSplitOptions.RemoveEmptyEntries);
            hdnModID.Value = Convert.ToString(msubModule[1]);
        }
    }
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        string[] msubModule;
        string[] mseparator = { "-" };
        try
        {
            // Overlapping or blank positions stop the save before anything is written;
            // VerifyPosition shows its own error.
            if (!VerifyPosition()) return;
            obj = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));
            if (txtModuleName.Text != "")
            {
                msubModule = txtModuleName.Text.Split(mseparator, StringSplitOptions.RemoveEmptyEntries);
                obj.ModuleId = Convert.ToInt32(msubModule[1]);
            }
            // UpdateControlMast reads the edited values straight from the grid rows, so the grid
            // must still hold the rows bound in btnOk_Click.
            obj.gv = gvSetup;            
            obj.UpdateControlMast();
            // Success is judged by the component's ex field being null, not by an exception
            // reaching this method.
            if (obj.ex == null)
            {
                // After a save the form returns to module selection: the text is cleared, the edit
                // row hidden and the panel enabled again.
                EmptyFill();
                trLast.Visible = false;
                pnl1.Enabled = true;
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }            
        }
        catch (Exception ex) { }
    }
    /// <summary>
    /// Checks every pair of rows in O(n²): row i's row and column values are compared with each
    /// later row, and the first clash or blank stops the check with an error and false.
    /// </summary>
    private bool VerifyPosition()
    {
        int mRow = 0, mCol = 0;
        for (int i = 0; i < gvSetup.Rows.Count; i++)
        {
            // Row i is read with Convert.ToInt32, so its text must be a whole number when it is
            // not empty.
            if (((TextBox)gvSetup.Rows[i].Cells[mAtRow].FindControl("txtRow")).Text != string.Empty)
                mRow = Convert.ToInt32(((TextBox)gvSetup.Rows[i].Cells[mAtRow].FindControl("txtRow")).Text);
            if (((TextBox)gvSetup.Rows[i].Cells[mAtCol].FindControl("txtCol")).Text != string.Empty)
                mCol = Convert.ToInt32(((TextBox)gvSetup.Rows[i].Cells[mAtCol].FindControl("txtCol")).Text);
            for (int iIdx = i + 1; iIdx < gvSetup.Rows.Count; iIdx++)
            {
                // The blank check looks at row i and runs only inside the loop over later rows.
                if (((TextBox)gvSetup.Rows[i].Cells[mAtCol].FindControl("txtCol")).Text != string.Empty && ((TextBox)gvSetup.Rows[i].Cells[mAtRow].FindControl("txtRow")).Text != string.Empty)
                {
                    // Later rows are read with Conversion.Val, which takes the leading number and
                    // gives 0 for empty text; rows at (2,3) and (2,3) clash, while (2,3) and (3,2)
                    // do not.
                    if (Convert.ToInt32(Conversion.Val(((TextBox)gvSetup.Rows[iIdx].Cells[mAtRow].FindControl("txtRow")).Text)) == mRow &&
                        Convert.ToInt32(Conversion.Val(((TextBox)gvSetup.Rows[iIdx].Cells[mAtCol].FindControl("txtCol")).Text)) == mCol)
                    {
                        // The message names the display text of both clashing rows so the user can
                        // find them.
                        Message.ShowError_UP(this, "At Column and At Row Values overlaps. For Field : " + ((TextBox)gvSetup.Rows[i].Cells[mDisplayName].FindControl("txtDispName")).Text + " and Field : " + ((TextBox)gvSetup.Rows[iIdx].Cells[mDisplayName].FindControl("txtDispName")).Text, "Error");
                        return false;

                    }
                }
                else
                {
                    Message.ShowError_UP(this, "Row/Col can not be blank for " + ((TextBox)gvSetup.Rows[i].Cells[mAtRow].FindControl("txtDispName")).Text, "Error");
                    return false;
                }
            }
        }
        // Reached only when no pair clashed and no blank was met.
        return true;
    }
    /// <summary>
    /// Clears the module text and the picker's hidden value, so the next selection starts empty.
    /// </summary>
    private void EmptyFill()
    {        
        txtModuleName.Text = "";
        hdnModuleID.Value = "";
    }
    /// <summary>
    /// Abandons edits without saving and returns the page to the module selection state.
    /// </summary>
    protected void btnCancel_Click(object sender, System.EventArgs e)
    {
        trLast.Visible = false;
        pnl1.Enabled = true;
        EmptyFill();
    }
    protected void btnVerify_Click(object sender, EventArgs e)
    {
        // Runs the same checks as Save without writing anything; only success is reported here,
        // since VerifyPosition already shows any error.
        if (VerifyPosition())
        {
            Message.ShowInfo_UP(this, "No error found.", "Info");
        }
    }

    /// <summary>
    /// Turns a stored column name into the label shown in the Original Name column; the match
    /// ignores case, so "EMP_NAME" and "emp_name" both give "Employee Name".
    /// </summary>
    private string GetOriginalColName(string fieldName)
    {
        try
        {
            // Some different keys share one label, such as "mode" and "mode_pay" both giving
            // "Mode", and "bankname" and "b_name" both giving "Bank Name".
            switch (fieldName.ToLower())
            {
                case "emp_t_code": return "Employee Code";
                case "emp_name": return "Employee Name";
                case "nametitle": return "Title";
                case "loc_add1": return "Local Address 1";
                case "loc_add2": return "Local Address 2";
                case "loc_add3": return "Local Address 3";
                case "loc_add4": return "Local Address 4";
                case "per_add1": return "Permanent Address 1";
                case "per_add2": return "Permanent Address 2";
                case "per_add3": return "Permanent Address 3";
                case "per_add4": return "Permanent Address 4";
                case "do_birth": return "Date of Birth";
                case "do_join": return "Date Joined";
                case "do_left": return "Date Left";
                case "sex": return "Gender";
                case "marital_status": return "Marital Status";
                case "age": return "Age";
                case "pt_no": return "PT Number";
                case "pf_no": return "PF Number (Old Version)";
                case "n_pf_empcode": return "PF Number (With Company Prefix)";
                case "pf_empcode": return "PF Number";
                case "esic_no": return "ESIC Number (Old Version)";
                case "esic_empcode_t": return "ESIC Number";
                case "n_esic_empcode_t": return "ESIC Number (With Company Prefix)";
                case "ticket_no": return "Ticket Number";
                case "pf_flag": return "PF Flag";
                case "esic_flag": return "ESIC Flag";
                case "lab_flag": return "PT Flag";
                case "father_name": return "Father's Name";
                case "husband_name": return "Spouse Name";
                case "bank_acno": return "Bank A/c Number";
                case "designame": return "Designation";
                case "tel_no": return "Residence Tel No.";
                case "per_tel": return "Personal Phone No.";
                case "off_tel": return "Office Tel No.";
                case "ext_no": return "Extension Tel No.";
                case "mob_tel": return "Mobile Tel No.";
                // The key "no_years" is shown with the label "Number of Months".
                case "no_years": return "Number of Months"; 
                case "date_cm": return "Date of Confirmation";
                case "fpf_no": return "FPF Number";
                case "dt_promot": return "Date of Promotion";
                case "mode":
                case "mode_pay": return "Mode";
                case "br_code": return "Location";
                case "dept": return "Department";
                case "gr_code": return "Grade";
                case "accountcode": return "Account Code";
                case "email": return "E-Mail";
                case "remarks": return "Remarks";
                case "pfremarks": return "PF Remarks";
                case "esicremarks": return "ESIC Remarks";
                case "divisionname": return "Current Location";
                case "bankname":
                case "b_name": return "Bank Name";
                case "groupname": return "Group";
                case "unitname": return "Cost Center";
                case "categoryname": return "Category";
                case "i_n": return "Type of House (In)";
                case "comp_adn": return "Company Accomodation";
                case "stayingin": return "Staying In (Metro - Non Metro)";
                case "child": return "Children (For CED)";
                case "tdsrate": return "TDS Rate";
                case "freeze": return "Freeze Account";
                case "freezedate": return "Freeze Date";
                case "freezereason": return "Freeze Reason";
                case "emp_type": return "Employee Type (For PF)";
                case "esicimpno": return "ESIC IMP No.";
                case "esicimpname": return "ESIC IMP Name";
                case "kneename": return "A K A Name";
                case "placeofbirth": return "Birth Place";
                case "nationality": return "Nationality";
                case "religion": return "Religion";
                case "caste": return "Caste";
                case "subcaste": return "SubCaste";
                case "languages": return "Languages Known";
                case "nominee": return "Nominee";
                case "anvdt": return "Anniversary Date";
                case "height": return "Height";
                case "weight": return "Weight";
                case "bloodgroup": return "Blood Group";
                case "identificationmark": return "Identification Mark";
                case "handicappe": return "Handicappe";
                case "hcnature": return "Handicappe Nature";
                case "hcpercentage": return "Handicappe Percentage";
                case "disabilitytype": return "Type of Challenge";
                case "passportno": return "Passport Number";
                case "issueddate": return "Passport Issue Date";
                case "expirydate": return "Passport Expiry Date";
                case "issueplace": return "Place of Issue";
                case "emigration": return "Emigration Status";
                case "memname": return "Member Name";
                // Keys such as "dob", "expdate" and "grade" repeat meanings of other keys here,
                // each with its own label.
                case "dob": return "Date of Birth";
                case "relation": return "Relation";
                case "business": return "Business";
                case "type": return "Account Type";
                case "cardno": return "Account No.";
                case "coname": return "Company Name";
                case "policyno": return "Policy No.";
                case "policyname": return "Policy Name";
                case "planname": return "Plan Name";
                case "planno": return "Plan No.";
                case "amount": return "Policy Amount";
                case "premiumamt": return "Premium Amount";
                case "stdate": return "Start Date";
                case "lastdate": return "Last Date";
                case "policytype": return "Policy Type";
                // The twelve "prmnth" keys run in calendar order, so "prmnth1" is January and
                // "prmnth12" is December.
                case "prmnth1": return "January Premium";
                case "prmnth2": return "February Premium";
                case "prmnth3": return "March Premium";
                case "prmnth4": return "April Premium";
                case "prmnth5": return "May Premium";
                case "prmnth6": return "June Premium";
                case "prmnth7": return "July Premium";
                case "prmnth8": return "August Premium";
                case "prmnth9": return "September Premium";
                case "prmnth10": return "October Premium";
                case "prmnth11": return "November Premium";
                case "prmnth12": return "December Premium";
                case "borrowername": return "Borrower Name";
                case "standson": return "Stands On";
                case "dischargeperiod": return "Discharge Period";
                case "instname": return "Inst. Name";
                case "purpose": return "Purpose";
                case "expdate": return "Expiry Date";
                case "post": return "Post";
                case "duration": return "Duration";
                case "relname": return "Relative Name";
                case "degree": return "Degree";
                case "university": return "University";
                case "institute": return "Institute";
                case "year": return "Year";
                case "specification": return "Specification";
                case "grade": return "Grade";
                case "co_name": return "Company Name";
                case "co_add1": return "Address 1";
                case "co_add2": return "Address 2";
                case "co_add3": return "Address 3";
                case "join_dt": return "Joining Date";
                case "left_dt": return "Left Date";
                case "sal_annual": return "Annual Salary";
                case "fromfy": return "From Year";
                case "tofy": return "To Year";
                case "totalbasic": return "Total Basic";
                case "totalallow": return "Total Allowance";
                case "totalhra": return "Total H.R.A.";
                case "totalda": return "Total D.A.";
                case "proftax": return "Total P. Tax";
                case "tds": return "Total T.D.S.";
                case "noofmths": return "No. of Months";
                case "totalpf": return "Total P.F.";
                case "basic": return "Basic";
                case "do_resign": return "Resignation Date";
                case "reasonofleave": return "Reason for Leaving";
                case "altbankaccno": return "Bank A/C No.1";
                case "altbankaccno1": return "Bank A/C No.2";
                case "altbankaccno2": return "Bank A/C No.3";
                case "altemailid": return "Alt.Email";
                case "empstatus": return "Emp Status";
                case "probdate": return "Probation Date";
                case "surchargeapp": return "Surcharge Flag";
                case "state_name": return "State";
                case "col_code": return "Column code";
                case "col_name": return "Column Name";
                case "per_pincode": return "Permanent PinCode";
                case "per_cityname": return "Permanent CityName";
                case "cityname": return "City Name";
                case "districtname": return "District Name";
                case "statename": return "State Name";
                case "pincode": return "Pin Code";
                case "adharno1": return "Aadhar No.";
                case "p_pin": return "Permanent Pin";
                case "p_city": return "Permanent City";
                case "p_dist": return "Permanent District";
                case "p_state": return "Permanent State";
                #region Instance based
                // This label depends on the module chosen: when hdnModID is "12" it reads "License
                // For", otherwise "Passport For".
                case "formem": return (hdnModID.Value == "12") ? "License For" : "Passport For";

                #endregion
                case "mem_id": return "Family Member";
                case "passportdoc": return "Passport Document";
                case "drvlicenseno": return "License No";
                case "licissuedate": return "Issue Date";
                case "licexpdate": return "Expiry Date";
                case "twowheeler": return "Two Wheeler";
                case "threewheeler": return "Three Wheeler";
                case "vehicledet": return "Vehicle Details";
                case "fourwheeler": return "Four Wheeler";
                case "pan_no_new": return "Pan No";
                case "contracttype_uae": return "Contract Type";
                case "sponsorid_uae": return "Sponsor";
                case "emiratesid_uae": return "Emirates Id";
                case "cardnumber_uae": return "Card Number";
                case "issuedate_uae": return "Issue Date";
                case "expirydate_uae": return "Expiry Date";
                case "countryid": return "Country";
                case "paymode_uae": return "Pay Mode";
                case "exittype_uae": return "Exit Type";
                case "mothername_uae": return "Mother Name";
                case "empname_bank": return "Name As Per Bank";
                case "empname_pan": return "Name As Per Pan";
                case "empname_aadhaar": return "Name As Per Aadhar";

                // Any name not listed is shown unchanged.
                default: return fieldName;
            }
        }
        catch (Exception ex)
        {
            // A null name makes ToLower throw; the exception is caught and the null is returned
            // unchanged.
            return fieldName;
        }
    }
    #endregion
}
