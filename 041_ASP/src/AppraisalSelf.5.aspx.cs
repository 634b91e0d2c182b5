/*
 * Handles the submit step of a staged appraisal page, in which one of three roles ("self", "head"
 * or "hr", taken from hdnAppraisalFor) acts, plus score copying and running totals for the same
 * rating grids. btnSubmit_Click first runs the save handler and then checks that the feedback rows
 * in GridView2 are complete. It then checks the ratings in GridView1 and GridView3, sets the stage
 * flags on an AppraisalTrans object and calls AppraisalSubmit, and finally rebuilds the page.
 * Hidden fields such as hdnSubmitHODFlag, hdnSubmitHRFlag and hdnCompletedByHRFlag carry the
 * workflow state across postbacks and are updated after each successful submit. CopyScore and
 * getTotalScore work on the same grid rows, and each is called from a button or text-change
 * handler.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using SynoDor;
using System.IO;
using SynoDor.DataSetPMSTableAdapters;
using Microsoft.VisualBasic;
using System.Drawing;

public partial class AppraisalSelf : System.Web.UI.Page
{
    /// <summary>
    /// Submits the appraisal for the current role. Any validation failure writes lblErrMsg and
    /// returns before AppraisalSubmit is called, so nothing is submitted unless every check passes.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        // Saves the current entries first, so that the checks below read saved grid values. The
        // save handler reports its problems through lblErrMsg, which is why that label is tested
        // straight after.
        btnSave_Click(null, null);

        // A non-blank message left by the save step stops the submit, so a partly saved appraisal
        // is never submitted.
        if (lblErrMsg.Text.Trim() != string.Empty)
            return;

        int i = 0;
        int rCnt = 0;

        int i2 = 0;
        int rCnt2 = 0;

        string msg = string.Empty;
        bool err1 = false;
        bool err2 = false;
        bool selfFbkNotSaved = false;

        TextBox txt, txt2;

        // The HR branches fill these accumulators. scr/scr2 hold the sum of HR value times weight,
        // weightVal/weightVal2 hold total weight, and ratSum/ratCnt (with their "2" twins) feed
        // the average rating, each kept separately for GridView1 and GridView3.
        double scr = 0.0;
        double scrTot = 0.0;
        double scr2 = 0.0;

        double t1 = 0.0;
        double t2 = 0.0;
        double t3 = 0.0;
        double ratCnt = 0;
        double ratCnt2 = 0;
        double ratSum = 0;
        double ratSum2 = 0;
        double weightVal = 0;
        double weightVal2 = 0;

        // Average rating used to scale the final HR score. It is assigned only in the HR
        // completion branch.
        double highRating;

        TextBox txtH;
        Label lblT, lblH, lblF;

        try
        {
            // Feedback check over GridView2. selfFbkNotSaved is set on the first incomplete row,
            // and the loop stops there.
            if (GridView2.Rows.Count > 0)
            {
                for (int i1 = 0; i1 < GridView2.Rows.Count; i1++)
                {
                    // lblAMAppId and lblAVAppId are compared below. A row whose lblAMAppId has
                    // text while lblAVAppId is blank counts as an unsaved feedback record.
                    lblT = (Label)GridView2.Rows[i1].FindControl("lblAVAppId");
                    lblH = (Label)GridView2.Rows[i1].FindControl("lblAMAppId");
                    txtH = (TextBox)GridView2.Rows[i1].FindControl("txtSelfDesc");

                    lblF = (Label)GridView2.Rows[i1].FindControl("lblForHODOnly");
                    Label lblHOD = (Label)GridView2.Rows[i1].FindControl("lblAvlbHODlist");

                    if (txtH != null)
                    {
                        // Rows are only checked when their txtSelfDesc box exists. For the "self"
                        // role, a row fails when it has lblAMAppId text but no lblAVAppId, or when
                        // it has lblAVAppId text but an empty description in cell 3.
                        if (hdnAppraisalFor.Value == "self")
                        {
                            if (Server.HtmlDecode(lblH.Text).Trim() != "" && Server.HtmlDecode(lblT.Text).Trim() == "")
                            {
                                selfFbkNotSaved = true;
                                break;
                            }
                            if (Server.HtmlDecode(lblT.Text).Trim() != "" && Server.HtmlDecode(GridView2.Rows[i1].Cells[3].Text).Trim() == "")
                            {
                                selfFbkNotSaved = true;
                                break;
                            }

                        }


                        else if (hdnAppraisalFor.Value == "head")
                        {
                            // For the "head" role, only rows flagged "1" in lblForHODOnly are
                            // checked, and only when the current stage number appears in
                            // lblAvlbHODlist. The test is a substring match, so a list "1,3"
                            // matches stage "3".
                            if (Server.HtmlDecode(lblF.Text).Trim() == "1" && Server.HtmlDecode(lblHOD.Text).Trim().Contains(hdnEmpWStage.Value))
                            {
                                if (Server.HtmlDecode(lblH.Text).Trim() != "" && Server.HtmlDecode(lblT.Text).Trim() == "")
                                {
                                    selfFbkNotSaved = true;
                                    break;
                                }
                                if (Server.HtmlDecode(lblT.Text).Trim() != "")
                                {
                                    // Each head stage has its own feedback column: stage 1 reads
                                    // cell 4, stage 2 cell 5, and so on up to stage 5 in cell 8. A
                                    // saved row with a blank cell for the current stage blocks the
                                    // submit.
                                    if (hdnEmpWStage.Value == "1" && Server.HtmlDecode(GridView2.Rows[i1].Cells[4].Text).Trim() == "")
                                    {
                                        selfFbkNotSaved = true;
                                        break;
                                    }
                                    if (hdnEmpWStage.Value == "2" && Server.HtmlDecode(GridView2.Rows[i1].Cells[5].Text).Trim() == "")
                                    {
                                        selfFbkNotSaved = true;
                                        break;
                                    }
                                    if (hdnEmpWStage.Value == "3" && Server.HtmlDecode(GridView2.Rows[i1].Cells[6].Text).Trim() == "")
                                    {
                                        selfFbkNotSaved = true;
                                        break;
                                    }
                                    if (hdnEmpWStage.Value == "4" && Server.HtmlDecode(GridView2.Rows[i1].Cells[7].Text).Trim() == "")
                                    {
                                        selfFbkNotSaved = true;
                                        break;
                                    }
                                    if (hdnEmpWStage.Value == "5" && Server.HtmlDecode(GridView2.Rows[i1].Cells[8].Text).Trim() == "")

                                    {
                                        selfFbkNotSaved = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // Stops before any rating checks, so feedback problems are reported on their own.
                if (selfFbkNotSaved)
                {
                    lblErrMsg.Text = "* Feedback records are not saved, Feedback description can not be blank." + "\n" + " Appraisal can not be submitted.";
                    return;
                }

            }


            // When the full self appraisal option is on, the separate SaveApprSubmit_Self path
            // handles the whole submit. The page is then reloaded, and the rating checks and flag
            // logic below are skipped entirely.
            if (hdnDoSelfFullAppraisal.Value == "1")
            {
                SaveApprSubmit_Self();
                LoadControls(hdnAppraisalFor.Value);
                SetAddTrainingReqFltrCond();
                return;
            }


            // Rating check over GridView1. The failure is recorded in err1 and a message in msg,
            // and the loop stops at the first bad row.
            for (i = 0; i < this.GridView1.Rows.Count; i++)
            {

                // Get number of rows
                rCnt = this.GridView1.Rows.Count;

                ////self
                if (hdnAppraisalFor.Value == "self")
                {
                    //check rating <= 0
                    if (Conversion.Val(GridView1.Rows[i].Cells[20].Text) + Conversion.Val(GridView1.Rows[i].Cells[22].Text) > 0 && Conversion.Val(GridView1.Rows[i].Cells[21].Text) == 0)
                    {
                        // A row is checked only when cell 20 plus cell 22 is positive and cell 21
                        // evaluates to 0. Under rating option "P" the self value in cell 11 must
                        // be above 0; under "Z" it may be 0 but not negative. Conversion.Val reads
                        // only the leading number, so blank or non-numeric text counts as 0.
                        if (hdnRatingOption.Value == "P" && Conversion.Val(GridView1.Rows[i].Cells[11].Text) <= 0)//T.criteria
                        {
                            msg = "* Zero or Negative Rating values are not allowed";
                            err1 = true;
                            break;
                        }
                        else if (hdnRatingOption.Value == "Z" && Conversion.Val(GridView1.Rows[i].Cells[11].Text) < 0)//T.criteria
                        {
                            msg = "* Negative Rating values are not allowed";
                            err1 = true;
                            break;
                        }
                    }
                    else if (GridView1.Rows[i].Cells[19].Text == "I")
                    {
                        // A self row that skips the rating test above but has "I" in cell 19 also
                        // blocks the submit. It sets no msg, so only the generic message is shown.
                        err1 = true;
                        break;
                    }

                }

                    ////Head
                else if (hdnAppraisalFor.Value == "head")
                {
                    ////check rating <= 0
                    if (Conversion.Val(GridView1.Rows[i].Cells[20].Text) + Conversion.Val(GridView1.Rows[i].Cells[22].Text) > 0 && Conversion.Val(GridView1.Rows[i].Cells[21].Text) == 0)
                    {
                        // Same rule as the self check, but the head role reads its rating from
                        // cell 13.
                        if (hdnRatingOption.Value == "P" && Conversion.Val(GridView1.Rows[i].Cells[13].Text) <= 0)//T.criteria
                        {
                            msg = "* Zero or Negative Rating values are not allowed";
                            err1 = true;
                            break;
                        }
                        else if (hdnRatingOption.Value == "Z" && Conversion.Val(GridView1.Rows[i].Cells[13].Text) < 0)//T.criteria
                        {
                            msg = "* Negative Rating values are not allowed";
                            err1 = true;
                            break;
                        }
                    }
                }
                    ////HR
                else if (hdnAppraisalFor.Value == "hr")
                {
                    // The HR role builds its score inputs from every row that has a txtHRVal box,
                    // before the same zero and negative check is run on cell 15.
                    txt = (TextBox)GridView1.Rows[i].FindControl("txtHRVal");

                    if (txt != null)
                    {
                        //get score
                        t1 = Conversion.Val(txt.Text);
                        // Cell 23 acts as the weight. For example, an HR value of 4 with a weight
                        // of 60 adds 240 to scr.
                        t2 = Conversion.Val(GridView1.Rows[i].Cells[23].Text);
                        t3 = t1 * t2;
                        scr += t3;
                        //
                        //get total Rating
                        ratSum += Conversion.Val(GridView1.Rows[i].Cells[20].Text);

                        // ratSum takes cell 20 from every row, but ratCnt only counts rows where
                        // both cell 20 and the weight are positive. A row with weight 0 therefore
                        // adds to the sum but not to the count.
                        if (Conversion.Val(GridView1.Rows[i].Cells[20].Text) > 0 && Conversion.Val(GridView1.Rows[i].Cells[23].Text) > 0)
                        {
                            ratCnt++;
                        }

                        //get weight
                        weightVal += Conversion.Val(GridView1.Rows[i].Cells[23].Text);
                        //

                    }


                    ////check rating <= 0
                    if (Conversion.Val(GridView1.Rows[i].Cells[20].Text) + Conversion.Val(GridView1.Rows[i].Cells[22].Text) > 0 && Conversion.Val(GridView1.Rows[i].Cells[21].Text) == 0)
                    {
                        // Same zero and negative rule as the other roles, but the HR rating is
                        // read from cell 15.
                        if (hdnRatingOption.Value == "P" && Conversion.Val(GridView1.Rows[i].Cells[15].Text) <= 0)//T.criteria
                        {
                            msg = "* Zero or Negative Rating values are not allowed";
                            err1 = true;
                            break;
                        }
                        else if (hdnRatingOption.Value == "Z" && Conversion.Val(GridView1.Rows[i].Cells[15].Text) < 0)//T.criteria
                        {
                            msg = "* Negative Rating values are not allowed";
                            err1 = true;
                            break;
                        }
                    }






                }



            }



            // Repeats the GridView1 checks and HR accumulation for GridView3, writing into err2
            // and the "2" accumulators. The same cell numbers are used, so both grids must share
            // the same column layout.
            for (i2 = 0; i2 < this.GridView3.Rows.Count; i2++)
            {

                // Get number of rows
                rCnt2 = this.GridView3.Rows.Count;

                ////self
                if (hdnAppraisalFor.Value == "self")
                {
                    //check rating <= 0
                    if (Conversion.Val(GridView3.Rows[i2].Cells[20].Text) + Conversion.Val(GridView3.Rows[i2].Cells[22].Text) > 0 && Conversion.Val(GridView3.Rows[i2].Cells[21].Text) == 0)
                    {
                        if (hdnRatingOption.Value == "P" && Conversion.Val(GridView3.Rows[i2].Cells[11].Text) <= 0)//C.competency
                        {
                            msg = "* Zero or Negative Rating values are not allowed";
                            err2 = true;
                            break;
                        }
                        else if (hdnRatingOption.Value == "Z" && Conversion.Val(GridView3.Rows[i2].Cells[11].Text) < 0)//C.competency
                        {
                            msg = "* Negative Rating values are not allowed";
                            err2 = true;
                            break;
                        }
                    }
                    else if (GridView3.Rows[i2].Cells[19].Text == "I")
                    {
                        err2 = true;
                        break;
                    }
                }
                    ////Head
                else if (hdnAppraisalFor.Value == "head")
                {
                    ////check rating <= 0
                    if (Conversion.Val(GridView3.Rows[i2].Cells[20].Text) + Conversion.Val(GridView3.Rows[i2].Cells[22].Text) > 0 && Conversion.Val(GridView3.Rows[i2].Cells[21].Text) == 0)
                    {
                        if (hdnRatingOption.Value == "P" && Conversion.Val(GridView3.Rows[i2].Cells[13].Text) <= 0)//C.competency
                        {
                            msg = "* Zero or Negative Rating values are not allowed";
                            err2 = true;
                            break;
                        }
                        else if (hdnRatingOption.Value == "Z" && Conversion.Val(GridView3.Rows[i2].Cells[13].Text) < 0)//C.competency
                        {
                            msg = "* Negative Rating values are not allowed";
                            err2 = true;
                            break;
                        }
                    }
                }
                    ////HR
                else if (hdnAppraisalFor.Value == "hr")
                {


                    // Same HR accumulation as in GridView1, kept in scr2, weightVal2, ratSum2 and
                    // ratCnt2 so that both grids can be combined in the final score.
                    txt2 = (TextBox)GridView3.Rows[i2].FindControl("txtHRVal");

                    if (txt2 != null)
                    {
                        //get score
                        t1 = Conversion.Val(txt2.Text);
                        t2 = Conversion.Val(GridView3.Rows[i2].Cells[23].Text);
                        t3 = t1 * t2;
                        scr2 += t3;
                        //
                        //get weight
                        weightVal2 += Conversion.Val(GridView3.Rows[i2].Cells[23].Text);
                        //
                        //get total Rating 
                        ratSum2 += Conversion.Val(GridView3.Rows[i2].Cells[20].Text);
                        //
                        if (Conversion.Val(GridView3.Rows[i2].Cells[20].Text) > 0 && Conversion.Val(GridView3.Rows[i2].Cells[23].Text) > 0)
                        {
                            ratCnt2++;
                        }

                    }



                    ////check rating <= 0
                    if (Conversion.Val(GridView3.Rows[i2].Cells[20].Text) + Conversion.Val(GridView3.Rows[i2].Cells[22].Text) > 0 && Conversion.Val(GridView3.Rows[i2].Cells[21].Text) == 0)
                    {
                        if (hdnRatingOption.Value == "P" && Conversion.Val(GridView3.Rows[i2].Cells[15].Text) <= 0)//C.competency
                        {
                            msg = "* Zero or Negative Rating values are not allowed";
                            err2 = true;
                            break;
                        }
                        else if (hdnRatingOption.Value == "Z" && Conversion.Val(GridView3.Rows[i2].Cells[15].Text) < 0)//C.competency
                        {
                            msg = "* Negative Rating values are not allowed";
                            err2 = true;
                            break;
                        }
                    }






                }




            }


            // One combined message covers both grids. msg holds the text from whichever grid
            // failed last. A failure from the "I" status alone adds no detail line.
            if (err1 || err2)
            {
                lblErrMsg.Text = "* All the records are not saved." + "\n" + " Appraisal can not be submitted.";

                if (msg.Trim() != string.Empty)
                    lblErrMsg.Text += "<br/>" + msg;

                return;
            }



            //

            string[] chkPeriod = SpineCommon.GlobalFunctions.getSplitChar();


            // Both labels hold text split by the shared separator, and element 1 is taken as the
            // numeric id. The label text must therefore contain the separator, or indexing element
            // 1 throws.
            string[] strPeriodId = lAppraisalPeriod.Text.Split(chkPeriod, StringSplitOptions.None);
            string[] strEmpCode = lEmployee.Text.Split(chkPeriod, StringSplitOptions.None);

            // The provider stored in session selects the data source. EmpCode and PeriodId are set
            // here so that every role branch submits for the same employee and period.
            objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
            objAppraisalTrans.EmpCode = Convert.ToInt32(strEmpCode[1]);
            objAppraisalTrans.PeriodId = Convert.ToInt32(strPeriodId[1]);

            if (hdnAppraisalFor.Value == "self")
            {

                // The self submit only runs once. After it succeeds, hdnSubmitHODFlag becomes "1",
                // so a later click takes no action here. The HR and completion flags and both
                // final scores are reset to 0.
                if (hdnSubmitHODFlag.Value == "0")
                {

                    objAppraisalTrans.SubmitHODFlag1 = 1;
                    objAppraisalTrans.SubmitHRFlag = 0;
                    objAppraisalTrans.CompletedByHRFlag = 0;
                    objAppraisalTrans.FinalScorePer = 0;
                    objAppraisalTrans.FinalScoreVal = 0;

                    // The optional upload is stored as "PMS_" + the session EmpTCode + "_" + the
                    // client file name. It is checked before it is saved, and an error on any step
                    // returns before the appraisal is submitted.
                    if (FileUpload1.FileName != "")
                    {
                        objAppraisalTrans.DocName = "PMS_" + Session["EmpTCode"].ToString() + "_" + FileUpload1.FileName;
                        FileInfo fi = new FileInfo(FileUpload1.FileName);

                        // Limits the upload to 2 MB, a name length of 50 and the DocExtensions1
                        // list. The error text returned in strError is shown by
                        // Message.ShowError_UP.
                        if (General.ValidateUploadDocument(FileUpload1, FileUpload1.FileName, new DocOption()
                        { DocSize = DocOption.Size.Size2MB, DocLength = 50, DocExtensions = General.DocExtensions1 }, ref strError) == false)
                        {
                            Message.ShowError_UP(this, strError, "Error");
                            return;
                        }
                        // An existing file with the same name blocks the upload instead of
                        // overwriting it.
                        if (General.CheckFileExists(General.GetUserDataPath(AppraisalSelf_DocPath, objAppraisalTrans.DocName)))
                        {
                            lblErrMsg.Text = Message.GetFileExistsError(FileUpload1.FileName);
                            return;
                        }

                        try
                        {
                            if (General.SaveFile(FileUpload1, General.GetUserDataPath(AppraisalSelf_DocPath, objAppraisalTrans.DocName)) == false)
                            {
                                lblErrMsg.Text = "File not uploaded.";
                                return;
                            }
                        }
                        catch (Exception ex)
                        {

                        }

                    }

                    // The submit reports failure through objAppraisalTrans.ex instead of throwing.
                    // On failure the exception is placed in the shared gException, the user is
                    // sent to the error page with endResponse false, and the method returns so
                    // that no later step runs.
                    objAppraisalTrans.AppraisalSubmit(objAppraisalTrans.EmpCode, objAppraisalTrans.PeriodId, hdnAppraisalFor.Value, EmpWStage, MaxwStage);

                    if (objAppraisalTrans.ex != null)
                    {
                        SpineCommon.GlobalFunctions.gException = objAppraisalTrans.ex;
                        Response.Redirect("~/ErrorPage.aspx", false);
                        return;
                    }

                    // Updating the hidden flag keeps the page state in step with the submitted
                    // record until LoadControls reloads it.
                    hdnSubmitHODFlag.Value = "1";

                }

            }

            else if (hdnAppraisalFor.Value == "head")
            {
                // Only the last approver stage (EmpWStage equal to MaxwStage) can send the
                // appraisal on to HR, and only once. Earlier stages go to the else branch, which
                // passes it to the next head stage.
                if (hdnSubmitHRFlag.Value == "0" && EmpWStage == MaxwStage)
                {
                    objAppraisalTrans.SubmitHRFlag = 1;

                    // The approver's employee code is stored in the slot for the current stage,
                    // with 1 to 5 mapping to HeadEmp_Code1 to HeadEmp_Code5.
                    if (EmpWStage == 1)
                        objAppraisalTrans.HeadEmp_Code1 = Convert.ToInt32(Session["empCode"]);

                    if (EmpWStage == 2)
                        objAppraisalTrans.HeadEmp_Code2 = Convert.ToInt32(Session["empCode"]);

                    if (EmpWStage == 3)
                        objAppraisalTrans.HeadEmp_Code3 = Convert.ToInt32(Session["empCode"]);

                    if (EmpWStage == 4)
                        objAppraisalTrans.HeadEmp_Code4 = Convert.ToInt32(Session["empCode"]);

                    if (EmpWStage == 5)
                        objAppraisalTrans.HeadEmp_Code5 = Convert.ToInt32(Session["empCode"]);

                    // With more than one approver configured for the stage, the count and the
                    // acting approver are also passed to AppraisalSubmit.
                    if (Convert.ToInt32(hdnMultiStageCount.Value) > 1)
                    {
                        objAppraisalTrans.MultiStageApproverCount = Convert.ToInt32(hdnMultiStageCount.Value);
                        objAppraisalTrans.HeadEmp_Code = Convert.ToInt32(Session["empCode"]);
                    }

                    objAppraisalTrans.AppraisalSubmit(Convert.ToInt32(strEmpCode[1]), Convert.ToInt32(strPeriodId[1]), hdnAppraisalFor.Value, EmpWStage, MaxwStage);

                    if (objAppraisalTrans.ex != null)
                    {
                        SpineCommon.GlobalFunctions.gException = objAppraisalTrans.ex;
                        Response.Redirect("~/ErrorPage.aspx", false);
                        return;
                    }

                    hdnSubmitHRFlag.Value = "1";

                }
                else
                {
                    // Stage n sets the submit flag of stage n+1 and records its own approver in
                    // HeadEmp_Code n. For example, stage 2 sets SubmitHODFlag3 and HeadEmp_Code2.
                    // Only stages 1 to 4 are mapped here.
                    if (EmpWStage == 1)
                    {
                        objAppraisalTrans.SubmitHODFlag2 = 1;
                        objAppraisalTrans.HeadEmp_Code1 = Convert.ToInt32(Session["empCode"]);

                    }

                    if (EmpWStage == 2)
                    {
                        objAppraisalTrans.SubmitHODFlag3 = 1;
                        objAppraisalTrans.HeadEmp_Code2 = Convert.ToInt32(Session["empCode"]);

                    }

                    if (EmpWStage == 3)
                    {
                        objAppraisalTrans.SubmitHODFlag4 = 1;
                        objAppraisalTrans.HeadEmp_Code3 = Convert.ToInt32(Session["empCode"]);

                    }

                    if (EmpWStage == 4)
                    {
                        objAppraisalTrans.SubmitHODFlag5 = 1;
                        objAppraisalTrans.HeadEmp_Code4 = Convert.ToInt32(Session["empCode"]);

                    }

                    if (Convert.ToInt32(hdnMultiStageCount.Value) > 1)
                    {
                        objAppraisalTrans.MultiStageApproverCount = Convert.ToInt32(hdnMultiStageCount.Value);
                        objAppraisalTrans.HeadEmp_Code = Convert.ToInt32(Session["empCode"]);
                    }

                    objAppraisalTrans.AppraisalSubmit(objAppraisalTrans.EmpCode, objAppraisalTrans.PeriodId, hdnAppraisalFor.Value, EmpWStage, MaxwStage);
                    // A message left in the shared GErrorMsg by the submit is shown and then
                    // cleared, so it does not appear again on a later request.
                    if (GlobalFunctions.GErrorMsg != null)
                    {
                        lblErrMsg.Text = GlobalFunctions.GErrorMsg;
                        GlobalFunctions.GErrorMsg = "";
                    }

                    if (objAppraisalTrans.ex != null)
                    {
                        SpineCommon.GlobalFunctions.gException = objAppraisalTrans.ex;
                        Response.Redirect("~/ErrorPage.aspx", false);
                        return;
                    }

                    hdnSubmitHODFlag.Value = "1";

                }
            }


            else if (hdnAppraisalFor.Value == "hr")
            {
                // HR can only complete an appraisal that heads have already sent to HR and that is
                // not yet complete.
                if (hdnSubmitHRFlag.Value == "1" && hdnCompletedByHRFlag.Value == "0")
                {
                    objAppraisalTrans.CompletedByHRFlag = 1;

                    ////calc avg
                    if (ratCnt + ratCnt2 == 0)
                    {
                        highRating = 0;
                    }
                    else
                    {
                        // The average rating covers only the rows counted in ratCnt. For example,
                        // ratSum 8 over ratCnt 2 gives 4.00. With no counted rows it falls back to
                        // 0 instead of dividing.
                        highRating = Math.Round((ratSum + ratSum2) / (ratCnt + ratCnt2), 2);
                    }

                    ////calc final score
                    objAppraisalTrans.FinalScoreVal = Math.Round(((scr + scr2) / (weightVal + weightVal2)) * 100, 2);

                    //get final score
                    if (hdnScoreWithoutDesi.Value == "1")
                    {
                        // FinalScoreVal is the weighted HR score as a percentage of total weight.
                        // For example, values 4 and 3 with weights 60 and 40 give
                        // (240+120)/100×100 = 360. With highRating 4, that yields 4×360/100 =
                        // 14.4. When hdnScoreWithoutDesi is "1" this rounds to 14; otherwise it
                        // stays at 14.40.
                        scrTot = Math.Round((highRating * objAppraisalTrans.FinalScoreVal) / 100, 0);
                    }
                    else
                    {
                        scrTot = Math.Round((highRating * objAppraisalTrans.FinalScoreVal) / 100, 2);
                    }

                    // The HR employee code recorded below identifies who completed the appraisal.
                    objAppraisalTrans.FinalScorePer = scrTot;

                    //
                    objAppraisalTrans.HREmp_Code = Convert.ToInt32(Session["empCode"]);

                    //set to 0 if all the records are inactive
                    if (GridView1.Rows.Count == 0 && GridView3.Rows.Count == 0)
                    {
                        // With both grids empty, the two final scores are overridden to 0 whatever
                        // the calculation above produced.
                        objAppraisalTrans.FinalScoreVal = 0;
                        objAppraisalTrans.FinalScorePer = 0;
                    }

                    // Same failure handling as the other branches. hdnCompletedByHRFlag is only
                    // set after a submit without an exception.
                    objAppraisalTrans.AppraisalSubmit(Convert.ToInt32(strEmpCode[1]), Convert.ToInt32(strPeriodId[1]), hdnAppraisalFor.Value, EmpWStage, MaxwStage);

                    if (objAppraisalTrans.ex != null)
                    {
                        SpineCommon.GlobalFunctions.gException = objAppraisalTrans.ex;
                        Response.Redirect("~/ErrorPage.aspx", false);
                        return;
                    }

                    hdnCompletedByHRFlag.Value = "1";

                }
            }

            // Reloads the controls for the current role so that the grids and buttons reflect the
            // new stage flags, then resets the training request filter.
            LoadControls(hdnAppraisalFor.Value);
            SetAddTrainingReqFltrCond();

        }
        catch (Exception ex)
        { }
    }

    /// <summary>
    /// Copies one source score into a target text box for each checked row of GridView1 and then
    /// GridView3. from is "0" for self, "1" to "5" for a head stage, or "hr". to is "head", "hr" or
    /// "self".
    /// </summary>
    private void CopyScore(string from, string to)
    {
        int i = 0;
        CheckBox chk = null;
        TextBox txt = null;
        TextBox txt1 = null;
        string copyVal = "";
        bool chkd = false;
        try
        {
            // Every row is expected to contain a chkItem checkbox; only checked rows are copied.
            for (i = 0; i < GridView1.Rows.Count; i++)
            {

                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

                if (chk.Checked)
                {
                    chkd = true;
                    // copyVal is reset for each row, so an unrecognised from value copies an empty
                    // string. Val reads this as 0, so it is written as "0" or "0.00".
                    copyVal = "";

                    if (from == "0")
                    {
                        txt = (TextBox)GridView1.Rows[i].FindControl("txtSelfVal");
                        if (txt != null)
                        {
                            copyVal = txt.Text;
                        }
                    }

                    else if (from == "1")
                    {
                        // Head stage values are read from display cells. Stage n is at cell 32+2n,
                        // so stage 1 is cell 34 and stage 5 is cell 42.
                        copyVal = GridView1.Rows[i].Cells[34].Text;
                    }

                    else if (from == "2")
                    {
                        copyVal = GridView1.Rows[i].Cells[36].Text;
                    }

                    else if (from == "3")
                    {
                        copyVal = GridView1.Rows[i].Cells[38].Text;
                    }

                    else if (from == "4")
                    {
                        copyVal = GridView1.Rows[i].Cells[40].Text;
                    }

                    else if (from == "5")
                    {
                        copyVal = GridView1.Rows[i].Cells[42].Text;
                    }

                    else if (from == "hr")
                    {
                        txt = (TextBox)GridView1.Rows[i].FindControl("txtHRVal");
                        if (txt != null)
                        {
                            copyVal = txt.Text;
                        }
                    }


                    // The target box is looked up by role name in the same row as the source
                    // value.
                    if (to == "head")
                    {
                        txt1 = (TextBox)GridView1.Rows[i].FindControl("txtHeadVal");
                    }
                    else if (to == "hr")
                    {
                        txt1 = (TextBox)GridView1.Rows[i].FindControl("txtHRVal");
                    }
                    else if (to == "self")
                    {
                        txt1 = (TextBox)GridView1.Rows[i].FindControl("txtSelfVal");
                    }


                    if (txt1 != null)
                    {
                        // A disabled target box is left unchanged, so values cannot be copied into
                        // a stage the user cannot edit.
                        if (txt1.Enabled)
                        {
                            // When hdnScoreWithoutDesi is "1", the copy is written as a whole
                            // number, so "3.456" becomes "3". Otherwise it keeps two decimals and
                            // becomes "3.46".
                            if (hdnScoreWithoutDesi.Value == "1")
                            {
                                txt1.Text = String.Format("{0:0}", Conversion.Val(copyVal));
                            }
                            else
                            {
                                txt1.Text = String.Format("{0:0.00}", Conversion.Val(copyVal));
                            }
                        }
                    }




                }

            }

            // Same copy for GridView3, using the same cell numbers and control ids.
            for (i = 0; i < GridView3.Rows.Count; i++)
            {

                chk = (CheckBox)GridView3.Rows[i].FindControl("chkItem");

                if (chk.Checked)
                {
                    chkd = true;
                    copyVal = "";
                    if (from == "0")
                    {
                        txt = (TextBox)GridView3.Rows[i].FindControl("txtSelfVal");
                        if (txt != null)
                        {
                            copyVal = txt.Text;
                        }
                    }

                    else if (from == "1")
                    {
                        copyVal = GridView3.Rows[i].Cells[34].Text;
                    }

                    else if (from == "2")
                    {
                        copyVal = GridView3.Rows[i].Cells[36].Text;
                    }

                    else if (from == "3")
                    {
                        copyVal = GridView3.Rows[i].Cells[38].Text;
                    }

                    else if (from == "4")
                    {
                        copyVal = GridView3.Rows[i].Cells[40].Text;
                    }

                    else if (from == "5")
                    {
                        copyVal = GridView3.Rows[i].Cells[42].Text;
                    }

                    else if (from == "hr")
                    {
                        txt = (TextBox)GridView3.Rows[i].FindControl("txtHRVal");
                        if (txt != null)
                        {
                            copyVal = txt.Text;
                        }
                    }



                    if (to == "head")
                    {
                        txt1 = (TextBox)GridView3.Rows[i].FindControl("txtHeadVal");
                    }
                    else if (to == "hr")
                    {
                        txt1 = (TextBox)GridView3.Rows[i].FindControl("txtHRVal");
                    }
                    else if (to == "self")
                    {
                        txt1 = (TextBox)GridView3.Rows[i].FindControl("txtSelfVal");
                    }


                    if (txt1 != null)
                    {
                        if (txt1.Enabled)
                        {
                            if (hdnScoreWithoutDesi.Value == "1")
                            {
                                txt1.Text = String.Format("{0:0}", Conversion.Val(copyVal));
                            }
                            else
                            {
                                txt1.Text = String.Format("{0:0.00}", Conversion.Val(copyVal));
                            }
                        }
                    }


                }

            }

            // chkd is shared by both grids, so one checked row in either grid counts as a
            // selection. A successful copy clears any earlier message.
            if (!chkd)
            {
                lblErrMsg.Text = "* Please select a record to copy values.";
            }
            else
            {
                lblErrMsg.Text = "";
            }


        }
        catch (Exception ex)
        { }
    }

    /// <summary>
    /// Recomputes the column totals shown in each grid's header: the sums of the self, head and HR
    /// text boxes, and the sum of the cell 20 ratings. It also colours rows that have no value in
    /// cell 8.
    /// </summary>
    private void getTotalScore()
    {
        TextBox txt = null;

        double self = 0.0, ha = 0.0, hr = 0.0, totRat = 0.0;

        try
        {
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                // A cell with no value renders as "&nbsp;". Such rows get cell 3 coloured with the
                // colour named in hdnGoalCatColor.
                if (GridView1.Rows[i].Cells[8].Text == "&nbsp;")
                {
                    GridView1.Rows[i].Cells[3].ForeColor = System.Drawing.Color.FromName(hdnGoalCatColor.Value);
                }

                // Every row must contain all three value boxes. Val turns blank or non-numeric
                // text into 0, so such entries add nothing to the sums.
                txt = (TextBox)GridView1.Rows[i].FindControl("txtSelfVal");
                self += Conversion.Val(txt.Text);

                txt = (TextBox)GridView1.Rows[i].FindControl("txtHeadVal");
                ha += Conversion.Val(txt.Text);

                txt = (TextBox)GridView1.Rows[i].FindControl("txtHRVal");
                hr += Conversion.Val(txt.Text);

                // Cell 20 is only added when cell 20 plus cell 22 is positive, which is the same
                // condition that decides whether a row's rating is checked on submit.
                if (Conversion.Val(GridView1.Rows[i].Cells[20].Text) + Conversion.Val(GridView1.Rows[i].Cells[22].Text) > 0)
                {
                    totRat += Conversion.Val(GridView1.Rows[i].Cells[20].Text);
                }
            }


            // The header row is only touched when the grid has rows. The totals are always shown
            // with two decimals.
            if (GridView1.Rows.Count > 0)
            {
                txt = (TextBox)GridView1.HeaderRow.FindControl("txtSelfValTotal");
                txt.Text = String.Format("{0:0.00}", self);

                txt = (TextBox)GridView1.HeaderRow.FindControl("txtHeadValTotal");
                txt.Text = String.Format("{0:0.00}", ha);

                txt = (TextBox)GridView1.HeaderRow.FindControl("txtHRValTotal");
                txt.Text = String.Format("{0:0.00}", hr);

                txt = (TextBox)GridView1.HeaderRow.FindControl("txttotalScore");
                txt.Text = String.Format("{0:0.00}", totRat);
            }


            txt = null;

            // The sums are reset so that the GridView3 totals do not include the GridView1 values.
            self = 0.0;
            ha = 0.0;
            hr = 0.0;
            totRat = 0.0;

            for (int i1 = 0; i1 < GridView3.Rows.Count; i1++)
            {
                if (GridView3.Rows[i1].Cells[8].Text == "&nbsp;")
                {
                    GridView3.Rows[i1].Cells[3].ForeColor = System.Drawing.Color.FromName(hdnGoalCatColor.Value);
                }

                txt = (TextBox)GridView3.Rows[i1].FindControl("txtSelfVal");
                self += Conversion.Val(txt.Text);

                txt = (TextBox)GridView3.Rows[i1].FindControl("txtHeadVal");
                ha += Conversion.Val(txt.Text);

                txt = (TextBox)GridView3.Rows[i1].FindControl("txtHRVal");
                hr += Conversion.Val(txt.Text);

                if (Conversion.Val(GridView3.Rows[i1].Cells[20].Text) + Conversion.Val(GridView3.Rows[i1].Cells[22].Text) > 0)
                {
                    totRat += Conversion.Val(GridView3.Rows[i1].Cells[20].Text);
                }
            }

            if (GridView3.Rows.Count > 0)
            {
                txt = (TextBox)GridView3.HeaderRow.FindControl("txtSelfValTotal");
                txt.Text = String.Format("{0:0.00}", self);

                txt = (TextBox)GridView3.HeaderRow.FindControl("txtHeadValTotal");
                txt.Text = String.Format("{0:0.00}", ha);

                txt = (TextBox)GridView3.HeaderRow.FindControl("txtHRValTotal");
                txt.Text = String.Format("{0:0.00}", hr);

                txt = (TextBox)GridView3.HeaderRow.FindControl("txttotalScore");
                txt.Text = String.Format("{0:0.00}", totRat);
            }


        }
        catch (Exception ex)
        { }
    }

    /// <summary>
    /// Page.Theme can only be set during PreInit, so the theme is applied here, before the controls
    /// are built.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Copies the score of the approver chosen in drpApprover into the head or HR boxes, depending
    /// on the acting role. For the "self" role nothing is copied, but the totals are still
    /// recalculated.
    /// </summary>
    protected void btnCopyData_Click(object sender, EventArgs e)
    {
        if (hdnAppraisalFor.Value == "head")
        {
            CopyScore(drpApprover.SelectedValue, "head");
        }
        else if (hdnAppraisalFor.Value == "hr")
        {
            CopyScore(drpApprover.SelectedValue, "hr");
        }

        // Refreshes the header totals so that they include the values just copied.
        getTotalScore();

    }
    /// <summary>
    /// Recalculates the header totals after each change to a self value, so the totals stay in step
    /// with the edited boxes.
    /// </summary>
    protected void txtSelfVal_TextChanged(object sender, EventArgs e)
    {
        getTotalScore();

    }
}
