/*
 * Code-behind for an appraisal entry page that serves three roles, chosen by hdnAppraisalFor as
 * "self", "head" or "hr". FillGrid loads one employee's appraisal for one period through
 * AppraisalTrans. It splits the rows by GoalType across three grids, inserts category header rows,
 * and then calls LoadControls. LoadControls reads PMS settings and enables or locks the editing
 * buttons from the submit and completion flags that FillGrid stored in hidden fields.
 * btnSave_Click saves only the ticked rows of each grid and the promotion tab, then refreshes. The
 * handlers share page fields such as objAppraisalTrans, colAppraisal and EmpWStage, and hidden
 * fields carry state between postbacks.
 */
#region Namespaces

using System;
using System.Configuration;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Text;
using System.Web.UI.DataVisualization.Charting;
using AjaxControlToolkit;
using SynoDor;
using System.Web.Util;
#endregion

public partial class AppraisalSelf : System.Web.UI.Page
{
   /// <summary>
   /// Saves whatever the user ticked in the three grids, plus promotion data for reviewers. All
   /// validation happens before anything is written: the workflow check, then whether any row is
   /// ticked, then the promotion remark. After that the order is fixed: goals grid (GridView2),
   /// then either the full self save or GridView1 and GridView3, then promotion info, then
   /// btnRefresh_Click. Early returns still pass through the finally block.
   /// </summary>
   protected void btnSave_Click(object sender, EventArgs e)
    {
        int i;
        int i2;
        int i3;
        CheckBox chkItem;
        CheckBox chkItem2;
        CheckBox chkItem3;
        // These three flags record whether at least one row is ticked in GridView1, GridView2 and
        // GridView3 respectively. They drive which save sections run below.
        bool hasRecord = false;
        bool hasRecordGoal = false;
        bool hasRecordtrg = false;
        TextBox txtSelfDesc;
        SpineWorkFlow.WorkFlowRules objWFR = null;
        try
        {
            // Only the "self" role must pass ValidateWorkflow for the logged-in EmpCode. If it
            // fails, nothing at all is saved and the user sees the HOD message.
            objWFR = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            if (hdnAppraisalFor.Value == "self" && !objWFR.ValidateWorkflow(9, Convert.ToInt32(Session["EmpCode"])))
            {
                lblErrMsg.Text = "* HOD is not define for you, Contact your administrator.";
                return;
            }
            
            // Each scan stops at the first ticked box, because only the presence of a ticked row
            // matters here. The rows themselves are walked again when saving.
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkItem.Checked)
                {
                    hasRecord = true;
                    break;
                }
            }

            for (i2 = 0; i2 < GridView2.Rows.Count; i2++)
            {
                chkItem2 = (CheckBox)GridView2.Rows[i2].FindControl("chkItem");
                if (chkItem2.Checked)
                {
                    hasRecordGoal = true;
                    break;
                }
            }

            for (i3 = 0; i3 < GridView3.Rows.Count; i3++)
            {
                chkItem3 = (CheckBox)GridView3.Rows[i3].FindControl("chkItem");
                if (chkItem3.Checked)
                {
                    hasRecordtrg = true;
                    break;
                }
            }

            // With no row ticked anywhere, only a reviewer (not "self") whose promotion flag is
            // "0" or "1" can still save. In that case only the promotion info is written and the
            // grids are untouched. Every other case ends with the "select at least one" message.
            if (!hasRecord && !hasRecordGoal && !hasRecordtrg)
            {
                if (hdnAppraisalFor.Value != "self" && (drpPromoFlag.SelectedValue == "0" || drpPromoFlag.SelectedValue == "1"))
                {
                    if (drpPromoFlag.SelectedValue == "1" && txtPromoRemark.Text.Trim() == "")
                    {
                        lblErrMsg.Text = "* Promotion information remark can not be blank.";
                        return;
                    }
                    else
                    {
                        // Code for Promotion Information
                        savePromoInfo();
                        lblMsg.Text = "Details Saved Successfully.";
                        btnRefresh_Click(sender, e);
                        return;
                    }
                }
                else
                {
                    lblErrMsg.Text = "* Select atleast one record to save.";
                    return;
                }
            }

            // The same remark rule is checked again when rows are ticked. It runs before any grid
            // is written, so a blank remark with flag "1" leaves every grid unsaved.
            if (drpPromoFlag.SelectedValue == "1" && txtPromoRemark.Text.Trim() == "")
            {
                lblErrMsg.Text = "* Promotion information remark can not be blank.";
                return;
            }

            if (GridView2.Rows.Count > 0)
            {
                if (hasRecordGoal)
                {
                    // The self-description text of each ticked goal row is HTML-decoded in place.
                    // The grid passed to the save then carries plain text rather than entities;
                    // unticked rows keep their text as posted.
                    for (i = 0; i < GridView2.Rows.Count; i++)
                    {
                        chkItem = (CheckBox)GridView2.Rows[i].FindControl("chkItem");
                        if (chkItem.Checked)
                        {
                            txtSelfDesc = (TextBox)GridView2.Rows[i].FindControl("txtSelfDesc");
                            txtSelfDesc.Text = System.Web.HttpUtility.HtmlDecode(txtSelfDesc.Text);
                        }
                    }
                    objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
                    // SaveSelfAppraisal receives the goals grid by reference with the current
                    // workflow stage. Its boolean result only chooses the message shown and does
                    // not stop the rest of the save.
                    if (objAppraisalTrans.SaveSelfAppraisal(ref GridView2, EmpWStage))
                    { lblMsg.Text = "Details Saved Successfully."; }
                    else { lblMsg.Text = "Details not Saved."; }
                }
            }

            // When the full self appraisal mode is on, SaveApprValue_Self receives the tick flags
            // for GridView1 and GridView3 and handles those grids. The method returns straight
            // after the refresh, so the promotion section below does not run on this path.
            if (hdnDoSelfFullAppraisal.Value == "1")
            {
                SaveApprValue_Self(hasRecord, hasRecordtrg);
                btnRefresh_Click(sender, e);
                return;
            }

            //Code for Behavioural Comptencies, Technical Comptencies
            if (GridView1.Rows.Count > 0)
            {
                if (hasRecord)
                {
                    //Setting Control Data
                    for (i = 0; i < GridView1.Rows.Count; i++)
                    {
                        chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                        if (chkItem.Checked)
                        {
                            txtSelfDesc = (TextBox)GridView1.Rows[i].FindControl("txtSelfDesc");
                            txtSelfDesc.Text = System.Web.HttpUtility.HtmlDecode(txtSelfDesc.Text);
                        }
                    }
                    objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));                    
                    // SaveAppraisalValue reports failure through its ex field rather than a return
                    // value. That is why ex is checked right after the call.
                    objAppraisalTrans.SaveAppraisalValue(ref GridView1, hdnAppraisalFor.Value, EmpWStage);

                    if (objAppraisalTrans.ex != null)
                    {
                        SpineCommon.GlobalFunctions.gException = objAppraisalTrans.ex;
                        // Redirect with endResponse false does not stop this method. The GridView3
                        // section, the promotion save and btnRefresh_Click still run after a
                        // failure here.
                        Response.Redirect("~/ErrorPage.aspx", false);
                    }
                    else
                    {
                        // On success, the copy controls are disabled. Rebinding and calling
                        // LoadControls then reapply the role's lock state to the buttons.
                        btnCopyData.Enabled = false;
                        fldCopy.Disabled = true;
                        lblMsg.Text = "Details Saved Successfully.";
                        GridView1.DataBind();
                        LoadControls(hdnAppraisalFor.Value);
                    }
                }
            }

            //Code for Softskills
            if (GridView3.Rows.Count > 0)
            {
                if (hasRecordtrg)
                {
                    //Setting Control Data
                    for (i = 0; i < GridView3.Rows.Count; i++)
                    {
                        chkItem = (CheckBox)GridView3.Rows[i].FindControl("chkItem");
                        if (chkItem.Checked)
                        {
                            txtSelfDesc = (TextBox)GridView3.Rows[i].FindControl("txtSelfDesc");
                            txtSelfDesc.Text = System.Web.HttpUtility.HtmlDecode(txtSelfDesc.Text);
                        }
                    }
                    objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
                    // GridView3 goes through the same SaveAppraisalValue path as GridView1, with
                    // the same error handling and the same post-save resets.
                    objAppraisalTrans.SaveAppraisalValue(ref GridView3, hdnAppraisalFor.Value, EmpWStage);

                    if (objAppraisalTrans.ex != null)
                    {
                        SpineCommon.GlobalFunctions.gException = objAppraisalTrans.ex;
                        Response.Redirect("~/ErrorPage.aspx", false);
                    }
                    else
                    {
                        btnCopyData.Enabled = false;
                        fldCopy.Disabled = true;
                        lblMsg.Text = "Details Saved Successfully.";
                        GridView3.DataBind();
                        LoadControls(hdnAppraisalFor.Value);
                    }
                }
            }

            // Promotion info for reviewers is saved last, after the grids. It is skipped for flag
            // values other than "0" and "1".
            if (hdnAppraisalFor.Value != "self" && (drpPromoFlag.SelectedValue == "0" || drpPromoFlag.SelectedValue == "1"))
            {
                savePromoInfo();
                lblMsg.Text = "Details Saved Successfully.";
            }

            btnRefresh_Click(sender, e);
        }
        catch (Exception ex)
        {
            // The exception is parked in a global field for ErrorPage.aspx to read. The redirect
            // does not end the response.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
        finally
        {
            // colAppraisal is a shared page field. It is cleared on every exit from this handler,
            // including the early validation returns.
            if (colAppraisal != null)
            {
                colAppraisal.Clear();
                colAppraisal = null;
            }

            if (objWFR != null)
            {
                objWFR = null;
            }
        }
    }

    /// <summary>
    /// Builds a fresh AppraisalTrans from the promotion tab and calls savePromotionInfo. The period
    /// and employee ids are element 1 of their labels after splitting on the shared separator from
    /// getSplitChar. Val turns a numeric string such as "12" into 12 and a non-numeric one into 0.
    /// </summary>
    private void savePromoInfo()
    {
        string[] mm = SpineCommon.GlobalFunctions.getSplitChar();
        string[] s = lAppraisalPeriod.Text.Split(mm, StringSplitOptions.None);
        string[] strEmp = lEmployee.Text.Split(mm, StringSplitOptions.None);
        objAppraisalTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
        //Set Values        
        objAppraisalTrans.PeriodId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(s[1] ?? ""));
        // The flag from drpPromoFlag is stored as a byte. "0" and "1" give 0 and 1; any other
        // selection still reaches savePromotionInfo, but with only the period, flag and employee
        // set.
        objAppraisalTrans.PromoFlag = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(drpPromoFlag.SelectedValue ?? ""));
        objAppraisalTrans.PromoEmp_Code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(strEmp[1] ?? ""));

        if (drpPromoFlag.SelectedValue == "1" || drpPromoFlag.SelectedValue == "0")
        {
            objAppraisalTrans.PromoRemark = txtPromoRemark.Text.Trim();
            // The current employee from General.GetCurrentEmp is recorded as the HOD, and the
            // key-employee checkbox is mapped to 1 or 0.
            objAppraisalTrans.PromoHODEmp_Code = General.GetCurrentEmp();
            if (chkIsKeyEmp.Checked)
                objAppraisalTrans.PromoIsKeyEmp = 1;
            else
                objAppraisalTrans.PromoIsKeyEmp = 0;

            // Flag "0" sends null for every new grade, branch, department, designation, division,
            // group, unit and category value.
            if (drpPromoFlag.SelectedValue == "0")
            {
                objAppraisalTrans.PromoGr_code_new = null;
                objAppraisalTrans.PromoBr_code_new = null;
                objAppraisalTrans.PromoDept_new = null;
                objAppraisalTrans.PromoDesigId_New = null;
                objAppraisalTrans.PromoDivisionId_New = null;
                objAppraisalTrans.PromoGroupId_New = null;
                objAppraisalTrans.PromoUnitId_New = null;
                objAppraisalTrans.PromoCategoryId_New = null;
            }
            else
            {
                // Flag "1" takes each new value only when its dropdown is visible. A hidden
                // dropdown sends null, so page settings that hide a field also keep it out of the
                // save.
                if (drpGr_code_new.Visible == true)
                    objAppraisalTrans.PromoGr_code_new = drpGr_code_new.SelectedValue;
                else
                    objAppraisalTrans.PromoGr_code_new = null;

                if (drpBr_code_new.Visible == true)
                    objAppraisalTrans.PromoBr_code_new = drpBr_code_new.SelectedValue;
                else
                    objAppraisalTrans.PromoBr_code_new = null;

                if (drpDept_new.Visible == true)
                    objAppraisalTrans.PromoDept_new = drpDept_new.SelectedValue;
                else
                    objAppraisalTrans.PromoDept_new = null;

                // The numeric ids go through Val, so an empty or non-numeric selection becomes 0
                // rather than throwing. The code fields above are passed as strings unchanged.
                if (drpDesigId_New.Visible == true)
                    objAppraisalTrans.PromoDesigId_New = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpDesigId_New.SelectedValue ?? ""));
                else
                    objAppraisalTrans.PromoDesigId_New = null;

                if (drpDivisionId_New.Visible == true)
                    objAppraisalTrans.PromoDivisionId_New = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpDivisionId_New.SelectedValue ?? ""));
                else
                    objAppraisalTrans.PromoDivisionId_New = null;

                if (drpGroupId_New.Visible == true)
                    objAppraisalTrans.PromoGroupId_New = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpGroupId_New.SelectedValue ?? ""));
                else
                    objAppraisalTrans.PromoGroupId_New = null;

                if (drpUnitId_New.Visible == true)
                    objAppraisalTrans.PromoUnitId_New = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpUnitId_New.SelectedValue ?? ""));
                else
                    objAppraisalTrans.PromoUnitId_New = null;

                if (drpCategoryId_New.Visible == true)
                    objAppraisalTrans.PromoCategoryId_New = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpCategoryId_New.SelectedValue ?? ""));
                else
                    objAppraisalTrans.PromoCategoryId_New = null;
            }

            // A successor selection that evaluates to 0, including an empty value, is sent as
            // null. Any other value is sent as its integer.
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpEmp_code_sucr.SelectedValue ?? "")) == 0)
                objAppraisalTrans.PromoEmp_code_sucr = null;
            else
                objAppraisalTrans.PromoEmp_code_sucr = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpEmp_code_sucr.SelectedValue ?? ""));
        }

        // Runs for every flag value. The remark, HOD, key-employee and position fields are only
        // filled for "0" and "1".
        objAppraisalTrans.savePromotionInfo();
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Handles the header "select all" checkbox of GridView1. Ticking it selects only the rows
    /// whose first cell is enabled. Unticking it clears every row, including disabled ones.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i;
        CheckBox chkItem = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chkItem.Checked)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled)
                {
                    chkItem.Checked = true;
                }
            }
        }
        else
        {
            if (!chkItem.Checked)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    chkItem.Checked = false;
                }
            }
        }
    }
    /// <summary>
    /// Shows or hides the action controls as a group from mVal. The rules that follow override that
    /// base state, so their order decides the final visibility.
    /// </summary>
    private void ShowHideControl(bool mVal)
    {
        btnSave.Visible = mVal;
        btnClear.Visible = mVal;
        lblCap1.Visible = mVal;
        lblHeadApprover.Visible = mVal;
        lblCap2.Visible = mVal;
        lblHRApprover.Visible = mVal;
        btnSubmit.Visible = mVal;
        btnCopyData.Visible = mVal;        
        fldCopy.Visible = mVal;
        btnShowEmpDetails.Visible = mVal;

        int[] strArrHideItem = null;

        // The options setting is a comma-separated list of integers. An empty value leaves the
        // array null, and the 15-item check below is then skipped.
        if (hdnHideEmpInfoForHOD_Options.Value.Trim() != string.Empty)
        {
            var strVal = hdnHideEmpInfoForHOD_Options.Value.Split(',');
            strArrHideItem = strVal.Select(n => int.Parse(n)).ToArray();
        }
    
        if (Convert.ToString(hdnHideEmpInfoForHOD.Value ?? "").Trim()=="1" && hdnAppraisalFor.Value == "head")
        {
            if (strArrHideItem != null)
            {
                // For the "head" role with the hide-employee-info setting "1", the details button
                // is hidden only when the options list has exactly 15 entries.
                if (strArrHideItem.Length == 15)
                {
                    btnShowEmpDetails.Visible = false;
                }
            }
        }

        // The training request button follows mVal only when its setting is "1"; otherwise it
        // stays hidden even when mVal is true.
        if (Convert.ToString(hdnShowTrainingReqOption.Value ?? "") == "1")
        {
            btnAddTrainingReq.Visible = mVal;
        }
        else
        {
            btnAddTrainingReq.Visible = false;
        }

        // With no rows in GridView1 and GridView3 there is nothing to copy, so the copy controls
        // are hidden.
        if(GridView1.Rows.Count==0 && GridView3.Rows.Count == 0)
        { btnCopyData.Visible = false; fldCopy.Visible = false; }

        // The "self" role never sees the copy controls or the employee details button, whatever
        // mVal is.
        if (hdnAppraisalFor.Value == "self")
        {
            btnCopyData.Visible = false;
            fldCopy.Visible = false;
            btnShowEmpDetails.Visible = false;
        }
        
    }
  
    /// <summary>
    /// Resets the selected period and employee, clears the document link and hides the tabs.
    /// LoadControls runs before the three flags are reset to "0", so it applies the lock state from
    /// the previous load. The next FillGrid stores fresh flag values.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        lAppraisalPeriod.Text = "";
        lEmployee.Text = "";
        hdnEmp.Value = "";
        HdnPeriod.Value = "";
        divMsg.Attributes.Add("style", "height: 15px;");
        lblAutoSlfApprMsg.Text = "";
        lnkEmpDoc.Text = "";
        GridView1.DataBind();
        GridView2.DataBind();
        GridView3.DataBind();
        TabContainer1.Visible = false;
        Panel2.Visible = false;
        ShowHideControl(false);
        LoadControls(hdnAppraisalFor.Value);
        hdnCompletedByHRFlag.Value = "0";
        hdnSubmitHRFlag.Value = "0";
        hdnSubmitHODFlag.Value = "0";

        // Re-attaches the client-side period search to the image button, passing the hidden field
        // and filter control IDs it fills.
        Img2.OnClientClick = ("OpenSingleSearchWithFilter('HdnPeriod','txtHFld','AppraisalPeriodFltrCond','hdnFilterCond');");
    }
   /// <summary>
   /// The grids get their DataSource in code rather than declaratively, so a page change reloads
   /// all three grids through FillGrid.
   /// </summary>
   protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Loads the selected employee's appraisal for the selected period and fills the three grids.
    /// It also stores the submit and completion flags in hidden fields and ends with LoadControls,
    /// which reads those flags. Missing selections set an error and return early, and exceptions
    /// redirect to the error page.
    /// </summary>
    private void FillGrid()
    {
        System.Text.StringBuilder sb;
        int j;
        SpineCommon.MaintainDateTime objSpineCommDateTime = null;
        try
        {
            objSpineCommDateTime = new SpineCommon.MaintainDateTime();
            // Both labels must be filled before anything is loaded. The early returns still run
            // the finally block.
            if (lAppraisalPeriod.Text == "")
            {
                lblErrMsg.Text = "* Select atleast one calendar period.";
                return;
            }
            if (lEmployee.Text == "")
            {
                lblErrMsg.Text = "* Select atleast one employee.";
                return;
            }
            string[] mm = SpineCommon.GlobalFunctions.getSplitChar();
            string[] strAppraisalPeriod = lAppraisalPeriod.Text.Split(mm, StringSplitOptions.None);
            string[] strEmp = lEmployee.Text.Split(mm, StringSplitOptions.None);
            objAppraisalTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
            // Callfill_AppraisalSubmit loads the uploaded document name and the submit flags that
            // the rest of this method reads from objAppraisalTrans.
            objAppraisalTrans.Callfill_AppraisalSubmit(Convert.ToInt32(strEmp[1]), Convert.ToInt32(strAppraisalPeriod[1]));

            if (objAppraisalTrans.DocName != "")
            {
                sb = new System.Text.StringBuilder();
                sb.Append("../fdm.aspx?fpath=");
                // The link points to fdm.aspx with the path and file name passed through
                // General.EncodeData.
                sb.Append(General.EncodeData(AppraisalSelf_DocPath + "/" + Convert.ToString(objAppraisalTrans.DocName)));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(Convert.ToString(objAppraisalTrans.DocName)));
                lnkEmpDoc.Visible = true;
                lnkEmpDoc.NavigateUrl = sb.ToString();
                // The shown name drops a prefix by length only, "PMS_" + EmpTCode from the session
                // + "_". For example, EmpTCode "E1" gives length 7, so "PMS_E1_cv.pdf" shows as
                // "cv.pdf".
                lnkEmpDoc.Text = objAppraisalTrans.DocName.Remove(0, ("PMS_" + Session["EmpTCode"].ToString() + "_").Length);
            }
            else
            {
                lnkEmpDoc.Visible = false;
            }

            // "self" reads SubmitHODFlag1. "head" reads flag 2 to 5 for EmpWStage 1 to 4; any
            // other stage leaves hdnSubmitHODFlag unchanged. "hr" only uses the HR flags below.
            if (hdnAppraisalFor.Value == "self")
            {
                hdnSubmitHODFlag.Value = Convert.ToString(objAppraisalTrans.SubmitHODFlag1);
            }
            else if (hdnAppraisalFor.Value == "head")
            {
                if (EmpWStage == 1)
                {
                    hdnSubmitHODFlag.Value = Convert.ToString(objAppraisalTrans.SubmitHODFlag2);
                }
                else if (EmpWStage == 2)
                {
                    hdnSubmitHODFlag.Value = Convert.ToString(objAppraisalTrans.SubmitHODFlag3);
                }
                else if (EmpWStage == 3)
                {
                    hdnSubmitHODFlag.Value = Convert.ToString(objAppraisalTrans.SubmitHODFlag4);
                }
                else if (EmpWStage == 4)
                {
                    hdnSubmitHODFlag.Value = Convert.ToString(objAppraisalTrans.SubmitHODFlag5);
                }
            }
            hdnSubmitHRFlag.Value = Convert.ToString(objAppraisalTrans.SubmitHRFlag);
            hdnCompletedByHRFlag.Value = Convert.ToString(objAppraisalTrans.CompletedByHRFlag);
            // AppraisalValueList sets up SqlDataSource1 for this employee, period and stage.
            // Select is then run directly and copied into a DataTable, so the rows can be split
            // and reshaped before binding.
            objAppraisalTrans.AppraisalValueList(ref SqlDataSource1,
                Convert.ToInt32(strEmp[1]),
                Convert.ToInt32(strAppraisalPeriod[1]), EmpWStage,"",0);
            hdnFilter_Emp.Value = General.EncodeData(lEmployee.Text);
            DataTable dtbl = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
            int icnt = 0;

            if (dtbl != null)
            {
                if (dtbl.Rows.Count > 0)
                {
                    // Rows with GoalType 0 or 1, sorted by category then goal print order, go to
                    // GridView3.
                    dtbl.DefaultView.RowFilter = "GoalType in (0,1)";
                    dtbl.DefaultView.Sort = "CatPrintOrder, GoalPrintOrder  ";
                    DataTable dt1 = (DataTable)dtbl.DefaultView.ToTable();

                    if (dt1 != null)
                    {
                        if (dt1.Rows.Count > 0)
                        {
                            icnt = 0;
                            DataRow row1;
                            // A header row holding only GoalCategoryName is inserted before each
                            // category. One header goes at index 0; then, whenever the id changes
                            // at index j, another is inserted at j, pushing the current row to
                            // j+1. For example, categories A,A,B become hA,A,A,B, and at j=3 B
                            // differs, giving hA,A,A,hB,B. At j=4 B matches, so no second header
                            // is added.
                            row1 = dt1.NewRow();
                            row1["GoalCategoryName"] = dt1.Rows[0]["GoalCategoryName"].ToString();
                            dt1.Rows.InsertAt(row1, 0);
                            for (j = 0; j < dt1.Rows.Count; j++)
                            {
                                // Inserted header rows have an empty GoalCategoryId, so the loop
                                // skips them. They never trigger another insert.
                                if (dt1.Rows[j]["GoalCategoryId"].ToString() != "")
                                {
                                    if (icnt == 0)
                                    {
                                        icnt = Convert.ToInt32(dt1.Rows[j]["GoalCategoryId"].ToString());
                                    }


                                    if (icnt != Convert.ToInt32(dt1.Rows[j]["GoalCategoryId"].ToString()))
                                    {
                                        icnt = Convert.ToInt32(dt1.Rows[j]["GoalCategoryId"].ToString());
                                        row1 = dt1.NewRow();
                                        row1["GoalCategoryName"] = dt1.Rows[j]["GoalCategoryName"].ToString();
                                        dt1.Rows.InsertAt(row1, j);
                                    }
                                }
                            }
                            GridView3.DataSource = dt1;

                        }
                    }


                    // The filter is reset and reused for GoalType 2, which goes to GridView1 with
                    // the same header insertion.
                    dtbl.DefaultView.RowFilter = "";
                    dtbl.DefaultView.RowFilter = "GoalType in (2)";
                    dtbl.DefaultView.Sort = "CatPrintOrder, GoalPrintOrder ";
                    DataTable dt2 = (DataTable)dtbl.DefaultView.ToTable();

                    if (dt2 != null)
                    {
                        if (dt2.Rows.Count > 0)
                        {
                            icnt = 0;
                            DataRow row2;
                            row2 = dt2.NewRow();
                            row2["GoalCategoryName"] = dt2.Rows[0]["GoalCategoryName"].ToString();
                            dt2.Rows.InsertAt(row2, 0);
                            for (j = 0; j < dt2.Rows.Count; j++)
                            {
                                if (dt2.Rows[j]["GoalCategoryId"].ToString() != "")
                                {
                                    if (icnt == 0)
                                    {
                                        icnt = Convert.ToInt32(dt2.Rows[j]["GoalCategoryId"].ToString());

                                    }
                                    if (icnt != Convert.ToInt32(dt2.Rows[j]["GoalCategoryId"].ToString()))
                                    {
                                        icnt = Convert.ToInt32(dt2.Rows[j]["GoalCategoryId"].ToString());
                                        row2 = dt2.NewRow();
                                        row2["GoalCategoryName"] = dt2.Rows[j]["GoalCategoryName"].ToString();
                                        dt2.Rows.InsertAt(row2, j);
                                    }
                                }
                            }
                            GridView1.DataSource = dt2;
                        }
                    }
                }
            }

            // When the query returned no rows, neither DataSource was assigned in this call, so
            // both grids bind to whatever source they already held.
            GridView1.DataBind();
            GridView3.DataBind();
            // Goals come from SelfAppraisalList through SqlDataSource2 and get the same category
            // header rows before going to GridView2.
            objAppraisalTrans.SelfAppraisalList(ref SqlDataSource2,
                Convert.ToInt32(strEmp[1]), Convert.ToInt32(strAppraisalPeriod[1]), EmpWStage, hdnAppraisalFor.Value);

            DataTable dtbl1 = ((DataView)SqlDataSource2.Select(DataSourceSelectArguments.Empty)).ToTable();
            int icnt1 = 0;
            if (dtbl1 != null) 
            {
                if (dtbl1.Rows.Count > 0)
                {
                    DataRow row;
                    row = dtbl1.NewRow();
                    row["GoalCategoryName"] = dtbl1.Rows[0]["GoalCategoryName"].ToString();
                    dtbl1.Rows.InsertAt(row, 0);
                    for (int i1 = 0; i1 < dtbl1.Rows.Count; i1++)
                    {
                        if (dtbl1.Rows[i1]["GoalCategoryId"].ToString() != "")
                        {
                            if (icnt1 == 0)
                            {
                                icnt1 = Convert.ToInt32(dtbl1.Rows[i1]["GoalCategoryId"].ToString());
                            }


                            if (icnt1 != Convert.ToInt32(dtbl1.Rows[i1]["GoalCategoryId"].ToString()))
                            {
                                icnt1 = Convert.ToInt32(dtbl1.Rows[i1]["GoalCategoryId"].ToString());
                                row = dtbl1.NewRow();
                                row["GoalCategoryName"] = dtbl1.Rows[i1]["GoalCategoryName"].ToString();
                                dtbl1.Rows.InsertAt(row, i1);
                            }
                        }
                    }
                }
            }

          
            // GridView2 is bound even when dtbl1 has no rows. The tabs are shown once all three
            // grids are bound.
            GridView2.DataSource = dtbl1;
            GridView2.DataBind();
            TabContainer1.Visible = true;

            // LoadControls must run after the hidden flags above are set, because it locks or
            // unlocks the buttons from them.
            LoadControls(hdnAppraisalFor.Value);
            
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
        finally
        {
            if (colAppraisal != null)
            {
                colAppraisal.Clear();
                colAppraisal = null;
            }

            if (objSpineCommDateTime != null)
            {
                objSpineCommDateTime = null;
            }
        }
    }
    private void FillSelf()
    {
    }
   
  
    
    /// <summary>
    /// Reloads the PMS settings, rating settings and label settings on every call. It copies them
    /// into hidden fields and tab headers, then applies the column visibility and button lock state
    /// for the role in mAppraisalType. Other pages' hidden flags such as hdnSubmitHODFlag must
    /// already hold the current values.
    /// </summary>
    private void LoadControls(string mAppraisalType)
    {
        int i;
        int j;
        bool hideSelf;
        objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetUp.GetPMSSettings();
        objUserSetUp.GetPMSRatingSett();
        objUserSetUp.GetPMSLblSett();

        // hdnShowHodComment becomes "Y" only when the setting evaluates to 1 through Val; any
        // other value gives "N".
        hdnShowHodComment.Value = (Microsoft.VisualBasic.Conversion.Val(Convert.ToString(objUserSetUp.ShowHodComment)) == 1 ? "Y" : "N");
        hdnScoreWithoutDesi.Value = Convert.ToString(objUserSetUp.ScoreWithoutDeci);
        lblPMSNote.Text = SpineCommon.GlobalFunctions.HtmlDecode(Convert.ToString(objUserSetUp.PMSNote ?? ""));
        hdnHideGraceCol.Value = Convert.ToString(objUserSetUp.HideGraceCol);

        hdnHideEmpInfoForHOD.Value = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(objUserSetUp.HideEmpInfoForHOD)));
        hdnHideEmpInfoForHOD_Options.Value = Convert.ToString(objUserSetUp.HideEmpInfoForHOD_Options ?? "");

        // Each tab header uses its configured label, falling back to the built-in text when the
        // label is null.
        tabPanel3.HeaderText = (objUserSetUp.lblAppraisalSelfTab1 == null ? "Instructions" : objUserSetUp.lblAppraisalSelfTab1);
        tabPanel1.HeaderText = (objUserSetUp.lblAppraisalSelfTab2 == null ? "Self Appraisal" : objUserSetUp.lblAppraisalSelfTab2);
        tabPanel4.HeaderText = (objUserSetUp.lblAppraisalSelfTab3 == null ? "KSA / KRA" : objUserSetUp.lblAppraisalSelfTab3);
        tabPanel2.HeaderText = (objUserSetUp.lblAppraisalSelfTab4 == null ? "Goals" : objUserSetUp.lblAppraisalSelfTab4);
        tabPromotion.HeaderText = objUserSetUp.lblAppraisalSelfTab5 == null ? "Promotion Information" : objUserSetUp.lblAppraisalSelfTab5;

        // A blank rating option is stored as "N"; otherwise the configured value is passed through
        // unchanged.
        if (Convert.ToString(objUserSetUp.PMSRatingOption ?? "").Trim() == string.Empty)
        {
            hdnRatingOption.Value = "N";
        }
        else
        {
            hdnRatingOption.Value = Convert.ToString(objUserSetUp.PMSRatingOption ?? "");
        }
       
        if (mAppraisalType == "self")
        {
            // In "self" mode the employee is fixed to the logged-in user as name-code and the
            // employee picker is disabled. Columns 6 and 7 of GridView1 and GridView3 are hidden.
            hdnEmp.Value = Convert.ToString(Session["EmpName"]) + "-" + Convert.ToString(Session["EmpCode"]);
            lEmployee.Text = hdnEmp.Value;
            imgEmp.Enabled = false;
            for (i = 0; i < GridView1.Columns.Count; i++)
            {
                GridView1.Columns[6].Visible = false;
                GridView1.Columns[7].Visible = false;
            }
            for (j = 0; j < GridView3.Columns.Count; j++)
            {
                GridView3.Columns[6].Visible = false;
                GridView3.Columns[7].Visible = false;
            }

            // Once the HOD has submitted, the self appraiser can no longer save, submit, copy or
            // add training requests.
            if (hdnSubmitHODFlag.Value == "1")
            {
                btnCopyData.Enabled = false;
                fldCopy.Disabled = true;
                btnSubmit.Enabled = false;
                btnSave.Enabled = false;
                hdnAllowTrainingReq.Value = "0";
            }
            else
            {
                btnCopyData.Enabled = true;
                fldCopy.Disabled = false;
                btnSubmit.Enabled = true;
                btnSave.Enabled = true;
                hdnAllowTrainingReq.Value = "1";
            }
        }
        else if (mAppraisalType == "hr")
        {
            // For "hr", the same controls lock once the completed-by-HR flag is "1".
            if (hdnCompletedByHRFlag.Value == "1")
            {
                btnCopyData.Enabled = false;
                fldCopy.Disabled = true;
                btnSubmit.Enabled = false;
                btnSave.Enabled = false;
                hdnAllowTrainingReq.Value = "0";
            }
            else
            {
                btnCopyData.Enabled = true;
                fldCopy.Disabled = false;
                btnSubmit.Enabled = true;
                btnSave.Enabled = true;
                hdnAllowTrainingReq.Value = "1";
            }
        }
        else if (mAppraisalType == "head")
        {

            // When hideSelfWtg is 1, the "head" role does not see column 5 of either grid and the
            // copy controls are disabled. Column 7 is always hidden for this role, together with
            // the HR approver, weightage and feedback labels.
            if (objUserSetUp.hideSelfWtg == 1)
            {
                hideSelf = true;
            }
            else
            { hideSelf = false; }
            for (i = 0; i < GridView1.Columns.Count; i++)
            {
                GridView1.Columns[7].Visible = false;
                if (hideSelf)
                {
                    GridView1.Columns[5].Visible = false;
                    btnCopyData.Enabled = false;
                    fldCopy.Disabled = true;
                }
                else
                {
                    btnCopyData.Enabled = true;
                    fldCopy.Disabled = false;
                }
                lblHRApprover.Visible = false;
                lblHrWtg.Visible = false;
                lblHRFeedback.Visible = false;
            }

            for (j = 0; j < GridView3.Columns.Count; j++)
            {
                GridView3.Columns[7].Visible = false;
                if (hideSelf)
                {
                    GridView3.Columns[5].ItemStyle.Width = Unit.Pixel(0);
                    GridView3.Columns[5].Visible = false;
                    btnCopyData.Enabled = false;
                    fldCopy.Disabled = true;
                }
                else
                {
                    btnCopyData.Enabled = true;
                    fldCopy.Disabled = false;
                }
                lblHRApprover.Visible = false;
                lblHrWtg.Visible = false;
                lblHRFeedback.Visible = false;
            }


            // The "head" role is locked when HR has submitted and this is the last workflow stage,
            // or when this stage's HOD flag is "1". Otherwise everything is enabled. This branch
            // runs last, so it decides the final state of the copy controls.
            if (hdnSubmitHRFlag.Value == "1" && EmpWStage == MaxwStage)
            {
                btnCopyData.Enabled = false;
                fldCopy.Disabled = true;
                btnSubmit.Enabled = false;
                btnSave.Enabled = false;
                hdnAllowTrainingReq.Value = "0";
            }
            else
            {
                if (hdnSubmitHODFlag.Value == "1")
                {
                    btnCopyData.Enabled = false;
                    fldCopy.Disabled = true;
                    btnSubmit.Enabled = false;
                    btnSave.Enabled = false;
                    hdnAllowTrainingReq.Value = "0";
                }
                else
                {
                    btnCopyData.Enabled = true;
                    fldCopy.Disabled = false;
                    btnSubmit.Enabled = true;
                    btnSave.Enabled = true;
                    hdnAllowTrainingReq.Value = "1";
                }
            }
        }
    }
}
