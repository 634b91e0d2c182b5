/*
 * Formats each row of the appraisal goal grid while it is data-bound, shaping what the self, head
 * or HR reviewer of one employee sees and may edit. The mode string in hdnAppraisalFor ("self",
 * "head" or "hr"), together with flag hidden fields and the settings object objUserSetUp, decides
 * which score and comment boxes are enabled and which earlier reviews are folded into the goal
 * cell as HTML. Rows carry their data in cells addressed by position: cell 20 is labelled maximum
 * score, 22 grace score, 23 weightage, and cell 21 is compared with 0 and 1 to decide who may
 * edit. Header rows rename and hide columns. Data rows fill text boxes and configure three range
 * validators, and data rows with an empty cell 8 are redrawn as full-width category headings.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Data.SqlClient;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Bibliography;
using Microsoft.VisualBasic;
using Font = System.Drawing.Font;
using System.Data.OleDb;
using Microsoft.VisualBasic.CompilerServices;
using System.Web.Services;
public partial class AppraisalSelf : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{

    /// <summary>
    /// Runs once per grid row during binding. The RowIndex test separates rows that are not data
    /// rows, such as the header, which report -1, from data rows numbered 0 and up. Every cell is
    /// addressed by a fixed index, so adding or reordering a bound column in the markup shifts all
    /// the numbers used below, and each of them would have to be changed to match.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        TextBox txt = default(TextBox);
        RangeValidator RngVal = default(RangeValidator);
        RangeValidator RngHeadVal = default(RangeValidator);
        RangeValidator RngHRVal = default(RangeValidator);
        int i = 0;
        string strName;
        strName = "0";
        int r = 0;

        // For the header row, getTotalScore is called first, before any header cell is renamed or
        // hidden.
        if (e.Row.RowIndex == -1)
        {
            getTotalScore();

            // Each header cell holds its bound column's name. The text is lowercased before the
            // switch, so a case label only matches when it is written entirely in lowercase. Names
            // not listed keep their cell visible and unchanged.
            for (int j = 0; j < e.Row.Cells.Count; j++)
            {
                switch (e.Row.Cells[j].Text.ToLower())
                {
                    case "goal def":
                        {
                            // Hidden header columns still exist in every data row. Their values
                            // are read below by cell index, and hiding a cell does not remove its
                            // text from the server-side row.
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "Evaluation Parameter":
                        {
                            break;
                        }
                    case "goalbaseval":
                        {
                            // Gives cell 20 the same caption that the data rows use when they show
                            // its value inside the goal block.
                            e.Row.Cells[j].Text = "Max. Score";
                            break;
                        }

                    case "goalgraceval":
                        {
                            // Renamed here but hidden again after the loop, because its value is
                            // shown inside the goal block rather than in its own column.
                            e.Row.Cells[j].Text = "Grace Score";

                            break;
                        }
                    case "appid":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "emp_code":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "goaldef":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "goaldesc":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "goalid":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "recordtype":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "selfdesc":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "headdesc":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "hrdesc":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "selfvalue":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "headvalue":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "hrvalue":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "headdesc1":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "headdesc2":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "headdesc3":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "headdesc4":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "headdesc5":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "headvalue1":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "headvalue2":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "headvalue3":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "headvalue4":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "headvalue5":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }

                    // The hidden level and list columns feed the per-level HOD history and the
                    // edit checks on data rows through cells 29 to 42.
                    case "forhodonly":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }

                    case "compwtgvalue":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "catprintorder":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }

                    case "avlbhodlist":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "goalprintorder":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "measureval":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                    case "measurefreq":
                        {
                            e.Row.Cells[j].Visible = false;
                            break;
                        }
                }

                // These widths are set on the GridView column definitions, not on this header row,
                // so they apply to every row rendered afterwards.
                GridView1.Columns[0].ItemStyle.Width = new Unit(2d, UnitType.Percentage);
                GridView1.Columns[3].ItemStyle.Width = new Unit(50d, UnitType.Percentage);
                GridView1.Columns[4].ItemStyle.Width = new Unit(35d, UnitType.Percentage);
                GridView1.Columns[5].ItemStyle.Width = new Unit(10d, UnitType.Percentage);
                GridView1.Columns[6].ItemStyle.Width = new Unit(10d, UnitType.Percentage);
                GridView1.Columns[7].ItemStyle.Width = new Unit(10d, UnitType.Percentage);
                // When hdnHideGraceCol is "1", the grace column header is hidden. Data rows apply
                // the same switch so that header and body stay aligned.
                if (hdnHideGraceCol.Value == "1")
                {
                    e.Row.Cells[22].Visible = false;
                }
            }

            // Column 5 is shown only in self mode. The data rows repeat this same test so their
            // cells line up with the header.
            if (hdnAppraisalFor.Value != "self")
            {
                e.Row.Cells[5].Visible = false;
            }
            else
            {
                e.Row.Cells[5].Visible = true;
            }
            // These header cells are hidden by index, whatever their names, because the loop above
            // only covers names it recognises.
            e.Row.Cells[20].Visible = false;
            e.Row.Cells[22].Visible = false;
            e.Row.Cells[24].Visible = false;
            e.Row.Cells[25].Visible = false;
            e.Row.Cells[28].Visible = false;

            e.Row.Cells[27].Visible = false;
            // Hides the header cells of each level's comment and rating pair, up to EmpWStage.
            // Level r uses cells 31+2r and 32+2r, so EmpWStage = 3 hides cells 33 to 38. Values
            // above 5 hide nothing more, and 0 or less skips the loop entirely.
            if (EmpWStage > 0)
            {
                for (r = 1; r <= EmpWStage; r++)
                {
                    if (r == 1)
                    {
                        e.Row.Cells[33].Visible = false;
                        e.Row.Cells[34].Visible = false;
                    }
                    else if (r == 2)
                    {
                        e.Row.Cells[35].Visible = false;
                        e.Row.Cells[36].Visible = false;
                    }
                    else if (r == 3)
                    {
                        e.Row.Cells[37].Visible = false;
                        e.Row.Cells[38].Visible = false;
                    }
                    else if (r == 4)
                    {
                        e.Row.Cells[39].Visible = false;
                        e.Row.Cells[40].Visible = false;
                    }
                    else if (r == 5)
                    {
                        e.Row.Cells[41].Visible = false;
                        e.Row.Cells[42].Visible = false;
                    }
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // The client id of the row checkbox is passed to the onchange scripts below. The
            // hdnGoalId value feeds the View Details link.
            CheckBox chk = (CheckBox)e.Row.FindControl("chkItem");

            HiddenField hdnGoalId = (HiddenField)e.Row.FindControl("hdnGoalId");
            HiddenField hdnTargetTransNo = (HiddenField)e.Row.FindControl("hdnTargetTransNo");

            // Cells 24 to 29 are hidden in every data row. Cells 25 and 29 are still read later,
            // for category headings and for edit rights.
            e.Row.Cells[24].Visible = false;
            e.Row.Cells[25].Visible = false;
            e.Row.Cells[26].Visible = false;
            e.Row.Cells[27].Visible = false;
            e.Row.Cells[28].Visible = false;
            e.Row.Cells[29].Visible = false;

            e.Row.Cells[0].VerticalAlign = VerticalAlign.Top;
            // Splits the lEmployee label on the separator set returned by getSplitChar. Name[1] is
            // read near the end of this method, so the label must contain at least one separator,
            // or that read throws IndexOutOfRangeException.
            string[] splt1 = SpineCommon.GlobalFunctions.getSplitChar();
            string[] Name = lEmployee.Text.Split(splt1, StringSplitOptions.None);

            e.Row.Cells[2].Visible = false;

            // Cuts the decoded goal text at the first "~~" when that marker appears after position
            // 0. With no marker, or a marker at the very start, the whole decoded text is kept.
            // For example, "Sales target~~Q1" becomes "Sales target". The cell now holds decoded
            // text and stays hidden; it is only read back into dispData.
            e.Row.Cells[2].Text = Server.HtmlDecode(e.Row.Cells[2].Text).Substring(0, Server.HtmlDecode(e.Row.Cells[2].Text).IndexOf("~~") > 0 ? Server.HtmlDecode(e.Row.Cells[2].Text).IndexOf("~~") : Server.HtmlDecode(e.Row.Cells[2].Text).Length);

            if (hdnAppraisalFor.Value == "self")
            {
                // Builds the goal block. It holds the goal name in bold and a View Details link
                // that passes the encoded goal id to the client function OpenGoalAchieveList. A
                // shaded line follows with weightage (cell 23), maximum score (cell 20) and,
                // unless HideGraceScoreInAppraisal is 1, grace score (cell 22). Last comes the
                // cell 3 text, unless it is the "&nbsp;" that GridView renders for empty values.
                // Conversion.Val reads a leading number and returns 0 for text that is not
                // numeric, so "12.5" is shown as "12.50".
                dispData = "<b><span style='padding-top:10px;font-size:8pt;display: inline-block;'>" + Server.HtmlDecode(e.Row.Cells[2].Text) + "</span></b>&nbsp;<a style='cursor:pointer' onclick=OpenGoalAchieveList('" + General.EncodeData(hdnGoalId.Value) + "')><span style=' ; color:#003366' >(View Details)</span></a><br/><br/><div style='background-color:#F5F5F5'><span>Weightage :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[23].Text + " ")) + " % </b><span>&nbsp; &nbsp; Max. Score :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[20].Text)) + "  </b>" + (objUserSetUp.HideGraceScoreInAppraisal == 1 ? "" : "<span>&nbsp; &nbsp; Grace Score :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[22].Text)) + "</b>") + "</div>" + (e.Row.Cells[3].Text != "&nbsp;" ? "<br><span style='padding-top:10px;font-size:8pt;display: inline-block;'>" + Server.HtmlDecode(e.Row.Cells[3].Text) + "</span>" : "");
                e.Row.Cells[3].Text = dispData;
            }

            e.Row.Cells[20].Visible = false;
            // Maximum and grace score cells are hidden only after dispData has copied their
            // values. They are read again below for the validator bounds.
            e.Row.Cells[22].Visible = false;

            // The running-total box is in the header row. Its client id, a mode code and the row
            // checkbox id are all baked into the onchange call to calculateAmt.
            TextBox txtSelfValtotal = (TextBox)GridView1.HeaderRow.FindControl("txtSelfValtotal");

            txt = (TextBox)e.Row.FindControl("txtSelfVal");

            txt.Attributes.Add("onchange", "calculateAmt('1',this,'" + txtSelfValtotal.ClientID + "','3','" + chk.ClientID + "')");

            if (hdnScoreWithoutDesi.Value == "1")
            {
                // When hdnScoreWithoutDesi is "1", scores are shown as whole numbers, so 7.25
                // becomes "7". Otherwise they get two decimals, so 7.25 stays "7.25". The same
                // flag picks the validator type further down.
                txt.Text = string.Format("{0:0}", Conversion.Val(e.Row.Cells[11].Text ?? ""));
            }
            else
            {
                txt.Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[11].Text ?? ""));
            }

            // The self score is editable only in self mode while cell 21 is 0. The two checks
            // after this one can only disable the box, so all three conditions must hold for it to
            // stay enabled.
            if (hdnAppraisalFor.Value == "self" && Conversion.Val(e.Row.Cells[21].Text ?? "") == 0)
            {
                txt.Enabled = true;
            }
            else
            {
                txt.Enabled = false;
            }

            if (hdnSubmitHODFlag.Value == "1")
            {
                txt.Enabled = false;
            }

            // A goal with zero weightage and zero maximum score is locked for every mode. The
            // space appended to cell 23 does not change the number that Val reads.
            if (Conversion.Val(e.Row.Cells[23].Text + " ") == 0 && Conversion.Val(e.Row.Cells[20].Text) == 0)
            {
                txt.Enabled = false;
            }

            if (hdnAppraisalFor.Value != "self")
            {
                e.Row.Cells[5].Visible = false;
            }
            else
            {
                e.Row.Cells[5].Visible = true;
            }

            if (hdnAppraisalFor.Value == "head")
            {
                // Shows the same goal block as self mode, followed by the employee's self comment
                // and self rating. The comment comes from cell 10, decoded and then re-encoded so
                // it displays as plain text, or "N.A" when the cell is the empty marker. The
                // rating is the value just formatted into txtSelfVal.
                dispData = "<b><span style='padding-top:10px;font-size:8pt;display: inline-block;'>" + Server.HtmlDecode(e.Row.Cells[2].Text) + "</span></b>&nbsp;<a style='cursor:pointer' onclick=OpenGoalAchieveList('" + General.EncodeData(hdnGoalId.Value) + "')><span style=' color:#003366' >(View Details)</span></a><br/><br/><div style='background-color:#F5F5F5'><span>Weightage :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[23].Text ?? "")) + " % </b><span>&nbsp; &nbsp; Max. Score :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[20].Text)) + "  </b>" + (objUserSetUp.HideGraceScoreInAppraisal == 1 ? "" : "<span>&nbsp; &nbsp; Grace Score :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[22].Text)) + "</b>") + "</div>" + (e.Row.Cells[3].Text != "&nbsp;" ? "<br><span style='padding-top:10px;font-size:8pt;display: inline-block;'>" + Server.HtmlDecode(e.Row.Cells[3].Text) + "</span>" : "") + "<br><br><span Style='color:" + hdnSelfColor.Value + "'><Strong>Self : </Strong>" + (e.Row.Cells[10].Text != "&nbsp;" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[10].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnSelfColor.Value + "; '> Self Rating : <b>" + txt.Text + "</b></span>";

                // Earlier reviewer levels are appended only when ShowHodComment is 1. The r !=
                // EmpWStage test leaves out the level equal to EmpWStage, so with EmpWStage = 3
                // only levels 1 and 2 are added. Each level r shows its comment from cell 31+2r
                // and its rating from cell 32+2r, labelled with hdnLevel r, or "HODr" when that
                // field is empty.
                if (objUserSetUp.ShowHodComment == 1)
                {
                    if (EmpWStage > 0)
                    {
                        for (r = 1; r <= EmpWStage; r++)
                        {
                            if (r == 1 && r != EmpWStage)
                            {
                                // "N.A" appears when the decoded comment trims to nothing. Ratings
                                // here always print with two decimals, whatever
                                // hdnScoreWithoutDesi says.
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (string.Equals(hdnLevel1.Value, "") ? "HOD1" : hdnLevel1.Value) + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[33].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[33].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (string.Equals(hdnLevel1.Value, "") ? "HOD1" : hdnLevel1.Value) + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[34].Text)) + "</b></span>";
                            }
                            else if (r == 2 && r != EmpWStage)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (string.Equals(hdnLevel2.Value, "") ? "HOD2" : hdnLevel2.Value) + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[35].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[35].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (string.Equals(hdnLevel2.Value, "") ? "HOD2" : hdnLevel2.Value) + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[36].Text)) + "</b></span>";
                            }
                            else if (r == 3 && r != EmpWStage)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (string.Equals(hdnLevel3.Value, "") ? "HOD3" : hdnLevel3.Value) + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[37].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[37].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (string.Equals(hdnLevel3.Value, "") ? "HOD3" : hdnLevel3.Value) + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[38].Text)) + "</b></span>";
                            }
                            else if (r == 4 && r != EmpWStage)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (string.Equals(hdnLevel4.Value, "") ? "HOD4" : hdnLevel4.Value) + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[39].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[39].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (string.Equals(hdnLevel4.Value, "") ? "HOD4" : hdnLevel4.Value) + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[40].Text)) + "</b></span>";
                            }
                            else if (r == 5 && r != EmpWStage)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (string.Equals(hdnLevel5.Value, "") ? "HOD5" : hdnLevel5.Value) + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[41].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[41].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (string.Equals(hdnLevel5.Value, "") ? "HOD5" : hdnLevel5.Value) + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[42].Text)) + "</b></span>";
                            }
                        }
                    }
                }

                e.Row.Cells[3].Text = dispData;
            }

            if (hdnAppraisalFor.Value == "hr")
            {
                // HR sees the same block as the head view. Its level loop has no r != EmpWStage
                // test, so every level from 1 to EmpWStage is included, up to level 5.
                dispData = "<b><span style='padding-top:10px;font-size:8pt;display: inline-block;'>" + Server.HtmlDecode(e.Row.Cells[2].Text) + "</span></b>&nbsp;<a style='cursor:pointer' onclick=OpenGoalAchieveList('" + General.EncodeData(hdnGoalId.Value) + "')><span style=' ; color:#003366' >(View Details)</span></a><br/><br/><div style='background-color:#F5F5F5'><span>Weightage :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[23].Text ?? "")) + " % </b><span>&nbsp; &nbsp; Max. Score :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[20].Text)) + "  </b>" + (objUserSetUp.HideGraceScoreInAppraisal == 1 ? "" : "<span>&nbsp; &nbsp; Grace Score :</span> <b style='color:" + hdnWMGColor.Value + "'>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[22].Text)) + "</b>") + "</div>" + (e.Row.Cells[3].Text != "&nbsp;" ? "<br><span style='padding-top:10px;font-size:8pt;display: inline-block;'>" + Server.HtmlDecode(e.Row.Cells[3].Text) + "</span>" : "") + "<br><br><span Style='color:" + hdnSelfColor.Value + "'><Strong>Self : </Strong>" + (e.Row.Cells[10].Text != "&nbsp;" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[10].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnSelfColor.Value + "; '> Self Rating : <b>" + txt.Text + "</b></span>";

                if (objUserSetUp.ShowHodComment == 1)
                {
                    if (EmpWStage > 0)
                    {
                        for (r = 1; r <= EmpWStage; r++)
                        {
                            if (r == 1)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (string.Equals(hdnLevel1.Value, "") ? "HOD1" : hdnLevel1.Value) + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[33].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[33].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (string.Equals(hdnLevel1.Value, "") ? "HOD1" : hdnLevel1.Value) + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[34].Text)) + "</b></span>";
                            }
                            else if (r == 2)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (string.Equals(hdnLevel2.Value, "") ? "HOD2" : hdnLevel2.Value) + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[35].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[35].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (string.Equals(hdnLevel2.Value, "") ? "HOD2" : hdnLevel2.Value) + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[36].Text)) + "</b></span>";
                            }
                            else if (r == 3)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (string.Equals(hdnLevel3.Value, "") ? "HOD3" : hdnLevel3.Value) + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[37].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[37].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (string.Equals(hdnLevel3.Value, "") ? "HOD3" : hdnLevel3.Value) + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[38].Text)) + "</b></span>";
                            }
                            else if (r == 4)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (string.Equals(hdnLevel4.Value, "") ? "HOD4" : hdnLevel4.Value) + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[39].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[39].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (string.Equals(hdnLevel4.Value, "") ? "HOD4" : hdnLevel4.Value) + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[40].Text)) + "</b></span>";
                            }
                            else if (r == 5)
                            {
                                dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>" + (string.Equals(hdnLevel5.Value, "") ? "HOD5" : hdnLevel5.Value) + " : </Strong>" + (Server.HtmlDecode(e.Row.Cells[41].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[41].Text).Trim()) : "N.A") + "</span><br><span Style='color:" + hdnHODColor.Value + "; '> " + (string.Equals(hdnLevel5.Value, "") ? "HOD5" : hdnLevel5.Value) + " Rating : <b>" + string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[42].Text)) + "</b></span>";
                            }
                        }
                    }
                }

                else
                {
                    // When ShowHodComment is not 1, HR still gets a single HOD comment line, taken
                    // from cell 12, instead of the per-level history.
                    dispData = dispData + "<br><br><span Style='color: " + hdnHODColor.Value + "'><Strong>HOD : </Strong>" + (Server.HtmlDecode(e.Row.Cells[12].Text).Trim() != "" ? Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[12].Text).Trim()) : "N.A") + "</span>";
                }
                e.Row.Cells[3].Text = dispData;
            }

            // Data-row counterpart of the header loop. The level cells were needed only as text
            // for dispData and are hidden here using the same index pairs.
            if (EmpWStage > 0)
            {
                for (r = 1; r <= EmpWStage; r++)
                {
                    if (r == 1)
                    {
                        e.Row.Cells[33].Visible = false;
                        e.Row.Cells[34].Visible = false;
                    }
                    else if (r == 2)
                    {
                        e.Row.Cells[35].Visible = false;
                        e.Row.Cells[36].Visible = false;
                    }
                    else if (r == 3)
                    {
                        e.Row.Cells[37].Visible = false;
                        e.Row.Cells[38].Visible = false;
                    }
                    else if (r == 4)
                    {
                        e.Row.Cells[39].Visible = false;
                        e.Row.Cells[40].Visible = false;
                    }
                    else if (r == 5)
                    {
                        e.Row.Cells[41].Visible = false;
                        e.Row.Cells[42].Visible = false;
                    }
                }
            }

            // Cells 31 and 32 are hidden in every data row whatever EmpWStage is.
            e.Row.Cells[31].Visible = false;
            e.Row.Cells[32].Visible = false;

            // From here on, txt refers to the comment box. The variable is reused for each box in
            // turn, so every block below acts on the control that was found last.
            txt = (TextBox)e.Row.FindControl("txtSelfDesc");
            // The comment box gets client handlers for keyup (keyPressSql) and change (selectchk,
            // passed the row checkbox id).
            txt.Attributes.Add("onkeyup", "keyPressSql('" + txt.ClientID + "')");
            txt.Attributes.Add("onchange", "selectchk('" + chk.ClientID + "')");
            // Box height follows the length of the cell 3 text, which in self, head and hr modes
            // now includes dispData's HTML markup. A length of 700 gives 700/70 = 10 rows. Lengths
            // from 61 to 139 give 0 or 1 row, and 60 or fewer give 5 rows.
            txt.Rows = e.Row.Cells[3].Text.Length > 60 ? Convert.ToInt32(e.Row.Cells[3].Text.Length / 70) : 5;
            if ((txt != null))
            {
                // In self mode, the comment box follows the self score rules. It is editable while
                // cell 21 is 0 and the HOD submission flag is not "1", and it is prefilled with
                // the saved self comment from cell 10.
                if (hdnAppraisalFor.Value == "self")
                {
                    if (Conversion.Val(e.Row.Cells[21].Text ?? "") == 0)
                    {
                        txt.Enabled = true;
                    }
                    else
                    {
                        txt.Enabled = false;
                    }

                    if (hdnSubmitHODFlag.Value == "1")
                    {
                        txt.Enabled = false;
                    }

                    if (!string.Equals((Server.HtmlDecode(e.Row.Cells[10].Text).Trim()), ""))
                    {
                        txt.Text = Server.HtmlDecode(e.Row.Cells[10].Text).Trim();
                        txt.ToolTip = Server.HtmlDecode(e.Row.Cells[10].Text).Trim();
                    }
                }
                else if (hdnAppraisalFor.Value == "head")
                {
                    // A head can edit only when cell 21 is 1 and the decoded cell 29 text contains
                    // the value of hdnEmpWStage as a substring. When cell 21 is anything else,
                    // this step leaves Enabled unchanged.
                    if (Conversion.Val(e.Row.Cells[21].Text ?? "") == 1)
                    {
                        if (Server.HtmlDecode(e.Row.Cells[29].Text).Trim().Contains(hdnEmpWStage.Value))
                        {
                            txt.Enabled = true;
                        }
                        else
                        {
                            txt.Enabled = false;
                        }
                    }

                    // A raised HR submission flag locks the head's comment box. When present, the
                    // head comment from cell 12 then prefills it.
                    if (hdnSubmitHRFlag.Value == "1")
                    {
                        txt.Enabled = false;
                    }

                    if (!string.Equals((Server.HtmlDecode(e.Row.Cells[12].Text).Trim()), ""))
                    {
                        txt.Text = Server.HtmlDecode(e.Row.Cells[12].Text).Trim();
                        txt.ToolTip = Server.HtmlDecode(e.Row.Cells[12].Text).Trim();
                    }
                }
                else if (hdnAppraisalFor.Value == "hr")
                {
                    // HR can edit while hdnCompletedByHRFlag is "0", and the box shows the HR
                    // comment from cell 14.
                    if (hdnCompletedByHRFlag.Value == "0")
                    {
                        txt.Enabled = true;
                    }
                    else
                    {
                        txt.Enabled = false;
                    }

                    if (!string.Equals((Server.HtmlDecode(e.Row.Cells[14].Text).Trim()), ""))
                    {
                        txt.Text = Server.HtmlDecode(e.Row.Cells[14].Text).Trim();
                        txt.ToolTip = Server.HtmlDecode(e.Row.Cells[14].Text).Trim();
                    }
                }
            }
            // Runs after the mode blocks so that it overrides them: once cell 21 is 1, HR can no
            // longer edit the comment box.
            if (Conversion.Val(e.Row.Cells[21].Text ?? "") == 1)
            {
                if (hdnAppraisalFor.Value == "hr")
                {
                    txt.Enabled = false;
                }
            }

            // head part

            TextBox txtHeadValTot = (TextBox)GridView1.HeaderRow.FindControl("txtHeadValTotal");


            // Head score box, prefilled from cell 13 and wired to the header total
            // txtHeadValTotal. Its onchange passes '3', the same code the self box uses, while the
            // HR box passes '4'.
            txt = (TextBox)e.Row.FindControl("txtHeadVal");

            txt.Attributes.Add("onchange", "calculateAmt('1',this,'" + txtHeadValTot.ClientID + "','3','" + chk.ClientID + "')");

            if (hdnScoreWithoutDesi.Value == "1")
            {
                txt.Text = string.Format("{0:0}", Conversion.Val(e.Row.Cells[13].Text ?? ""));
            }
            else
            {
                txt.Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[13].Text ?? ""));
            }

            // In head mode with cell 21 = 1 and a non-empty cell 29, the box is enabled if the
            // current stage appears in cell 29. Otherwise it shows the previous level's rating
            // read-only. Stage i reads cell 30+2i, so stage 3 shows level 2's rating from cell 36.
            // Stage 1, or any stage above 5, keeps the cell 13 value.
            if (hdnAppraisalFor.Value == "head" && Conversion.Val(e.Row.Cells[21].Text ?? "") == 1)
            {
                if (!string.Equals(e.Row.Cells[29].Text, "&nbsp;"))
                {
                    if (e.Row.Cells[29].Text.Contains(hdnEmpWStage.Value))
                    {
                        txt.Enabled = true;
                    }
                    else
                    {
                        // Convert.ToInt32 throws a FormatException if hdnEmpWStage does not hold
                        // an integer.
                        i = Convert.ToInt32(hdnEmpWStage.Value);
                        if (i == 2)
                        {
                            txt.Text = e.Row.Cells[34].Text;
                        }
                        else if (i == 3)
                        {
                            txt.Text = e.Row.Cells[36].Text;
                        }
                        else if (i == 4)
                        {
                            txt.Text = e.Row.Cells[38].Text;
                        }
                        else if (i == 5)
                        {
                            txt.Text = e.Row.Cells[40].Text;
                        }

                        // The copied cell text is raw, so it is reformatted with the same
                        // whole-number or two-decimal rule as the other scores.
                        if (hdnScoreWithoutDesi.Value == "1")
                        {
                            txt.Text = string.Format("{0:0}", Conversion.Val(txt.Text ?? ""));
                        }
                        else
                        {
                            txt.Text = string.Format("{0:0.00}", Conversion.Val(txt.Text ?? ""));
                        }

                        txt.Enabled = false;
                    }
                }
            }

            // These locks come after the enable above and can only turn the box off.
            if (hdnSubmitHRFlag.Value == "1")
            {
                txt.Enabled = false;
            }

            if (Conversion.Val(e.Row.Cells[23].Text + " ") == 0 && Conversion.Val(e.Row.Cells[20].Text) == 0)
            {
                txt.Enabled = false;
            }


            // HR part

            TextBox txthrvaltotal = (TextBox)GridView1.HeaderRow.FindControl("txtHRValTotal");

            // HR score box, prefilled from cell 15 and tied to txtHRValTotal through calculateAmt
            // with code '4'.
            txt = (TextBox)e.Row.FindControl("txtHRVal");

            txt.Attributes.Add("onchange", "calculateAmt('1',this,'" + txthrvaltotal.ClientID + "','4','" + chk.ClientID + "')");

            if (hdnScoreWithoutDesi.Value == "1")
            {
                txt.Text = string.Format("{0:0}", Conversion.Val(e.Row.Cells[15].Text ?? ""));
            }
            else
            {
                txt.Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[15].Text ?? ""));
            }

            // Editable only in hr mode, before HR completion is flagged.
            if (hdnAppraisalFor.Value == "hr" && hdnCompletedByHRFlag.Value == "0")
            {
                txt.Enabled = true;
            }
            else
            {
                txt.Enabled = false;
            }

            // When cell 21 is 1, the HR box is overwritten with the head score from cell 13
            // instead of the HR value from cell 15, and it is locked.
            if (Conversion.Val(e.Row.Cells[21].Text ?? "") == 1)
            {
                if (hdnScoreWithoutDesi.Value == "1")
                {
                    txt.Text = string.Format("{0:0}", Conversion.Val(e.Row.Cells[13].Text ?? ""));
                }
                else
                {
                    txt.Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[13].Text ?? ""));
                }
                txt.Enabled = false;
            }

            if (Conversion.Val(e.Row.Cells[21].Text ?? "") == 1)
            {
                if (hdnAppraisalFor.Value == "hr")
                {
                    txt.Enabled = false;
                }
            }

            if (Conversion.Val(e.Row.Cells[23].Text + " ") == 0 && Conversion.Val(e.Row.Cells[20].Text) == 0)
            {
                txt.Enabled = false;
            }

            // All three RangeValidators (self, head and HR) are configured the same way from the
            // same cells. The data type follows hdnScoreWithoutDesi: Integer rejects decimals,
            // Double accepts them.
            RngVal = (RangeValidator)e.Row.FindControl("ValidateVal");

            if (hdnScoreWithoutDesi.Value == "1")
            {
                RngVal.Type = ValidationDataType.Integer;
            }
            else
            {
                RngVal.Type = ValidationDataType.Double;
            }

            // The upper bound is maximum plus grace score, so 10 + 2 gives "12". When both are 0,
            // the bound becomes 99999999, which leaves it practically open.
            if (Conversion.Val(e.Row.Cells[20].Text ?? "") + Conversion.Val(e.Row.Cells[22].Text ?? "") == 0)
            {
                RngVal.MaximumValue = "99999999";
            }
            else
            {
                RngVal.MaximumValue = Convert.ToString(Conversion.Val(e.Row.Cells[20].Text ?? "") + Conversion.Val(e.Row.Cells[22].Text ?? ""));
            }

            // Rating option "N" mirrors the bound below zero, so a maximum of 12 allows values
            // from -12 to 12. Any other option uses 0 as the minimum. Convert.ToDecimal parses the
            // string just written, including "99999999".
            if (string.Equals(hdnRatingOption.Value, "N"))
            {
                RngVal.MinimumValue = (Convert.ToDecimal(RngVal.MaximumValue) * Convert.ToInt32(-1)).ToString();
            }
            else
            {
                RngVal.MinimumValue = "0";
            }

            // Option "P" words the message with 1 as the lower figure, independent of
            // MinimumValue. The other options quote both bounds as set.
            if (string.Equals(hdnRatingOption.Value, "P"))
            {
                RngVal.ErrorMessage = "Range value should be in between 1 to " + RngVal.MaximumValue;
            }
            else
            {
                RngVal.ErrorMessage = "Range value should be in between " + RngVal.MinimumValue + " to " + RngVal.MaximumValue;
            }

            // The decimal note matches the Integer type chosen above when scores are whole
            // numbers.
            if (string.Equals(hdnScoreWithoutDesi.Value, "1"))
            {
                RngVal.ErrorMessage = RngVal.ErrorMessage + ".\nDecimal value is not allowed.";
            }

            // The tooltip repeats the error message, so the allowed range can be seen before an
            // invalid value is entered.
            RngVal.ToolTip = RngVal.ErrorMessage;

            // Same rules as ValidateVal, applied to the head score box.
            RngHeadVal = (RangeValidator)e.Row.FindControl("ValidateHeadVal");
            if (hdnScoreWithoutDesi.Value == "1")
            {
                RngHeadVal.Type = ValidationDataType.Integer;
            }
            else
            {
                RngHeadVal.Type = ValidationDataType.Double;
            }

            if (Conversion.Val(e.Row.Cells[20].Text ?? "") + Conversion.Val(e.Row.Cells[22].Text ?? "") == 0)
            {
                RngHeadVal.MaximumValue = "99999999";
            }
            else
            {
                RngHeadVal.MaximumValue = Convert.ToString(Conversion.Val(e.Row.Cells[20].Text ?? "") + Conversion.Val(e.Row.Cells[22].Text ?? ""));
            }

            if (string.Equals(hdnRatingOption.Value, "N"))
            {
                RngHeadVal.MinimumValue = (Convert.ToDecimal(RngHeadVal.MaximumValue) * Convert.ToInt32(-1)).ToString();
            }
            else
            {
                RngHeadVal.MinimumValue = "0";
            }

            if (string.Equals(hdnRatingOption.Value, "P"))
            {
                RngHeadVal.ErrorMessage = "Range value should be in between 1 to " + RngHeadVal.MaximumValue;
            }
            else
            {
                RngHeadVal.ErrorMessage = "Range value should be in between " + RngHeadVal.MinimumValue + " to " + RngHeadVal.MaximumValue;
            }

            if (string.Equals(hdnScoreWithoutDesi.Value, "1"))
            {
                RngHeadVal.ErrorMessage = RngHeadVal.ErrorMessage + ".\nDecimal value is not allowed.";
            }

            RngHeadVal.ToolTip = RngHeadVal.ErrorMessage;

            // Same rules again, applied to the HR score box.
            RngHRVal = (RangeValidator)e.Row.FindControl("ValidateHRVal");
            if (hdnScoreWithoutDesi.Value == "1")
            {
                RngHRVal.Type = ValidationDataType.Integer;
            }
            else
            {
                RngHRVal.Type = ValidationDataType.Double;
            }

            if (Conversion.Val(e.Row.Cells[20].Text ?? "") + Conversion.Val(e.Row.Cells[22].Text ?? "") == 0)
            {
                RngHRVal.MaximumValue = "99999999";
            }
            else
            {
                RngHRVal.MaximumValue = Convert.ToString(Conversion.Val(e.Row.Cells[20].Text ?? "") + Conversion.Val(e.Row.Cells[22].Text ?? ""));
            }

            if (string.Equals(hdnRatingOption.Value, "N"))
            {
                RngHRVal.MinimumValue = (Convert.ToDecimal(RngHRVal.MaximumValue) * Convert.ToInt32(-1)).ToString();
            }
            else
            {
                RngHRVal.MinimumValue = "0";
            }

            if (string.Equals(hdnRatingOption.Value, "P"))
            {
                RngHRVal.ErrorMessage = "Range value should be in between 1 to " + RngHRVal.MaximumValue;
            }
            else
            {
                RngHRVal.ErrorMessage = "Range value should be in between " + RngHRVal.MinimumValue + " to " + RngHRVal.MaximumValue;
            }

            if (string.Equals(hdnScoreWithoutDesi.Value, "1"))
            {
                RngHRVal.ErrorMessage = RngHRVal.ErrorMessage + ".\nDecimal value is not allowed.";
            }

            RngHRVal.ToolTip = RngHRVal.ErrorMessage;

            // Cell 9 receives the second part of the employee label split earlier. It is then
            // hidden along with other data cells whose values have already been copied into boxes
            // or into dispData.
            e.Row.Cells[9].Text = Name[1];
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

            // Hiding GridView columns 6 and 7 changes the column definitions, so in self mode it
            // affects the whole grid, not just this row.
            if (hdnAppraisalFor.Value == "self")
            {
                GridView1.Columns[6].Visible = false;
                GridView1.Columns[7].Visible = false;
            }

            // Setting the width to zero as well as hiding the cell keeps the grace cell from
            // taking any space in this row.
            if (hdnHideGraceCol.Value == "1")
            {
                e.Row.Cells[22].Visible = false;
                e.Row.Cells[22].Width = new Unit(0d, UnitType.Pixel);
            }

            // Rows whose cell 8 holds only the empty marker are treated as category headings. The
            // checkbox and the first cell are removed, and cell 3 replaces the goal block with the
            // decoded cell 25 text.
            if (string.Equals(e.Row.Cells[8].Text, "&nbsp;"))
            {
                chk = (CheckBox)e.Row.FindControl("chkItem");
                chk.Visible = false;
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[3].Text = Server.HtmlDecode(e.Row.Cells[25].Text);
                // The heading spans Cells.Count - 3 columns, so a row of 43 cells gives a span of
                // 40. Cells 4 to 7 and 30 are hidden below so the row still lines up.
                e.Row.Cells[3].ColumnSpan = e.Row.Cells.Count - 3;
                e.Row.Cells[3].Width = new Unit(100d, UnitType.Percentage);
                e.Row.Cells[3].Height = new Unit(18d, UnitType.Pixel);
                // Colours come from the names held in hdnGoalCatBackColor and hdnGoalCatColor
                // through Color.FromName. The heading text is then set bold at 10 points.
                e.Row.Cells[3].BackColor = System.Drawing.Color.FromName(hdnGoalCatBackColor.Value);
                e.Row.Cells[3].ForeColor = System.Drawing.Color.FromName(hdnGoalCatColor.Value);
                e.Row.Cells[3].Font.Size = new FontUnit(10d, UnitType.Point);
                e.Row.Cells[3].Font.Bold = true;
                e.Row.Cells[4].Visible = false;
                e.Row.Cells[5].Visible = false;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[7].Visible = false;
                e.Row.Cells[30].Visible = false;
            }
        }
    }
}
