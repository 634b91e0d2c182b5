/*
 * Code-behind for the appraisal screen that rebuilds the view for the period and employee whose
 * ids sit after the split separator in the lAppraisalPeriod and lEmployee labels. btnRefresh_Click
 * reads both ids and loads the period settings. It fills the promotion tab when the period allows
 * it, then works out the workflow stage, the submit-button text and the approver list. After that
 * it fills the grid and shows the HOD and HR names. SetAddTrainingReqFltrCond runs late in that
 * refresh and replaces the encoded training-request filter built at its start. hdnEmp_ValueChanged
 * copies a new employee choice into lEmployee and rebinds two grids, and GridView1_DataBound then
 * calls BindControls to show or hide controls by whether the three grids hold rows. State is
 * shared through hidden fields and page fields such as EmpWStage and MaxwStage.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using Microsoft.VisualBasic;
using SpineCommon;
using BridaFen;
using SynoDor;
using SpineWorkFlow;

public partial class AppraisalSelf : System.Web.UI.Page
{
    /// <summary>
    /// Rebuilds the whole view for the current period and employee. Any exception is stored in
    /// GlobalFunctions.gException and the user is redirected to the error page with endResponse
    /// false, so the rest of the page lifecycle still runs.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        try
        {
            // objTrans is only assigned when the promotion tab is filled; objlTrans1 is used for
            // the HOD and HR names near the end.
            SynoDor.AppraisalTrans objTrans = null, objlTrans1;
            System.Text.StringBuilder sbQry = new System.Text.StringBuilder();

            hdnAddTrainingReqFilterCond.Value = "";

            // Both label texts are split on the shared separator, and element [1] is the id used
            // throughout. A label with no separator makes [1] throw IndexOutOfRangeException,
            // which lands in the catch below.
            string[] SplitChar = GlobalFunctions.getSplitChar();
            string[] lAppraisalPeriodStr = lAppraisalPeriod.Text.Split(SplitChar, StringSplitOptions.None);
            string[] lEmployeeStr = lEmployee.Text.Split(SplitChar, StringSplitOptions.None);

            //To set filter condition for Rec In TrainingRequest (Position required)
            sbQry.Append("periodid$");
            // The filter is alternating key/value pairs joined by '$'. For period 12 and employee
            // 34 it reads "periodid$12$emp_code$34$reqemp_code$<current emp>$isedit$1".
            sbQry.Append(Convert.ToString(lAppraisalPeriodStr[1] ?? ""));
            sbQry.Append("$emp_code$");
            sbQry.Append(Convert.ToString(lEmployeeStr[1] ?? ""));
            sbQry.Append("$reqemp_code$");
            sbQry.Append(General.GetCurrentEmp());
            sbQry.Append("$isedit$");
            // isedit is fixed to "1" here. SetAddTrainingReqFltrCond later overwrites the whole
            // value with isedit taken from hdnAllowTrainingReq.
            sbQry.Append("1");
            
            // The plain filter string goes through General.EncodeData before it is stored in the
            // hidden field.
            hdnAddTrainingReqFilterCond.Value = General.EncodeData(sbQry.ToString());

            objPeriod = new AppraisalPeriod(System.Convert.ToString(Session["Provider"]));
            // Convert.ToInt32 throws on a non-numeric period id, unlike the Conversion.Val calls
            // further down, which turn such text into 0.
            objPeriod.fillAppraisalPeriod(Convert.ToInt32(lAppraisalPeriodStr[1]));
            hdnShowTrainingReqOption.Value = Convert.ToString(objPeriod.TRReqAllow);

            //To Fill Promotion
            tabPromotion.Visible = false;
            // The promotion tab is shown only when PromoGatInfo evaluates to 1 through
            // Conversion.Val and the appraisal is not "self". Otherwise the tab stays hidden and
            // none of the promotion lookups below run.
            if ((Conversion.Val(Convert.ToString(objPeriod.PromoGatInfo)) == 1) && (hdnAppraisalFor.Value != "self"))
            {
                tabPromotion.Visible = true;

                // All eight label/dropdown pairs start hidden, so only the pairs named in
                // AvlbMasters end up visible.
                lblDispPromoGrade.Visible = false;
                drpGr_code_new.Visible = false;

                lblDispPromoBranch.Visible = false;
                drpBr_code_new.Visible = false;

                lblDispPromoDept.Visible = false;
                drpDept_new.Visible = false;

                lblDispPromoDesig.Visible = false;
                drpDesigId_New.Visible = false;

                lblDispPromoDiv.Visible = false;
                drpDivisionId_New.Visible = false;

                lblDispPromoGroup.Visible = false;
                drpGroupId_New.Visible = false;

                lblDispPromoUnit.Visible = false;
                drpUnitId_New.Visible = false;

                lblDispPromoCategory.Visible = false;
                drpCategoryId_New.Visible = false;

                if (Convert.ToString(objPeriod.AvlbMasters ?? "").Trim() != string.Empty)
                {
                    string[] SplitSubChar = Convert.ToString(objPeriod.AvlbMasters ?? "").Trim().Split(new char[] { '$' }, StringSplitOptions.RemoveEmptyEntries);
                    if (SplitSubChar.Length > 0)
                    {
                        for (int MasSp = 0; MasSp < SplitSubChar.Length; MasSp++)
                        {
                            if (SplitSubChar[MasSp] == "G")
                            {
                                lblDispPromoGrade.Visible = true;
                                drpGr_code_new.Visible = true;
                            }
                            else if (SplitSubChar[MasSp] == "B")
                            {
                                lblDispPromoBranch.Visible = true;
                                drpBr_code_new.Visible = true;
                            }
                            else if (SplitSubChar[MasSp] == "D")
                            {
                                lblDispPromoDept.Visible = true;
                                drpDept_new.Visible = true;
                            }
                            else if (SplitSubChar[MasSp] == "I")
                            {
                                lblDispPromoDiv.Visible = true;
                                drpDivisionId_New.Visible = true;
                            }
                            else if (SplitSubChar[MasSp] == "R")
                            {
                                lblDispPromoGroup.Visible = true;
                                drpGroupId_New.Visible = true;
                            }
                            else if (SplitSubChar[MasSp] == "U")
                            {
                                lblDispPromoUnit.Visible = true;
                                drpUnitId_New.Visible = true;
                            }
                            else if (SplitSubChar[MasSp] == "C")
                            {
                                lblDispPromoCategory.Visible = true;
                                drpCategoryId_New.Visible = true;
                            }
                            else if (SplitSubChar[MasSp] == "E")
                            {
                                lblDispPromoDesig.Visible = true;
                                drpDesigId_New.Visible = true;
                            }
                        }
                    }
                }

                // GetRecCnt is passed by ref to all nine lookups, so afterwards it holds whatever
                // the last call left in it.
                int GetRecCnt = 0;
                SqlDataSource SqlSrcGrpMstr = new SqlDataSource();
                SqlDataSource SqlSrcEmpMstrSucr = new SqlDataSource();
                SqlDataSource SqlSrcBrchMstr = new SqlDataSource();
                SqlDataSource SqlSrcDeptMstr = new SqlDataSource();
                SqlDataSource SqlSrcDesgMstr = new SqlDataSource();
                SqlDataSource SqlSrcDivMstr = new SqlDataSource();
                SqlDataSource SqlSrcGroupMstr = new SqlDataSource();
                SqlDataSource SqlSrcUnitMstr = new SqlDataSource();
                SqlDataSource SqlSrcCatMstr = new SqlDataSource();

                string GrPSCond, EmpPSCond, BrachPSCond, DeptPSCond, DesgPSCond, DivPSCond, GroupPSCond, UnitPSCond, CatPSCond;
                // Conversion.Val reads the leading number, and Convert.ToInt32 rounds it to a
                // whole number, so "34" gives "34" and "abc" gives "0". Only digits therefore
                // reach the SQL conditions below.
                string EmpCodeSql = Convert.ToString(Convert.ToInt32(Conversion.Val(lEmployeeStr[1] ?? "")));
                // Each condition excludes the employee's current value from its lookup list, so
                // the dropdowns offer only changes. For example, the grade list omits the gr_code
                // stored in empinfo for this emp_code.
                GrPSCond = " AND grade NOT IN(SELECT gr_code FROM empinfo WHERE emp_code = " + EmpCodeSql + ")";

                // Removes the appraised employee from the successor candidate list.
                EmpPSCond = " AND emp_code NOT IN(SELECT emp_code FROM empinfo WHERE emp_code = " + EmpCodeSql + ")";

                BrachPSCond = " AND Branch NOT IN(SELECT br_code FROM empinfo WHERE emp_code = " + EmpCodeSql + ")";
                DeptPSCond = " AND dept NOT IN(SELECT dept FROM empinfo WHERE emp_code = " + EmpCodeSql + ")";
                DesgPSCond = " AND DesigId NOT IN(SELECT DesigId FROM empinfo WHERE emp_code = " + EmpCodeSql + ")";
                DivPSCond = " AND DivisionId NOT IN(SELECT DivisionId FROM empinfo WHERE emp_code = " + EmpCodeSql + ")";
                GroupPSCond = " AND GroupId NOT IN(SELECT GroupId FROM empinfo WHERE emp_code = " + EmpCodeSql + ")";
                UnitPSCond = " AND UnitID NOT IN(SELECT UnitID FROM empinfo WHERE emp_code = " + EmpCodeSql + ")";
                CatPSCond = " AND CategoryID NOT IN(SELECT CategoryID FROM empinfo WHERE emp_code = " + EmpCodeSql + ")";

                SearchData.GradeMaster(ref GetRecCnt, ref SqlSrcGrpMstr, Convert.ToString(Session["Provider"]), GrPSCond);
                // EmployeeMasterSuccessor takes the condition before the provider, which is the
                // reverse of the order the other lookups use.
                SearchData.EmployeeMasterSuccessor(ref GetRecCnt, ref SqlSrcEmpMstrSucr, EmpPSCond, Convert.ToString(Session["Provider"]));
                SearchData.BranchMaster(ref GetRecCnt, ref SqlSrcBrchMstr, Convert.ToString(Session["Provider"]), BrachPSCond);
                SearchData.DepartmentMaster(ref GetRecCnt, ref SqlSrcDeptMstr, Convert.ToString(Session["Provider"]), DeptPSCond);
                SearchData.DesigMaster(ref GetRecCnt, ref SqlSrcDesgMstr, Convert.ToString(Session["Provider"]), DesgPSCond);
                SearchData.DivisionMaster(ref GetRecCnt, ref SqlSrcDivMstr, Convert.ToString(Session["Provider"]), DivPSCond);
                SearchData.GroupMaster(ref GetRecCnt, ref SqlSrcGroupMstr, Convert.ToString(Session["Provider"]), GroupPSCond);
                SearchData.UnitMaster(ref GetRecCnt, ref SqlSrcUnitMstr, Convert.ToString(Session["Provider"]), UnitPSCond);
                SearchData.CategoryMaster(ref GetRecCnt, ref SqlSrcCatMstr, Convert.ToString(Session["Provider"]), CatPSCond);

                // Each non-null source is bound, and then a blank item is inserted at index 0. The
                // insert must come after DataBind, because binding replaces the item list.
                if (SqlSrcGrpMstr != null)
                {
                    drpGr_code_new.DataSource = SqlSrcGrpMstr;
                    drpGr_code_new.DataTextField = "Grade";
                    drpGr_code_new.DataValueField = "Grade";
                    drpGr_code_new.DataBind();
                    drpGr_code_new.Items.Insert(0, new ListItem("", ""));
                }

                if (SqlSrcEmpMstrSucr != null)
                {
                    drpEmp_code_sucr.DataSource = SqlSrcEmpMstrSucr;
                    drpEmp_code_sucr.DataTextField = "Employee_Name";
                    drpEmp_code_sucr.DataValueField = "Code";
                    drpEmp_code_sucr.DataBind();
                    drpEmp_code_sucr.Items.Insert(0, new ListItem("", ""));
                }

                if (SqlSrcBrchMstr != null)
                {
                    drpBr_code_new.DataSource = SqlSrcBrchMstr;
                    drpBr_code_new.DataTextField = "Branch";
                    drpBr_code_new.DataValueField = "Branch";
                    drpBr_code_new.DataBind();
                    drpBr_code_new.Items.Insert(0, new ListItem("", ""));
                }

                if (SqlSrcDeptMstr != null)
                {
                    drpDept_new.DataSource = SqlSrcDeptMstr;
                    drpDept_new.DataTextField = "Department";
                    drpDept_new.DataValueField = "Department";
                    drpDept_new.DataBind();
                    drpDept_new.Items.Insert(0, new ListItem("", ""));
                }

                if (SqlSrcDesgMstr != null)
                {
                    // Designation, division, group, unit and category bind an id as the value.
                    // Grade, branch and department use the same name column for both text and
                    // value.
                    drpDesigId_New.DataSource = SqlSrcDesgMstr;
                    drpDesigId_New.DataTextField = "DesigName";
                    drpDesigId_New.DataValueField = "Desig_Id";
                    drpDesigId_New.DataBind();
                    drpDesigId_New.Items.Insert(0, new ListItem("", ""));
                }

                if (SqlSrcDivMstr != null)
                {
                    drpDivisionId_New.DataSource = SqlSrcDivMstr;
                    drpDivisionId_New.DataTextField = "DivisionName";
                    drpDivisionId_New.DataValueField = "Division_Id";
                    drpDivisionId_New.DataBind();
                    drpDivisionId_New.Items.Insert(0, new ListItem("", ""));
                }

                if (SqlSrcGroupMstr != null)
                {
                    drpGroupId_New.DataSource = SqlSrcGroupMstr;
                    drpGroupId_New.DataTextField = "GroupName";
                    drpGroupId_New.DataValueField = "Group_Id";
                    drpGroupId_New.DataBind();
                    drpGroupId_New.Items.Insert(0, new ListItem("", ""));
                }

                if (SqlSrcUnitMstr != null)
                {
                    drpUnitId_New.DataSource = SqlSrcUnitMstr;
                    drpUnitId_New.DataTextField = "UnitName";
                    drpUnitId_New.DataValueField = "Unit_Id";
                    drpUnitId_New.DataBind();
                    drpUnitId_New.Items.Insert(0, new ListItem("", ""));
                }

                if (SqlSrcCatMstr != null)
                {
                    drpCategoryId_New.DataSource = SqlSrcCatMstr;
                    drpCategoryId_New.DataTextField = "CategoryName";
                    drpCategoryId_New.DataValueField = "Category_Id";
                    drpCategoryId_New.DataBind();
                    drpCategoryId_New.Items.Insert(0, new ListItem("", ""));
                }

                objTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
                // The stored promotion record is looked up by period and employee. Conversion.Val
                // turns invalid ids into 0 instead of throwing.
                objTrans.getPromotionInfo(Convert.ToInt32(Conversion.Val(lAppraisalPeriodStr[1] ?? "")), Convert.ToInt32(Conversion.Val(lEmployeeStr[1] ?? "")));

                // The input controls are reset whether or not a record exists.
                drpPromoFlag.SelectedIndex = 0;
                txtPromoRemark.Text = "";
                chkIsKeyEmp.Checked = false;

                // A non-blank PromoEmp_Name is taken to mean a recommendation already exists, and
                // the read-only summary is filled.
                if (Convert.ToString(objTrans.PromoEmp_Name ?? "").Trim() != "")
                {
                    lblPromoGr_code_new.Text = string.Empty;
                    // PromoFlag "0" or "1" picks the wording. Any other value leaves
                    // lblDispPromoAgree with its previous text.
                    if (Convert.ToString(objTrans.PromoFlag) == "0")
                    {
                        lblDispPromoAgree.Text = "Not Agreed by";
                    }
                    else if (Convert.ToString(objTrans.PromoFlag) == "1")
                    {
                        lblDispPromoAgree.Text = "Agreed by";
                    }

                    lblPromoAgreeEmp1.Text = Convert.ToString(objTrans.PromoApr_level_Name ?? "");
                    lblPromoAgreeEmp2.Text = Convert.ToString(objTrans.PromoEmp_Name ?? "");
                    // IsKeyEmp is read through Conversion.Val, so "1" or 1 adds the key-employee
                    // suffix.
                    if (Conversion.Val(Convert.ToString(objTrans.PromoIsKeyEmp)) == 1)
                    {
                        lblPromoAgreeEmp2.Text += " (Key employee)";
                    }
                    lblPromoRemark.Text = Convert.ToString(objTrans.PromoRemark ?? "");

                    // lblPromoGr_code_new collects one "<b>New …</b>value<br/>" line for each
                    // non-blank new value. A record with only a new grade and branch gives two
                    // lines.
                    if (Convert.ToString(objTrans.PromoGr_code_new ?? "").Trim() != string.Empty)
                    {
                        lblPromoGr_code_new.Text = "<b>New grade : </b>" + Convert.ToString(objTrans.PromoGr_code_new ?? "") + "<br/>";
                    }
                    if (Convert.ToString(objTrans.PromoBr_code_new ?? "").Trim() != string.Empty)
                    {
                        lblPromoGr_code_new.Text += "<b>New branch : </b>" + Convert.ToString(objTrans.PromoBr_code_new ?? "") + "<br/>";
                    }
                    if (Convert.ToString(objTrans.PromoDept_new ?? "").Trim() != string.Empty)
                    {
                        lblPromoGr_code_new.Text += "<b>New department : </b>" + Convert.ToString(objTrans.PromoDept_new ?? "") + "<br/>";
                    }
                    if (Convert.ToString(objTrans.PromoDispDesigId_New ?? "").Trim() != string.Empty)
                    {
                        lblPromoGr_code_new.Text += "<b>New designation : </b>" + Convert.ToString(objTrans.PromoDispDesigId_New ?? "") + "<br/>";
                    }
                    if (Convert.ToString(objTrans.PromoDispDivisionId_New ?? "").Trim() != string.Empty)
                    {
                        lblPromoGr_code_new.Text += "<b>New division : </b>" + Convert.ToString(objTrans.PromoDispDivisionId_New ?? "") + "<br/>";
                    }
                    if (Convert.ToString(objTrans.PromoDispGroupId_New ?? "").Trim() != string.Empty)
                    {
                        lblPromoGr_code_new.Text += "<b>New group : </b>" + Convert.ToString(objTrans.PromoDispGroupId_New ?? "") + "<br/>";
                    }
                    if (Convert.ToString(objTrans.PromoDispUnitId_New ?? "").Trim() != string.Empty)
                    {
                        lblPromoGr_code_new.Text += "<b>New unit : </b>" + Convert.ToString(objTrans.PromoDispUnitId_New ?? "") + "<br/>";
                    }
                    if (Convert.ToString(objTrans.PromoDispCategoryId_New ?? "").Trim() != string.Empty)
                    {
                        lblPromoGr_code_new.Text += "<b>New category : </b>" + Convert.ToString(objTrans.PromoDispCategoryId_New ?? "") + "<br/>";
                    }
                    lblPromoEmp_code_sucr.Text = "";
                    if (drpEmp_code_sucr.Items.Count > 0)
                    {
                        // The successor's display name is found by briefly selecting the stored
                        // code and reading SelectedItem.Text. The selection is then reset to the
                        // blank item so the input dropdown is not pre-filled. If the code is not
                        // in the list, the successor label stays empty.
                        if (drpEmp_code_sucr.Items.FindByValue(Convert.ToString(objTrans.PromoEmp_code_sucr)) != null)
                        {
                            drpEmp_code_sucr.SelectedValue = Convert.ToString(objTrans.PromoEmp_code_sucr);
                            lblPromoEmp_code_sucr.Text = drpEmp_code_sucr.SelectedItem.Text;
                            drpEmp_code_sucr.SelectedValue = "";

                            if (lblPromoEmp_code_sucr.Text.Trim() != string.Empty)
                            {
                                lblPromoEmp_code_sucr.Text = "<b>Successor employee : </b>" + lblPromoEmp_code_sucr.Text;
                            }
                        }
                    }

                    pnlPromoAgreeComment.Visible = true;
                    lblDispPromoAgree.Visible = true;
                }
                else
                {
                    // With no stored recommendation, every summary label is cleared and the
                    // comment panel is hidden.
                    lblPromoAgreeEmp1.Text = "";
                    lblPromoAgreeEmp2.Text = "";
                    lblPromoGr_code_new.Text = "";
                    lblPromoEmp_code_sucr.Text = "";
                    lblPromoRemark.Text = "";
                    pnlPromoAgreeComment.Visible = false;
                    lblDispPromoAgree.Visible = false;
                }
            }

            hdnDoSelfFullAppraisal.Value = Convert.ToString(objPeriod.IsAutoAppraisal);
            // When IsAutoAppraisal is "1", the message strip gets a taller highlighted style and
            // the auto self appraisal note. Otherwise it shrinks and the note is cleared.
            if (hdnDoSelfFullAppraisal.Value == "1")
            {
                divMsg.Attributes.Add("style", "height: 22px; background-color:#FFFFE6; vertical-align:middle; border-top-style: solid; border-top-color: lightgray; border-top-width: thin;border-bottom-width: thin;border-bottom-style: solid; border-bottom-color: #F4F4F4;");
                lblAutoSlfApprMsg.Text = "* Auto Self Appraisal";
            }
            else
            {
                divMsg.Attributes.Add("style", "height: 15px;");
                lblAutoSlfApprMsg.Text = "";
            }

            objWorkflow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            // The stage and stage count come from workflow 9 for the session user and the selected
            // employee. They are kept in hidden fields and parsed back into EmpWStage and
            // MultiStageCount.
            hdnEmpWStage.Value = Convert.ToString(objWorkflow.GetEmployeeStage(9, Convert.ToInt32(Session["EmpCode"]), Convert.ToInt32(lEmployeeStr[1]), ""));
            hdnMultiStageCount.Value = Convert.ToString(objWorkflow.GetApproverStageCount(9, Convert.ToInt32(Session["EmpCode"]), Convert.ToInt32(lEmployeeStr[1]), ""));

            EmpWStage = Convert.ToInt32(hdnEmpWStage.Value);
            MultiStageCount = Convert.ToInt32(hdnMultiStageCount.Value);

            // For "hr", the stage is forced to MaxwStage, so the filters below treat every stage
            // as reached.
            if (hdnAppraisalFor.Value == "hr")
            {
                EmpWStage = MaxwStage;
            }

            drpApprover.Items.Clear();
            SqlDataSource ds = new SqlDataSource();
            DataTable dt = null;
            objWorkflow.WorkflowRuleList(Convert.ToString(9), ref ds);

            if (ds != null)
            {
                // The SqlDataSource result is cast to DataView and copied to a table so that
                // RowFilter can be applied more than once.
                dt = ((DataView)ds.Select(DataSourceSelectArguments.Empty)).ToTable();
                if (dt != null)
                {
                    // The row for the next stage names the approver on the submit button. With
                    // EmpWStage 2, the row with w_Stage 3 is used. If there is no such row, the
                    // button keeps its current text.
                    dt.DefaultView.RowFilter = "w_Stage=" + Convert.ToInt32(EmpWStage + 1) + "";
                    if (dt.DefaultView.Count > 0)
                        btnSubmit.Text = "Submit to " + Convert.ToString(dt.DefaultView[0].Row["Apr_level_Name"]);

                    // The filter is then replaced for the approver list. HR sees every stage up to
                    // MaxwStage, and others see only stages below their own, so EmpWStage 3 lists
                    // stages 1 and 2.
                    if (hdnAppraisalFor.Value == "hr")
                    {
                        dt.DefaultView.RowFilter = "w_Stage <=" + Convert.ToInt32(MaxwStage) + "";
                    }
                    else
                    {
                        dt.DefaultView.RowFilter = "w_Stage <=" + Convert.ToInt32(EmpWStage - 1) + "";
                    }

                    if (dt.DefaultView.Count > 0)
                    {
                        // Binding a DataTable lists the rows of its DefaultView, so the RowFilter
                        // above decides what appears. The approvers are bound only when
                        // hdnShowHodComment is "Y".
                        if (hdnShowHodComment.Value == "Y")
                        {
                            drpApprover.DataSource = dt;
                            drpApprover.DataTextField = "Apr_level_Name";
                            drpApprover.DataValueField = "w_Stage";
                            drpApprover.DataBind();
                        }
                    }
                    // "Self" with value 0 is added at the top after any binding, so it is present
                    // even when no approvers were bound.
                    drpApprover.Items.Insert(0, new ListItem("Self", "0"));

                    //Level
                    for (int CntLvlStage = 0; CntLvlStage < dt.Rows.Count; CntLvlStage++)
                    {
                        // This loop walks dt.Rows, which ignores the RowFilter, so stages 1 to 5
                        // all fill their hidden level names and higher stages are skipped. Fields
                        // for missing stages are not cleared here.
                        switch (Convert.ToString(dt.Rows[CntLvlStage]["w_Stage"]))
                        {
                            case "1":
                                hdnLevel1.Value = Convert.ToString(dt.Rows[CntLvlStage]["Apr_level_Name"]);
                                break;
                            case "2":
                                hdnLevel2.Value = Convert.ToString(dt.Rows[CntLvlStage]["Apr_level_Name"]);
                                break;
                            case "3":
                                hdnLevel3.Value = Convert.ToString(dt.Rows[CntLvlStage]["Apr_level_Name"]);
                                break;
                            case "4":
                                hdnLevel4.Value = Convert.ToString(dt.Rows[CntLvlStage]["Apr_level_Name"]);
                                break;
                            case "5":
                                hdnLevel5.Value = Convert.ToString(dt.Rows[CntLvlStage]["Apr_level_Name"]);
                                break;
                        }
                    }
                }
            }
            // These two overrides run after the approver text, and their order matters: "Final
            // Submission" for a full self appraisal wins over "Submit to HR" for a head at the
            // last stage.
            if (hdnAppraisalFor.Value == "head")
            {
                if (EmpWStage == MaxwStage)
                {
                    btnSubmit.Text = "Submit to HR";
                }
            }
            //added to change text if appraisal is full self
            if (hdnDoSelfFullAppraisal.Value == "1")
            {
                btnSubmit.Text = "Final Submission";
            }

            // SetAddTrainingReqFltrCond runs after FillGrid and replaces the filter set at the
            // start of this method.
            FillGrid();

            //To set filter condition for Add In TrainingRequest (Position required)
            SetAddTrainingReqFltrCond();

            //Heads
            objlTrans1 = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
            // Submit details are fetched by employee and period id. A blank HodName or HrName
            // leaves its label empty.
            SynoDor.AppraisalTrans.AppraisalSubmitData ReturnAppraisalSubmitInfo = objlTrans1.ReturnAppraisalSubmitInfo(Convert.ToInt32(lEmployeeStr[1]), Convert.ToInt32(lAppraisalPeriodStr[1]));

            lblHod.Text = ReturnAppraisalSubmitInfo.HodName != "" ? "HOD : " + ReturnAppraisalSubmitInfo.HodName : "";
            lblHr.Text = ReturnAppraisalSubmitInfo.HrName != "" ? "HR : " + ReturnAppraisalSubmitInfo.HrName : "";

            // The upload controls are shown only when the appraisal is "self".
            if (hdnAppraisalFor.Value == "self")
            {
                FileUpload1.Visible = true;
                lUpload.Visible = true;
                lUpload0.Visible = true;
            }
            else
            {
                lUpload.Visible = false;
                FileUpload1.Visible = false;
                lUpload0.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // endResponse false lets the request finish without the thread abort that a plain
            // redirect raises.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Clears the filter, then rebuilds it only when both labels are non-blank. It uses the same
    /// key/value format as the refresh, with isedit taken from hdnAllowTrainingReq. Any failure,
    /// such as a label without a separator, leaves the filter empty.
    /// </summary>
    private void SetAddTrainingReqFltrCond()
    {
        try
        {
            //To set filter condition for Add In TrainingRequest (Position required)
            hdnAddTrainingReqFilterCond.Value = "";
            if (lAppraisalPeriod.Text.Trim() != "" && lEmployee.Text.Trim() != "")
            {
                System.Text.StringBuilder sbQry = new System.Text.StringBuilder();

                string[] SplitChar = GlobalFunctions.getSplitChar();
                string[] lAppraisalPeriodStr = lAppraisalPeriod.Text.Split(SplitChar, StringSplitOptions.None);
                string[] lEmployeeStr = lEmployee.Text.Split(SplitChar, StringSplitOptions.None);

                sbQry.Append("periodid$");
                sbQry.Append(Convert.ToString(lAppraisalPeriodStr[1] ?? ""));
                sbQry.Append("$emp_code$");
                sbQry.Append(Convert.ToString(lEmployeeStr[1] ?? ""));
                sbQry.Append("$reqemp_code$");
                sbQry.Append(General.GetCurrentEmp());
                sbQry.Append("$isedit$");
                sbQry.Append(hdnAllowTrainingReq.Value);

                hdnAddTrainingReqFilterCond.Value = General.EncodeData(sbQry.ToString());
            }
        }
        catch (Exception)
        {
            hdnAddTrainingReqFilterCond.Value = "";
        }
    }

    /// <summary>
    /// Hides Panel2 and copies the new employee selection into lEmployee, which later handlers
    /// read. It then rebinds GridView1 and GridView3, and GridView1's rebind fires
    /// GridView1_DataBound.
    /// </summary>
    protected void hdnEmp_ValueChanged(object sender, EventArgs e)
    {
        Panel2.Visible = false;

        lEmployee.Text = hdnEmp.Value;
        GridView1.DataBind();
        GridView3.DataBind();
        string[] SplitChar = GlobalFunctions.getSplitChar();
        string[] lEmployeeStr = lEmployee.Text.Split(SplitChar, StringSplitOptions.None);
    }

    /// <summary>
    /// Runs after each GridView1 bind, so control visibility follows the latest data, and sets the
    /// empty-grid message.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        BindControls();
        if (GridView1.Rows.Count == 0)
            lblGrid1Msg.Text = "No records found.";
        else
            lblGrid1Msg.Text = "";
    }

    /// <summary>
    /// Controls are hidden only when all three grids are empty; a single row in any grid shows
    /// them. Img2's client-side click script is cleared whenever the controls are shown.
    /// </summary>
    private void BindControls()
    {
        if (GridView1.Rows.Count == 0 && GridView2.Rows.Count == 0 && GridView3.Rows.Count == 0)
        {
            ShowHideControl(false);
        }
        else
        {
            ShowHideControl(true);
            Img2.OnClientClick = "";
        }
    }
}
