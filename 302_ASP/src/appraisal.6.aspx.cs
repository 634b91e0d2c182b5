/*
 * Binds each goal row of the appraisal repeater, reading that row's hidden fields and page-level
 * settings to decide what the viewer sees and may edit. The role in hdnCallFrm ("self", "head" or
 * "hr") and the workflow stage drive which earlier ratings are rendered, which saved rating fills
 * the inputs and whether the inputs are locked. The handler also works out the allowed score
 * range, builds the weightage line and rating summary HTML, and feeds a list of rating values to
 * GenerateDivTableForHeaderRating. Page fields sb and lstHeaderRating are reset per row, but the
 * total labels are added to on every row, so they hold running sums across the binding. Any
 * exception is stored and the request is redirected to the error page.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Web.Services;
using System.Data.SqlClient;
using System.Linq.Expressions;
using SpineData;
using SpineCommon;
using SynoDor;
using static Microsoft.VisualBasic.Conversion;

public partial class PMS_Appraisal : System.Web.UI.Page
{
    protected void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        try
        {
            // Header, footer and separator items carry none of these controls, so only data rows
            // (plain and alternating) are processed.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Literal ltrWeightage_MaxScore_GraceScore = null;
                Literal LtrRating_Desc = null;
                Literal LtrHeaderRating = null;
                System.Web.UI.WebControls.Image imgCompleted = null;
                HiddenField hdnGoalId = null;
                HiddenField hdnemp_code = null;
                HiddenField hdnGoalType = null;
                HiddenField hdnCompWtgValue = null;
                HiddenField hdnGoalBaseVal = null;
                HiddenField hdnGoalGraceVal = null;
                HiddenField hdnSelfValue = null;
                HiddenField hdnSelfDesc = null;
                HiddenField hdnHeadValue1 = null;
                HiddenField hdnHeadDesc1 = null;
                HiddenField hdnHeadValue2 = null;
                HiddenField hdnHeadDesc2 = null;
                HiddenField hdnHeadValue3 = null;
                HiddenField hdnHeadDesc3 = null;
                HiddenField hdnHeadValue4 = null;
                HiddenField hdnHeadDesc4 = null;
                HiddenField hdnHeadValue5 = null;
                HiddenField hdnHeadDesc5 = null;
                HiddenField hdnHRValue = null;
                HiddenField hdnHRDesc = null;
                HiddenField hdnForHODOnly = null;
                HiddenField hdnAvlbHODlist = null;
                HiddenField hdnMinValue = null;
                HiddenField hdnMaxValue = null;
                HiddenField hdnRecordType = null;
                TextBox txtDescription = null;
                TextBox txtValue = null;
                TableCell tblCell = (TableCell)e.Item.FindControl("tdDefDesc");
                CheckBox chkSelect = null;
                string hideCss = "";
                // sb and lstHeaderRating are page-level fields shared with the rest of the page;
                // they are re-created here so nothing from the previous row leaks into this row's
                // HTML or header ratings.
                sb = new StringBuilder();
                lstHeaderRating = new List<string>();


                ltrWeightage_MaxScore_GraceScore = (Literal)e.Item.FindControl("ltrWeightage_MaxScore_GraceScore");
                LtrRating_Desc = (Literal)e.Item.FindControl("ltrRating_Desc");
                LtrHeaderRating = (Literal)e.Item.FindControl("ltrHeaderRating");
                imgCompleted = (System.Web.UI.WebControls.Image)e.Item.FindControl("imgCompleted");
                hdnGoalId = (HiddenField)e.Item.FindControl("hdnGoalId");
                hdnemp_code = (HiddenField)e.Item.FindControl("hdnemp_code");
                hdnGoalType = (HiddenField)e.Item.FindControl("hdnGoalType");
                hdnCompWtgValue = (HiddenField)e.Item.FindControl("hdnCompWtgValue");
                hdnGoalBaseVal = (HiddenField)e.Item.FindControl("hdnGoalBaseVal");
                hdnGoalGraceVal = (HiddenField)e.Item.FindControl("hdnGoalGraceVal");
                hdnSelfValue = (HiddenField)e.Item.FindControl("hdnSelfValue");
                hdnSelfDesc = (HiddenField)e.Item.FindControl("hdnSelfDesc");
                hdnHeadValue1 = (HiddenField)e.Item.FindControl("hdnHeadValue1");
                hdnHeadDesc1 = (HiddenField)e.Item.FindControl("hdnHeadDesc1");
                hdnHeadValue2 = (HiddenField)e.Item.FindControl("hdnHeadValue2");
                hdnHeadDesc2 = (HiddenField)e.Item.FindControl("hdnHeadDesc2");
                hdnHeadValue3 = (HiddenField)e.Item.FindControl("hdnHeadValue3");
                hdnHeadDesc3 = (HiddenField)e.Item.FindControl("hdnHeadDesc3");
                hdnHeadValue4 = (HiddenField)e.Item.FindControl("hdnHeadValue4");
                hdnHeadDesc4 = (HiddenField)e.Item.FindControl("hdnHeadDesc4");
                hdnHeadValue5 = (HiddenField)e.Item.FindControl("hdnHeadValue5");
                hdnHeadDesc5 = (HiddenField)e.Item.FindControl("hdnHeadDesc5");
                hdnHRValue = (HiddenField)e.Item.FindControl("hdnHRValue");
                hdnHRDesc = (HiddenField)e.Item.FindControl("hdnHRDesc");
                hdnForHODOnly = (HiddenField)e.Item.FindControl("hdnForHODOnly");
                hdnAvlbHODlist = (HiddenField)e.Item.FindControl("hdnAvlbHODlist");
                hdnMinValue = (HiddenField)e.Item.FindControl("hdnMinValue");
                hdnMaxValue = (HiddenField)e.Item.FindControl("hdnMaxValue");
                hdnRecordType = (HiddenField)e.Item.FindControl("hdnRecordType");
                txtDescription = (TextBox)e.Item.FindControl("txtDescription");
                txtValue = (TextBox)e.Item.FindControl("txtValue");
                // The score box starts at "0" so the completion check near the end sees zero when
                // no role branch below loads a saved value, for example a self view of a HOD-only
                // goal.
                txtValue.Text = "0";
                chkSelect = (CheckBox)e.Item.FindControl("chkSelect");

                // Only this control is null-checked; the other FindControl results are used
                // directly and are expected to exist in every item template.
                if (hdnemp_code != null)
                {
                    hdnemp_code.Value = hdnSelectedEmployee.Value;
                }

                // Val (Visual Basic conversion) parses the leading numeric part of a string and
                // gives 0 for an empty string, so missing base or grace values count as zero. When
                // both add up to 0 the maximum becomes a very large sentinel rather than 0.
                if ((Val(hdnGoalBaseVal.Value == null ? "" : hdnGoalBaseVal.Value) + Val(hdnGoalGraceVal.Value == null ? "" : hdnGoalGraceVal.Value)) == 0)
                {
                    hdnMaxValue.Value = "99999999";
                }
                else
                {
                    // The maximum is base plus grace, e.g. base "10" and grace "2" give Val sums
                    // of 12 and a max of "12"; base "7.5" and grace "" give "7.5".
                    hdnMaxValue.Value = Convert.ToString(Val(hdnGoalBaseVal.Value == null ? "" : hdnGoalBaseVal.Value) + Val(hdnGoalGraceVal.Value == null ? "" : hdnGoalGraceVal.Value));
                }

                // The rating option sets the lower bound: "N" mirrors the maximum as a negative,
                // "Z" allows zero, and "P" depends on whether the goal is HOD-only. Any other
                // option leaves hdnMinValue as bound.
                if (hdnRatingOption.Value == "N")
                {
                    // With a max of "12" this yields "-12"; with the sentinel it yields
                    // "-99999999".
                    hdnMinValue.Value = (Convert.ToDecimal(hdnMaxValue.Value) * -1).ToString();
                }
                else if(hdnRatingOption.Value=="Z")
                {
                    hdnMinValue.Value = "0";
                }
                else if (hdnRatingOption.Value == "P")
                {
                    // For option "P" a normal goal must score at least 0.1, while a HOD-only goal
                    // may stay at 0. A hdnForHODOnly value other than "0" or "1" sets no minimum.
                    if(hdnForHODOnly.Value=="0")
                        hdnMinValue.Value = "0.1";
                    if(hdnForHODOnly.Value=="1")
                        hdnMinValue.Value = "0";
                }

                if (ltrWeightage_MaxScore_GraceScore != null)
                {
                    sb.Clear();
                    // Goal types "0" and "1" get only the weightage line; every other type is
                    // prefixed with a "View Details" link that calls OpenGoalAchieveList with the
                    // encoded goal id and an encoded flag.
                    if (hdnGoalType.Value != "0" && hdnGoalType.Value != "1")
                    {
                        sb.Append("<a style='cursor:pointer' onclick=OpenGoalAchieveList(\'");
                        sb.Append(General.EncodeData(hdnGoalId.Value));
                        sb.Append("\',\'");

                        // The flag is "1" only when the viewer is not HR, the goal is HOD-only,
                        // and the current stage is not one of the comma-separated stages in
                        // hdnAvlbHODlist. For example, list "1,3" with stage "2" gives "1", and
                        // stage "3" gives "0".
                        if (hdnCallFrm.Value != "hr" && hdnForHODOnly.Value == "1" && !hdnAvlbHODlist.Value.ToString().Split(',').Contains(hdnEmpWStage.Value))
                        {
                            sb.Append(General.EncodeData("1"));
                        }
                        else
                        {
                            sb.Append(General.EncodeData("0"));
                        }
                        sb.Append("\')><span class='appraisalDataViewDetailsLnk'>View Details</span></a>");
                        sb.Append(" | ");
                    }
                    sb.Append("Weightage : ");
                    // All three figures are shown with two decimals, e.g. Val("7.5") is rendered
                    // as "7.50"; the grace part is left out when hdnHideGraceScoreInAppraisal is
                    // "1".
                    sb.Append(String.Format("{0:0.00}", Val(hdnCompWtgValue.Value)));
                    sb.Append(" | Max. Score : ");
                    sb.Append(String.Format("{0:0.00}", Val(hdnGoalBaseVal.Value)));
                    if (hdnHideGraceScoreInAppraisal.Value != "1")
                    {
                        sb.Append(" | Grace Score : ");
                        sb.Append(String.Format("{0:0.00}", Val(hdnGoalGraceVal.Value)));
                    }
                    ltrWeightage_MaxScore_GraceScore.Text = sb.ToString();
                }

                // The self rating is always the first entry of the header rating list. Values are
                // whole numbers when hdnScoreWithoutDesi is "1" and two decimals otherwise, a rule
                // repeated for every rating on this page.
                lstHeaderRating.Add(hdnScoreWithoutDesi.Value=="1" ? String.Format("{0:0}", Val(hdnSelfValue.Value)) : String.Format("{0:0.00}", Val(hdnSelfValue.Value)));


                // The rating breakdown is built only for head and HR viewers; a self viewer gets
                // no breakdown, and LtrRating_Desc keeps its template text.
                if (LtrRating_Desc != null && hdnCallFrm.Value != "self")
                {
                    sb.Clear();
                    sb.Append("<div class='divTable appraisalDataSelf_HOD_HRDesc appraisalTableFullWidth'>");
                    sb.Append("<div class='divRow'>");
                    sb.Append("<div class='divCell divCellRating'>");
                    sb.Append("<div class='divRatingNumberBig divRatingSelf'>");
                    sb.Append(hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnSelfValue.Value)) : String.Format("{0:0.00}", Val(hdnSelfValue.Value)));
                    sb.Append("</div>");
                    sb.Append("</div>");
                    sb.Append("<div class='divCell divCellDescription'>");
                    sb.Append("<span class='divLevelName'>");
                    sb.Append("Self");
                    sb.Append("</span><br />");
                    // Descriptions are HTML-encoded before being placed into the raw markup, and a
                    // blank description is shown as "N.A".
                    sb.Append(hdnSelfDesc.Value.Trim() != string.Empty ? HttpUtility.HtmlEncode(hdnSelfDesc.Value.Trim()) : "N.A");
                    // If the employee attached a document to the self appraisal, a link to
                    // fdm.aspx is added under the self description, carrying the encoded full path
                    // and the encoded file name.
                    HiddenField hdnDocSelfApprDesc = (HiddenField)e.Item.FindControl("hdnDocSelfAppr");
                    if (hdnDocSelfApprDesc.Value != null && hdnDocSelfApprDesc.Value != "")
                    {
                        sb.Append("<span><br />");
                        StringBuilder sbUrl = new StringBuilder();
                        sbUrl.Append("../fdm.aspx?fpath=");
                        sbUrl.Append(General.EncodeData(PMSAppraisal_Goal_DocPath + "/" + hdnDocSelfApprDesc.Value));
                        sbUrl.Append("&fname=");
                        sbUrl.Append(General.EncodeData(Convert.ToString(hdnDocSelfApprDesc.Value)));
                        sb.Append("<a id='ctl00_BodyContentPlaceHolder_Repeater1_ctl01_lnkDoc'");
                        sb.Append("href='" + sbUrl + "'");
                        sb.Append("target='_blank' style='color:#006666;font-weight:normal;text-decoration:underline;" + "'" + " > View Document </a> ");
                        sb.Append("</span><br />");
                    }
                    sb.Append("</div>");
                    sb.Append("</div>");
                    sb.Append("</div>");
                    // Earlier heads' ratings are listed only when hdnShowHodComment is "Y";
                    // otherwise the breakdown holds the self block alone and the header list holds
                    // no head values.
                    if (hdnShowHodComment.Value == "Y")
                    {
                        int MaxHead = 0;
                        int DblMaxHead = 0;
                        // A head sees the heads before their own stage (stage 3 shows heads 1 and
                        // 2), and HR sees every stage up to hdnMaxwStage. A stage of 1 gives
                        // MaxHead 0 and so no earlier blocks.
                        if (hdnCallFrm.Value == "head")
                            MaxHead = Convert.ToInt32(hdnEmpWStage.Value) - 1;
                        else if (hdnCallFrm.Value == "hr")
                            MaxHead = Convert.ToInt32(hdnMaxwStage.Value);
                        if (MaxHead > 0)
                        {
                            hideCss = "";
                            // The same HOD-only test as the "View Details" flag decides whether
                            // the earlier heads' blocks carry the "hidden" class. hideCss is also
                            // passed to the header rating table below, and it stays empty whenever
                            // this block is not reached.
                            if (hdnCallFrm.Value != "hr" && hdnForHODOnly.Value == "1" && !hdnAvlbHODlist.Value.ToString().Split(',').Contains(hdnEmpWStage.Value))
                            {
                                hideCss = "hidden";
                            }

                            // Each pass emits the block for one head level. Only levels 1 to 5
                            // have matching branches, so a MaxHead above 5 adds nothing more. Each
                            // block also appends that head's value to the header rating list in
                            // level order.
                            for (DblMaxHead = 1; (DblMaxHead <= MaxHead); DblMaxHead++)
                            {
                                if (DblMaxHead == 1)
                                {
                                    sb.Append("<div class='divTable appraisalDataSelf_HOD_HRDesc appraisalTableFullWidth " + hideCss + "'>");
                                    sb.Append("<div class='divRow'>");
                                    sb.Append("<div class='divCell divCellRating'>");
                                    sb.Append("<div class='divRatingNumberBig divRatingHead1'>");
                                    sb.Append(hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue1.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue1.Value)));
                                    sb.Append("</div>");
                                    sb.Append("</div>");
                                    sb.Append("<div class='divCell divCellDescription'>");
                                    sb.Append("<span class='divLevelName'>");
                                    // The level caption comes from the page's hdnLevel fields,
                                    // falling back to "HOD1" to "HOD5" when that field is empty.
                                    sb.Append(hdnLevel1.Value != "" ? hdnLevel1.Value : "HOD1");
                                    sb.Append("</span>");
                                    sb.Append("<br />");
                                    sb.Append(hdnHeadDesc1.Value.Trim() != string.Empty ? HttpUtility.HtmlEncode(hdnHeadDesc1.Value.Trim()) : "N.A");
                                    sb.Append("</div>");
                                    sb.Append("</div>");
                                    sb.Append("</div>");
                                    lstHeaderRating.Add(hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue1.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue1.Value)));
                                }
                                if (DblMaxHead == 2)
                                {
                                    sb.Append("<div class='divTable appraisalDataSelf_HOD_HRDesc appraisalTableFullWidth " + hideCss + "'>");
                                    sb.Append("<div class='divRow'>");
                                    sb.Append("<div class='divCell divCellRating'>");
                                    sb.Append("<div class='divRatingNumberBig divRatingHead2'>");
                                    sb.Append(hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue2.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue2.Value)));
                                    sb.Append("</div>");
                                    sb.Append("</div>");
                                    sb.Append("<div class='divCell divCellDescription'>");
                                    sb.Append("<span class='divLevelName'>");
                                    sb.Append(hdnLevel2.Value != "" ? hdnLevel2.Value : "HOD2");
                                    sb.Append("</span>");
                                    sb.Append("<br />");
                                    sb.Append(hdnHeadDesc2.Value.Trim() != string.Empty ? HttpUtility.HtmlEncode(hdnHeadDesc2.Value.Trim()) : "N.A");
                                    sb.Append("</div>");
                                    sb.Append("</div>");
                                    sb.Append("</div>");
                                    lstHeaderRating.Add(hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue2.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue2.Value)));
                                }
                                if (DblMaxHead == 3)
                                {
                                    sb.Append("<div class='divTable appraisalDataSelf_HOD_HRDesc appraisalTableFullWidth " + hideCss + "'>");
                                    sb.Append("<div class='divRow'>");
                                    sb.Append("<div class='divCell divCellRating'>");
                                    sb.Append("<div class='divRatingNumberBig divRatingHead3'>");
                                    sb.Append(hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue3.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue3.Value)));
                                    sb.Append("</div>");
                                    sb.Append("</div>");
                                    sb.Append("<div class='divCell divCellDescription'>");
                                    sb.Append("<span class='divLevelName'>");
                                    sb.Append(hdnLevel3.Value != "" ? hdnLevel3.Value : "HOD3");
                                    sb.Append("</span>");
                                    sb.Append("<br />");
                                    sb.Append(hdnHeadDesc3.Value.Trim() != string.Empty ? HttpUtility.HtmlEncode(hdnHeadDesc3.Value.Trim()) : "N.A");
                                    sb.Append("</div>");
                                    sb.Append("</div>");
                                    sb.Append("</div>");
                                    lstHeaderRating.Add(hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue3.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue3.Value)));
                                }
                                if (DblMaxHead == 4)
                                {
                                    sb.Append("<div class='divTable appraisalDataSelf_HOD_HRDesc appraisalTableFullWidth " + hideCss + "'>");
                                    sb.Append("<div class='divRow'>");
                                    sb.Append("<div class='divCell divCellRating'>");
                                    sb.Append("<div class='divRatingNumberBig divRatingHead4'>");
                                    sb.Append(hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue4.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue4.Value)));
                                    sb.Append("</div>");
                                    sb.Append("</div>");
                                    sb.Append("<div class='divCell divCellDescription'>");
                                    sb.Append("<span class='divLevelName'>");
                                    sb.Append(hdnLevel4.Value != "" ? hdnLevel4.Value : "HOD4");
                                    sb.Append("</span>");
                                    sb.Append("<br />");
                                    sb.Append(hdnHeadDesc4.Value.Trim() != string.Empty ? HttpUtility.HtmlEncode(hdnHeadDesc4.Value.Trim()) : "N.A");
                                    sb.Append("</div>");
                                    sb.Append("</div>");
                                    sb.Append("</div>");
                                    lstHeaderRating.Add(hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue4.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue4.Value)));
                                }
                                if (DblMaxHead == 5)
                                {
                                    // The fifth block differs from the others only by the extra
                                    // divTableOdd class.
                                    sb.Append("<div class='divTable divTableOdd appraisalDataSelf_HOD_HRDesc appraisalTableFullWidth " + hideCss + "'>");
                                    sb.Append("<div class='divRow'>");
                                    sb.Append("<div class='divCell divCellRating'>");
                                    sb.Append("<div class='divRatingNumberBig divRatingHead5'>");
                                    sb.Append(hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue5.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue5.Value)));
                                    sb.Append("</div>");
                                    sb.Append("</div>");
                                    sb.Append("<div class='divCell divCellDescription'>");
                                    sb.Append("<span class='divLevelName'>");
                                    sb.Append(hdnLevel5.Value != "" ? hdnLevel5.Value : "HOD5");
                                    sb.Append("</span>");
                                    sb.Append("<br />");
                                    sb.Append(hdnHeadDesc5.Value.Trim() != string.Empty ? HttpUtility.HtmlEncode(hdnHeadDesc5.Value.Trim()) : "N.A");
                                    sb.Append("</div>");
                                    sb.Append("</div>");
                                    sb.Append("</div>");
                                    lstHeaderRating.Add(hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue5.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue5.Value)));
                                }
                            }
                        }
                        // For a head viewer MaxHead was set to stage minus one, so this holds
                        // whenever the viewer is a head. It appends the viewer's own stage value
                        // after the earlier heads, e.g. stage 3 adds head 3's value after heads 1
                        // and 2.
                        if (hdnCallFrm.Value == "head" && MaxHead < Convert.ToInt32(hdnEmpWStage.Value))
                        {
                            if (Convert.ToInt32(hdnEmpWStage.Value) == 1)
                                lstHeaderRating.Add(hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue1.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue1.Value)));
                            else if (Convert.ToInt32(hdnEmpWStage.Value) == 2)
                                lstHeaderRating.Add(hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue2.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue2.Value)));
                            else if (Convert.ToInt32(hdnEmpWStage.Value) == 3)
                                lstHeaderRating.Add(hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue3.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue3.Value)));
                            else if (Convert.ToInt32(hdnEmpWStage.Value) == 4)
                                lstHeaderRating.Add(hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue4.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue4.Value)));
                            else if (Convert.ToInt32(hdnEmpWStage.Value) == 5)
                                lstHeaderRating.Add(hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue5.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue5.Value)));
                        }
                    }
                    // Whatever was built for this row, whether just the self block or self plus
                    // head blocks, becomes the breakdown literal.
                    LtrRating_Desc.Text = sb.ToString();
                }

                // For HR the HR value is the last header entry. This runs outside the breakdown
                // block, so it is added even when LtrRating_Desc is missing.
                if (hdnCallFrm.Value == "hr")
                {
                    lstHeaderRating.Add(hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHRValue.Value)) : String.Format("{0:0.00}", Val(hdnHRValue.Value)));
                }
                // The header table is built from the list in the order self, earlier heads, the
                // head viewer's own stage or HR, and it uses the same hideCss as the head blocks.
                LtrHeaderRating.Text = GenerateDivTableForHeaderRating(lstHeaderRating, hideCss);

                
                // The role then decides what the editable description and score boxes show. Each
                // branch loads the viewer's own saved rating, or locks the inputs and shows an
                // earlier stage's value.
                if (hdnCallFrm.Value == "self")
                {
                    // A self viewer cannot rate a HOD-only goal. The boxes are disabled and keep
                    // the empty description and "0" score.
                    if (Val(hdnForHODOnly.Value) == 1)
                    {
                        txtDescription.Enabled = false;
                        txtValue.Enabled = false;
                    }
                    else
                    {
                        txtDescription.Text = hdnSelfDesc.Value;
                        txtValue.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnSelfValue.Value)) : String.Format("{0:0.00}", Val(hdnSelfValue.Value));
                    }
                }
                else if (hdnCallFrm.Value == "head")
                {
                    // This stage test looks for the stage text anywhere in the raw hdnAvlbHODlist
                    // string rather than splitting on commas. When it fails on a HOD-only goal,
                    // the head sees the previous stage's score read-only, e.g. stage 3 shows head
                    // 2's value, and stage 1 leaves "0".
                    if (Val(hdnForHODOnly.Value) == 1 && !hdnAvlbHODlist.Value.Trim().Contains(hdnEmpWStage.Value))
                    {
                        txtDescription.Enabled = false;
                        txtValue.Enabled = false;
                        if (Convert.ToInt32(hdnEmpWStage.Value) == 2)
                            txtValue.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue1.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue1.Value));
                        else if (Convert.ToInt32(hdnEmpWStage.Value) == 3)
                            txtValue.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue2.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue2.Value));
                        else if (Convert.ToInt32(hdnEmpWStage.Value) == 4)
                            txtValue.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue3.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue3.Value));
                        else if (Convert.ToInt32(hdnEmpWStage.Value) == 5)
                            txtValue.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue4.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue4.Value));
                    }
                    else
                    {
                        // In every other case the head edits the description and score saved for
                        // their own stage; a stage outside 1 to 5 leaves both boxes at their
                        // defaults.
                        if (Convert.ToInt32(hdnEmpWStage.Value) == 1)
                        {
                            txtDescription.Text = hdnHeadDesc1.Value;
                            txtValue.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue1.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue1.Value));
                        }
                        else if (Convert.ToInt32(hdnEmpWStage.Value) == 2)
                        {
                            txtDescription.Text = hdnHeadDesc2.Value;
                            txtValue.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue2.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue2.Value));
                        }
                        else if (Convert.ToInt32(hdnEmpWStage.Value) == 3)
                        {
                            txtDescription.Text = hdnHeadDesc3.Value;
                            txtValue.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue3.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue3.Value));
                        }
                        else if (Convert.ToInt32(hdnEmpWStage.Value) == 4)
                        {
                            txtDescription.Text = hdnHeadDesc4.Value;
                            txtValue.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue4.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue4.Value));
                        }
                        else if (Convert.ToInt32(hdnEmpWStage.Value) == 5)
                        {
                            txtDescription.Text = hdnHeadDesc5.Value;
                            txtValue.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue5.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue5.Value));
                        }
                    }

                }
                else if (hdnCallFrm.Value == "hr")
                {
                    // For a HOD-only goal HR cannot rate. The boxes are locked and show the last
                    // head stage's rating; at stage 1 only the score is copied, without a
                    // description.
                    if (Val(hdnForHODOnly.Value) == 1)
                    {
                        txtDescription.Enabled = false;
                        txtValue.Enabled = false;
                        if (Convert.ToInt32(hdnMaxwStage.Value) == 1)
                            txtValue.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue1.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue1.Value));
                        else if (Convert.ToInt32(hdnMaxwStage.Value) == 2)
                        {
                            txtDescription.Text = hdnHeadDesc2.Value;
                            txtValue.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue2.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue2.Value));
                        }
                        else if (Convert.ToInt32(hdnMaxwStage.Value) == 3)
                        {
                            txtDescription.Text = hdnHeadDesc3.Value;
                            txtValue.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue3.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue3.Value));
                        }
                        else if (Convert.ToInt32(hdnMaxwStage.Value) == 4)
                        {
                            txtDescription.Text = hdnHeadDesc4.Value;
                            txtValue.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue4.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue4.Value));
                        }
                        else if (Convert.ToInt32(hdnMaxwStage.Value) == 5)
                        {
                            txtDescription.Text = hdnHeadDesc5.Value;
                            txtValue.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHeadValue5.Value)) : String.Format("{0:0.00}", Val(hdnHeadValue5.Value));
                        }
                    }
                    else
                    {
                        // Otherwise HR edits its own saved description and score.
                        txtDescription.Text = hdnHRDesc.Value;
                        txtValue.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(hdnHRValue.Value)) : String.Format("{0:0.00}", Val(hdnHRValue.Value));
                    }
                }

                // The page-level total labels are running sums: each row adds its value to the
                // label's current text, parsed with Val, so after binding they hold the totals
                // over all rows.
                lblRatingSelf.Text = Convert.ToString(Val(hdnSelfValue.Value ?? "") + Val(lblRatingSelf.Text ?? ""));
                // Head totals are added only for HR, for goals that are not HOD-only, or for
                // HOD-only goals whose stage list includes the current stage; self and HR totals
                // are added for every row.
                if (hdnCallFrm.Value == "hr" || hdnForHODOnly.Value == "0" || (hdnForHODOnly.Value == "1" && hdnAvlbHODlist.Value.ToString().Split(',').Contains(hdnEmpWStage.Value)))
                {
                    lblRatingHead1.Text = Convert.ToString(Val(hdnHeadValue1.Value ?? "") + Val(lblRatingHead1.Text ?? ""));
                    lblRatingHead2.Text = Convert.ToString(Val(hdnHeadValue2.Value ?? "") + Val(lblRatingHead2.Text ?? ""));
                    lblRatingHead3.Text = Convert.ToString(Val(hdnHeadValue3.Value ?? "") + Val(lblRatingHead3.Text ?? ""));
                    lblRatingHead4.Text = Convert.ToString(Val(hdnHeadValue4.Value ?? "") + Val(lblRatingHead4.Text ?? ""));
                    lblRatingHead5.Text = Convert.ToString(Val(hdnHeadValue5.Value ?? "") + Val(lblRatingHead5.Text ?? ""));
                }
                lblRatingHr.Text = Convert.ToString(Val(hdnHRValue.Value ?? "") + Val(lblRatingHr.Text ?? ""));
                // After each addition the totals are reformatted with the page's decimal rule, so
                // the next row's Val parses a clean number, e.g. "3.00" plus 1.5 becomes "4.50".
                lblRatingSelf.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(lblRatingSelf.Text)) : String.Format("{0:0.00}", Val(lblRatingSelf.Text));
                lblRatingHead1.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(lblRatingHead1.Text)) : String.Format("{0:0.00}", Val(lblRatingHead1.Text));
                lblRatingHead2.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(lblRatingHead2.Text)) : String.Format("{0:0.00}", Val(lblRatingHead2.Text));
                lblRatingHead3.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(lblRatingHead3.Text)) : String.Format("{0:0.00}", Val(lblRatingHead3.Text));
                lblRatingHead4.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(lblRatingHead4.Text)) : String.Format("{0:0.00}", Val(lblRatingHead4.Text));
                lblRatingHead5.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(lblRatingHead5.Text)) : String.Format("{0:0.00}", Val(lblRatingHead5.Text));
                lblRatingHr.Text = hdnScoreWithoutDesi.Value == "1" ? String.Format("{0:0}", Val(lblRatingHr.Text)) : String.Format("{0:0.00}", Val(lblRatingHr.Text));


                // A rating column whose div carries the grey background style shows "N.A" instead
                // of its total.
                if (divRatingSelf.Style.Value == "background-color:#B4B4B4;")
                {
                    lblRatingSelf.Text = "N.A";
                }
                if (divRatingHead1.Style.Value == "background-color:#B4B4B4;")
                {
                    lblRatingHead1.Text = "N.A";
                }
                if (divRatingHead2.Style.Value == "background-color:#B4B4B4;")
                {
                    lblRatingHead2.Text = "N.A";
                }
                if (divRatingHead3.Style.Value == "background-color:#B4B4B4;")
                {
                    lblRatingHead3.Text = "N.A";
                }
                if (divRatingHead4.Style.Value == "background-color:#B4B4B4;")
                {
                    lblRatingHead4.Text = "N.A";
                }
                if (divRatingHead5.Style.Value == "background-color:#B4B4B4;")
                {
                    lblRatingHead5.Text = "N.A";
                }
                if (divRatingHr.Style.Value == "background-color:#B4B4B4;")
                {
                    lblRatingHr.Text = "N.A";
                }

                // When saving is disabled on the page, every row's inputs and selection checkbox
                // are locked as well, whatever the role branches set above.
                if (btnSave.Enabled == false)
                {
                    txtDescription.Enabled = false;
                    txtValue.Enabled = false;
                    chkSelect.Enabled = false;
                }
                // The completed icon is shown by default and hidden for record type "I", for a
                // zero score under rating option "P", or for a zero score with a blank
                // description. For example, score "0.00" with description "ok" under option "Z"
                // keeps it visible.
                imgCompleted.Visible = true;
                if (hdnRecordType.Value == "I")
                {
                    imgCompleted.Visible = false;
                }
                else if (Val(txtValue.Text) == 0 && hdnRatingOption.Value == "P")
                {
                    imgCompleted.Visible = false;
                }
                else if (Val(txtValue.Text) == 0 && txtDescription.Text.Trim() == string.Empty)
                {
                    imgCompleted.Visible = false;
                }

                FileUpload fileUploadSelf = (FileUpload)e.Item.FindControl("FileUploadSelf");
                HiddenField hdnDocSelfAppr = (HiddenField)e.Item.FindControl("hdnDocSelfAppr");
                HyperLink lnkDoc = (HyperLink)e.Item.FindControl("lnkDoc");
                ImageButton imgDelFile = (ImageButton)e.Item.FindControl("imgDelFile");

                // The document controls start hidden and are revealed only by the rules below, so
                // a page without document setup never shows them.
                imgDelFile.Visible = false;
                lnkDoc.Visible = false;
                fileUploadSelf.Visible = false;

                if (hdnDocSetup.Value == "Y")
                {
                    // A self viewer with a stored document gets a "View Document" link to
                    // fdm.aspx. The link text is first set to the file name and then replaced, and
                    // the delete button appears only while saving is enabled.
                    if (hdnDocSelfAppr.Value != "" && hdnDocSelfAppr.Value != null && hdnCallFrm.Value == "self")
                    {
                        lnkDoc.Target = "_blank";
                        lnkDoc.Text = hdnDocSelfAppr.Value;
                        StringBuilder sbUrl = new StringBuilder();
                        sbUrl.Append("~/fdm.aspx?fpath=");
                        sbUrl.Append(General.EncodeData(PMSAppraisal_Goal_DocPath + "/" + hdnDocSelfAppr.Value));
                        sbUrl.Append("&fname=");
                        sbUrl.Append(General.EncodeData(Convert.ToString(hdnDocSelfAppr.Value)));
                        lnkDoc.NavigateUrl = sbUrl.ToString();
                        lnkDoc.Text = "View Document";
                        lnkDoc.Visible = true;
                        if (btnSave.Enabled)
                        {
                            imgDelFile.Visible = true;
                        }
                    }
                    else if (hdnAppraisalType.Value == "2" && hdnCallFrm.Value == "self" && hdnForHODOnly.Value == "0")
                    {
                        fileUploadSelf.Visible = true;
                    }
                }
            }
        }
        catch (Exception e1)
        {
            // The exception is kept in GlobalFunctions.gException before redirecting. Passing
            // false lets the current request finish its processing instead of being ended at once.
            GlobalFunctions.gException = e1;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
}
