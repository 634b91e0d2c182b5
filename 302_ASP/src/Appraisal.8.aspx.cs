/*
 * Validates and submits one employee's appraisal for the current role, and stores the documents
 * attached to it. btnSubmit_Click first saves unsaved data through btnSave_Click. It then loads
 * the self, goal and KSA/KRA rows one after another through ShowDetailView into the shared dtData
 * field, and checks each set against the rules for the role named in hdnCallFrm ("self", "head" or
 * "hr"). Only when every check passes does it fill an AppraisalProcessModel and call
 * AppraisalProcess.AppraisalSubmit; the HR path also computes the final scores. UploadFileDoc
 * builds and writes document names for the submit path and for btnSaveDoc_Click, and
 * imgDelFile1_Click removes a stored head document. Hidden fields carry stage, flags and document
 * names between postbacks.
 */
using System;
using System.Data;
using SqlSpineControl;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using BridaFen;

using SpineEssData;
using SynoDor;
using Microsoft.VisualBasic;
using System.Linq;

public partial class PMS_Appraisal : System.Web.UI.Page
{
    /// <summary>
    /// Runs the whole submit sequence in a fixed order: permission check, save, self feedback rows,
    /// the self-board shortcut, goal rows, KSA/KRA rows, then the role-specific submit. Every
    /// failed check shows its own error and returns before AppraisalSubmit is called, so nothing is
    /// written unless all earlier steps pass.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            // Clears any error text left from an earlier postback so it is not shown next to this
            // submit's result.
            lblErrMsg.Text = "";

            // When the hidden access value is "NE", submission stops here, before anything is
            // saved or loaded.
            if (hdnAEValue.Value == "NE")
            {
                Message.ShowError(this, "* You do not have permission to submit.", "Error");
                return;
            }
            

            // One flag serves all three validation passes, and it is checked at two points. A
            // failure in the self pass returns at once. A failure in the goal pass still lets the
            // KSA pass run, and the combined result is checked after both.
            bool isRecordsSubmittable = true;
            // These two flags record whether any goal rows or any KSA/KRA rows were found. The HR
            // branch uses them to force both final scores to 0 when neither kind exists.
            bool isforGoal = false;
            bool isforKSA = false;


            string errMsg = string.Empty;

            // Scratch values for one row's weighted rating: the HR rating, its weight, and their
            // product.
            double Val = 0;
            double wVal = 0;
            double wCVal = 0;


            // Goal-row (GoalType 2) accumulators for the HR score. wCSVal sums rating times
            // weight, wCScore sums GoalBaseVal, and RatingCount counts rows whose base value and
            // weight are both positive.
            double wCSVal = 0.0;
            double wCScore = 0.0;
            double RatingCount = 0.0;


            // The same three accumulators for KSA/KRA rows (GoalType 0 or 1), kept apart so the
            // two sets can be added together at the end.
            double wCSVal2 = 0.0;
            double wCScore2 = 0.0;
            double RatingCount2 = 0.0;

            // Sums of CompWtgValue over every HR-visited row in each set; together they are the
            // denominator of the weighted score.
            double WtgTotal = 0.0;
            double WtgTotal2 = 0.0;

            double FinalScorePer = 0.0;
            double FinalScoreVal = 0.0;



            // Stage number of the person submitting. The head checks treat it as 1 to 5 and use it
            // to choose the HeadDesc and HeadEmp_Code columns. Non-numeric text makes
            // Convert.ToInt32 throw, and the outer catch then redirects to the error page.
            Int32 selfHODHRFlag = Convert.ToInt32(hdnEmpWStage.Value);
            // Last approval stage. A head whose stage equals this value submits onward to HR
            // instead of to the next head.
            Int32 maxwStage = Convert.ToInt32(hdnMaxwStage.Value);
            // A column position, not a column name. The head checks read the rating from the
            // column at index 5 of the filtered table, so they depend on dtData's column order;
            // DataView.ToTable keeps that order.
            byte baseFlagColumnNp = 5;

            // isDataSaved is page state. When it is false the save handler runs first with null
            // arguments, and if the data is still unsaved the submit stops without adding a
            // message of its own.
            if (!isDataSaved) //Data was not saved
            {
                btnSave_Click(null, null);

                if (!isDataSaved)
                {
                    return;
                }
                else
                {
                    // Clears the label text left after the save so that only the submit result is
                    // shown.
                    this.lblMsg.Text = string.Empty;
                }
                    
               

            }           

            // ShowDetailView fills dtData as a side effect. Resetting it to null before each call
            // means that a null afterwards signals nothing was loaded, rather than a table left
            // from the previous pass.
            dtData = null;



            // First pass: self-appraisal feedback rows, loaded for the caller's role and stage.
            ShowDetailView(AppraisalType.SelfAppraisal, hdnCallFrm.Value, selfHODHRFlag, true, true);

            if (dtData != null)
            {
                if (dtData.Rows.Count > 0)
                {
                    for (int k = 0; k < dtData.Rows.Count; k++)
                    {
                        if (hdnCallFrm.Value == "self") // Submitted By Self
                        {
                            // For the self role, a row fails when it has an AMAppId but no
                            // AVAppId, or has an AVAppId with a blank SelfDesc. The loop stops at
                            // the first failing row.
                            if (Convert.ToString(dtData.Rows[k]["AMAppId"]).Trim() != string.Empty && Convert.ToString(dtData.Rows[k]["AVAppId"]).Trim() == string.Empty)
                            {
                                isRecordsSubmittable = false;
                                break;
                            }


                            if (Convert.ToString(dtData.Rows[k]["AVAppId"]).Trim() != string.Empty && Convert.ToString(dtData.Rows[k]["SelfDesc"]).Trim() == string.Empty)
                            {
                                isRecordsSubmittable = false;
                                break;
                            }
                        }
                        else if (hdnCallFrm.Value == "head") //Level - 1 ,2,3 Appraisal
                        {
                            //For HOD Only ...02-07-21
                            if (Convert.ToString(dtData.Rows[k]["ForHODOnly"]).Trim() == "1" && Convert.ToString(dtData.Rows[k]["AvlbHODlist"]).Trim().Contains(Convert.ToString(selfHODHRFlag)))
                            {
                                // Only rows flagged ForHODOnly "1" whose AvlbHODlist contains the
                                // stage number reach this point. That test is a plain substring
                                // match on the stage's text, so a list "12" contains both "1" and
                                // "2". Such rows fail on the same AMAppId/AVAppId rule used for
                                // self.
                                if (Convert.ToString(dtData.Rows[k]["AMAppId"]).Trim() != string.Empty && Convert.ToString(dtData.Rows[k]["AVAppId"]).Trim() == string.Empty)
                                {
                                    isRecordsSubmittable = false;
                                    break;
                                }

                                if (Convert.ToString(dtData.Rows[k]["AVAppId"]).Trim() != string.Empty)
                                {
                                    // The description that must be filled is HeadDesc followed by
                                    // the stage number, for stages 1 to 5; any other stage value
                                    // checks no description here.
                                    if (selfHODHRFlag == 1 && Convert.ToString(dtData.Rows[k]["HeadDesc1"]).Trim() == string.Empty)
                                    {
                                        isRecordsSubmittable = false;
                                        break;
                                    }
                                    if (selfHODHRFlag == 2 && Convert.ToString(dtData.Rows[k]["HeadDesc2"]).Trim() == string.Empty)
                                    {
                                        isRecordsSubmittable = false;
                                        break;
                                    }
                                    if (selfHODHRFlag == 3 && Convert.ToString(dtData.Rows[k]["HeadDesc3"]).Trim() == string.Empty)
                                    {
                                        isRecordsSubmittable = false;
                                        break;
                                    }
                                    if (selfHODHRFlag == 4 && Convert.ToString(dtData.Rows[k]["HeadDesc4"]).Trim() == string.Empty)
                                    {
                                        isRecordsSubmittable = false;
                                        break;
                                    }
                                    if (selfHODHRFlag == 5 && Convert.ToString(dtData.Rows[k]["HeadDesc5"]).Trim() == string.Empty)
                                    {
                                        isRecordsSubmittable = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // The self and head feedback checks share this single message and stop before
                    // the goal and KSA passes.
                    if (!isRecordsSubmittable)
                    {
                        Message.ShowError(this, "* Feedback records are not saved, Feedback description can not be blank." +
                           "<br/> Appraisal can not be submitted.", "Error");

                        return;
                    }
                }
            }

            dtData = null;






            //Self Board rating implementation
            if (hdnDoSelfFullAppraisal.Value == "1")
            {
                // When hdnDoSelfFullAppraisal is "1", submission is handed to SaveApprSubmit_Self
                // and the view is refreshed. The goal and KSA checks, the role-specific submit and
                // this method's success message are all skipped.
                SaveApprSubmit_Self();
                btnView_Click(null, null);
                return;

            }

            dtData = null;
            // Second pass: goal rows for the current role and stage.
            ShowDetailView(AppraisalType.Goal, hdnCallFrm.Value, selfHODHRFlag, true, true);


                    if (dtData != null)
                    {
                        if (dtData.Rows.Count > 0)
                        {
                            // The old filter is cleared before the new one is set. The filter
                            // keeps GoalType 2 rows, sorted by category then goal order, and
                            // ToTable copies them into dtTemp so the loop works on a fixed
                            // snapshot.
                            dtData.DefaultView.RowFilter = "";
                            dtData.DefaultView.RowFilter = "GoalType in (2)";
                            dtData.DefaultView.Sort = "CatPrintOrder, GoalPrintOrder ";
                            DataTable dtTemp = dtData.DefaultView.ToTable();

                            if (dtTemp != null)
                            {
                                if (dtTemp.Rows.Count > 0)
                                {
                                    // Set only when at least one goal row survives the filter.
                                    isforGoal = true;

                                    for (int j = 0; j < dtTemp.Rows.Count; j++)
                                    {
                                        if (hdnCallFrm.Value == "self") // Submitted By Self
                                        {
                                            // A self rating is checked only on rows with a
                                            // positive GoalBaseVal plus GoalGraceVal that are not
                                            // HOD-only. Option "P" needs a rating above 0 and "Z"
                                            // allows 0, so a SelfValue of 0 passes under Z and
                                            // fails under P. Conversion.Val returns 0 for blank or
                                            // non-numeric text, so a missing rating counts as 0.
                                            if ((Conversion.Val(Convert.ToString(dtTemp.Rows[j]["GoalBaseVal"])) + Conversion.Val(Convert.ToString(dtTemp.Rows[j]["GoalGraceVal"]))) > 0 && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["ForHODOnly"])) == 0)
                                            {
                                                if (hdnRatingOption.Value == "P" && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["SelfValue"])) <= 0)
                                                {
                                                    errMsg = "* Zero or Negative Rating values are not allowed";
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }

                                                if (hdnRatingOption.Value == "Z" && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["SelfValue"])) < 0)
                                                {
                                                    errMsg = "* Negative Rating values are not allowed";
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                // Rows outside that rule fail only when RecordType
                                                // is "I". No errMsg is set here, so only the general
                                                // message is shown for them.
                                                if (Convert.ToString(dtTemp.Rows[j]["RecordType"]).Trim() == "I")
                                                {

                                                    isRecordsSubmittable = false;
                                                    break;
                                                }
                                            }


                                            // With mandatory employee descriptions ("Y"), every
                                            // non-HOD-only row needs a SelfDesc. This test uses
                                            // Convert.ToInt32 on ForHODOnly, which throws on a
                                            // DBNull or non-numeric value, and that exception ends
                                            // in the error-page redirect.
                                            if (hdnEmpDescMandotary.Value == "Y")
                                            {
                                                if (Convert.ToString(dtTemp.Rows[j]["SelfDesc"]).Trim() == string.Empty && Convert.ToInt32(dtTemp.Rows[j]["ForHODOnly"]) == 0)
                                                {
                                                    errMsg = "* Please review your Remark / Description (Can not be blank).";
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }
                                            }
                                        }
                                        else if (hdnCallFrm.Value == "head") // Submitted By Head
                                        {
                                            // Heads follow the same zero/negative rule as self,
                                            // but the rating is read by position from
                                            // baseFlagColumnNp instead of by column name.
                                            if ((Conversion.Val(Convert.ToString(dtTemp.Rows[j]["GoalBaseVal"])) + Conversion.Val(Convert.ToString(dtTemp.Rows[j]["GoalGraceVal"]))) > 0 && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["ForHODOnly"])) == 0)
                                            {
                                                if (hdnRatingOption.Value == "P" && Conversion.Val(Convert.ToString(dtTemp.Rows[j][baseFlagColumnNp])) <= 0)
                                                {
                                                    errMsg = "* Zero or Negative Rating values are not allowed";
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }

                                                if (hdnRatingOption.Value == "Z" && Conversion.Val(Convert.ToString(dtTemp.Rows[j][baseFlagColumnNp])) < 0)
                                                {
                                                    errMsg = "* Negative Rating values are not allowed";
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }
                                            }

                                            // The required head description column is built from
                                            // the stage; stage 2 reads "HeadDesc2". A stage with
                                            // no matching column makes the DataRow indexer throw,
                                            // and the outer catch handles it.
                                            if (Conversion.Val(hdnAppraisalCommentIsMandatory.Value) == 1) // Only in case of HOD Override
                                            {
                                                if (Convert.ToString(dtTemp.Rows[j]["HeadDesc" + selfHODHRFlag]).Trim() == "" && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["ForHODOnly"])) == 0)
                                                {
                                                    errMsg = "* Please Enter Description/Remark. For Goal";
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }
                                            }
                                        }
                                        else if (hdnCallFrm.Value == "hr") // Submitted By HR
                                        {


                                            // HR rows are added to the score totals before they
                                            // are validated. When a row then fails, the break
                                            // skips the rows after it, but the totals are never
                                            // used because the submission is refused.
                                            Val = Conversion.Val(Convert.ToString(dtTemp.Rows[j]["HRValue"]));
                                            wVal = Conversion.Val(Convert.ToString(dtTemp.Rows[j]["CompWtgValue"]));
                                            // Weighted value of the row; a rating of 4 with weight
                                            // 25 adds 100 to wCSVal.
                                            wCVal = Val * wVal;
                                            wCSVal = wCSVal + wCVal;
                                            wCScore = wCScore + Conversion.Val(Convert.ToString(dtTemp.Rows[j]["GoalBaseVal"]));

                                            // Only rows with both a positive base value and a
                                            // positive weight count toward the average. A row with
                                            // weight 0 still adds its GoalBaseVal to wCScore.
                                            if (Conversion.Val(Convert.ToString(dtTemp.Rows[j]["GoalBaseVal"])) > 0 && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["CompWtgValue"])) > 0)
                                            {
                                                RatingCount++;
                                            }

                                            // Every visited row's weight goes into the
                                            // denominator, including rows whose rating is 0.
                                            WtgTotal += Conversion.Val(Convert.ToString(dtTemp.Rows[j]["CompWtgValue"]));


                                            // After accumulating, HR ratings pass the same P/Z
                                            // rule as self and head ratings, applied to HRValue.
                                            if ((Conversion.Val(Convert.ToString(dtTemp.Rows[j]["GoalBaseVal"])) + Conversion.Val(Convert.ToString(dtTemp.Rows[j]["GoalGraceVal"]))) > 0 && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["ForHODOnly"])) == 0)
                                            {
                                                if (hdnRatingOption.Value == "P" && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["HRValue"])) <= 0)
                                                {
                                                    errMsg = "* Zero or Negative Rating values are not allowed";
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }
                                                if (hdnRatingOption.Value == "Z" && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["HRValue"])) < 0)
                                                {
                                                    errMsg = "* Negative Rating values are not allowed";
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }
                                            }
                                          

                                            // HR descriptions come from HRDesc instead of a
                                            // stage-numbered column.
                                            if (Conversion.Val(hdnAppraisalCommentIsMandatory.Value) == 1) // Only in case of HOD Override
                                            {
                                                if (Convert.ToString(dtTemp.Rows[j]["HRDesc"]).Trim() == "" && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["ForHODOnly"])) == 0)
                                                {

                                                    errMsg = "* Please Enter Description/Remark. For Goal";
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

            dtData = null;
            // Third pass: KSA/KRA rows. The rules match the goal pass, but the totals go into the
            // second set of accumulators and the messages name KSA KRA.
            ShowDetailView(AppraisalType.KSA_KRA, hdnCallFrm.Value, selfHODHRFlag, true, true);

                    if (dtData != null)
                    {
                        if (dtData.Rows.Count > 0)
                        {
                            dtData.DefaultView.RowFilter = "";
                            // Keeps GoalType 0 and 1 rows in the same category and goal order as
                            // the goal pass.
                            dtData.DefaultView.RowFilter = "GoalType in (0,1)";
                            dtData.DefaultView.Sort = "CatPrintOrder, GoalPrintOrder  ";


                            DataTable dtTemp = dtData.DefaultView.ToTable();

                            if (dtTemp != null)
                            {
                                if (dtTemp.Rows.Count > 0)
                                {
                                    // Set only when at least one KSA/KRA row survives the filter.
                                    isforKSA = true;

                                    for (int j = 0; j < dtTemp.Rows.Count; j++)
                                    {
                                        if (hdnCallFrm.Value == "self") // Submitted By Self
                                        {
                                            // Same self-rating rule as the goal rows: P needs
                                            // above 0, Z needs 0 or more, and it applies only on
                                            // rows with a positive base plus grace value that are
                                            // not HOD-only.
                                            if ((Conversion.Val(Convert.ToString(dtTemp.Rows[j]["GoalBaseVal"])) + Conversion.Val(Convert.ToString(dtTemp.Rows[j]["GoalGraceVal"]))) > 0 && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["ForHODOnly"])) == 0)
                                            {
                                                if (hdnRatingOption.Value == "P" && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["SelfValue"])) <= 0)
                                                {
                                                    errMsg = "* Zero or Negative Rating values are not allowed";
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }
                                                if (hdnRatingOption.Value == "Z" && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["SelfValue"])) < 0)
                                                {
                                                    errMsg = "* Negative Rating values are not allowed";
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                // Unlike the goal pass, RecordType is compared here
                                                // without trimming, so "I " with a trailing space
                                                // does not match.
                                                if (Convert.ToString(dtTemp.Rows[j]["RecordType"]) == "I")
                                                {
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }
                                            }


                                            if (hdnEmpDescMandotary.Value == "Y")
                                            {
                                                if (Convert.ToString(dtTemp.Rows[j]["SelfDesc"]).Trim() == string.Empty && Convert.ToInt32(dtTemp.Rows[j]["ForHODOnly"]) == 0)
                                                {
                                                    errMsg = "* Please review your Remark / Description (Can not be blank).";
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }
                                            }
                                        }
                                        else if (hdnCallFrm.Value == "head") // Submitted By Head
                                        {
                                            // Head rating read by position from column index 5, as
                                            // in the goal pass.
                                            if ((Conversion.Val(Convert.ToString(dtTemp.Rows[j]["GoalBaseVal"])) + Conversion.Val(Convert.ToString(dtTemp.Rows[j]["GoalGraceVal"]))) > 0 && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["ForHODOnly"])) == 0)
                                            {
                                                if (hdnRatingOption.Value == "P" && Conversion.Val(Convert.ToString(dtTemp.Rows[j][baseFlagColumnNp])) <= 0)
                                                {
                                                    errMsg = "* Zero or Negative Rating values are not allowed";
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }
                                                if (hdnRatingOption.Value == "Z" && Conversion.Val(Convert.ToString(dtTemp.Rows[j][baseFlagColumnNp])) < 0)
                                                {
                                                    errMsg = "* Negative Rating values are not allowed";
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }
                                            }

                                            if (Conversion.Val(hdnAppraisalCommentIsMandatory.Value) == 1) // Only in case of HOD Override
                                            {
                                                // Stage-numbered head description, required only
                                                // when comments are mandatory and the row is not
                                                // HOD-only.
                                                if (Convert.ToString(dtTemp.Rows[j]["HeadDesc" + selfHODHRFlag]).Trim() == "" && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["ForHODOnly"])) == 0)
                                                {
                                                    errMsg = "* Please Enter Description/Remark. For KSA KRA";
                                                    isRecordsSubmittable = false;
                                                    break;

                                                }
                                            }
                                        }
                                        else if (hdnCallFrm.Value == "hr") // Submitted By HR
                                        {
                                            // Same accumulation as the goal rows, but into
                                            // wCSVal2, wCScore2, RatingCount2 and WtgTotal2.
                                            Val = Conversion.Val(Convert.ToString(dtTemp.Rows[j]["HRValue"]));
                                            wVal = Conversion.Val(Convert.ToString(dtTemp.Rows[j]["CompWtgValue"]));
                                            wCVal = Val * wVal;
                                            wCSVal2 = wCSVal2 + wCVal;

                                            wCScore2 = wCScore2 + Conversion.Val(Convert.ToString(dtTemp.Rows[j]["GoalBaseVal"]));


                                            if (Conversion.Val(Convert.ToString(dtTemp.Rows[j]["GoalBaseVal"])) > 0 && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["CompWtgValue"])) > 0)
                                            {
                                                RatingCount2++;
                                            }

                                            WtgTotal2 += Conversion.Val(Convert.ToString(dtTemp.Rows[j]["CompWtgValue"]));

                                            if ((Conversion.Val(Convert.ToString(dtTemp.Rows[j]["GoalBaseVal"])) + Conversion.Val(Convert.ToString(dtTemp.Rows[j]["GoalGraceVal"]))) > 0 && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["ForHODOnly"])) == 0)
                                            {
                                                if (hdnRatingOption.Value == "P" && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["HRValue"])) <= 0)
                                                {
                                                    errMsg = "* Zero or Negative Rating values are not allowed";
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }
                                                if (hdnRatingOption.Value == "Z" && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["HRValue"])) < 0)
                                                {
                                                    errMsg = "* Negative Rating values are not allowed";
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }
                                            }

                                            if (Conversion.Val(hdnAppraisalCommentIsMandatory.Value) == 1) // Only in case of HOD Override
                                            {
                                                if (Convert.ToString(dtTemp.Rows[j]["HRDesc"]).Trim() == "" && Conversion.Val(Convert.ToString(dtTemp.Rows[j]["ForHODOnly"])) == 0)
                                                {

                                                    errMsg = "* Please Enter Description/Remark. For KSA KRA";
                                                    isRecordsSubmittable = false;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

            // Covers failures from both the goal and the KSA pass. errMsg holds the last message
            // set, so a goal failure's text can be replaced by a later KSA failure's.
            if (!isRecordsSubmittable)
            {
                string message = "* All the records are not saved." +
                   "<br/> Appraisal can not be submitted.";

                if (errMsg.Trim() != string.Empty)
                {
                    message += "<br/>" + errMsg.Trim();
                }

                Message.ShowError(this, message, "Error");
                return;
            }

            // The model is addressed by the employee and period in hidden fields, and the
            // session's Provider value is passed to AppraisalProcess.
            AppraisalProcessModel objAppraisalProcessModel = null;
            AppraisalProcess objAppraisalProcess = null;

            objAppraisalProcessModel = new AppraisalProcessModel();
            objAppraisalProcess = new AppraisalProcess(Convert.ToString(Session["Provider"]));

            objAppraisalProcessModel.EmpCode = Convert.ToInt32(hdnSelectedEmployee.Value);
            objAppraisalProcessModel.PeriodId = Convert.ToInt32(hdnSelectedPeriod.Value);

            if (hdnCallFrm.Value == "self")
            {
                // Self submits only while hdnSubmitHODFlag is "0". Otherwise nothing is written,
                // but the view refresh and success message at the end still run.
                if (hdnSubmitHODFlag.Value == "0")
                {

                    // Marks the appraisal as sent to the first head and sends the HR flags and
                    // both scores as 0.
                    objAppraisalProcessModel.SubmitHODFlag1 = 1;
                    objAppraisalProcessModel.SubmitHRFlag = 0;
                    objAppraisalProcessModel.CompletedByHRFlag = 0;
                    objAppraisalProcessModel.FinalScorePer = 0;
                    objAppraisalProcessModel.FinalScoreVal = 0;

                    bool referFlag = true;


                    // UploadFileDoc returns true when no file is chosen, so a document is
                    // optional. A false result, whose error UploadFileDoc has already shown, stops
                    // the submit.
                    referFlag = UploadFileDoc("self");
                    if (!referFlag)
                    {
                        return;
                    }

                    // DocName is set only when the upload produced a name.
                    if (hdnDocName.Value != string.Empty)
                    {
                        objAppraisalProcessModel.DocName = hdnDocName.Value;
                    }

                    objAppraisalProcess.AppraisalSubmit(objAppraisalProcessModel, hdnCallFrm.Value, selfHODHRFlag, maxwStage);


                    // AppraisalSubmit reports failure through Ex instead of throwing. The redirect
                    // is made with endResponse false, so the return is needed to keep the hidden
                    // flag from being updated.
                    if (objAppraisalProcess.Ex != null)
                    {
                        GlobalFunctions.gException = objAppraisalProcess.Ex;
                        Response.Redirect("~/ErrorPage.aspx", false);
                        return;
                    }
                    // Records the submission in page state, so a repeated click in the same page
                    // state skips the self branch.
                    hdnSubmitHODFlag.Value = "1";

                }
            }
            else if (hdnCallFrm.Value == "head")
            {

                // Applies when the head is at the last stage and HR has not yet received the
                // appraisal. The head's session code goes into the HeadEmp_Code slot for that
                // stage; with maxwStage 2 and stage 2, HeadEmp_Code2 is set along with
                // SubmitHRFlag 1.
                if (hdnSubmitHRFlag.Value == "0" && selfHODHRFlag == maxwStage)
                {
                    objAppraisalProcessModel.SubmitHRFlag = 1;

                    if (selfHODHRFlag == 1)
                    {
                        objAppraisalProcessModel.HeadEmp_Code1 = Convert.ToInt32(Session["empCode"]);
                    }
                    else if (selfHODHRFlag == 2)
                    {
                        objAppraisalProcessModel.HeadEmp_Code2 = Convert.ToInt32(Session["empCode"]);
                    }
                    else if (selfHODHRFlag == 3)
                    {
                        objAppraisalProcessModel.HeadEmp_Code3 = Convert.ToInt32(Session["empCode"]);
                    }
                    else if (selfHODHRFlag == 4)
                    {
                        objAppraisalProcessModel.HeadEmp_Code4 = Convert.ToInt32(Session["empCode"]);
                    }
                    else if (selfHODHRFlag == 5)
                    {
                        objAppraisalProcessModel.HeadEmp_Code5 = Convert.ToInt32(Session["empCode"]);
                    }




                    // With more than one multi-stage approver, the count and the current head's
                    // code are also sent.
                    if (Convert.ToInt32(hdnMultiStageCount.Value) > 1)
                    {
                        objAppraisalProcessModel.MultiStageApproverCount = Convert.ToInt32(hdnMultiStageCount.Value);
                        objAppraisalProcessModel.HeadEmp_Code = Convert.ToInt32(Session["empCode"]);
                    }

                    bool referFlag = true;


                    // With the upload panel visible, a chosen file is validated and written.
                    // Otherwise IsDocUploded is true, so UploadFileDoc writes no file and only
                    // copies the stage's stored document name into the model.
                    if (this.pnlUpload.Visible)
                    {
                        referFlag = UploadFileDoc("head", objAppraisalProcessModel);
                    }
                    else
                    {
                        referFlag = UploadFileDoc("head", objAppraisalProcessModel, true);
                    }

                    if (!referFlag)
                    {
                        return;
                    }
                    // The submit follows the upload, so the model already carries the HODn
                    // document name for this stage.
                    objAppraisalProcess.AppraisalSubmit(objAppraisalProcessModel, hdnCallFrm.Value, selfHODHRFlag, maxwStage);

                    if (objAppraisalProcess.Ex != null)
                    {
                        GlobalFunctions.gException = objAppraisalProcess.Ex;
                        Response.Redirect("~/ErrorPage.aspx", false);
                        return;
                    }

                    // Records that HR has received the appraisal, so a later head click falls to
                    // the branch below.
                    hdnSubmitHRFlag.Value = "1";
                }
                else
                {
                    // Runs for earlier stages, and also at the last stage once hdnSubmitHRFlag is
                    // no longer "0". Stage n sets SubmitHODFlag n+1 and HeadEmp_Code n; stage 5
                    // sets neither.
                    if (selfHODHRFlag == 1)
                    {
                        objAppraisalProcessModel.SubmitHODFlag2 = 1;
                        objAppraisalProcessModel.HeadEmp_Code1 = Convert.ToInt32(Session["empCode"]);
                    }
                    else if (selfHODHRFlag == 2)
                    {
                        objAppraisalProcessModel.SubmitHODFlag3 = 1;
                        objAppraisalProcessModel.HeadEmp_Code2 = Convert.ToInt32(Session["empCode"]);
                    }
                    else if (selfHODHRFlag == 3)
                    {
                        objAppraisalProcessModel.SubmitHODFlag4 = 1;
                        objAppraisalProcessModel.HeadEmp_Code3 = Convert.ToInt32(Session["empCode"]);
                    }
                    else if (selfHODHRFlag == 4)
                    {
                        objAppraisalProcessModel.SubmitHODFlag5 = 1;
                        objAppraisalProcessModel.HeadEmp_Code4 = Convert.ToInt32(Session["empCode"]);
                    }


                    // As in the last-stage branch, multi-stage approvals also send the approver
                    // count and the current head's code.
                    if (Convert.ToInt32(hdnMultiStageCount.Value) > 1)
                    {
                        objAppraisalProcessModel.MultiStageApproverCount = Convert.ToInt32(hdnMultiStageCount.Value);
                        objAppraisalProcessModel.HeadEmp_Code = Convert.ToInt32(Session["empCode"]);
                    }



                    bool referFlag = true;

                    // Same choice between writing a new file and reusing the stored name as in the
                    // last-stage branch.
                    if (this.pnlUpload.Visible)
                    {
                        referFlag = UploadFileDoc("head", objAppraisalProcessModel);
                    }
                    else
                    {
                        referFlag = UploadFileDoc("head", objAppraisalProcessModel, true);
                    }

                    if (!referFlag)
                    {
                        return;
                    }
                    objAppraisalProcess.AppraisalSubmit(objAppraisalProcessModel, hdnCallFrm.Value, selfHODHRFlag, maxwStage);

                    // A message left in GErrorMsg by the submit is shown, then the message is
                    // cleared.
                    if (GlobalFunctions.GErrorMsg != null)
                    {
                        Message.ShowError(this, GlobalFunctions.GErrorMsg, "Error");
                        GlobalFunctions.GErrorMsg = "";
                    }


                    // In this branch an exception is only stored before returning; there is no
                    // redirect here.
                    if (objAppraisalProcess.Ex != null)
                    {
                        GlobalFunctions.gException = objAppraisalProcess.Ex;
                        return;
                    }
                    hdnSubmitHODFlag.Value = "1";
                }
            }
            else if (hdnCallFrm.Value == "hr")
            {

                // HR completes the appraisal only after the last head has submitted to HR and
                // before it has been completed.
                if (hdnSubmitHRFlag.Value == "1" && hdnCompletedByHRFlag.Value == "0")
                {
                    objAppraisalProcessModel.CompletedByHRFlag = 1;

                    // Average GoalBaseVal over the counted rows of both sets. Counted bases 80 and
                    // 90 for goals and 70 for KSA give 240 / 3 = 80. With no counted rows the
                    // average is 0.
                    if (RatingCount + RatingCount2 != 0)
                    {
                        FinalScorePer = Math.Round((wCScore + wCScore2) / (RatingCount + RatingCount2), 2);
                    }
                    else
                    {
                        FinalScorePer = 0;
                    }

                    // Weighted rating as a percentage of total weight. Ratings 4 and 3 with
                    // weights 60 and 40 give (240 + 120) / 100 × 100 = 360.
                    objAppraisalProcessModel.FinalScoreVal = Math.Round((wCSVal + wCSVal2) / (WtgTotal + WtgTotal2) * 100, 2);

                    // The result is the average base value scaled by the weighted percentage: 80 ×
                    // 360 / 100 = 288. With hdnScoreWithoutDesi "1" it is rounded to a whole
                    // number, otherwise to 2 decimals. Math.Round's default rounds halves to the
                    // even neighbour.
                    if (hdnScoreWithoutDesi.Value == "1")
                    {
                        FinalScoreVal = Math.Round(FinalScorePer * objAppraisalProcessModel.FinalScoreVal / 100, 0);
                    }
                    else
                    {
                        FinalScoreVal = Math.Round(FinalScorePer * objAppraisalProcessModel.FinalScoreVal / 100, 2);
                    }


                    // The model's FinalScorePer receives the combined product, while the model's
                    // FinalScoreVal keeps the weighted percentage computed above.
                    objAppraisalProcessModel.FinalScorePer = FinalScoreVal;

                    objAppraisalProcessModel.HREmp_Code = Convert.ToInt32(Session["empCode"]);

                    // With no goal or KSA/KRA rows loaded, both scores are sent as 0, replacing
                    // whatever the arithmetic produced.
                    if (!isforGoal && !isforKSA)
                    {
                        objAppraisalProcessModel.FinalScoreVal = 0;
                        objAppraisalProcessModel.FinalScorePer = 0;
                    }

                    objAppraisalProcess.AppraisalSubmit(objAppraisalProcessModel, hdnCallFrm.Value, selfHODHRFlag, maxwStage);

                    if (objAppraisalProcess.Ex != null)
                    {
                        GlobalFunctions.gException = objAppraisalProcess.Ex;
                        Response.Redirect("~/ErrorPage.aspx", false);
                        return;
                    }

                    // Marks completion in page state so a repeated click skips the HR branch.
                    hdnCompletedByHRFlag.Value = "1";
                }
            }


            // The view is refreshed and success is reported whenever no earlier return ran,
            // including when the role's flag condition was false and nothing was submitted.
            btnView_Click(null, null);


            Message.ShowSuccess(this, "Record submitted successfully.", "Success");
        }
        catch (Exception ex)
        {
            // Any exception in the sequence is stored for the error page. Because endResponse is
            // false, the rest of the page lifecycle still runs.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Both bounds are inclusive: with a range of 1 to 5, 5 is valid and 5.5 is not. The method
    /// shows the error itself, so callers only need the returned result.
    /// </summary>
    private bool ValidateRatingRange(double pUserRating, double pMinRating, double pMaxRating)
    {
        try
        {
            bool isValid = true;

            if (pUserRating < pMinRating)
            {
                isValid = false;
            }
            else if (pUserRating > pMaxRating)
            {
                isValid = false;
            }

            if (!isValid)
            {
                Message.ShowError(this, "* Invalid Rating", "Error");
            }
            return isValid;
        }
        catch (Exception)
        {
            Message.ShowError(this, "* Invalid Rating", "Error");
            return false;
        }
    }


    /// <summary>
    /// When hdnScoreWithoutDesi is "1", only whole numbers pass: "3.5" fails the Int32 parse but
    /// parses as a double and gets the decimal message, while "abc" gets the plain one. Otherwise
    /// any text that parses as a double passes. Both parses use the current culture.
    /// </summary>
    private bool ValidateNumber(string pNumber)
    {
        try
        {


            bool isValid = true;

            Int32 iRating = 0;
            double dRating = 0;

            if (hdnScoreWithoutDesi.Value == "1")
            {
                if (!Int32.TryParse(pNumber, out iRating))
                {
                    isValid = false;

                    if (double.TryParse(pNumber, out dRating))
                    {
                        Message.ShowError(this, "* Please enter only Number, Decimal value is not allowed.", "Error");
                    }
                    else
                    {
                        Message.ShowError(this, "* Please enter only Number.", "Error");
                    }
                }
            }
            else
            {
                if (!double.TryParse(pNumber, out dRating))
                {
                    isValid = false;
                    Message.ShowError(this, "* Please enter only Number.", "Error");
                }
            }




            return isValid;
        }
        catch (Exception)
        {
            Message.ShowError(this, "* Invalid Number", "Error");
            return false;
        }
    }

    /// <summary>
    /// Returns true when there is nothing to do: no file chosen and IsDocUploded false. With
    /// IsDocUploded true it only builds and stores names, and a file is written only when
    /// IsDocUploded is false. Errors are shown here, so callers just stop on a false result.
    /// </summary>
    private bool UploadFileDoc(string callFrom, AppraisalProcessModel objAppraisalProcessModel = null, bool IsDocUploded = false)
    {
        try
        {
            string tmpDocName = "";



            if (FileUpload1.FileName != "" || IsDocUploded)
            {
                if (FileUpload1.FileName != "")
                {
                    {
                        string errorMessage = string.Empty;
                        // A chosen file must pass General.ValidateUploadDocument with the length,
                        // size and extension limits in this DocOption before any name is built.
                        if (!General.ValidateUploadDocument(FileUpload1, FileUpload1.FileName, new DocOption
                        {
                            DocLength = 15,
                            DocSize = DocOption.Size.MB2,
                            DocExtensions = General.DocExtensions3
                                                             
                        }, ref errorMessage))
                        {
                            Message.ShowError_UP(this, errorMessage, "Error");
                            return false;
                        } 
                    }
                }

                if (callFrom == "self")
                {
                    // Self documents are named "PMS_" plus the session's EmpTCode, an underscore
                    // and the uploaded file name. The name is kept in objAppraisalTrans and in
                    // hdnDocName for the submit step.
                    tmpDocName = "PMS_" + Convert.ToString(Session["EmpTCode"]) + "_" + FileUpload1.FileName;
                    objAppraisalTrans.DocName = tmpDocName;
                    hdnDocName.Value = tmpDocName;
                }
                else if (callFrom == "head")
                {
                    // A head document is named "PMS_HOD_" plus stage, level and file name; stage 2
                    // gives "PMS_HOD_2_" + hdnLevel2 + "_" + file. A new name is built only when
                    // that stage's stored name is empty; otherwise the stored name is reused, and
                    // the new file is checked against that stored name.
                    tmpDocName = "PMS_HOD_" + hdnEmpWStage.Value + "_";

                    if (hdnEmpWStage.Value == "1")
                    {
                        if (hdnHODDocName1.Value == "")
                        {
                            tmpDocName += hdnLevel1.Value + "_" + FileUpload1.FileName;
                            hdnHODDocName1.Value = tmpDocName;
                        }
                        else
                        {
                            tmpDocName = hdnHODDocName1.Value;
                        }

                        if (objAppraisalProcessModel != null)
                        {
                            objAppraisalProcessModel.HOD1Doc = tmpDocName;
                        }
                    }
                    else if (hdnEmpWStage.Value == "2")
                    {
                        if (hdnHODDocName2.Value == "")
                        {
                            tmpDocName += hdnLevel2.Value + "_" + FileUpload1.FileName;
                            hdnHODDocName2.Value = tmpDocName;
                        }
                        else
                        {
                            tmpDocName = hdnHODDocName2.Value;
                        }

                        if (objAppraisalProcessModel != null)
                        {
                            objAppraisalProcessModel.HOD2Doc = tmpDocName;
                        }
                    }
                    else if (hdnEmpWStage.Value == "3")
                    {
                        if (hdnHODDocName3.Value == "")
                        {
                            tmpDocName += hdnLevel3.Value + "_" + FileUpload1.FileName;
                            hdnHODDocName3.Value = tmpDocName;
                        }
                        else
                        {
                            tmpDocName = hdnHODDocName3.Value;
                        }


                        if (objAppraisalProcessModel != null)
                        {
                            objAppraisalProcessModel.HOD3Doc = tmpDocName;
                        }
                    }
                    else if (hdnEmpWStage.Value == "4")
                    {
                        if (hdnHODDocName4.Value == "")
                        {
                            tmpDocName += hdnLevel4.Value + "_" + FileUpload1.FileName;
                            hdnHODDocName4.Value = tmpDocName;
                        }
                        else
                        {
                            tmpDocName = hdnHODDocName4.Value;
                        }

                        if (objAppraisalProcessModel != null)
                        {
                            objAppraisalProcessModel.HOD4Doc = tmpDocName;
                        }
                    }
                    else if (hdnEmpWStage.Value == "5")
                    {
                        if (hdnHODDocName5.Value == "")
                        {
                            tmpDocName += hdnLevel5.Value + "_" + FileUpload1.FileName;
                            hdnHODDocName5.Value = tmpDocName;
                        }
                        else
                        {
                            tmpDocName = hdnHODDocName5.Value;
                        }
                        if (objAppraisalProcessModel != null)
                        {
                            objAppraisalProcessModel.HOD5Doc = tmpDocName;
                        }
                    }
                }

                // With IsDocUploded true, the name is only recorded and nothing is written to
                // disk.
                if (!IsDocUploded)
                {
                    FileInfo fileInfo = new FileInfo(FileUpload1.FileName);

                    // Refuses to write a name that IsPlainFileName rejects, before it is combined
                    // with the document folder path.
                    if (!IsPlainFileName(tmpDocName))
                    {
                        Message.ShowError(this, "* Can not upload document", "Error");
                        return false;
                    }



                    // An existing file with the same name is never overwritten; the user gets a
                    // file-exists error for the chosen file.
                    if (General.CheckFileExists
                        (General.GetUserDataPath(PMSAppraisal_DocPath, tmpDocName)))
                    {
                        Message.ShowError(this, Message.GetFileExistsError(FileUpload1.FileName), "Error");
                        return false;
                    }

                    try
                    {
                        string errorMessage = string.Empty;

                        // SaveFile_CreateDir writes the upload under the document path and reports
                        // failure through errorMessage. The surrounding catch also clears
                        // hdnDocName so the submit step does not use a name whose file was not
                        // written.
                        if (!General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(PMSAppraisal_DocPath, tmpDocName), ref errorMessage))
                        {
                            Message.ShowError(this, errorMessage, "Error");
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        Message.ShowError(this, "* Can not upload document", "Error");
                        hdnDocName.Value = "";
                        return false;
                    }
                }
            }




            return true;
        }
        catch (Exception ex)
        {
            // Any other exception makes the upload count as failed, with no message shown from
            // here.
            return false;
        }
    }

    /// <summary>
    /// Accepts only a non-empty name that has no character invalid in a file name and is not made
    /// of dots alone. '/' is in the invalid set on every platform, so "a/b.pdf" fails, and ".."
    /// fails because trimming its dots leaves nothing.
    /// </summary>
    private static bool IsPlainFileName(string name)
    {
        return !string.IsNullOrEmpty(name)
            && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && name.Trim('.').Length > 0;
    }

    /// <summary>
    /// Saves a head document without submitting. A file must be chosen; it is written through
    /// UploadFileDoc, and the stored name for the current stage is then saved against the employee,
    /// period and stage before the view is refreshed.
    /// </summary>
    protected void btnSaveDoc_Click(object sender, EventArgs e)
    {
        try
        {
            AppraisalProcess objAppraisalProcess = null;
            objAppraisalProcess = new AppraisalProcess(Convert.ToString(Session["Provider"]));

            lblErrMsg.Text = "";
            string tmpDocName = "";

            if (this.FileUpload1.FileName == "")
            {
                Message.ShowError(this, "* Please select document", "Error");
                return;
            }

            // No model is passed, so UploadFileDoc only fills the stage's hidden name and writes
            // the file.
            bool referFlag = UploadFileDoc("head");
            if (referFlag)
            {

                // Each check requires a matching stage, so at most one applies. For a stage
                // outside 1 to 5, an empty name is passed to saveHodDocs.
                if (hdnHODDocName1.Value != "" && hdnEmpWStage.Value == "1")
                {
                    tmpDocName = hdnHODDocName1.Value;
                }

                if (hdnHODDocName2.Value != "" && hdnEmpWStage.Value == "2")
                {
                    tmpDocName = hdnHODDocName2.Value;
                }

                if (hdnHODDocName3.Value != "" && hdnEmpWStage.Value == "3")
                {
                    tmpDocName = hdnHODDocName3.Value;
                }

                if (hdnHODDocName4.Value != "" && hdnEmpWStage.Value == "4")
                {
                    tmpDocName = hdnHODDocName4.Value;
                }

                if (hdnHODDocName5.Value != "" && hdnEmpWStage.Value == "5")
                {
                    tmpDocName = hdnHODDocName5.Value;
                }

                // saveHodDocs reports failure by returning false. The file is already on disk when
                // this check runs.
                if (!objAppraisalProcess.saveHodDocs(
                    tmpDocName, Convert.ToInt32(hdnSelectedEmployee.Value), Convert.ToInt32(hdnSelectedPeriod.Value), Convert.ToInt32(hdnEmpWStage.Value)))
                {
                    Message.ShowError(this, "* Document not saved", "Error");
                    return;
                }
                btnView_Click(null, null);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Removes the document stored in hdnHODDocName1, but clears the record for the stage held in
    /// hdnEmpWStage. The order is: check the name, check the file exists, clear the record, then
    /// delete the file. When the file is missing nothing changes and no message is shown. If
    /// deletion fails, the record is already cleared and the hidden name is kept.
    /// </summary>
    protected void imgDelFile1_Click(object sender, ImageClickEventArgs e)
    {
        AppraisalProcess objAppraisalProcess = null;
        objAppraisalProcess = new AppraisalProcess(Convert.ToString(Session["Provider"]));

        // The same name check used for uploads runs before the name is combined with the document
        // path for deletion.
        if (!IsPlainFileName(hdnHODDocName1.Value))
        {
            Message.ShowError(this, "Record not deleted", "Error");
            return;
        }

        if (General.CheckFileExists
                        (General.GetUserDataPath(PMSAppraisal_DocPath, hdnHODDocName1.Value)))
        {
            // An empty name is saved, which detaches the document from this employee, period and
            // stage before the file is removed.
            if (!objAppraisalProcess.saveHodDocs(
                    "", Convert.ToInt32(hdnSelectedEmployee.Value), Convert.ToInt32(hdnSelectedPeriod.Value), Convert.ToInt32(hdnEmpWStage.Value)))
            {
                Message.ShowError(this, "* Document not saved", "Error");
                return;
            }


            if (!General.DeleteFile(General.GetUserDataPath(PMSAppraisal_DocPath, hdnHODDocName1.Value)))
            {
                Message.ShowError(this, "Record not deleted", "Error");
            }
            else
            {
                // The hidden name is cleared only after a successful delete, and then the document
                // display is rebuilt.
                hdnHODDocName1.Value = string.Empty;

                ShowUploadedDocument();
            }
        }
    }
}
