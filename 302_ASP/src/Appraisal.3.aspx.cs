/*
 * Code-behind helpers for the appraisal page that load server controls and hidden fields: the
 * promotion panel with its master dropdowns and any saved recommendation, the submit button
 * captions, the copy-values source list, the approver level names, an encoded training-request
 * filter and the submission flags. Several methods take a workflow-rule DataTable, such as the one
 * GetPMSWorkFlowRule builds, and filter its DefaultView by w_Stage. The filter stays on the table,
 * so each new RowFilter assignment replaces the one before, while FillApproverLevelName reads Rows
 * and ignores it. FillPromotionInformation and GetAppraisalSubmitStatus each replace the page's
 * objAppraisalTrans with a new instance before reading from it. Every void method catches any
 * exception, stores it in GlobalFunctions.gException and redirects to the error page without
 * ending the response.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Data.SqlClient;

using SpineCommon;
using SynoDor;
using BridaFen;
using SpineWorkFlow;

public partial class PMS_Appraisal : System.Web.UI.Page
{
    #region "Void Functions"
    /// <summary>
    /// Shows the promotion panel for one employee and period. It first resets the panel, then fills
    /// the master dropdowns, then shows any saved recommendation as read-only HTML labels.
    /// </summary>
    private void FillPromotionInformation(int mPeriodId, int mEmpCode)
    {
        try
        {
            // The promotion panel replaces the rating panel and the check-all block, so those two
            // are hidden here.
            pnlPromotionInfo.Visible = true;

            divCheckBoxAll.Visible = false;
            pnlRating.Visible = false;

            // Every optional master label and dropdown pair starts hidden. The loop below shows
            // only the pairs named in hdnPromotionAvlbMasters.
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

            // The flag list is rebuilt on every call so items are not added twice on a repeated
            // call. The blank first item means no choice has been made.
            drpPromoFlag.Items.Clear();
            drpPromoFlag.Items.Add(new ListItem("", ""));
            drpPromoFlag.Items.Add(new ListItem("No", "0"));
            drpPromoFlag.Items.Add(new ListItem("Yes", "1"));

            // hdnPromotionAvlbMasters holds codes separated by '$'. For example, "G$D$E" shows the
            // grade, department and designation pairs. Empty entries are dropped, unknown codes
            // are ignored and a repeated code has no extra effect.
            if (Convert.ToString(hdnPromotionAvlbMasters.Value ?? "").Trim() != string.Empty)
            {
                String[] mAvlbMasters = Convert.ToString(hdnPromotionAvlbMasters.Value ?? "").Trim().Split(new char[] { '$' }, StringSplitOptions.RemoveEmptyEntries);
                if (mAvlbMasters.Length > 0)
                {
                    for (int i = 0; i < mAvlbMasters.Length; i++)
                    {
                        if (mAvlbMasters[i] == "G")
                        {
                            lblDispPromoGrade.Visible = true;
                            drpGr_code_new.Visible = true;
                        }
                        else if (mAvlbMasters[i] == "B")
                        {
                            lblDispPromoBranch.Visible = true;
                            drpBr_code_new.Visible = true;
                        }
                        else if (mAvlbMasters[i] == "D")
                        {
                            lblDispPromoDept.Visible = true;
                            drpDept_new.Visible = true;
                        }
                        else if (mAvlbMasters[i] == "I")
                        {
                            lblDispPromoDiv.Visible = true;
                            drpDivisionId_New.Visible = true;
                        }
                        else if (mAvlbMasters[i] == "R")
                        {
                            lblDispPromoGroup.Visible = true;
                            drpGroupId_New.Visible = true;
                        }
                        else if (mAvlbMasters[i] == "U")
                        {
                            lblDispPromoUnit.Visible = true;
                            drpUnitId_New.Visible = true;
                        }
                        else if (mAvlbMasters[i] == "C")
                        {
                            lblDispPromoCategory.Visible = true;
                            drpCategoryId_New.Visible = true;
                        }
                        else if (mAvlbMasters[i] == "E")
                        {
                            lblDispPromoDesig.Visible = true;
                            drpDesigId_New.Visible = true;
                        }
                    }
                }
            }

            #region Fill Masters

            // mCount is passed by ref to every SearchData call, so it only ever holds the count
            // from the last call. None of the code below reads it.
            int mCount = 0;
            // Each data source is passed by ref, so the callee can replace it. The null checks
            // further down guard against a callee setting it to null.
            SqlDataSource ds1 = new SqlDataSource();
            SqlDataSource ds2 = new SqlDataSource();
            SqlDataSource ds3 = new SqlDataSource();
            SqlDataSource ds4 = new SqlDataSource();
            SqlDataSource ds5 = new SqlDataSource();
            SqlDataSource ds6 = new SqlDataSource();
            SqlDataSource ds7 = new SqlDataSource();
            SqlDataSource ds8 = new SqlDataSource();
            SqlDataSource ds9 = new SqlDataSource();

            // Each condition excludes the employee's current value from its master list. For
            // emp_code 1001, the grade list omits the grade that empinfo holds for 1001, so only
            // other grades can be chosen. mEmpCode is an int, so only digits are appended.
            StringBuilder mStrCond1 = new StringBuilder();
            mStrCond1.Append(" AND grade NOT IN(SELECT gr_code FROM empinfo WHERE emp_code = ");
            mStrCond1.Append(mEmpCode);
            mStrCond1.Append(") ");

            // This condition removes the employee from the successor list, so an employee cannot
            // be named as their own successor.
            StringBuilder mStrCond2 = new StringBuilder();
            mStrCond2.Append(" AND emp_code NOT IN(SELECT emp_code FROM empinfo WHERE emp_code = ");
            mStrCond2.Append(mEmpCode);
            mStrCond2.Append(") ");

            StringBuilder mStrCond3 = new StringBuilder();
            mStrCond3.Append(" AND Branch NOT IN(SELECT br_code FROM empinfo WHERE emp_code = ");
            mStrCond3.Append(mEmpCode);
            mStrCond3.Append(") ");

            StringBuilder mStrCond4 = new StringBuilder();
            mStrCond4.Append(" AND dept NOT IN(SELECT dept FROM empinfo WHERE emp_code = ");
            mStrCond4.Append(mEmpCode);
            mStrCond4.Append(") ");

            StringBuilder mStrCond5 = new StringBuilder();
            mStrCond5.Append(" AND DesigId NOT IN(SELECT DesigId FROM empinfo WHERE emp_code = ");
            mStrCond5.Append(mEmpCode);
            mStrCond5.Append(") ");

            StringBuilder mStrCond6 = new StringBuilder();
            mStrCond6.Append(" AND DivisionId NOT IN(SELECT DivisionId FROM empinfo WHERE emp_code = ");
            mStrCond6.Append(mEmpCode);
            mStrCond6.Append(") ");

            StringBuilder mStrCond7 = new StringBuilder();
            mStrCond7.Append(" AND GroupId NOT IN(SELECT GroupId FROM empinfo WHERE emp_code = ");
            mStrCond7.Append(mEmpCode);
            mStrCond7.Append(") ");

            StringBuilder mStrCond8 = new StringBuilder();
            mStrCond8.Append(" AND UnitID NOT IN(SELECT UnitID FROM empinfo WHERE emp_code = ");
            mStrCond8.Append(mEmpCode);
            mStrCond8.Append(") ");

            StringBuilder mStrCond9 = new StringBuilder();
            mStrCond9.Append(" AND CategoryID NOT IN(SELECT CategoryID FROM empinfo WHERE emp_code = ");
            mStrCond9.Append(mEmpCode);
            mStrCond9.Append(") ");

            // GradeMaster and the other master lookups take the provider first and the condition
            // second. EmployeeMasterSuccessor takes them in the reverse order.
            SearchData.GradeMaster(ref mCount, ref ds1, Convert.ToString(Session["Provider"]), mStrCond1.ToString());
            SearchData.EmployeeMasterSuccessor(ref mCount, ref ds2, mStrCond2.ToString(), Convert.ToString(Session["Provider"]));
            SearchData.BranchMaster(ref mCount, ref ds3, Convert.ToString(Session["Provider"]), mStrCond3.ToString());
            SearchData.DepartmentMaster(ref mCount, ref ds4, Convert.ToString(Session["Provider"]), mStrCond4.ToString());
            SearchData.DesigMaster(ref mCount, ref ds5, Convert.ToString(Session["Provider"]), mStrCond5.ToString());
            SearchData.DivisionMaster(ref mCount, ref ds6, Convert.ToString(Session["Provider"]), mStrCond6.ToString());
            SearchData.GroupMaster(ref mCount, ref ds7, Convert.ToString(Session["Provider"]), mStrCond7.ToString());
            SearchData.UnitMaster(ref mCount, ref ds8, Convert.ToString(Session["Provider"]), mStrCond8.ToString());
            SearchData.CategoryMaster(ref mCount, ref ds9, Convert.ToString(Session["Provider"]), mStrCond9.ToString());

            if (ds1 != null)
            {
                // Grade, branch and department use the same column for text and value. The other
                // masters bind a name column for text and an id column for value.
                drpGr_code_new.DataSource = ds1;
                drpGr_code_new.DataTextField = "Grade";
                drpGr_code_new.DataValueField = "Grade";
                drpGr_code_new.DataBind();
                // A blank item is inserted at index 0 after binding, because DataBind replaces the
                // item list. This blank item is also what the successor logic below resets to.
                drpGr_code_new.Items.Insert(0, new ListItem("", ""));
            }

            if (ds2 != null)
            {
                drpEmp_code_sucr.DataSource = ds2;
                drpEmp_code_sucr.DataTextField = "Employee_Name";
                drpEmp_code_sucr.DataValueField = "Code";
                drpEmp_code_sucr.DataBind();
                drpEmp_code_sucr.Items.Insert(0, new ListItem("", ""));
            }

            if (ds3 != null)
            {
                drpBr_code_new.DataSource = ds3;
                drpBr_code_new.DataTextField = "Branch";
                drpBr_code_new.DataValueField = "Branch";
                drpBr_code_new.DataBind();
                drpBr_code_new.Items.Insert(0, new ListItem("", ""));
            }

            if (ds4 != null)
            {
                drpDept_new.DataSource = ds4;
                drpDept_new.DataTextField = "Department";
                drpDept_new.DataValueField = "Department";
                drpDept_new.DataBind();
                drpDept_new.Items.Insert(0, new ListItem("", ""));
            }

            if (ds5 != null)
            {
                drpDesigId_New.DataSource = ds5;
                drpDesigId_New.DataTextField = "DesigName";
                drpDesigId_New.DataValueField = "Desig_Id";
                drpDesigId_New.DataBind();
                drpDesigId_New.Items.Insert(0, new ListItem("", ""));
            }

            if (ds6 != null)
            {
                drpDivisionId_New.DataSource = ds6;
                drpDivisionId_New.DataTextField = "DivisionName";
                drpDivisionId_New.DataValueField = "Division_Id";
                drpDivisionId_New.DataBind();
                drpDivisionId_New.Items.Insert(0, new ListItem("", ""));
            }

            if (ds7 != null)
            {
                drpGroupId_New.DataSource = ds7;
                drpGroupId_New.DataTextField = "GroupName";
                drpGroupId_New.DataValueField = "Group_Id";
                drpGroupId_New.DataBind();
                drpGroupId_New.Items.Insert(0, new ListItem("", ""));
            }

            if (ds8 != null)
            {
                drpUnitId_New.DataSource = ds8;
                drpUnitId_New.DataTextField = "UnitName";
                drpUnitId_New.DataValueField = "Unit_Id";
                drpUnitId_New.DataBind();
                drpUnitId_New.Items.Insert(0, new ListItem("", ""));
            }

            if (ds9 != null)
            {
                drpCategoryId_New.DataSource = ds9;
                drpCategoryId_New.DataTextField = "CategoryName";
                drpCategoryId_New.DataValueField = "Category_Id";
                drpCategoryId_New.DataBind();
                drpCategoryId_New.Items.Insert(0, new ListItem("", ""));
            }

            #endregion

            // This replaces the page's objAppraisalTrans. Any earlier instance, such as one loaded
            // by GetAppraisalSubmitStatus, is no longer referenced by the field.
            objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
            objAppraisalTrans.getPromotionInfo(mPeriodId, mEmpCode);

            #region "Display Promotion Information"

            // The input fields are cleared before the saved values are shown, so entries from a
            // previously shown employee do not remain.
            drpPromoFlag.SelectedIndex = 0;
            txtPromoRemark.Text = "";
            chkIsKeyEmp.Checked = false;
            // A non-blank PromoEmp_Name is taken to mean that a recommendation is already saved.
            // Otherwise the else branch clears all the display labels and hides the comment panel.
            if (Convert.ToString(objAppraisalTrans.PromoEmp_Name ?? "").Trim() != "")
            {
                lblPromoGr_code_new.Text = string.Empty;

                // PromoFlag "0" gives "Not Agreed by" and "1" gives "Agreed by". Any other value
                // leaves lblDispPromoAgree with whatever text it already had.
                if (Convert.ToString(objAppraisalTrans.PromoFlag) == "0")
                {
                    lblDispPromoAgree.Text = "Not Agreed by";
                }
                else if (Convert.ToString(objAppraisalTrans.PromoFlag) == "1")
                {
                    lblDispPromoAgree.Text = "Agreed by";
                }

                lblPromoAgreeEmp1.Text = HttpUtility.HtmlEncode(Convert.ToString(objAppraisalTrans.PromoApr_level_Name ?? ""));
                lblPromoAgreeEmp2.Text = HttpUtility.HtmlEncode(Convert.ToString(objAppraisalTrans.PromoEmp_Name ?? ""));
                // Val reads the leading numeric part of the string, and non-numeric text gives 0.
                // Only a value equal to 1 appends the key-employee note, so "1" qualifies but "2"
                // or "" do not.
                if (Microsoft.VisualBasic.Conversion.Val(Convert.ToString(objAppraisalTrans.PromoIsKeyEmp)) == 1)
                {
                    lblPromoAgreeEmp2.Text = lblPromoAgreeEmp2.Text + " (Key employee)";
                }


                lblPromoRemark.Text = HttpUtility.HtmlEncode(Convert.ToString(objAppraisalTrans.PromoRemark ?? ""));

                // lblPromoGr_code_new accumulates one HTML line per non-blank new value. The
                // markup is literal, and each value is HTML-encoded. For example, grade M2 and
                // department Sales give "<b>New grade : </b>M2<br/><b>New department :
                // </b>Sales<br/>".
                if (Convert.ToString(objAppraisalTrans.PromoGr_code_new ?? "").Trim() != string.Empty)
                {
                    lblPromoGr_code_new.Text = "<b>New grade : </b>" + HttpUtility.HtmlEncode(Convert.ToString(objAppraisalTrans.PromoGr_code_new ?? "")) + "<br/>";
                }

                if (Convert.ToString(objAppraisalTrans.PromoBr_code_new ?? "").Trim() != string.Empty)
                {
                    lblPromoGr_code_new.Text = lblPromoGr_code_new.Text + "<b>New branch : </b>" + HttpUtility.HtmlEncode(Convert.ToString(objAppraisalTrans.PromoBr_code_new ?? "")) + "<br/>";
                }

                if (Convert.ToString(objAppraisalTrans.PromoDept_new ?? "").Trim() != string.Empty)
                {
                    lblPromoGr_code_new.Text = lblPromoGr_code_new.Text + "<b>New department : </b>" + HttpUtility.HtmlEncode(Convert.ToString(objAppraisalTrans.PromoDept_new ?? "")) + "<br/>";
                }

                // Designation, division, group, unit and category use the PromoDisp* properties
                // rather than the id-style names used for grade, branch and department.
                if (Convert.ToString(objAppraisalTrans.PromoDispDesigId_New ?? "").Trim() != string.Empty)
                {
                    lblPromoGr_code_new.Text = lblPromoGr_code_new.Text + "<b>New designation : </b>" + HttpUtility.HtmlEncode(Convert.ToString(objAppraisalTrans.PromoDispDesigId_New ?? "")) + "<br/>";
                }

                if (Convert.ToString(objAppraisalTrans.PromoDispDivisionId_New ?? "").Trim() != string.Empty)
                {
                    lblPromoGr_code_new.Text = lblPromoGr_code_new.Text + "<b>New division : </b>" + HttpUtility.HtmlEncode(Convert.ToString(objAppraisalTrans.PromoDispDivisionId_New ?? "")) + "<br/>";
                }

                if (Convert.ToString(objAppraisalTrans.PromoDispGroupId_New ?? "").Trim() != string.Empty)
                {
                    lblPromoGr_code_new.Text = lblPromoGr_code_new.Text + "<b>New group : </b>" + HttpUtility.HtmlEncode(Convert.ToString(objAppraisalTrans.PromoDispGroupId_New ?? "")) + "<br/>";
                }

                if (Convert.ToString(objAppraisalTrans.PromoDispUnitId_New ?? "").Trim() != string.Empty)
                {
                    lblPromoGr_code_new.Text = lblPromoGr_code_new.Text + "<b>New unit : </b>" + HttpUtility.HtmlEncode(Convert.ToString(objAppraisalTrans.PromoDispUnitId_New ?? "")) + "<br/>";
                }

                if (Convert.ToString(objAppraisalTrans.PromoDispCategoryId_New ?? "").Trim() != string.Empty)
                {
                    lblPromoGr_code_new.Text = lblPromoGr_code_new.Text + "<b>New category : </b>" + HttpUtility.HtmlEncode(Convert.ToString(objAppraisalTrans.PromoDispCategoryId_New ?? "")) + "<br/>";
                }

                lblPromoEmp_code_sucr.Text = "";
                // The successor's display text is read by selecting the saved code in the
                // dropdown. If that code is not among the bound items, the label stays empty.
                if (drpEmp_code_sucr.Items.Count > 0)
                {
                    if (drpEmp_code_sucr.Items.FindByValue(Convert.ToString(objAppraisalTrans.PromoEmp_code_sucr)) != null)
                    {
                        drpEmp_code_sucr.SelectedValue = Convert.ToString(objAppraisalTrans.PromoEmp_code_sucr);
                        lblPromoEmp_code_sucr.Text = HttpUtility.HtmlEncode(drpEmp_code_sucr.SelectedItem.Text);
                        // The selection is reset to the blank item at index 0, so the editable
                        // dropdown does not come up preselected with the saved successor.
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
                lblPromoAgreeEmp1.Text = "";
                lblPromoAgreeEmp2.Text = "";
                lblPromoGr_code_new.Text = "";
                lblPromoEmp_code_sucr.Text = "";
                lblPromoRemark.Text = "";
                pnlPromoAgreeComment.Visible = false;
                lblDispPromoAgree.Visible = false;
            }
            #endregion
        }
        catch (Exception Ex)
        {
            // Passing false to Redirect does not end the response, so the page keeps processing
            // the request after this method returns.
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Sets the same caption on both submit buttons. An HR request or a full self-appraisal gets
    /// "Final Submission". A head at the last stage (empWStage equal to maxwStage) gets "Submit to
    /// HR". Every other case names the next approver level.
    /// </summary>
    private void SetSubmitButtonCaption(string requestFor, int maxwStage, int empWStage, DataTable dt)
    {
        try
        {
            if (requestFor == "hr" || hdnDoSelfFullAppraisal.Value == "1")
            {
                btnSubmit.Text = "Final Submission";
                btnSubmit1.Text = "Final Submission";
            }
            else if (requestFor == "head" && empWStage == maxwStage)
            {
                btnSubmit.Text = "Submit to HR";
                btnSubmit1.Text = "Submit to HR";
            }
            else
            {
                if (dt != null)
                {
                    // The caption names the level one stage above the current one. For empWStage 2
                    // the filter is "w_Stage=3", and the first matching row's Apr_level_Name is
                    // used. If no row matches, or dt is null, the captions keep their existing
                    // text.
                    dt.DefaultView.RowFilter = "w_Stage=" + Convert.ToInt32(empWStage + 1);
                    if (dt.DefaultView.Count > 0)
                    {
                        btnSubmit.Text = "Submit to " + Convert.ToString(dt.DefaultView[0].Row["Apr_level_Name"]);
                        btnSubmit1.Text = "Submit to " + Convert.ToString(dt.DefaultView[0].Row["Apr_level_Name"]);
                    }
                }
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Rebuilds the list of sources that values can be copied from. "Self" with value "0" is always
    /// at the top. Approver levels are added only when hdnShowHodComment is "Y" and dt is not null.
    /// </summary>
    private void FillCopyValueDropDown(string requestFor, int maxwStage, int empWStage, DataTable dt)
    {
        try
        {
            ddlCopyValueFrom.Items.Clear();

            if (hdnShowHodComment.Value == "Y")
            {
                if (dt != null)
                {
                    if (requestFor == "hr") // to hr
                    {
                        // HR may copy from every stage up to maxwStage. Anyone else may copy only
                        // from stages below their own. For example, empWStage 3 gives "w_Stage
                        // <=2", which lists levels 1 and 2.
                        dt.DefaultView.RowFilter = "w_Stage <=" + Convert.ToInt32(maxwStage);
                    }
                    else // to other than hr
                    {
                        dt.DefaultView.RowFilter = "w_Stage <=" + Convert.ToInt32(empWStage - 1);
                    }

                    // Binding to the DataTable uses its DefaultView, so the filter just set
                    // decides which levels are listed. DataBind replaces the items cleared at the
                    // start, and "Self" is inserted afterwards.
                    if (dt.DefaultView.Count > 0)
                    {
                        ddlCopyValueFrom.DataSource = dt;
                        ddlCopyValueFrom.DataTextField = "Apr_level_Name";
                        ddlCopyValueFrom.DataValueField = "w_Stage";
                        ddlCopyValueFrom.DataBind();
                    }
                }
            }
            ddlCopyValueFrom.Items.Insert(0, new ListItem("Self", "0"));
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Copies the level name for w_Stage 1 to 5 into a hidden field (raw text) and a rating header
    /// label (HTML-encoded). Rows for other stages are skipped. If two rows share a stage, the
    /// later row wins.
    /// </summary>
    private void FillApproverLevelName(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // The loop goes through dt.Rows rather than DefaultView, so any RowFilter left on
                // the table by the other methods does not hide rows here.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    switch (Convert.ToString(dt.Rows[i]["w_Stage"]))
                    {
                        case "1":
                            {
                                hdnLevel1.Value = Convert.ToString(dt.Rows[i]["Apr_level_Name"]);
                                lblRatingHead1Disp.Text = HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[i]["Apr_level_Name"]));
                                break;
                            }
                        case "2":
                            {
                                hdnLevel2.Value = Convert.ToString(dt.Rows[i]["Apr_level_Name"]);
                                lblRatingHead2Disp.Text = HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[i]["Apr_level_Name"]));
                                break;
                            }
                        case "3":
                            {
                                hdnLevel3.Value = Convert.ToString(dt.Rows[i]["Apr_level_Name"]);
                                lblRatingHead3Disp.Text = HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[i]["Apr_level_Name"]));
                                break;
                            }
                        case "4":
                            {
                                hdnLevel4.Value = Convert.ToString(dt.Rows[i]["Apr_level_Name"]);
                                lblRatingHead4Disp.Text = HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[i]["Apr_level_Name"]));
                                break;
                            }
                        case "5":
                            {
                                hdnLevel5.Value = Convert.ToString(dt.Rows[i]["Apr_level_Name"]);
                                lblRatingHead5Disp.Text = HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[i]["Apr_level_Name"]));
                                break;
                            }
                    }
                }
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Builds a '$'-separated key/value string and stores it only after General.EncodeData has
    /// encoded it. For period 4 and employee 1001 the raw text starts
    /// "periodid$4$emp_code$1001$reqemp_code$" and is followed by the current employee and the
    /// isedit flag.
    /// </summary>
    private void SetTrainingRequestFilter(int mPeriodId, int mEmpCode)
    {
        try
        {
            // The field is cleared first, so a failure part-way through leaves it empty rather
            // than holding a filter from an earlier request.
            hdnAddTrainingReqFilterCond.Value = string.Empty;
            StringBuilder mStr = new StringBuilder();
            mStr.Append("periodid$");
            mStr.Append(mPeriodId);

            mStr.Append("$emp_code$");
            mStr.Append(mEmpCode);

            mStr.Append("$reqemp_code$");
            mStr.Append(General.GetCurrentEmp());

            mStr.Append("$isedit$");
            mStr.Append(hdnAllowTrainingReq.Value);

            hdnAddTrainingReqFilterCond.Value = General.EncodeData(mStr.ToString());
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Returns the workflow rules as a detached DataTable, or null if the list yields no data
    /// source or anything throws. This is why every consumer checks dt for null.
    /// </summary>
    private DataTable GetPMSWorkFlowRule()
    {
        try
        {
            DataTable mdt = null;
            SqlDataSource _sds = null;
            _sds = new SqlDataSource();
            objWorkFlowRules.WorkflowRuleList(Convert.ToString(9), ref _sds);

            if (_sds != null)
            {
                // Select returns the result as a DataView, and ToTable copies it into a DataTable
                // that the methods above can filter.
                mdt = ((DataView)_sds.Select(DataSourceSelectArguments.Empty)).ToTable();
            }

            return mdt;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Loads the saved submission state into hidden fields. These are the document names, the HR
    /// flags and one HOD flag chosen by who is submitting.
    /// </summary>
    private void GetAppraisalSubmitStatus(string requestFor, int mPeriodId, int mEmpCode, int empWStage)
    {
        try
        {
            objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
            objAppraisalTrans.Callfill_AppraisalSubmit(mEmpCode, mPeriodId);
            hdnDocName.Value = Convert.ToString(objAppraisalTrans.DocName ?? "").Trim();
            hdnHODDocName1.Value = Convert.ToString(objAppraisalTrans.HODDoc1 ?? "").Trim();
            hdnHODDocName2.Value = Convert.ToString(objAppraisalTrans.HODDoc2 ?? "").Trim();
            hdnHODDocName3.Value = Convert.ToString(objAppraisalTrans.HODDoc3 ?? "").Trim();
            hdnHODDocName4.Value = Convert.ToString(objAppraisalTrans.HODDoc4 ?? "").Trim();
            hdnHODDocName5.Value = Convert.ToString(objAppraisalTrans.HODDoc5 ?? "").Trim();

            // A self submission reads SubmitHODFlag1. A head at empWStage n reads
            // SubmitHODFlagn+1, so stage 1 reads flag 2 and stage 4 reads flag 5. Any other stage
            // or request type leaves hdnSubmitHODFlag unchanged.
            if (requestFor == "self")
            {
                hdnSubmitHODFlag.Value = Convert.ToString(objAppraisalTrans.SubmitHODFlag1);
            }
            else if (requestFor == "head")
            {
                if (empWStage == 1)
                {
                    hdnSubmitHODFlag.Value = Convert.ToString(objAppraisalTrans.SubmitHODFlag2);
                }
                else if (empWStage == 2)
                {
                    hdnSubmitHODFlag.Value = Convert.ToString(objAppraisalTrans.SubmitHODFlag3);
                }
                else if (empWStage == 3)
                {
                    hdnSubmitHODFlag.Value = Convert.ToString(objAppraisalTrans.SubmitHODFlag4);
                }
                else if (empWStage == 4)
                {
                    hdnSubmitHODFlag.Value = Convert.ToString(objAppraisalTrans.SubmitHODFlag5);
                }
            }

            // The HR flags are set whatever requestFor is.
            hdnSubmitHRFlag.Value = Convert.ToString(objAppraisalTrans.SubmitHRFlag);
            hdnCompletedByHRFlag.Value = Convert.ToString(objAppraisalTrans.CompletedByHRFlag);
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
}
