/*
 * Builds the read-only description history and the editable description box for each row of an
 * appraisal repeater, and saves the appraisal section chosen by a hidden type field. Both handlers
 * take their state from hidden fields rather than from the repeater data: the caller role,
 * workflow stages, stage list, level captions and stored descriptions. Those fields must therefore
 * be filled before Repeater2 binds or Save posts back. The row handler writes HTML-encoded markup
 * into a Literal and decides which TextBox can be edited. The save handler passes the save to a
 * section-specific method, then re-runs the matching view handler to rebind the page. Both
 * handlers send any exception to ErrorPage.aspx through GlobalFunctions.gException.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using SpineCommon;
using SynoDor;

using SpineEssData;
using SpineEssDataProvider;

using SpineHREssCommon;
using SpineHREssDataProvider;

public partial class PMS_Appraisal : System.Web.UI.Page
{
    #region Events
    /// <summary>
    /// Two sets of values drive the output. The row's own hidden fields (hdnForHODOnly,
    /// hdnAvlbHODlist, hdnSelfDesc, hdnHeadDesc1 to 5) describe the row. Page-level fields
    /// (hdnCallFrm, hdnEmpWStage, hdnMaxwStage, hdnLevel1 to 5) describe the viewer. The markup and
    /// the editable state depend on both sets together.
    /// </summary>
    protected void Repeater2_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        try
        {
            // Only data rows are processed; header, footer and separator rows are left exactly as
            // their templates bound them.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Literal ltrRating_Desc = null;
                Image imgCompleted = null;
                HiddenField hdnSelfDesc = null;
                HiddenField hdnHeadDesc1 = null, hdnHeadDesc2 = null, hdnHeadDesc3 = null, hdnHeadDesc4 = null, hdnHeadDesc5 = null;
                HiddenField hdnForHODOnly = null, hdnAvlbHODlist = null;
                TextBox txtDescription = null;
                CheckBox chkSelect = null;

                // sb is a page field rather than a local, so a fresh builder is made for each row
                // to keep one row's markup out of the next.
                sb = new StringBuilder();
                ltrRating_Desc = (Literal)e.Item.FindControl("ltrRating_Desc");
                imgCompleted = (Image)e.Item.FindControl("imgCompleted");
                hdnSelfDesc = (HiddenField)e.Item.FindControl("hdnSelfDesc");
                hdnHeadDesc1 = (HiddenField)e.Item.FindControl("hdnHeadDesc1");
                hdnHeadDesc2 = (HiddenField)e.Item.FindControl("hdnHeadDesc2");
                hdnHeadDesc3 = (HiddenField)e.Item.FindControl("hdnHeadDesc3");
                hdnHeadDesc4 = (HiddenField)e.Item.FindControl("hdnHeadDesc4");
                hdnHeadDesc5 = (HiddenField)e.Item.FindControl("hdnHeadDesc5");
                hdnForHODOnly = (HiddenField)e.Item.FindControl("hdnForHODOnly");
                hdnAvlbHODlist = (HiddenField)e.Item.FindControl("hdnAvlbHODlist");
                txtDescription = (TextBox)e.Item.FindControl("txtDescription");
                chkSelect = (CheckBox)e.Item.FindControl("chkSelect");
                // The completed tick starts visible and is hidden further down only when the
                // viewer's own editable text turns out blank.
                imgCompleted.Visible = true;
                // Any caller other than "self" gets the read-only summary; a self-appraiser sees
                // only the editable box and no history.
                if (ltrRating_Desc != null && hdnCallFrm.Value != "self")
                {
                    sb.Clear();
                    // "1" marks a row answered by heads at the listed stages. Any other value is
                    // treated as an employee-answered row, shown as a single Self block.
                    if (hdnForHODOnly.Value == "1")
                    {
                        char[] delimitersPath = new char[] { ',' };
                        // Example: "1,2,4" splits into "1", "2" and "4". An empty list still
                        // yields one empty entry, and Convert.ToInt32 on it throws
                        // FormatException, which ends in the catch block and the error page.
                        string[] strArrayPath = hdnAvlbHODlist.Value.Split(delimitersPath);
                        // Split always returns at least one element, so this test passes even when
                        // the list value is empty.
                        if (strArrayPath.Length > 0)
                        {
                            // The loop is one-based and reads strArrayPath[i - 1]. Stages are
                            // taken in list order, and the first stage outside the allowed range
                            // stops the loop. The list must be in ascending stage order for every
                            // in-range stage to appear.
                            for (int i = 1; i <= strArrayPath.Length; i++)
                            {
                                // Viewers other than HR see only the stages strictly before the
                                // employee's current stage. HR instead sees every stage up to and
                                // including hdnMaxwStage.
                                if (hdnCallFrm.Value != "hr")
                                {
                                    // Example: the list "1,2,4" with hdnEmpWStage "4" renders
                                    // stage 1 and stage 2, then reaches 4, which is not below 4,
                                    // and breaks.
                                    if (Convert.ToInt32(strArrayPath[i - 1]) < Convert.ToInt32(hdnEmpWStage.Value))
                                    {
                                        // Stages 1 to 5 each map to their own level caption and
                                        // description field. Other numbers pass the range test but
                                        // add no markup. Odd stages carry divTableOdd and even
                                        // stages do not, which gives alternating row shading.
                                        if (Convert.ToInt32(strArrayPath[i - 1]) == 1)
                                        {
                                            sb.Append("<div class='divTable divTableOdd appraisalDataSelf_HOD_HRDesc appraisalTableFullWidth'>");
                                            sb.Append("<div class='divRow'>");
                                            sb.Append("<div class='divCell divCellDescription'>");
                                            sb.Append("<span class='divLevelName'>");
                                            // Captions and descriptions are HTML-encoded because
                                            // they go into raw markup that the Literal writes out
                                            // unescaped. A blank caption falls back to HODn and a
                                            // blank or whitespace-only description falls back to
                                            // N.A.
                                            sb.Append(HttpUtility.HtmlEncode((hdnLevel1.Value != "") ? hdnLevel1.Value : "HOD1"));
                                            sb.Append("</span>");
                                            sb.Append("<br />");
                                            sb.Append(HttpUtility.HtmlEncode((hdnHeadDesc1.Value.Trim() != string.Empty) ? hdnHeadDesc1.Value.Trim() : "N.A"));
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                        }
                                        else if (Convert.ToInt32(strArrayPath[i - 1]) == 2)
                                        {
                                            sb.Append("<div class='divTable  appraisalDataSelf_HOD_HRDesc appraisalTableFullWidth'>");
                                            sb.Append("<div class='divRow'>");
                                            sb.Append("<div class='divCell divCellDescription'>");
                                            sb.Append("<span class='divLevelName'>");
                                            sb.Append(HttpUtility.HtmlEncode((hdnLevel2.Value != "") ? hdnLevel2.Value : "HOD2"));
                                            sb.Append("</span>");
                                            sb.Append("<br />");
                                            sb.Append(HttpUtility.HtmlEncode((hdnHeadDesc2.Value.Trim() != string.Empty) ? hdnHeadDesc2.Value.Trim() : "N.A"));
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                        }
                                        else if (Convert.ToInt32(strArrayPath[i - 1]) == 3)
                                        {
                                            sb.Append("<div class='divTable divTableOdd appraisalDataSelf_HOD_HRDesc appraisalTableFullWidth'>");
                                            sb.Append("<div class='divRow'>");
                                            sb.Append("<div class='divCell divCellDescription'>");
                                            sb.Append("<span class='divLevelName'>");
                                            sb.Append(HttpUtility.HtmlEncode((hdnLevel3.Value != "") ? hdnLevel3.Value : "HOD3"));
                                            sb.Append("</span>");
                                            sb.Append("<br />");
                                            sb.Append(HttpUtility.HtmlEncode((hdnHeadDesc3.Value.Trim() != string.Empty) ? hdnHeadDesc3.Value.Trim() : "N.A"));
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                        }
                                        else if (Convert.ToInt32(strArrayPath[i - 1]) == 4)
                                        {
                                            sb.Append("<div class='divTable  appraisalDataSelf_HOD_HRDesc appraisalTableFullWidth'>");
                                            sb.Append("<div class='divRow'>");
                                            sb.Append("<div class='divCell divCellDescription'>");
                                            sb.Append("<span class='divLevelName'>");
                                            sb.Append(HttpUtility.HtmlEncode((hdnLevel4.Value != "") ? hdnLevel4.Value : "HOD4"));
                                            sb.Append("</span>");
                                            sb.Append("<br />");
                                            sb.Append(HttpUtility.HtmlEncode((hdnHeadDesc4.Value.Trim() != string.Empty) ? hdnHeadDesc4.Value.Trim() : "N.A"));
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                        }
                                        else if (Convert.ToInt32(strArrayPath[i - 1]) == 5)
                                        {
                                            sb.Append("<div class='divTable divTableOdd appraisalDataSelf_HOD_HRDesc appraisalTableFullWidth'>");
                                            sb.Append("<div class='divRow'>");
                                            sb.Append("<div class='divCell divCellDescription'>");
                                            sb.Append("<span class='divLevelName'>");
                                            sb.Append(HttpUtility.HtmlEncode((hdnLevel5.Value != "") ? hdnLevel5.Value : "HOD5"));
                                            sb.Append("</span>");
                                            sb.Append("<br />");
                                            sb.Append(HttpUtility.HtmlEncode((hdnHeadDesc5.Value.Trim() != string.Empty) ? hdnHeadDesc5.Value.Trim() : "N.A"));
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                        }
                                    }
                                    else
                                    {
                                        // break leaves the whole for loop, not just this stage, so
                                        // no later entry in the list is rendered.
                                        break;
                                    }
                                }
                                else
                                {
                                    // Example for HR: the list "1,2,4" with hdnMaxwStage "2"
                                    // renders stages 1 and 2 and breaks at 4. With hdnMaxwStage
                                    // "4", all three stages render.
                                    if (Convert.ToInt32(strArrayPath[i - 1]) <= Convert.ToInt32(hdnMaxwStage.Value))
                                    {
                                        if (Convert.ToInt32(strArrayPath[i - 1]) == 1)
                                        {
                                            sb.Append("<div class='divTable divTableOdd appraisalDataSelf_HOD_HRDesc appraisalTableFullWidth'>");
                                            sb.Append("<div class='divRow'>");
                                            sb.Append("<div class='divCell divCellDescription'>");
                                            sb.Append("<span class='divLevelName'>");
                                            sb.Append(HttpUtility.HtmlEncode((hdnLevel1.Value != "") ? hdnLevel1.Value : "HOD1"));
                                            sb.Append("</span>");
                                            sb.Append("<br />");
                                            sb.Append(HttpUtility.HtmlEncode((hdnHeadDesc1.Value.Trim() != string.Empty) ? hdnHeadDesc1.Value.Trim() : "N.A"));
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                        }
                                        else if (Convert.ToInt32(strArrayPath[i - 1]) == 2)
                                        {
                                            sb.Append("<div class='divTable  appraisalDataSelf_HOD_HRDesc appraisalTableFullWidth'>");
                                            sb.Append("<div class='divRow'>");
                                            sb.Append("<div class='divCell divCellDescription'>");
                                            sb.Append("<span class='divLevelName'>");
                                            sb.Append(HttpUtility.HtmlEncode((hdnLevel2.Value != "") ? hdnLevel2.Value : "HOD2"));
                                            sb.Append("</span>");
                                            sb.Append("<br />");
                                            sb.Append(HttpUtility.HtmlEncode((hdnHeadDesc2.Value.Trim() != string.Empty) ? hdnHeadDesc2.Value.Trim() : "N.A"));
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                        }
                                        else if (Convert.ToInt32(strArrayPath[i - 1]) == 3)
                                        {
                                            sb.Append("<div class='divTable divTableOdd appraisalDataSelf_HOD_HRDesc appraisalTableFullWidth'>");
                                            sb.Append("<div class='divRow'>");
                                            sb.Append("<div class='divCell divCellDescription'>");
                                            sb.Append("<span class='divLevelName'>");
                                            sb.Append(HttpUtility.HtmlEncode((hdnLevel3.Value != "") ? hdnLevel3.Value : "HOD3"));
                                            sb.Append("</span>");
                                            sb.Append("<br />");
                                            sb.Append(HttpUtility.HtmlEncode((hdnHeadDesc3.Value.Trim() != string.Empty) ? hdnHeadDesc3.Value.Trim() : "N.A"));
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                        }
                                        else if (Convert.ToInt32(strArrayPath[i - 1]) == 4)
                                        {
                                            sb.Append("<div class='divTable  appraisalDataSelf_HOD_HRDesc appraisalTableFullWidth'>");
                                            sb.Append("<div class='divRow'>");
                                            sb.Append("<div class='divCell divCellDescription'>");
                                            sb.Append("<span class='divLevelName'>");
                                            sb.Append(HttpUtility.HtmlEncode((hdnLevel4.Value != "") ? hdnLevel4.Value : "HOD4"));
                                            sb.Append("</span>");
                                            sb.Append("<br />");
                                            sb.Append(HttpUtility.HtmlEncode((hdnHeadDesc4.Value.Trim() != string.Empty) ? hdnHeadDesc4.Value.Trim() : "N.A"));
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                        }
                                        else if (Convert.ToInt32(strArrayPath[i - 1]) == 5)
                                        {
                                            sb.Append("<div class='divTable divTableOdd appraisalDataSelf_HOD_HRDesc appraisalTableFullWidth'>");
                                            sb.Append("<div class='divRow'>");
                                            sb.Append("<div class='divCell divCellDescription'>");
                                            sb.Append("<span class='divLevelName'>");
                                            sb.Append(HttpUtility.HtmlEncode((hdnLevel5.Value != "") ? hdnLevel5.Value : "HOD5"));
                                            sb.Append("</span>");
                                            sb.Append("<br />");
                                            sb.Append(HttpUtility.HtmlEncode((hdnHeadDesc5.Value.Trim() != string.Empty) ? hdnHeadDesc5.Value.Trim() : "N.A"));
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                            sb.Append("</div>");
                                        }
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Employee-answered rows show the trimmed self description under a fixed
                        // Self caption instead of going through the stage loop.
                        sb.Append("<div class='divTable appraisalDataSelf_HOD_HRDesc appraisalTableFullWidth'>");
                        sb.Append("<div class='divRow'>");
                        sb.Append("<div class='divCell divCellDescription'>");
                        sb.Append("<span class='divLevelName'>");
                        sb.Append("Self");
                        sb.Append("</span>");
                        sb.Append("<br />");
                        sb.Append(HttpUtility.HtmlEncode((hdnSelfDesc.Value.Trim() != string.Empty) ? hdnSelfDesc.Value.Trim() : "N.A"));
                        sb.Append("</div>");
                        sb.Append("</div>");
                        sb.Append("</div>");
                    }
                    // The Literal is assigned only inside this branch, so for "self" callers it
                    // keeps whatever its template held.
                    ltrRating_Desc.Text = sb.ToString();
                }
                // The box is disabled by default. Only the two cases below re-enable it, so every
                // other combination of caller and row is read-only.
                txtDescription.Enabled = false;
                // The employee can edit only employee-answered rows, and the saved self text is
                // preloaded into the box.
                if (hdnCallFrm.Value == "self" && hdnForHODOnly.Value == "0")
                {
                    txtDescription.Enabled = true;
                    txtDescription.Text = hdnSelfDesc.Value;
                    if (txtDescription.Text.Trim() == string.Empty)
                    {
                        imgCompleted.Visible = false;
                    }
                }

                // A head can edit an HOD row only when the current stage appears in the row's
                // stage list. The box is then preloaded with that stage's stored description.
                if (hdnCallFrm.Value == "head" && hdnForHODOnly.Value == "1")
                {
                    // This is a substring test on the comma-separated text, not a comparison entry
                    // by entry, so stage "1" is also found in a list such as "12".
                    if (hdnAvlbHODlist.Value.Contains(hdnEmpWStage.Value))
                    {
                        txtDescription.Enabled = true;
                        // A stage outside 1 to 5 leaves the box enabled but empty, and the blank
                        // check below then hides the completed tick.
                        if (Convert.ToInt32(hdnEmpWStage.Value) == 1)
                        {
                            txtDescription.Text = hdnHeadDesc1.Value;
                        }
                        else if (Convert.ToInt32(hdnEmpWStage.Value) == 2)
                        {
                            txtDescription.Text = hdnHeadDesc2.Value;
                        }
                        else if (Convert.ToInt32(hdnEmpWStage.Value) == 3)
                        {
                            txtDescription.Text = hdnHeadDesc3.Value;
                        }
                        else if (Convert.ToInt32(hdnEmpWStage.Value) == 4)
                        {
                            txtDescription.Text = hdnHeadDesc4.Value;
                        }
                        else if (Convert.ToInt32(hdnEmpWStage.Value) == 5)
                        {
                            txtDescription.Text = hdnHeadDesc5.Value;
                        }
                        if (txtDescription.Text.Trim() == string.Empty)
                        {
                            imgCompleted.Visible = false;
                        }
                    }
                }
                // A disabled Save button overrides everything above: the row's text and check box
                // are locked whatever the caller or stage.
                if (btnSave.Enabled == false)
                {
                    txtDescription.Enabled = false;
                    chkSelect.Enabled = false;
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is handed to GlobalFunctions.gException for the error page. Passing
            // false to Redirect lets the request finish instead of aborting the thread.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/" + "ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Saves the section selected by hdnAppraisalType, then rebinds that section's view. A null
    /// sender skips the success message and the local-data cleanup script but still saves and
    /// rebinds.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // "NE" in hdnAEValue blocks saving before the session or type check, so no save method
            // runs.
            if (hdnAEValue.Value == "NE")
            {
                Message.ShowError(this, "* You do not have permission to save.", "Error");
                return;
            }

            // Convert.ToString turns a missing session entry into an empty string, so a null
            // Provider counts as expired. The handler then returns without saving and without
            // registering the CallFromServer script.
            if (Convert.ToString(Session["Provider"]).Trim() == "")
            {
                Message.ShowInfo(this, "Your session is expired. We will try to save your last unsaved data. Please login again and check.", "Info");
                return;
            }
            // Any integer casts to the enum without a check. Values not listed in the switch leave
            // isSaveSuccess false and lead to the generic error. A blank field makes
            // Convert.ToInt32 throw FormatException, which goes to the error page.
            AppraisalType appraisalType = (AppraisalType)Convert.ToInt32(hdnAppraisalType.Value);
            bool isSaveSuccess = false;

            switch (appraisalType)
            {
                case AppraisalType.SelfAppraisal:
                    isSaveSuccess = SaveSelfAppraisal();
                    break;

                case AppraisalType.Goal:
                case AppraisalType.KSA_KRA:
                    // Goal and KSA_KRA share one path. "1" in hdnDoSelfFullAppraisal selects the
                    // self-entry save, and any other value selects the standard one.
                    if (hdnDoSelfFullAppraisal.Value == "1")
                    {
                        isSaveSuccess = SaveKSA_KRA_GoalbySelf();
                    }
                    else
                    {
                        isSaveSuccess = SaveKSA_KRA_Goal();
                    }
                    break;

                case AppraisalType.PromotionInfo:
                    isSaveSuccess = SavePromotionInformation();
                    break;
            }

            if (!isSaveSuccess)
            {
                // The generic message appears only when lblErrMsg holds no text, so text already
                // placed there is not joined by a second error.
                if (lblErrMsg.Text.Trim() == string.Empty)
                    Message.ShowError(this, "Record not saved or modified", "Error");
            }
            else
            {
                // A null sender marks a call made from code rather than from the button; such
                // calls skip the success message and the script below.
                if (sender != null)
                {
                    Message.ShowSuccess(this, "Details Saved Successfully.", "Success");
                    // Example: current employee E1, period label P1 and employee label E2 give the
                    // key "E1-P1-E2". The key is JavaScript-encoded before it goes into the quoted
                    // argument of removeLocaData.
                    string key = General.GetCurrentEmp() + "-" + lAppraisalPeriod.Text + "-" + lEmployee.Text;
                    ScriptManager.RegisterStartupScript(this.Page, Page.GetType(), "text", "removeLocaData('" + HttpUtility.JavaScriptStringEncode(key) + "');", true);
                }
                // Resets the changed-data flag to "N" after a successful save, whichever way the
                // handler was called.
                hdnDataChanged.Value = "N";
                // Re-runs the matching view handler with null arguments so the saved section is
                // reloaded. Types outside these four are not reloaded.
                switch (appraisalType)
                {
                    case AppraisalType.SelfAppraisal:
                        lnkBtnSelfAppraisalView_Click(null, null);
                        break;
                    case AppraisalType.KSA_KRA:
                        lnkBtnKSA_KRAView_Click(null, null);
                        break;
                    case AppraisalType.Goal:
                        lnkBtnGoalsView_Click(null, null);
                        break;
                    case AppraisalType.PromotionInfo:
                        lnkBtnPromoInfoView_Click(null, null);
                        break;
                }
            }

            if (isSaveSuccess)
            {
                // isDataSaved is a page field. It is set only on success and is never cleared
                // here.
                isDataSaved = true;
            }
            // The script is registered after every save attempt that reaches this point, success
            // or failure, but not after the two early returns above.
            this.Page.ClientScript.RegisterStartupScript(GetType(), "CallFromServer", "CallFromServer();", true);

        }
        catch (Exception ex)
        {
            // Errors are routed the same way as in the repeater handler: the exception goes to
            // GlobalFunctions.gException, and Redirect with false leaves the thread running.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/" + "ErrorPage.aspx", false);
        }
    }

    #endregion

}
