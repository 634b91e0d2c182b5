/*
 * Shapes each row of GridView3 as it is bound. For the header row, it hides bookkeeping columns by
 * their header text, relabels two score headers and sets column widths. For each data row, it
 * builds an HTML goal summary in cell 3, fills and locks or unlocks the self, head and hr score
 * boxes and the comment box, and sets the limits of three range validators from the row's score
 * cells. Which boxes stay editable depends on hdnAppraisalFor ("self", "head" or "hr"), the submit
 * and completion flags, the row's cell 21 value and the page field EmpWStage. EmpWStage also
 * decides how many of the paired cells 33 to 42 are hidden or shown as earlier reviewer comments.
 * Every cell is addressed by fixed position, so changing the grid's column order shifts every
 * index used here.
 */
using System;
using Microsoft.VisualBasic;

public partial class AppraisalSelf : System.Web.UI.Page
{
    /// <summary>
    /// Runs once for each row GridView3 creates. A RowIndex of -1 marks a row that is not a data
    /// row, such as the header, and sends it to the first branch. Data rows have an index of 0 or
    /// more and take the second branch. The method reads many page fields and hidden fields but
    /// returns nothing, so all of its effect is in the row's cells, the controls inside them and
    /// the shared column definitions.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        // One variable is reused in turn for the self score box, the comment box, the head score
        // box and the hr score box. Each block below therefore acts on whichever control was
        // fetched into it last.
        System.Web.UI.WebControls.TextBox txtSelfVal = null;
        // The three validators are fetched from the data row further down and given the same
        // limits, one per score box.
        System.Web.UI.WebControls.RangeValidator cvSelfVal = null;
        System.Web.UI.WebControls.RangeValidator ValidateHeadVal = null;
        System.Web.UI.WebControls.RangeValidator ValidateHRVal = null;
        // Stage counter, run from 1 up to EmpWStage, to pick the pair of cells that belongs to
        // each reviewer stage.
        int cCtr = 0;
        // Index into the header row's cells, so each header label can be matched by its text.
        int hodcount = 0;
        if (e.Row.RowIndex == -1)
        {

            // header row 

            getTotalScore();
            // Walks every header cell and acts on its lower-cased text. A label that matches no
            // case keeps its visibility and text.
            for (hodcount = 0; hodcount < e.Row.Cells.Count; hodcount++)
            {
                switch (e.Row.Cells[hodcount].Text.ToLower())
                {
                    // Hides the header cell labelled "goal def". The data cell at the same
                    // position is hidden separately by index, because this loop touches only the
                    // header.
                    case "goal def":
                        {
                            e.Row.Cells[hodcount].Visible = false;
                            break;
                        }

                    case "Evaluation Parameter":
                        {

                            break;
                        }

                    // Gives the raw column name a readable label. The cell stays visible.
                    case "goalbaseval":
                        {
                            e.Row.Cells[hodcount].Text = "Max. Score";
                            break;
                        }

                    // Same relabelling for the grace score column. It may still be hidden below
                    // when hdnHideGraceCol is "1".
                    case "goalgraceval":
                        {
                            e.Row.Cells[hodcount].Text = "Grace Score";
                            break;
                        }

                    // These bookkeeping columns are hidden only in the header by name. The data
                    // branch hides the matching body cells by their position, so the two lists
                    // must stay in step when columns change.
                    case "appid":
                    case "emp_code":
                    case "goaldef":
                    case "goaldesc":
                    case "goalid":
                    case "recordtype":
                    case "selfdesc":
                    case "headdesc":
                    case "hrdesc":
                    case "selfvalue":
                    case "headvalue":
                    case "hrvalue":
                    case "headdesc1":
                    case "headdesc2":
                    case "headdesc3":
                    case "headdesc4":
                    case "headdesc5":
                    case "headvalue1":
                    case "headvalue2":
                    case "headvalue3":
                    case "headvalue4":
                    case "headvalue5":
                    case "forhodonly":
                    case "compwtgvalue":
                    case "catprintorder":
                    case "avlbhodlist":
                    case "goalprintorder":
                    case "measureval":
                    case "measurefreq":
                        {
                            e.Row.Cells[hodcount].Visible = false;
                            break;
                        }

                    default:
                        {

                            break;
                        }
                }
                // End switch
                GridView3.Columns[0].ItemStyle.Width = new System.Web.UI.WebControls.Unit(2, System.Web.UI.WebControls.UnitType.Percentage);
                // The widths go on GridView3's column definitions, so they apply to every row and
                // not only the header. They are assigned again on each pass of the loop with the
                // same values.
                GridView3.Columns[3].ItemStyle.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Percentage);
                GridView3.Columns[4].ItemStyle.Width = new System.Web.UI.WebControls.Unit(35, System.Web.UI.WebControls.UnitType.Percentage);
                GridView3.Columns[5].ItemStyle.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
                GridView3.Columns[6].ItemStyle.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
                GridView3.Columns[7].ItemStyle.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);

                // A value of "1" in hdnHideGraceCol hides the header cell at index 22. The same
                // cell is hidden again after the loop in any case.
                if (hdnHideGraceCol.Value == "1")
                {
                    e.Row.Cells[22].Visible = false;
                }
            }

            // Cell 5 shows only when the page is in self mode. The data branch applies the same
            // test to each body row so that the header and body columns line up.
            if (hdnAppraisalFor.Value != "self")
            {
                e.Row.Cells[5].Visible = false;
            }
            else
            {
                e.Row.Cells[5].Visible = true;
            }

            // Hides fixed header cells by position, on top of those hidden by name in the loop.
            e.Row.Cells[20].Visible = false;
            e.Row.Cells[22].Visible = false;
            e.Row.Cells[24].Visible = false;
            e.Row.Cells[25].Visible = false;
            e.Row.Cells[28].Visible = false;
            e.Row.Cells[27].Visible = false;

            // Hides one pair of stage cells for each stage from 1 to EmpWStage: stage 1 uses 33
            // and 34, stage 2 uses 35 and 36, and so on up to stage 5 at 41 and 42. For example,
            // an EmpWStage of 3 hides 33 to 38 and leaves 39 to 42 alone. Values above 5 hide
            // nothing more, and 0 or less hides none.
            if (EmpWStage > 0)
            {
                for (cCtr = 1; cCtr <= EmpWStage; cCtr++)
                {
                    if (cCtr == 1)
                    {
                        e.Row.Cells[33].Visible = false;
                        e.Row.Cells[34].Visible = false;
                    }
                    else if (cCtr == 2)
                    {
                        e.Row.Cells[35].Visible = false;
                        e.Row.Cells[36].Visible = false;
                    }
                    else if (cCtr == 3)
                    {
                        e.Row.Cells[37].Visible = false;
                        e.Row.Cells[38].Visible = false;
                    }
                    else if (cCtr == 4)
                    {
                        e.Row.Cells[39].Visible = false;
                        e.Row.Cells[40].Visible = false;
                    }
                    else if (cCtr == 5)
                    {
                        e.Row.Cells[41].Visible = false;
                        e.Row.Cells[42].Visible = false;
                    }
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {

            // data row 

            System.Web.UI.WebControls.CheckBox chkItem = (System.Web.UI.WebControls.CheckBox)e.Row.FindControl("chkItem");
            // hdnGoalId and hdnTargetTransNo come from this row's template. The "View Details"
            // link is added to the summary only when hdnTargetTransNo is not empty, and it passes
            // the encoded goal id to OpenGoalAchieveList.
            System.Web.UI.WebControls.HiddenField hdnGoalId = (System.Web.UI.WebControls.HiddenField)e.Row.FindControl("hdnGoalId");
            System.Web.UI.WebControls.HiddenField hdnTargetTransNo = (System.Web.UI.WebControls.HiddenField)e.Row.FindControl("hdnTargetTransNo");

            // Hidden cells keep their Text, so values in cells such as 25 and 29 can still be read
            // further down after they are hidden here.
            e.Row.Cells[24].Visible = false;
            e.Row.Cells[25].Visible = false;
            e.Row.Cells[26].Visible = false;
            e.Row.Cells[27].Visible = false;
            e.Row.Cells[28].Visible = false;
            e.Row.Cells[29].Visible = false;

            e.Row.Cells[0].VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            // Splits the employee label by the separators that getSplitChar returns. Element 1 is
            // written into cell 9 near the end, so a label with no separator gives a one-element
            // array and that later read throws.
            string[] spChar = SpineCommon.GlobalFunctions.getSplitChar();
            string[] _Emp_Name = lEmployee.Text.Split(spChar, StringSplitOptions.None);

            // Cell 2 is hidden, but its text becomes the bold goal title in the summary.
            e.Row.Cells[2].Visible = false;
            // Decodes cell 2 and cuts it at the first "~~". For example, "Sales target~~X" becomes
            // "Sales target". When "~~" is absent (IndexOf gives -1) or sits at position 0, the
            // test "> 0" fails and the whole decoded text is kept.
            e.Row.Cells[2].Text = Server.HtmlDecode(e.Row.Cells[2].Text).Substring(0, Server.HtmlDecode(e.Row.Cells[2].Text).IndexOf("~~") > 0 ? Server.HtmlDecode(e.Row.Cells[2].Text).IndexOf("~~") : Server.HtmlDecode(e.Row.Cells[2].Text).Length);

            // In self mode, cell 3 becomes a summary with these parts: the title; the optional
            // link; a grey box with weightage from cell 23, max score from cell 20 and grace score
            // from cell 22 (omitted when HideGraceScoreInAppraisal is 1); and then the original
            // cell 3 text unless it is "&nbsp;", which stands for an empty bound cell.
            // Conversion.Val reads the leading number and gives 0 for text with none, so "12.5"
            // shows as "12.50" and "abc" as "0.00".
            if (hdnAppraisalFor.Value == "self")
            {

                dispData = "<b><span style='padding-top:10px;font-size:8pt;display: inline-block;'>" + e.Row.Cells[2].Text + "</span></b>" + (hdnTargetTransNo.Value != "" ? "&nbsp;<a style='cursor:pointer' onclick=OpenGoalAchieveList('" + General.EncodeData(hdnGoalId.Value) + "')><span style=' ; color:#003366' >(View Details)</span></a>" : "") + "<br/><br/><div style='background-color:#F5F5F5'><span>Weightage :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[23].Text ?? "")) + " % </b><span>&nbsp; &nbsp; Max. Score :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[20].Text)) + "  </b>" + (objUserSetUp.HideGraceScoreInAppraisal == 1 ? "" : "<span>&nbsp; &nbsp; Grace Score :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[22].Text)) + "</b>") + "</div>" + (e.Row.Cells[3].Text != "&nbsp;" ? "<br><span style='padding-top:10px;font-size:8pt;display: inline-block;'>" + e.Row.Cells[3].Text + "</span>" : "");
                e.Row.Cells[3].Text = dispData;
            }

            // Cells 20 and 22 are hidden only after their values have gone into the summary. They
            // are still read below for the validator limits.
            e.Row.Cells[20].Visible = false;
            e.Row.Cells[22].Visible = false;


            // The self total box sits in the header row. The onchange handler receives that
            // total's client id and the row checkbox's id, so an edit here can update the total
            // and the row's selection on the client.
            System.Web.UI.WebControls.TextBox txtSelfValtotal = (System.Web.UI.WebControls.TextBox)GridView3.HeaderRow.FindControl("txtSelfValtotal");
            txtSelfVal = (System.Web.UI.WebControls.TextBox)e.Row.FindControl("txtSelfVal");
            txtSelfVal.Attributes.Add("onchange", "calculateAmt('3',this,'" + txtSelfValtotal.ClientID + "','3','" + chkItem.ClientID + "')");

            // With hdnScoreWithoutDesi set to "1", scores are shown as whole numbers, so a stored
            // 7.6 shows as "8". Otherwise they keep two decimals, as in "7.60". The same switch
            // sets the validator type to Integer or Double below.
            if (hdnScoreWithoutDesi.Value == "1")
            {
                txtSelfVal.Text = string.Format("{0:0}", Conversion.Val(e.Row.Cells[11].Text ?? ""));
            }
            else
            {
                txtSelfVal.Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[11].Text ?? ""));
            }

            // The self score is editable only in self mode when cell 21 holds 0. The checks after
            // this one can only lock the box again, never unlock it.
            if (hdnAppraisalFor.Value == "self" && Conversion.Val(e.Row.Cells[21].Text ?? "") == 0)
            {
                txtSelfVal.Enabled = true;
            }
            else
            {
                txtSelfVal.Enabled = false;
            }

            // Once hdnSubmitHODFlag is "1", the self score is locked whatever the mode.
            if (hdnSubmitHODFlag.Value == "1")
            {
                txtSelfVal.Enabled = false;
            }

            // A goal with zero weightage in cell 23 and zero max score in cell 20 takes no score,
            // so its box is locked.
            if (Conversion.Val(e.Row.Cells[23].Text + " ") == 0 && Conversion.Val(e.Row.Cells[20].Text) == 0)
            {
                txtSelfVal.Enabled = false;
            }

            // Repeats the header's cell 5 rule for this row so that the columns stay aligned.
            if (hdnAppraisalFor.Value != "self")
            {
                e.Row.Cells[5].Visible = false;
            }
            else
            {
                e.Row.Cells[5].Visible = true;
            }

            // Head mode builds the same summary as self mode and then adds the self comment from
            // cell 10 and the self rating already formatted into the self score box. The comment
            // is decoded, trimmed and encoded again before it is placed into the HTML. An empty
            // cell shows as "N.A".
            if (hdnAppraisalFor.Value == "head")
            {

                e.Row.Cells[2].Text = Server.HtmlDecode(e.Row.Cells[2].Text);

                dispData = "<b><span style='padding-top:10px;font-size:8pt;display: inline-block;'>" + e.Row.Cells[2].Text + "</span></b>" + (hdnTargetTransNo.Value != "" ? "&nbsp;<a style='cursor:pointer' onclick=OpenGoalAchieveList('" + General.EncodeData(hdnGoalId.Value) + "')><span style=' ; color:#003366' >(View Details)</span></a>" : "") + "<br/><br/><div style='background-color:#F5F5F5'><span>Weightage :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[23].Text ?? "")) + " % </b><span>&nbsp; &nbsp; Max. Score :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[20].Text)) + "  </b>" + (objUserSetUp.HideGraceScoreInAppraisal == 1 ? "" : "<span>&nbsp; &nbsp; Grace Score :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[22].Text)) + "</b>") + "</div>" + (e.Row.Cells[3].Text != "&nbsp;" ? "<br><span style='padding-top:10px;font-size:8pt;display: inline-block;'>" + e.Row.Cells[3].Text + "</span>" : "") + "<br><br><span Style='color:" + hdnSelfColor.Value + "'><Strong>Self : </Strong>" + (e.Row.Cells[10].Text != "&nbsp;" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[10].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnSelfColor.Value + "; '> Self Rating : <b>" + txtSelfVal.Text + "</b></span>";

                // Adds earlier reviewer stages. Stage n is labelled with hdnLevel n, or "HODn"
                // when that field is empty, and uses comment cell 31+2n and rating cell 32+2n. The
                // test cCtr != EmpWStage skips the current stage, so an EmpWStage of 3 appends
                // stages 1 and 2 only.
                if (objUserSetUp.ShowHodComment == 1)
                {
                    if (EmpWStage > 0)
                    {
                        for (cCtr = 1; cCtr <= EmpWStage; cCtr++)
                        {
                            if (cCtr == 1 && cCtr != EmpWStage)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (hdnLevel1.Value != "" ? hdnLevel1.Value : "HOD1") + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[33].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[33].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (hdnLevel1.Value != "" ? hdnLevel1.Value : "HOD1") + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[34].Text)) + "</b></span>";
                            }
                            else if (cCtr == 2 && cCtr != EmpWStage)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (hdnLevel2.Value != "" ? hdnLevel2.Value : "HOD2") + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[35].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[35].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (hdnLevel2.Value != "" ? hdnLevel2.Value : "HOD2") + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[36].Text)) + "</b></span>";
                            }
                            else if (cCtr == 3 && cCtr != EmpWStage)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (hdnLevel3.Value != "" ? hdnLevel3.Value : "HOD3") + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[37].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[37].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (hdnLevel3.Value != "" ? hdnLevel3.Value : "HOD3") + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[38].Text)) + "</b></span>";
                            }
                            else if (cCtr == 4 && cCtr != EmpWStage)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (hdnLevel4.Value != "" ? hdnLevel4.Value : "HOD4") + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[39].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[39].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (hdnLevel4.Value != "" ? hdnLevel4.Value : "HOD4") + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[40].Text)) + "</b></span>";
                            }
                            else if (cCtr == 5 && cCtr != EmpWStage)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (hdnLevel5.Value != "" ? hdnLevel5.Value : "HOD5") + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[41].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[41].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (hdnLevel5.Value != "" ? hdnLevel5.Value : "HOD5") + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[42].Text)) + "</b></span>";
                            }
                        }
                    }
                }
                // This overwrites the plain summary, so in head mode cell 3 carries the full
                // reviewer history.
                e.Row.Cells[3].Text = dispData;
            }

            // Hr mode builds the same summary and self part. With ShowHodComment at 1, it appends
            // every stage from 1 to EmpWStage, including the last, so an EmpWStage of 3 appends
            // stages 1, 2 and 3. When ShowHodComment is not 1, a single HOD comment from cell 12
            // is added instead, with no rating.
            if (hdnAppraisalFor.Value == "hr")
            {
                dispData = "<b><span style='padding-top:10px;font-size:8pt;display: inline-block;'>" + e.Row.Cells[2].Text + "</span></b>" + (hdnTargetTransNo.Value != "" ? "&nbsp;<a style='cursor:pointer' onclick=OpenGoalAchieveList('" + General.EncodeData(hdnGoalId.Value) + "')><span style=' ; color:#003366' >(View Details)</span></a>" : "") + "<br/><br/><div style='background-color:#F5F5F5'><span>Weightage :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[23].Text ?? "")) + " % </b><span>&nbsp; &nbsp; Max. Score :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[20].Text)) + "  </b>" + (objUserSetUp.HideGraceScoreInAppraisal == 1 ? "" : "<span>&nbsp; &nbsp; Grace Score :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[22].Text)) + "</b>") + "</div>" + (e.Row.Cells[3].Text != "&nbsp;" ? "<br><span style='padding-top:10px;font-size:8pt;display: inline-block;'>" + e.Row.Cells[3].Text + "</span>" : "") + "<br><br><span Style='color:" + hdnSelfColor.Value + "'><Strong>Self : </Strong>" + (e.Row.Cells[10].Text != "&nbsp;" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[10].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnSelfColor.Value + "; '> Self Rating : <b>" + txtSelfVal.Text + "</b></span>";

                if (objUserSetUp.ShowHodComment == 1)
                {
                    if (EmpWStage > 0)
                    {
                        for (cCtr = 1; cCtr <= EmpWStage; cCtr++)
                        {
                            if (cCtr == 1)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (hdnLevel1.Value != "" ? hdnLevel1.Value : "HOD1") + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[33].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[33].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (hdnLevel1.Value != "" ? hdnLevel1.Value : "HOD1") + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[34].Text)) + "</b></span>";
                            }
                            else if (cCtr == 2)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (hdnLevel2.Value != "" ? hdnLevel2.Value : "HOD2") + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[35].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[35].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (hdnLevel2.Value != "" ? hdnLevel2.Value : "HOD2") + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[36].Text)) + "</b></span>";
                            }
                            else if (cCtr == 3)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (hdnLevel3.Value != "" ? hdnLevel3.Value : "HOD3") + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[37].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[37].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (hdnLevel3.Value != "" ? hdnLevel3.Value : "HOD3") + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[38].Text)) + "</b></span>";
                            }
                            else if (cCtr == 4)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (hdnLevel4.Value != "" ? hdnLevel4.Value : "HOD4") + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[39].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[39].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (hdnLevel4.Value != "" ? hdnLevel4.Value : "HOD4") + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[40].Text)) + "</b></span>";
                            }
                            else if (cCtr == 5)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (hdnLevel5.Value != "" ? hdnLevel5.Value : "HOD5") + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[41].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[41].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (hdnLevel5.Value != "" ? hdnLevel5.Value : "HOD5") + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[42].Text)) + "</b></span>";
                            }
                        }
                    }
                }
                else
                {
                    // Fallback when per-stage comments are turned off. It shows only the cell 12
                    // comment, or "N.A" when that cell is blank.
                    dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>HOD : </Strong>" + (Server.HtmlDecode(e.Row.Cells[12].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[12].Text).Trim()) : "N.A") + "</span>";
                }

                e.Row.Cells[3].Text = dispData;

            }

            // Hides the same stage pairs as the header, so that body and header stay aligned.
            // Their values have already been copied into the summary above.
            if (EmpWStage > 0)
            {
                for (cCtr = 1; cCtr <= EmpWStage; cCtr++)
                {
                    if (cCtr == 1)
                    {
                        e.Row.Cells[33].Visible = false;
                        e.Row.Cells[34].Visible = false;
                    }
                    else if (cCtr == 2)
                    {
                        e.Row.Cells[35].Visible = false;
                        e.Row.Cells[36].Visible = false;
                    }
                    else if (cCtr == 3)
                    {
                        e.Row.Cells[37].Visible = false;
                        e.Row.Cells[38].Visible = false;
                    }
                    else if (cCtr == 4)
                    {
                        e.Row.Cells[39].Visible = false;
                        e.Row.Cells[40].Visible = false;
                    }
                    else if (cCtr == 5)
                    {
                        e.Row.Cells[41].Visible = false;
                        e.Row.Cells[42].Visible = false;
                    }
                }
            }

            // Cells 31 and 32 are hidden in data rows.
            e.Row.Cells[31].Visible = false;
            e.Row.Cells[32].Visible = false;
            // The variable now holds the comment box. On keyup it calls keyPressSql with the box's
            // id. On change it calls selectchk with the row checkbox's id, so an edited comment
            // marks its row.
            txtSelfVal = (System.Web.UI.WebControls.TextBox)e.Row.FindControl("txtSelfDesc");
            txtSelfVal.Attributes.Add("onkeyup", "keyPressSql('" + txtSelfVal.ClientID + "')");
            txtSelfVal.Attributes.Add("onchange", "selectchk('" + chkItem.ClientID + "')");
            // Sizes the comment box from the length of cell 3's HTML, markup included. A length of
            // 60 or less gives 5 rows, and longer text gives length divided by 70 with the
            // remainder dropped. For example, 350 characters give 5 rows and 1400 give 20.
            txtSelfVal.Rows = e.Row.Cells[3].Text.Length > 60 ? Convert.ToInt32(e.Row.Cells[3].Text.Length / 70) : 5;

            if (txtSelfVal != null)
            {
                // In self mode, the comment box is editable while cell 21 is 0 and is locked once
                // hdnSubmitHODFlag is "1". It is filled from the decoded cell 10, with the same
                // text as its tooltip. A blank cell leaves the box's text as it was.
                if (hdnAppraisalFor.Value == "self")
                {
                    if (Conversion.Val(e.Row.Cells[21].Text ?? "") == 0)
                    {
                        txtSelfVal.Enabled = true;
                    }
                    else
                    {
                        txtSelfVal.Enabled = false;
                    }

                    if (hdnSubmitHODFlag.Value == "1")
                    {
                        txtSelfVal.Enabled = false;
                    }
                    if (Server.HtmlDecode(e.Row.Cells[10].Text).Trim() != "")
                    {
                        txtSelfVal.Text = Server.HtmlDecode(e.Row.Cells[10].Text).Trim();
                        txtSelfVal.ToolTip = Server.HtmlDecode(e.Row.Cells[10].Text).Trim();
                    }
                }
                else if (hdnAppraisalFor.Value == "head")
                {
                    if (Conversion.Val(e.Row.Cells[21].Text ?? "") == 1)
                    {
                        if (Server.HtmlDecode(e.Row.Cells[29].Text).Trim().Contains(hdnEmpWStage.Value) == true)
                        {
                            txtSelfVal.Enabled = true;
                        }
                        else
                        {
                            txtSelfVal.Enabled = false;
                        }
                    }

                    // After hdnSubmitHRFlag is "1", the head comment is locked. The box shows the
                    // head comment from cell 12 when one exists.
                    if (hdnSubmitHRFlag.Value == "1")
                    {
                        txtSelfVal.Enabled = false;
                    }
                    if (Server.HtmlDecode(e.Row.Cells[12].Text).Trim() != "")
                    {
                        txtSelfVal.Text = Server.HtmlDecode(e.Row.Cells[12].Text).Trim();
                        txtSelfVal.ToolTip = Server.HtmlDecode(e.Row.Cells[12].Text).Trim();
                    }
                }
                else if (hdnAppraisalFor.Value == "hr")
                {
                    // In hr mode, the box stays editable until hdnCompletedByHRFlag leaves "0". It
                    // shows the hr comment from cell 14 when one exists.
                    if (hdnCompletedByHRFlag.Value == "0")
                    {
                        txtSelfVal.Enabled = true;
                    }
                    else
                    {
                        txtSelfVal.Enabled = false;
                    }
                    if (Server.HtmlDecode(e.Row.Cells[14].Text).Trim() != "")
                    {
                        txtSelfVal.Text = Server.HtmlDecode(e.Row.Cells[14].Text).Trim();
                        txtSelfVal.ToolTip = Server.HtmlDecode(e.Row.Cells[14].Text).Trim();
                    }
                }
            }

            // A row with cell 21 at 1 keeps the comment box locked in hr mode, overriding the
            // completion flag above.
            if (Conversion.Val(e.Row.Cells[21].Text ?? "") == 1 && hdnAppraisalFor.Value == "hr")
            {
                txtSelfVal.Enabled = false;
            }

            // The head score box is wired to the header's head total. Its calculateAmt arguments
            // match the self box's apart from the total id.
            System.Web.UI.WebControls.TextBox txtHeadValTotal = (System.Web.UI.WebControls.TextBox)GridView3.HeaderRow.FindControl("txtHeadValTotal");
            txtSelfVal = (System.Web.UI.WebControls.TextBox)e.Row.FindControl("txtHeadVal");
            txtSelfVal.Attributes.Add("onchange", "calculateAmt('3',this,'" + txtHeadValTotal.ClientID + "','3','" + chkItem.ClientID + "')");
            // The head score comes from cell 13 and is rounded by the same whole-number or
            // two-decimal rule as the self score.
            if (hdnScoreWithoutDesi.Value == "1")
            {
                txtSelfVal.Text = string.Format("{0:0}", Conversion.Val(e.Row.Cells[13].Text ?? ""));
            }
            else
            {
                txtSelfVal.Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[13].Text ?? ""));
            }

            // Applies only in head mode with cell 21 at 1 and a non-empty cell 29. If cell 29
            // contains the current stage, the box opens for editing. Otherwise it shows the
            // previous stage's rating and is locked: stage 2 shows cell 34, stage 3 shows cell 36,
            // stage 4 shows 38 and stage 5 shows 40. A stage outside 2 to 5 keeps the cell 13
            // value. Convert.ToInt32 throws if hdnEmpWStage is not a whole number.
            if (hdnAppraisalFor.Value == "head" && Conversion.Val(e.Row.Cells[21].Text ?? "") == 1)
            {
                if (e.Row.Cells[29].Text != "&nbsp;")
                {
                    if (e.Row.Cells[29].Text.Contains(hdnEmpWStage.Value) == true)
                    {
                        txtSelfVal.Enabled = true;
                    }
                    else
                    {
                        switch (Convert.ToInt32(hdnEmpWStage.Value))
                        {
                            case 2:
                                {
                                    txtSelfVal.Text = e.Row.Cells[34].Text;
                                    break;
                                }

                            case 3:
                                {
                                    txtSelfVal.Text = e.Row.Cells[36].Text;
                                    break;
                                }

                            case 4:
                                {
                                    txtSelfVal.Text = e.Row.Cells[38].Text;
                                    break;
                                }

                            case 5:
                                {
                                    txtSelfVal.Text = e.Row.Cells[40].Text;
                                    break;
                                }
                        }

                        // The copied rating is reformatted so that it matches the rounding rule
                        // used for every other score box.
                        if (hdnScoreWithoutDesi.Value == "1")
                        {
                            txtSelfVal.Text = string.Format("{0:0}", Conversion.Val(txtSelfVal.Text ?? ""));
                        }
                        else
                        {
                            txtSelfVal.Text = string.Format("{0:0.00}", Conversion.Val(txtSelfVal.Text ?? ""));
                        }
                        txtSelfVal.Enabled = false;
                    }
                }
            }
            // hdnSubmitHRFlag at "1" locks the head score, whatever happened above.
            if (hdnSubmitHRFlag.Value == "1")
            {
                txtSelfVal.Enabled = false;
            }

            // Zero weightage together with zero max score locks the head score as well.
            if (Conversion.Val(e.Row.Cells[23].Text + " ") == 0 && Conversion.Val(e.Row.Cells[20].Text) == 0)
            {
                txtSelfVal.Enabled = false;
            }

            // The hr score box is wired to the header's hr total. It passes '4' as the fourth
            // calculateAmt argument, where the self and head boxes pass '3'.
            System.Web.UI.WebControls.TextBox txtHRValTotal = (System.Web.UI.WebControls.TextBox)GridView3.HeaderRow.FindControl("txtHRValTotal");
            txtSelfVal = (System.Web.UI.WebControls.TextBox)e.Row.FindControl("txtHRVal");
            // The hr score starts from cell 15 and follows the same rounding rule.
            txtSelfVal.Attributes.Add("onchange", "calculateAmt('3',this,'" + txtHRValTotal.ClientID + "','4','" + chkItem.ClientID + "')");
            if (hdnScoreWithoutDesi.Value == "1")
            {
                txtSelfVal.Text = string.Format("{0:0}", Conversion.Val(e.Row.Cells[15].Text ?? ""));
            }
            else
            {
                txtSelfVal.Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[15].Text ?? ""));
            }

            // The hr score is editable only in hr mode while hdnCompletedByHRFlag is "0".
            if (hdnAppraisalFor.Value == "hr" && hdnCompletedByHRFlag.Value == "0")
            {
                txtSelfVal.Enabled = true;
            }
            else
            {
                txtSelfVal.Enabled = false;
            }

            // When cell 21 is 1, the hr box shows the head score from cell 13 instead of cell 15
            // and is locked.
            if (Conversion.Val(e.Row.Cells[21].Text ?? "") == 1)
            {
                if (hdnScoreWithoutDesi.Value == "1")
                {
                    txtSelfVal.Text = string.Format("{0:0}", Conversion.Val(e.Row.Cells[13].Text ?? ""));
                }
                else
                {
                    txtSelfVal.Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[13].Text ?? ""));
                }

                txtSelfVal.Enabled = false;
            }

            if (Conversion.Val(e.Row.Cells[21].Text ?? "") == 1 && hdnAppraisalFor.Value == "hr")
            {
                txtSelfVal.Enabled = false;
            }

            // The zero weightage and zero max score rule locks the hr score too.
            if (Conversion.Val(e.Row.Cells[23].Text + " ") == 0 && Conversion.Val(e.Row.Cells[20].Text) == 0)
            {
                txtSelfVal.Enabled = false;
            }

            // The self score validator's limits come from the row. With hdnScoreWithoutDesi at "1"
            // it accepts integers, otherwise doubles.
            cvSelfVal = (System.Web.UI.WebControls.RangeValidator)e.Row.FindControl("ValidateVal");
            if (hdnScoreWithoutDesi.Value == "1")
            {
                cvSelfVal.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            }
            else
            {
                cvSelfVal.Type = System.Web.UI.WebControls.ValidationDataType.Double;
            }

            // The maximum is max score plus grace score, so 10 and 2 give "12". When both are 0,
            // the maximum falls back to "99999999".
            if (Conversion.Val(e.Row.Cells[20].Text ?? "") + Conversion.Val(e.Row.Cells[22].Text ?? "") == 0)
            {
                cvSelfVal.MaximumValue = "99999999";
            }
            else
            {
                cvSelfVal.MaximumValue = Convert.ToString(Conversion.Val(e.Row.Cells[20].Text ?? "") + Conversion.Val(e.Row.Cells[22].Text ?? ""));
            }

            // Rating option "N" allows negative scores down to minus the maximum, so a maximum of
            // 12 gives a range of -12 to 12. Every other option starts at 0. Convert.ToDecimal
            // parses the maximum string written just above.
            if (hdnRatingOption.Value == "N")
            {
                cvSelfVal.MinimumValue = (Convert.ToDecimal(cvSelfVal.MaximumValue) * -1).ToString();
            }
            else
            {
                cvSelfVal.MinimumValue = "0";
            }

            // With option "P", the message names 1 as the low end. Every other option quotes
            // MinimumValue as it was set above.
            if (hdnRatingOption.Value == "P")
            {
                cvSelfVal.ErrorMessage = "Range value should be in between 1 to " + cvSelfVal.MaximumValue;
            }
            else
            {
                cvSelfVal.ErrorMessage = "Range value should be in between " + cvSelfVal.MinimumValue + " to " + cvSelfVal.MaximumValue;
            }

            if (hdnScoreWithoutDesi.Value == "1")
            {
                // Whole-number mode adds a note to the message. The tooltip then shows the final
                // message, so the rule is visible before any input.
                cvSelfVal.ErrorMessage = cvSelfVal.ErrorMessage + ".\nDecimal value is not allowed.";
            }
            cvSelfVal.ToolTip = cvSelfVal.ErrorMessage;




            // The head score validator gets exactly the same type, limits and message as the self
            // score validator, computed again from cells 20 and 22.
            ValidateHeadVal = (System.Web.UI.WebControls.RangeValidator)e.Row.FindControl("ValidateHeadVal");
            if (hdnScoreWithoutDesi.Value == "1")
            {
                ValidateHeadVal.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            }
            else
            {
                ValidateHeadVal.Type = System.Web.UI.WebControls.ValidationDataType.Double;
            }

            if (Conversion.Val(e.Row.Cells[20].Text ?? "") + Conversion.Val(e.Row.Cells[22].Text ?? "") == 0)
            {
                ValidateHeadVal.MaximumValue = "99999999";
            }
            else
            {
                ValidateHeadVal.MaximumValue = Convert.ToString(Conversion.Val(e.Row.Cells[20].Text ?? "") + Conversion.Val(e.Row.Cells[22].Text ?? ""));
            }

            if (hdnRatingOption.Value == "N")
            {
                ValidateHeadVal.MinimumValue = (Convert.ToDecimal(ValidateHeadVal.MaximumValue) * -1).ToString();
            }
            else
            {
                ValidateHeadVal.MinimumValue = "0";
            }

            if (hdnRatingOption.Value == "P")
            {
                ValidateHeadVal.ErrorMessage = "Range value should be in between 1 to " + ValidateHeadVal.MaximumValue;
            }
            else
            {
                ValidateHeadVal.ErrorMessage = "Range value should be in between " + ValidateHeadVal.MinimumValue + " to " + ValidateHeadVal.MaximumValue;
            }
            if (hdnScoreWithoutDesi.Value == "1")
            {
                ValidateHeadVal.ErrorMessage = ValidateHeadVal.ErrorMessage + ".\nDecimal value is not allowed.";
            }
            ValidateHeadVal.ToolTip = ValidateHeadVal.ErrorMessage;

            // The hr score validator follows the same rules again, so all three score boxes share
            // one range per row.
            ValidateHRVal = (System.Web.UI.WebControls.RangeValidator)e.Row.FindControl("ValidateHRVal");

            if (hdnScoreWithoutDesi.Value == "1")
            {
                ValidateHRVal.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            }
            else
            {
                ValidateHRVal.Type = System.Web.UI.WebControls.ValidationDataType.Double;
            }

            if (Conversion.Val(e.Row.Cells[20].Text ?? "") + Conversion.Val(e.Row.Cells[22].Text ?? "") == 0)
            {
                ValidateHRVal.MaximumValue = "99999999";
            }
            else
            {
                ValidateHRVal.MaximumValue = Convert.ToString(Conversion.Val(e.Row.Cells[20].Text ?? "") + Conversion.Val(e.Row.Cells[22].Text ?? ""));
            }

            if (hdnRatingOption.Value == "N")
            {
                ValidateHRVal.MinimumValue = (Convert.ToDecimal(ValidateHRVal.MaximumValue) * -1).ToString();
            }
            else
            {
                ValidateHRVal.MinimumValue = "0";
            }

            if (hdnRatingOption.Value == "P")
            {
                ValidateHRVal.ErrorMessage = "Range value should be in between 1 to " + ValidateHRVal.MaximumValue;
            }
            else
            {
                ValidateHRVal.ErrorMessage = "Range value should be in between " + ValidateHRVal.MinimumValue + " to " + ValidateHRVal.MaximumValue;
            }

            if (hdnScoreWithoutDesi.Value == "1")
            {
                ValidateHRVal.ErrorMessage = ValidateHRVal.ErrorMessage + ".\nDecimal value is not allowed.";
            }
            ValidateHRVal.ToolTip = ValidateHRVal.ErrorMessage;

            // Cell 9 receives the part of the employee label after the first separator and is
            // hidden right after.
            e.Row.Cells[9].Text = _Emp_Name[1];

            // Hides the data cells whose header columns were hidden by name or by position, so
            // that each row matches the header layout.
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[16].Visible = false;
            e.Row.Cells[17].Visible = false;
            e.Row.Cells[18].Visible = false;
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[13].Visible = false;
            e.Row.Cells[14].Visible = false;
            e.Row.Cells[15].Visible = false;
            e.Row.Cells[19].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[21].Visible = false;
            e.Row.Cells[23].Visible = false;
            e.Row.Cells[30].Visible = false;
            if (hdnAppraisalFor.Value == "self")
            {
                // In self mode, columns 6 and 7 are hidden on the column definitions themselves,
                // which removes them from every row and not just this one.
                GridView3.Columns[6].Visible = false;
                GridView3.Columns[7].Visible = false;
            }

            // A grace column marked hidden also gets zero width, so it takes no space in the row.
            if (hdnHideGraceCol.Value == "1")
            {
                e.Row.Cells[22].Visible = false;
                e.Row.Cells[22].Width = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            }

            // A row whose cell 8 is empty ("&nbsp;") is drawn as a category heading. Its checkbox
            // and first cell are hidden, and cell 3 is replaced by the text of cell 25, which
            // discards the summary built above. The cell then spans the row in the colours named
            // by hdnGoalCatBackColor and hdnGoalCatColor, in 10-point bold.
            if (e.Row.Cells[8].Text == "&nbsp;")
            {
                chkItem = (System.Web.UI.WebControls.CheckBox)e.Row.FindControl("chkItem");
                chkItem.Visible = false;
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[3].Text = e.Row.Cells[25].Text;
                // The span covers all cells but three, so a row of 43 cells gives a span of 40,
                // which makes the heading stretch across the visible columns.
                e.Row.Cells[3].ColumnSpan = e.Row.Cells.Count - 3;
                e.Row.Cells[3].Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
                e.Row.Cells[3].Height = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel);
                e.Row.Cells[3].BackColor = System.Drawing.Color.FromName(hdnGoalCatBackColor.Value);
                e.Row.Cells[3].ForeColor = System.Drawing.Color.FromName(hdnGoalCatColor.Value);
                e.Row.Cells[3].Font.Size = new System.Web.UI.WebControls.FontUnit(10, System.Web.UI.WebControls.UnitType.Point);
                e.Row.Cells[3].Font.Bold = true;
                // The cells after the heading are hidden so that the widened cell 3 does not push
                // them past the row's end.
                e.Row.Cells[4].Visible = false;
                e.Row.Cells[5].Visible = false;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[7].Visible = false;
                e.Row.Cells[30].Visible = false;

            }
        }

    }
}
