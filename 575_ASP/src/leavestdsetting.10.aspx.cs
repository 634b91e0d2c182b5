/*
 * Loads and saves the third-level (L3) leave policy settings for one combination of the hidden L1,
 * L2 and L3 ids and the year picked in dlYear. Every save goes through the single shared objCpr
 * field. A method sets its table, field name, value, condition string, three ids and year, then
 * calls AppCommon.saveDataTable followed by AppCommon.saveData, once per stored value.
 * intializeL3Value puts objCpr into a fixed baseline and is called around most saves. The button
 * handlers chain these savers in a set order, and loadSt1 reads the stored values back into the
 * text boxes and radio lists and decides which rows and buttons are visible.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineServices;
using SpineDataMgt;
using SpineCustomerMgt;
using SpineResPlanMgt;
using System.Xml.Serialization;
using System.Data;
using SpineFunctions;
public partial class LeaveStdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Used by Page_Load to look up the current user's view and update access for this page.
    /// </summary>
    AppQueryFactory appQrFactory = new AppQueryFactory();
    DataQueryFactory dataQrFactory = new DataQueryFactory();
    /// <summary>
    /// Supplies the user's year, which Page_Load uses to preselect dlYear on the first load.
    /// </summary>
    ClsUserSetting objuser = new ClsUserSetting();
    /// <summary>
    /// Shared parameter object for every save in this class. Each save method overwrites its
    /// properties before calling AppCommon, so anything one save leaves set carries into the next
    /// unless it is reassigned.
    /// </summary>
    CompanyParameter objCpr = new CompanyParameter();

    #region "===== Functions ====="

    /// <summary>
    /// Fills the form from stored data. It reads the L1/L2/L3 names and ids, the L1 and L2 factor
    /// days and every L3 value for the current hidden ids and dlYear, then sets row and button
    /// visibility from hdn_L3. hdn_L1, hdn_L2 and hdn_L3 must hold whole numbers, because
    /// Convert.ToInt32 throws FormatException on empty or non-numeric text and nothing here catches
    /// it.
    /// </summary>
    public void loadSt1()
    {
        AllocationQueryFactory objResFactory = new AllocationQueryFactory();
        DataTable dTbl = default(DataTable);

        // The returned table must have at least three rows. Rows 0, 1 and 2 are read as L1, L2 and
        // L3 in that order, and fewer rows throw IndexOutOfRangeException.
        dTbl = objResFactory.getL1L2L3_LOV();

        // Ids and names go into the boxes as strings; a DBNull cell becomes an empty string
        // through ToString.
        txt_L1ID.Text = (dTbl.Rows[0]["ID"].ToString());
        txt_L2ID.Text = (dTbl.Rows[1]["ID"].ToString());
        txt_L3ID.Text = (dTbl.Rows[2]["ID"].ToString());
        txt_l1.Text = (dTbl.Rows[0]["L_Name"].ToString());
        txt_L2.Text =(dTbl.Rows[1]["L_Name"].ToString());
        txt_L3.Text =(dTbl.Rows[2]["L_Name"].ToString());
        
        // L1 factor days need only the L1 id and the year. The L2 call below adds the L2 id, and
        // each L3 call below passes all three ids.
        txtL1_Factor.Text = objResFactory.getL1FactorDays(Convert.ToInt32(hdn_L1.Text), dlYear.SelectedItem.Value);

        txtL2_Factor.Text = objResFactory.getL2FactorDays(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), dlYear.SelectedItem.Value);

        // When hdn_L3 is "1", the L3 row and all the l3-prefixed labels are hidden. Nothing later
        // in this method turns those labels back on, so they stay hidden for the rest of this
        // request.
        if (hdn_L3.Text == "1")
        {
            trL3.Visible = false;

            l31.Visible = false;
            l32.Visible = false;
            l33.Visible = false;
            l34.Visible = false;
            l35.Visible = false;
            l36.Visible = false;
            l37.Visible = false;
            l38.Visible = false;
            l39.Visible = false;

            l301.Visible = false;
            l302.Visible = false;
            l303.Visible = false;
            l304.Visible = false;
            l310.Visible = false;

            l3311.Visible = false;
            l3312.Visible = false;
            l3313.Visible = false;
            l3314.Visible = false;
            l3315.Visible = false;
            l3316.Visible = false;

            l3320.Visible = false;
            l3321.Visible = false;
            l3322.Visible = false;
            l3323.Visible = false;
            l3324.Visible = false;
            l3325.Visible = false;
            l3326.Visible = false;

            l3330.Visible = false;
            l3331.Visible = false;
            l3332.Visible = false;
            l3333.Visible = false;
            l3334.Visible = false;
            l3335.Visible = false;
            l3336.Visible = false;
            l3337.Visible = false;

            l3340.Visible = false;
            l3341.Visible = false;
            l3342.Visible = false;
            l3343.Visible = false;

            l3350.Visible = false;
            l3351.Visible = false;
            l3352.Visible = false;
            l3353.Visible = false;
            l3354.Visible = false;
            l3355.Visible = false;
            l3356.Visible = false;
            l3357.Visible = false;

            l3360.Visible = false;
            l3361.Visible = false;
            l3362.Visible = false;
            l3363.Visible = false;
            l3364.Visible = false;
            l3365.Visible = false;
            l3366.Visible = false;
            l3367.Visible = false;

            l3370.Visible = false;
            l3371.Visible = false;
            l3372.Visible = false;
            l3373.Visible = false;

            l3380.Visible = false;
            l3381.Visible = false;
            l3382.Visible = false;

            l3390.Visible = false;
            l3391.Visible = false;
            l3392.Visible = false;
            l3393.Visible = false;
            l3394.Visible = false;
            l3395.Visible = false;
            l3396.Visible = false;
        }

        // The remaining boxes are filled straight from the stored strings with no default applied.
        // An empty stored value shows as an empty box, which btnL3_3_Click replaces with its
        // defaults before saving.
        txtL3_WebEligDays.Text = objResFactory.getL3WebEligDays(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value);
        txtL3_WebPayDays.Text = objResFactory.getL3WebPayDays(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value);
        txtL3_WebSpecialDays.Text = objResFactory.getL3WebSpecialDays(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value);

        // Max is read before min. The two boxes pair with the designer's CompareValidator, which
        // requires the min box to be less than or equal to the max box when compared as currency.
        txtL3_WebMaxLimit.Text = objResFactory.getL3WebMaxLimit(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value);
        txtL3_WebMinLimit.Text = objResFactory.getL3WebMinLimit(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value);
        
        txtL3_WebMnthLimit.Text = objResFactory.getL3WebMnthLimit(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value);
        txtL3_WebYearLimit.Text = objResFactory.getL3WebYearLimit(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value);

        // These are the three fields btnL3_3_Click defaults when blank: the MP count to "0", and
        // the year and month instance counts to "1".
        txtL3_MP_Count.Text = objResFactory.getL3MPCount(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value);
        txtL3_y_inst.Text = objResFactory.getL3YInstance(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value);
        txtL3_m_inst.Text = objResFactory.getL3MonthInstance(Convert.ToInt32(hdn_L1.Text),Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value);
        

        // Each boolean from the factory selects the item "1" for true and "0" for false.
        // FindByValue returns null when no item has that value, so each radio list must contain
        // both "1" and "0", or the Selected assignment throws NullReferenceException.
        rdoL3_WebPreApprove.Items.FindByValue(objResFactory.chkL3_WebPreApproveEnabled(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value) ? "1" : "0").Selected = true;
        rdoL3_IsMedCert.Items.FindByValue(objResFactory.chkL3MedCert(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value) ? "1" : "0").Selected = true;
        rdoM_Instnace.Items.FindByValue((objResFactory.chkM_Instance(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value)) ? "1" : "0").Selected = true;
        rdoY_Instance.Items.FindByValue((objResFactory.chkY_Instance(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value)) ? "1" : "0").Selected = true;
        rdoL3_WebAllowApply.Items.FindByValue(objResFactory.chkL3_WebAllowApply(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value) ? "1" : "0").Selected = true;
        rdoMP_Instnace.Items.FindByValue((objResFactory.chkL3_MP_IsInstance(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value)) ? "1" : "0").Selected = true;

        

        btnL3_1.Visible = true;

        btnL3_1.Visible = true;
        btnL3_2.Visible = false;
        btnL3_3.Visible = false;
        // Final visibility rule for the L3 row and its buttons, applied after the "1" case above.
        // Example: hdn_L3 "3" shows trL3 and hides btnL3_2 and btnL3_3. A value of "2" hides trL3
        // and shows both buttons. A value of "1" also hides trL3 and shows both buttons, with the
        // labels hidden earlier.
        if (hdn_L3.Text != "3")
        {
            trL3.Visible = false;
            btnL3_2.Visible = true;
            btnL3_3.Visible = true;
        }
        else
        {
            trL3.Visible = true;
            btnL3_2.Visible = false;
            btnL3_3.Visible = false;
        }
    }

    /// <summary>
    /// Sets objCpr to the L1 field with value "0" and condition "N" for the current ids and year.
    /// insertL123 saves exactly this state.
    /// </summary>
    private void intializeValue()
    {
        //intialize value
        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.L1;
        objCpr.Fld_Value = "0";
        objCpr.Condition = "N";

        // These conversions throw FormatException if any hidden id box is empty or not a whole
        // number.
        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);

        objCpr.Year = dlYear.SelectedItem.Value;
    }

    /// <summary>
    /// Writes the L1 record built by intializeValue. btnL3_1_Click runs this before saving its L3
    /// radio values.
    /// </summary>
    private void insertL123()
    {
        intializeValue();

        // Both AppCommon calls receive the same objCpr state; this saveDataTable-then-saveData
        // pair is used for every stored value in the class.
        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);
    }

    /// <summary>
    /// Baseline state for L3 work: the L3 field, value "0", condition "L1L2", and the current ids
    /// and year. Most save methods call this on entry and on exit so objCpr is back in this state
    /// between steps, though each save still sets every property it passes on.
    /// </summary>
    private void intializeL3Value()
    {
        //intialize value
        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.L3;
        objCpr.Fld_Value = "0";
        objCpr.Condition = "L1L2";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);

        objCpr.Year = dlYear.SelectedItem.Value;
    }

    /// <summary>
    /// Writes the L3 baseline record with condition "L1L2", then resets objCpr to the same
    /// baseline. btnL3_2_Click calls this before saving the L3 options.
    /// </summary>
    private void insertL2L3(bool bDuplicate)
    {
        intializeL3Value();

        // Condition already equals "L1L2" after intializeL3Value, so the saved record matches the
        // baseline exactly.
        objCpr.Condition = "L1L2";

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);
        intializeL3Value();
    }

    #endregion

    /// <summary>
    /// Runs on every request, postbacks included. It checks login, then page access, then sets the
    /// message label, fills dlYear on the first load and calls getdata.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // No user id in session means no login. The login view is shown and none of the access or
        // data steps run.
        if (Session["usrid"] == null)
        {

            multiviewPopUp.SetActiveView(viewLogin);
        }
        else
        {
            // The access level comes back as a string code. It is kept in session and parsed as an
            // integer below, so it must be numeric for int.Parse to succeed.
            Session["canview"] = appQrFactory.UserPageViewAccess(Session["usrid"].ToString(), Session["profilecode"].ToString(), Request.ServerVariables["SCRIPT_NAME"]);
            // Code "0" denies access. A message is shown and the method returns before dlYear is
            // filled and before getdata runs.
            if (Session["canview"].ToString() == "0")
            {
                lblMessage.Text = "You do not have permission to access this Page !";
                lblMessage.CssClass = "errorMsg";
                return;
            }

            // Stored in ViewState as an int. Values of 1 and below get the view/print-only
            // message; for example "1" gives 1 <= 1 and shows it, while "2" skips it.
            ViewState["canupdate"] = int.Parse(Session["canview"].ToString());
            if (int.Parse(ViewState["canupdate"].ToString()) <= 1)
            {
                lblMessage.Text = "You have View/Print Rights Only. You Cannot Add/Update Records !";
                lblMessage.CssClass = "msg";

            }

            // One-shot message passed through session. It is shown on this load, then cleared so
            // the next load does not repeat it. Session["msgclass"] must be set whenever
            // Session["msg"] is, or ToString throws here.
            if (Session["msg"] != null)
            {
                lblMessage.Text = Session["msg"].ToString();
                lblMessage.CssClass = Session["msgclass"].ToString();
                Session["msg"] = null;
            }
            else
            {
                lblMessage.Text = "";
            }
            // dlYear is set up only on the first load. On postbacks, view state keeps its items
            // and the user's selection.
            if (IsPostBack == false)
            {
                // Both calls pass dlYear and the user's year to AppCommon.setDropDownValues. They
                // differ only in the second argument: objCpr.Fld_Year here and
                // Tables.LeaveParam.Year in the next call.
                AppCommon.setDropDownValues(dlYear, objCpr.Fld_Year, objuser.getUserYear());
                //Setting Ypear
                AppCommon.setDropDownValues(dlYear, Tables.LeaveParam.Year, objuser.getUserYear());

            }
            // Reached on every load that passes the access check.
            getdata();

        }
    }

    /// <summary>
    /// Has no body, so the call from Page_Load does nothing. loadSt1 is the method that reads
    /// stored values into the form.
    /// </summary>
    protected void getdata()
    {

    }

    /// <summary>
    /// Saves the L3 apply and pre-approve settings. When chkOtherYear is checked, it instead passes
    /// the current ids and the year chosen in dlSelYear to clsDeduction.copyYearL3Policy. There is
    /// no try/catch here, so conversion or save errors leave the handler.
    /// </summary>
    protected void btnL3_1_Click(object sender, EventArgs e)
    {
        if(chkOtherYear.Checked==true)
        {
            //Copy L3 Policy From One Year To Other Year
            clsDeduction objded = new clsDeduction();
            objded.copyYearL3Policy(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlSelYear.SelectedValue.ToString());

        }
        else
        {
            // The L1 record is written first, then the two L3 radio values, and then objCpr is
            // reset to the L3 baseline.
            insertL123();
            saveValuesL3_1();
            intializeL3Value();
        }
        
    }

    /// <summary>
    /// Saves the general L3 options and the conversion settings. It runs only when all three hidden
    /// ids are non-empty, and any exception is caught and its message shown in lblMessage.
    /// </summary>
    protected void btnL3_2_Click(object sender, EventArgs e)
    {
        try
        {
            // The single & evaluates all three comparisons, but with plain string tests the result
            // is the same as with &&.
            if (hdn_L1.Text != "" & hdn_L2.Text != "" & hdn_L3.Text != "")
            {
                // Must run before the two saves below. saveValuesL3_2 writes IfConvert2YD and
                // L3_NoOfYears as "N" and "0", and saveValuesL3_3 then writes both from the form.
                // Swapping the two calls would leave the forced values as the last ones written.
                insertL2L3(true);

                        saveValuesL3_2();
                        saveValuesL3_3();
                        // Reached only after both saves return; an exception in either skips this
                        // message and the catch shows the error instead.
                        lblMessage.Text = " Voided Record Updated Successfully !";
                        lblMessage.CssClass = "msgsaved";
            }

            
        }
        catch (Exception ex)
        {
            // The exception text becomes the page message, so a failed step ends with an error
            // label rather than an error page.
            lblMessage.Text = ex.Message.ToString();
            lblMessage.CssClass = "errorMsg";
        }
    }

    /// <summary>
    /// Saves the L3 limits, day counts and instance counts. Depending on rdoL3_WebAllowApply, it
    /// then either checks and renames the leave or checks the L3 workflow. It runs only when all
    /// three hidden ids are non-empty, and exceptions are caught and shown.
    /// </summary>
    protected void btnL3_3_Click(object sender, EventArgs e)
    {
        try
        {
            if (hdn_L1.Text != "" & hdn_L2.Text != "" & hdn_L3.Text != "")
            {

                    // Blank boxes get defaults before any save, so saveValuesL3_4 and
                    // saveValuesL3_5 never see an empty string for these fields. The two instance
                    // counts default to "1" and every other field to "0".
                    if (txtL3_WebMaxLimit.Text == "") { txtL3_WebMaxLimit.Text = "0"; }
                    if (txtL3_WebMinLimit.Text == "") { txtL3_WebMinLimit.Text = "0"; }
                    if (txtL3_MP_Count.Text == "") { txtL3_MP_Count.Text = "0"; }
                    if (txtL3_y_inst.Text == "") { txtL3_y_inst.Text = "1"; }
                    if (txtL3_m_inst.Text == "") { txtL3_m_inst.Text = "1"; }

                    if (txtL3_WebMonthMaxDays.Text == "") { txtL3_WebMonthMaxDays.Text = "0"; }
                    if (txtL3_WebMonthMinDays.Text == "") { txtL3_WebMonthMinDays.Text = "0"; }

                    if (txtL3_WebMaxLimit.Text == "") { txtL3_WebMaxLimit.Text = "0"; }
                    if (txtL3_WebMinLimit.Text == "") { txtL3_WebMinLimit.Text = "0"; }

                    if (txtL3_WebMnthLimit.Text == "") { txtL3_WebMnthLimit.Text = "0"; }
                    if (txtL3_WebYearLimit.Text == "") { txtL3_WebYearLimit.Text = "0"; }

                    if (txtL3_WebEligDays.Text == "") { txtL3_WebEligDays.Text = "0"; }
                    if (txtL3_WebPayDays.Text == "") { txtL3_WebPayDays.Text = "0"; }
                    if (txtL3_WebSpecialDays.Text == "") { txtL3_WebSpecialDays.Text = "0"; }

                    // Limits and day values are written first, then the count fields. Both are
                    // stored before the checks below, so those values are already saved whatever
                    // the name or workflow check reports.
                    saveValuesL3_4();
                    saveValuesL3_5();
                    clsDeduction objded = new clsDeduction();
                    
                    // "1" takes the leave-name path. Any other value, including "" when nothing is
                    // selected, takes the workflow path.
                    if(rdoL3_WebAllowApply.SelectedValue=="1")
                    {
                        //If Leave Name Already Exists
                        if(objded.CheckMultipleLeave(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value)==true)
                        {
                            //Check Leave Is Valid
                            string sLeave=objded.ChkValidLeaveName(txtL3_WebLevRename.Text);
                            // An empty string from ChkValidLeaveName is treated as a passing name;
                            // any other string is shown as the message. In this branch the name is
                            // not written even when it passes.
                            if(sLeave=="")
                            {
                                lblMessage.Text = "Leave Already Exists, Updated Successfully !";
                                lblMessage.CssClass = "msgsaved";
                            }
                            else
                            {
                                lblMessage.Text = sLeave;
                                lblMessage.CssClass = "msgsaved";
                            }
                        }
                        else
                        {
                            //If Leave Not Exists Then Update The Leave Name
                            string sLeave=objded.ChkValidLeaveName(txtL3_WebLevRename.Text);
                            // Only a passing name is stored, upper-cased and trimmed, and only
                            // then is the policy shifted.
                            if(sLeave=="")
                            {
                                // updateLeaveName runs before ShiftLeavePolicyToL2, and both
                                // receive the same ids and year.
                                objded.updateLeaveName(txtL3_WebLevRename.Text.Trim().ToUpper(), Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value);
                                objded.ShiftLeavePolicyToL2(Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value);

                                lblMessage.Text = " Values Updated Successfully !";
                                lblMessage.CssClass = "msgsaved";
                            }
                            else
                            {
                                lblMessage.Text = sLeave;
                                lblMessage.CssClass = "msgsaved";
                            }
                        }
                    }
                    else
                    {
                        //Check the L3 Work Flow
                        string strMeassage = objded.ChkL2Workflow(Tables.LeaveParam.L3, Convert.ToInt32(hdn_L1.Text), Convert.ToInt32(hdn_L2.Text), Convert.ToInt32(hdn_L3.Text), dlYear.SelectedItem.Value);
                        // An empty result means the workflow check passed. Otherwise the returned
                        // text is appended after "Leave Policy Not Updated, ".
                        if (strMeassage == "")
                        {
                            strMeassage = "Leave Policy Updated Successfully !";
                        }
                        else
                        {
                            strMeassage = "Leave Policy Not Updated, " + strMeassage;
                        }
                        lblMessage.Text = strMeassage;
                        lblMessage.CssClass = "msgsaved";

                        intializeL3Value();
                    }
                    
                    // Resets objCpr to the L3 baseline on every path through the block.
                    intializeL3Value();
                


            }
        }
        catch (Exception ex)
        {
            lblMessage.CssClass = "errorMsg";
            lblMessage.Text = ex.Message.ToString();
        }
    }

    /// <summary>
    /// Writes the text of txtL3_WebLevRename, upper-cased and trimmed, to the field named by
    /// fldName under condition "L1L2L3" for the current ids and year. objCpr is reset to the
    /// baseline before and after the write.
    /// </summary>
    private void saveValuesL3_WebLev(string fldName, TextBox txtName)
    {
        intializeL3Value();
        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = fldName;
        objCpr.Fld_Value = txtL3_WebLevRename.Text.ToUpper().Trim();
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);
        intializeL3Value();
    }

    /// <summary>
    /// Writes two L3 radio settings, apply and pre-approve, each as its own save pair.
    /// SelectedValue is "" when nothing is selected, and that empty string is what gets stored.
    /// </summary>
    private void saveValuesL3_1()
    {
        intializeL3Value();
        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.L3_WebAllowApply;
        objCpr.Fld_Value = rdoL3_WebAllowApply.SelectedValue;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        // The second save reassigns field name and value; the other properties are set again to
        // the same values.
        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.L3_WebPreApprove;
        objCpr.Fld_Value = rdoL3_WebPreApprove.SelectedValue;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        intializeL3Value();
    }

    /// <summary>
    /// Writes the month, year and MP instance flags from their radio lists, one save pair each,
    /// between two baseline resets.
    /// </summary>
    private void saveValuesL3_Inst()
    {
        intializeL3Value();
        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.M_Instance;
        objCpr.Fld_Value = rdoM_Instnace.SelectedValue;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);


        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.Y_Instance;
        objCpr.Fld_Value = rdoY_Instance.SelectedValue;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);
       

        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.L3_MP_IsInstance;
        objCpr.Fld_Value = rdoMP_Instnace.SelectedValue;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);
        
        intializeL3Value();
    }

    /// <summary>
    /// Writes the general L3 options in a fixed order. Some fields take the user's radio
    /// selections, while IfVoid, If_Void and IfConvert2YD are forced to "N" and L3_NoOfYears to
    /// "0". btnL3_2_Click calls saveValuesL3_3 right after this, which writes IfConvert2YD and
    /// L3_NoOfYears again from the form.
    /// </summary>
    private void saveValuesL3_2()
    {
        intializeL3Value();
        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.L3_WebCancelAllFlow;
        objCpr.Fld_Value = rdoL3_WebCancelApply.SelectedValue;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);


        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.View_Leave_Hist;
        objCpr.Fld_Value = rdoL3_WebViewHist.SelectedValue;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.IsMedCert;
        objCpr.Fld_Value = rdoL3_IsMedCert.SelectedValue;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        // A fixed value regardless of the form, since no control feeds IfVoid.
        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.IfVoid;
        objCpr.Fld_Value = "N";
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.IfConvert2YD;
        objCpr.Fld_Value = "N";
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.IfConvert2YD;
        objCpr.Fld_Value = "N";
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.L3_NoOfYears;
        objCpr.Fld_Value = "0";
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);


        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.If_Void;
        objCpr.Fld_Value = "N";
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        // Entitlement, prorated and reset come from the form again, after the forced values above.
        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.Annualize_Entitlement;
        objCpr.Fld_Value = rdEntitlement.SelectedValue;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);


        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.Enable_Prorated;
        objCpr.Fld_Value = rdoEnableProrated.SelectedValue;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.Reset_By_Date;
        objCpr.Fld_Value = rdoReset.SelectedValue;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        intializeL3Value();
    }

    /// <summary>
    /// Writes the conversion settings: a derived type code, the raw conversion choice and the
    /// number of years. objCpr is left holding the L3_NoOfYears state when this returns.
    /// </summary>
    private void saveValuesL3_3()
    {
        intializeL3Value();

        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.Conv2YD_EntlFDValidType;
        objCpr.Fld_Value = "";

        // Example: "Y" stores "D"; "N", or "" when nothing is selected, stores "F".
        if (rdconv2yr.SelectedValue=="Y")
        {
            objCpr.Fld_Value = "D";
        }
        else
        {
            objCpr.Fld_Value = "F";
        }

        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        // The raw selection is stored as well, so both the choice and its derived code are kept.
        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.IfConvert2YD;
        objCpr.Fld_Value = rdconv2yr.SelectedValue;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        // The text is stored as typed. btnL3_2_Click supplies no default for this box, so an empty
        // string can be stored here.
        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.L3_NoOfYears;
        objCpr.Fld_Value = txtL3_NoOfYears.Text;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

    }

    /// <summary>
    /// Writes the max and min limits through three cases, then the month min/max days, the month
    /// and year limits, and the eligible, pay and special day counts. btnL3_3_Click replaces blank
    /// boxes before this runs, so the "0" tests below match those defaults as well as typed zeros.
    /// </summary>
    private void saveValuesL3_4()
    {
        intializeL3Value();

        //If Only Max Limit
        if (txtL3_WebMaxLimit.Text != "0" && txtL3_WebMinLimit.Text == "0")
        {
            // Max set and min "0": stores the max as typed and an explicit "0" for min. Example:
            // max "10" and min "0" store 10 and 0.
            objCpr.Tbl_Name = Tables.LeaveParam.TblName;
            objCpr.Fld_Name = Tables.LeaveParam.L3_WebMaxLimit;
            objCpr.Fld_Value = txtL3_WebMaxLimit.Text;
            objCpr.Condition = "L1L2L3";

            objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
            objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
            objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
            objCpr.Year = dlYear.SelectedItem.Value;

            AppCommon.saveDataTable(objCpr);
            AppCommon.saveData(objCpr);

            objCpr.Tbl_Name = Tables.LeaveParam.TblName;
            objCpr.Fld_Name = Tables.LeaveParam.L3_WebMinLimit;
            objCpr.Fld_Value = "0";
            objCpr.Condition = "L1L2L3";

            objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
            objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
            objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
            objCpr.Year = dlYear.SelectedItem.Value;

            AppCommon.saveDataTable(objCpr);
            AppCommon.saveData(objCpr);
        }

        //If Both Min and Max Limit
         if (txtL3_WebMaxLimit.Text != "0" && txtL3_WebMinLimit.Text != "0")
        {
            // Both non-zero: stores both as typed, so max "10" and min "2" store 10 and 2. The
            // tests are string comparisons, so "0.0" or "00" counts as non-zero here.
            objCpr.Tbl_Name = Tables.LeaveParam.TblName;
            objCpr.Fld_Name = Tables.LeaveParam.L3_WebMaxLimit;
            objCpr.Fld_Value = txtL3_WebMaxLimit.Text;
            objCpr.Condition = "L1L2L3";

            objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
            objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
            objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
            objCpr.Year = dlYear.SelectedItem.Value;

            AppCommon.saveDataTable(objCpr);
            AppCommon.saveData(objCpr);

            objCpr.Tbl_Name = Tables.LeaveParam.TblName;
            objCpr.Fld_Name = Tables.LeaveParam.L3_WebMinLimit;
            objCpr.Fld_Value = txtL3_WebMinLimit.Text;
            objCpr.Condition = "L1L2L3";

            objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
            objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
            objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
            objCpr.Year = dlYear.SelectedItem.Value;

            AppCommon.saveDataTable(objCpr);
            AppCommon.saveData(objCpr);
        }

        // Both "0": both limits are stored as "0". When max is "0" and min is non-zero, none of
        // the three cases match and neither limit is written in this call.
        if (txtL3_WebMaxLimit.Text == "0" && txtL3_WebMinLimit.Text == "0")
        {
            objCpr.Tbl_Name = Tables.LeaveParam.TblName;
            objCpr.Fld_Name = Tables.LeaveParam.L3_WebMaxLimit;
            objCpr.Fld_Value = "0";
            objCpr.Condition = "L1L2L3";

            objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
            objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
            objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
            objCpr.Year = dlYear.SelectedItem.Value;

            AppCommon.saveDataTable(objCpr);
            AppCommon.saveData(objCpr);

            objCpr.Tbl_Name = Tables.LeaveParam.TblName;
            objCpr.Fld_Name = Tables.LeaveParam.L3_WebMinLimit;
            objCpr.Fld_Value = "0";
            objCpr.Condition = "L1L2L3";

            objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
            objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
            objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
            objCpr.Year = dlYear.SelectedItem.Value;

            AppCommon.saveDataTable(objCpr);
            AppCommon.saveData(objCpr);
        }

        // These values are written in every call, after the limit cases, exactly as the boxes hold
        // them.
        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.L3_WebMonthMinDays;
        objCpr.Fld_Value = txtL3_WebMonthMinDays.Text;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.L3_WebMonthMaxDays;
        objCpr.Fld_Value = txtL3_WebMonthMaxDays.Text;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        // The month limit box is stored under L3_WebMth_YearLimit and the year limit box under
        // L3_WebYearLimit. loadSt1 reads them back through getL3WebMnthLimit and
        // getL3WebYearLimit.
        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.L3_WebMth_YearLimit;
        objCpr.Fld_Value = txtL3_WebMnthLimit.Text;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.L3_WebYearLimit;
        objCpr.Fld_Value = txtL3_WebYearLimit.Text;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.L3_WebEligDays;
        objCpr.Fld_Value = txtL3_WebEligDays.Text;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.L3_WebPayDays;
        objCpr.Fld_Value = txtL3_WebPayDays.Text;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.L3_WebSpecialDays;
        objCpr.Fld_Value = txtL3_WebSpecialDays.Text;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);
    }

    /// <summary>
    /// Writes the MP count, then the month and year instance counts, between two baseline resets.
    /// </summary>
    private void saveValuesL3_5()
    {
        
        intializeL3Value();

        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.L3_Count;
        objCpr.Fld_Value = "0";
        objCpr.Condition = "L1L2L3";

        // The MP count is stored only when applying is allowed ("1"); otherwise "0" is stored
        // whatever the box holds. Example: box "5" with allow "0" stores "0".
        if (rdoL3_WebAllowApply.SelectedValue == "1")
        {
            objCpr.Fld_Value = txtL3_MP_Count.Text;
        }
        else
        {
            objCpr.Fld_Value = "0";
        }

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        // A blank month or year instance box was set to "1" by btnL3_3_Click, so "1" rather than
        // "0" is stored for it.
        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.M_InstCount;
        objCpr.Fld_Value = txtL3_m_inst.Text;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        objCpr.Tbl_Name = Tables.LeaveParam.TblName;
        objCpr.Fld_Name = Tables.LeaveParam.Y_InstCount;
        objCpr.Fld_Value = txtL3_y_inst.Text;
        objCpr.Condition = "L1L2L3";

        objCpr.ID1 = Convert.ToInt32(hdn_L1.Text);
        objCpr.ID2 = Convert.ToInt32(hdn_L2.Text);
        objCpr.ID3 = Convert.ToInt32(hdn_L3.Text);
        objCpr.Year = dlYear.SelectedItem.Value;

        AppCommon.saveDataTable(objCpr);
        AppCommon.saveData(objCpr);

        intializeL3Value();
    }

    /// <summary>
    /// Handler with no body, so clicking this button saves nothing.
    /// </summary>
    protected void btnL3_4_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Handler with no body, so changing the year alone reloads nothing here. Each save and loadSt1
    /// read dlYear.SelectedItem.Value at the time they run.
    /// </summary>
    protected void dlYear_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
}
