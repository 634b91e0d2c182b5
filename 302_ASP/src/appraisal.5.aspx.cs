/*
 * Handles the appraisal page's View action. It checks that a period and an employee are selected
 * and parses their ids from the selection text. If the period is open for appraisal and
 * CheckAppraisalPeriodIsApproved returns true, it shows a goals message and stops. Otherwise it
 * stores employee details, the selected ids and the workflow stage in hidden fields, then runs
 * page helpers that read those fields to set captions, dropdowns, statuses and visibility. A
 * second handler copies ratings from the source picked in a dropdown.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using SynoDor;
using SpineWorkFlow;
using BridaFen;
using System.Data;
using SpineEssData;
using SpineCommon;

public partial class PMS_Appraisal : System.Web.UI.Page
{
    protected void btnView_Click(object sender, EventArgs e)
    {
        try {
            if (lAppraisalPeriod.Text.Trim() != String.Empty && lEmployee.Text.Trim() != String.Empty)
            {
                SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                objEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                // The training request tab is hidden when the validated module key does not enable
                // training.
                if(!objEssData.training) { tabAddTrainingReq.Visible=false;}
                
                hdnDataChanged.Value = "N";

                AppraisalTrans.AppraisalSubmitData objSubmitData;                
                string[] delimiter = SpineCommon.GlobalFunctions.getSplitChar();
                // Each selection text is split on the shared delimiter and the id is the second
                // segment, so "Name<delim>42" yields 42; text without the delimiter throws at
                // index 1 and lands in the catch.
                string[] strPeriod = lAppraisalPeriod.Text.Split(delimiter, StringSplitOptions.None);
                string[] strEmp = lEmployee.Text.Split(delimiter, StringSplitOptions.None);
                int PeriodId = Convert.ToInt32(strPeriod[1]);
                int EmployeeId = Convert.ToInt32(strEmp[1]);

                objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
                DataSet ds = new DataSet();
                objAppraisalTrans.PeriodId = PeriodId;
                ds = objAppraisalTrans.CheckOpenForGoalPeriod();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    int PeriodStatus =0;
                    int AllowAppraisal =0;
                    PeriodStatus = Convert.ToInt32(ds.Tables[0].Rows[0]["IsActive"]);
                    // Val reads a leading number and gives 0 for empty or non-numeric text, so a
                    // blank AllowAppraisal value simply skips the check below instead of throwing.
                    AllowAppraisal = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ds.Tables[0].Rows[0]["AllowAppraisal"].ToString()));
                    // The goal check runs only for IsActive 3 with AllowAppraisal 1; any other
                    // pair, or no returned row, goes straight on to loading the view.
                    if (PeriodStatus == 3 && AllowAppraisal == 1)
                    {
                        if (objAppraisalTrans.CheckAppraisalPeriodIsApproved(EmployeeId, PeriodId))
                        {
                            SpineCommon.Message.ShowError(this, "* Your goals are not approved yet, Please Check Your Goals", "Error");
                            return;
                        }
                    }
                }
                hdnEmployeeName.Value = string.Empty;
                hdnEmployeeTCode.Value = string.Empty;
                // The default photo URL is set first and replaced only when the employee has a
                // photo name and that file exists under the photo path.
                hdnEmployeePhoto.Value = SpineCommon.General.GetDownloadURL(EmpPhotoes_ImgPath, "/EmpPhoto.jpg", "", "~/", true);
                objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
                objEmpInfo.CallFill_EmpInfo(EmployeeId);
                hdnEmployeeName.Value = Convert.ToString(objEmpInfo.EmpName??"");
                hdnEmployeeTCode.Value = Convert.ToString(objEmpInfo.EmpTCode??"");
                if (Convert.ToString(objEmpInfo.Photo ?? "").Trim() != String.Empty)
                {
                    if(SpineCommon.General.CheckFileExists(SpineCommon.General.GetUserDataPath(EmpPhotoes_ImgPath, objEmpInfo.Photo))){
                        hdnEmployeePhoto.Value = SpineCommon.General.GetDownloadURL(EmpPhotoes_ImgPath, objEmpInfo.Photo, "", "~/", true);
                    }
                }
                objSubmitData = objAppraisalTrans.ReturnAppraisalSubmitInfo(EmployeeId, PeriodId);
                lblHod.Text = objSubmitData.HodName != "" ? "HOD : " + objSubmitData.HodName : "";
                lblHr.Text = objSubmitData.HrName != "" ? "HR : " + objSubmitData.HrName : "";
                hdnSelectedEmployee.Value = "0";
                hdnSelectedPeriod.Value = "0";
                hdnSelectedEmployee.Value = Convert.ToString(EmployeeId);
                hdnSelectedPeriod.Value = Convert.ToString(PeriodId);
                DataTable dt = null;
                objWorkFlowRules = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                hdnEmpWStage.Value = Convert.ToString(objWorkFlowRules.GetEmployeeStage((int)sourceCode.Performance, Convert.ToInt32(Session["EmpCode"]), EmployeeId, ""));
                // When opened from the HR path, the viewer's stage is overwritten with the maximum
                // stage, so the later helpers treat the viewer as the final approver.
                if (hdnCallFrm.Value == "hr")
                {
                    hdnEmpWStage.Value = hdnMaxwStage.Value;
                }
                hdnMultiStageCount.Value = Convert.ToString(objWorkFlowRules.GetApproverStageCount((int)sourceCode.Performance, Convert.ToInt32(Session["EmpCode"]), EmployeeId, ""));
                hdnFilter_Emp.Value = General.EncodeData(lEmployee.Text);
                // Order matters here: the hidden stage and selection fields must already be
                // filled, because the helpers read them, and hdnMaxwStage must hold an integer or
                // Convert.ToInt32 throws.
                LoadPeriodSetting(PeriodId);
                ShowHideControls(hdnCallFrm.Value);
                dt = GetPMSWorkFlowRule();
                SetSubmitButtonCaption(hdnCallFrm.Value, Convert.ToInt32(hdnMaxwStage.Value), Convert.ToInt32(hdnEmpWStage.Value), dt);
                FillCopyValueDropDown(hdnCallFrm.Value, Convert.ToInt32(hdnMaxwStage.Value), Convert.ToInt32(hdnEmpWStage.Value), dt);
                FillApproverLevelName(dt);
                GetAppraisalSubmitStatus(hdnCallFrm.Value, PeriodId, EmployeeId, Convert.ToInt32(hdnEmpWStage.Value));
                EnableDisableControls(hdnCallFrm.Value, Convert.ToInt32(hdnMaxwStage.Value), Convert.ToInt32(hdnEmpWStage.Value));
                SetTrainingRequestFilter(PeriodId, EmployeeId);
                ShowUploadedDocument();
                pnlSelectView.Visible = true;
                // The instruction link handler is called directly with null arguments so the
                // instruction view opens by default after loading.
                lnkBtnInstructionView_Click(null, null);
                getTabOrder();
            }
            else
            {
                SpineCommon.Message.ShowError(this, "* Select required fields, check if Calendar and Employee both are selected.", "Error");
            }
            // This script is registered on both the success path and the missing-selection path.
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "iframeFun();", true);
        }
        catch (Exception Ex)
        {
            // The exception is kept in a shared global for the error page, and passing false to
            // Redirect lets the current request finish instead of aborting it.
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnCopyData_Click(object sender, ImageClickEventArgs e)
    {
        // The dropdown's selected value picks the source whose ratings are copied.
        CopyRating(ddlCopyValueFrom.SelectedValue);      
    }
}
