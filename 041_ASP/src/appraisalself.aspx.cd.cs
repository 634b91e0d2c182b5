/*
 * Sets up the rows of an appraisal goals grid according to who is viewing, taken from the hidden
 * field hdnAppraisalFor ("self", "head" or "hr"). For each data row, GridView2_RowDataBound builds
 * the earlier comments from the hidden cells 3 to 8 into a literal, and decides whether the row's
 * text box can be edited. Rows with an empty lblAMAppId become category heading rows. The
 * DataBound handlers of both grids call BindControls and show a message when the grid has no rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
public partial class AppraisalSelf : System.Web.UI.Page
{

    /// <summary>
    /// Cells 3 to 8 hold the raw comment text: cell 3 is the self comment and cells 4 to 8 are HOD1
    /// to HOD5. They are hidden on every row but are still read here to fill the literal and the
    /// text box.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {  //header Row
            //reset the column widths
            e.Row.Cells[1].Visible = false;
            // Cells 1 and 3 to 8 are hidden in the header, so column 2 takes the full header
            // width.
            e.Row.Cells[2].Width = new Unit(100, UnitType.Percentage);
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[8].Visible = false;
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {  //Data
            Label lblStrcGName, lblStrcGDesc, lblAMAppId;
            Label lblCatName, lblForHODOnly, lblAvlbHODlist;
            TextBox txtSelfDesc;
            Literal ltlComment;
            CheckBox myCheckBox = ((CheckBox)e.Row.FindControl("chkItem"));
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[8].Visible = false;

            e.Row.Cells[0].VerticalAlign = VerticalAlign.Top;

            lblAMAppId = (Label)e.Row.FindControl("lblAMAppId");
            lblStrcGName = (Label)e.Row.FindControl("lblGoalDef");
            lblStrcGDesc = (Label)e.Row.FindControl("lblGoalDesc");
            lblCatName = (Label)e.Row.FindControl("lblCatName");
            lblForHODOnly = (Label)e.Row.FindControl("lblForHODOnly");
            lblAvlbHODlist = (Label)e.Row.FindControl("lblAvlbHODlist");
            ltlComment = (Literal)e.Row.FindControl("ltlComment");

            lblStrcGName.Font.Size = new FontUnit(8, UnitType.Point);
            lblStrcGName.Font.Bold = true;

            lblStrcGDesc.Font.Size = new FontUnit(8, UnitType.Point);

            // A flag of "1" marks a goal that is commented at HOD level only. lblAvlbHODlist holds
            // the comma-separated HOD stages that apply to it.
            if (lblForHODOnly.Text == "1")///checks whether this for only hod level
            {
                string stChkHODList = lblAvlbHODlist.Text;
                char[] splitter = { ',' };
                string[] strHODAvlb = stChkHODList.Split(splitter);
                if (strHODAvlb.Length > 0)
                {
                    StringBuilder strBHODComment = new StringBuilder();
                    // The loop walks the stages in list order and stops at the first stage that
                    // fails the check. Any stage after that one is not shown, even if it would
                    // pass.
                    for (int i = 1; i <= strHODAvlb.Length; i++)
                    {
                        // For "hr", a stage is shown while it is at most hdnMaxwStage. For any
                        // other viewer, it must be strictly below the employee's own stage. For
                        // example, hr with a max stage of 3 and a list of "1,2,4" shows HOD1 and
                        // HOD2 and then breaks on 4. A head at stage 3 with a list of "1,2,3"
                        // shows HOD1 and HOD2 and stops at 3.
                        if (hdnAppraisalFor.Value == "hr" ? Convert.ToInt32(strHODAvlb[i - 1]) <= Convert.ToInt32(hdnMaxwStage.Value) : Convert.ToInt32(strHODAvlb[i - 1]) < Convert.ToInt32(hdnEmpWStage.Value))
                        {
                            if (Convert.ToInt32(strHODAvlb[i - 1]) == 1)
                            {
                                strBHODComment.Append("<span Style='color: " + hdnHODColor.Value + "'><Strong>HOD1 : </Strong>");
                                // The cell text is decoded, trimmed and re-encoded before it is
                                // placed inside the span markup. An empty comment shows as "N.A".
                                // The same pattern repeats for HOD2 to HOD5, using cells 5 to 8.
                                strBHODComment.Append(Server.HtmlDecode(e.Row.Cells[4].Text).Trim() == "" ? "N.A" : Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[4].Text).Trim()));
                                strBHODComment.Append("</span></br>");
                            }
                            else if (Convert.ToInt32(strHODAvlb[i - 1]) == 2)
                            {
                                strBHODComment.Append("<span Style='color: " + hdnHODColor.Value + "'><Strong>HOD2 : </Strong>");
                                strBHODComment.Append(Server.HtmlDecode(e.Row.Cells[5].Text).Trim() == "" ? "N.A" : Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[5].Text).Trim()));
                                strBHODComment.Append("</span></br>");
                            }
                            else if (Convert.ToInt32(strHODAvlb[i - 1]) == 3)
                            {
                                strBHODComment.Append("<span Style='color: " + hdnHODColor.Value + "'><Strong>HOD3 : </Strong>");
                                strBHODComment.Append(Server.HtmlDecode(e.Row.Cells[6].Text).Trim() == "" ? "N.A" : Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[6].Text).Trim()));
                                strBHODComment.Append("</span></br>");
                            }
                            else if (Convert.ToInt32(strHODAvlb[i - 1]) == 4)
                            {
                                strBHODComment.Append("<span Style='color: " + hdnHODColor.Value + "'><Strong>HOD4 : </Strong>");
                                strBHODComment.Append(Server.HtmlDecode(e.Row.Cells[7].Text).Trim() == "" ? "N.A" : Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[7].Text).Trim()));
                                strBHODComment.Append("</span></br>");
                            }
                            else if (Convert.ToInt32(strHODAvlb[i - 1]) == 5)
                            {
                                strBHODComment.Append("<span Style='color: " + hdnHODColor.Value + "'><Strong>HOD5 : </Strong>");
                                strBHODComment.Append(Server.HtmlDecode(e.Row.Cells[8].Text).Trim() == "" ? "N.A" : Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[8].Text).Trim()));
                                strBHODComment.Append("</span></br>");
                            }
                        }
                        else //breaks if wStage condition fails
                        {
                            break;
                        }
                    }
                    // The literal is only set when the goal is HOD-only. Otherwise it is handled
                    // by the branch below.
                    ltlComment.Text = strBHODComment.ToString() + "</br>";
                }

            }
            else
            {
                // Head and hr viewers see the employee's self comment read-only in the literal.
                // The self viewer gets it in the editable text box instead.
                if (hdnAppraisalFor.Value != "self")
                    ltlComment.Text = "<span Style='color:" + hdnSelfColor.Value + "'><Strong>Self : </Strong>" + (Server.HtmlDecode(e.Row.Cells[3].Text).Trim() == "" ? "N.A" : Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[3].Text).Trim())) + "</span></br></br>";
            }

            txtSelfDesc = (TextBox)e.Row.FindControl("txtSelfdesc");

            // Each row's script handlers get that row's own client IDs. selectchk receives the row
            // checkbox's ID when the text changes.
            txtSelfDesc.Attributes.Add("onkeyup", "keyPressSql('" + txtSelfDesc.ClientID + "')");
            txtSelfDesc.Attributes.Add("onchange", "selectchk('" + myCheckBox.ClientID + "')");

            ///initial color setting
            txtSelfDesc.ReadOnly = true;
            // The box starts read-only and grey. The branches below only unlock it for the
            // matching viewer and goal type.
            txtSelfDesc.BackColor = System.Drawing.Color.LightGray;

            if (hdnAppraisalFor.Value == "self")
            {
                if (lblForHODOnly.Text == "0") ///self comment show only for non hod  
                {
                    txtSelfDesc.Text = Server.HtmlDecode(e.Row.Cells[3].Text).Trim();
                    txtSelfDesc.ReadOnly = false;
                    txtSelfDesc.BackColor = System.Drawing.Color.White;
                }
                // Once submitted at HOD stage, the self viewer's box is locked again, even on
                // goals it could edit before.
                if (hdnSubmitHODFlag.Value == "1")///submitted at HOD stage
                {
                    txtSelfDesc.ReadOnly = true;
                    txtSelfDesc.BackColor = System.Drawing.Color.LightGray;
                }
            }

            // A head can edit only HOD-only goals whose stage list contains its own stage. The box
            // is filled from the cell that matches that stage, for example stage 2 uses cell 5.
            if (hdnAppraisalFor.Value == "head")
            {
                if (lblForHODOnly.Text == "1")
                {
                    if (lblAvlbHODlist.Text.Contains(hdnEmpWStage.Value))
                    {
                        if (Convert.ToInt32(hdnEmpWStage.Value) == 1) //hod1
                        {
                            txtSelfDesc.Text = e.Row.Cells[4].Text;
                        }
                        else if (Convert.ToInt32(hdnEmpWStage.Value) == 2)//hod2
                        {
                            txtSelfDesc.Text = e.Row.Cells[5].Text;
                        }
                        else if (Convert.ToInt32(hdnEmpWStage.Value) == 3)//hod3
                        {
                            txtSelfDesc.Text = e.Row.Cells[6].Text;
                        }
                        else if (Convert.ToInt32(hdnEmpWStage.Value) == 4)//hod4
                        {
                            txtSelfDesc.Text = e.Row.Cells[7].Text;
                        }
                        else if (Convert.ToInt32(hdnEmpWStage.Value) == 5)//hod5
                        {
                            txtSelfDesc.Text = e.Row.Cells[8].Text;
                        }

                        txtSelfDesc.ReadOnly = false;
                        txtSelfDesc.BackColor = System.Drawing.Color.White;
                    }
                }
                // After an HR submission, the head's box is locked regardless of the checks above.
                if (hdnSubmitHRFlag.Value == "1")
                {
                    txtSelfDesc.ReadOnly = true;
                    txtSelfDesc.BackColor = System.Drawing.Color.LightGray;
                }
            }
            // This decodes and trims whatever text was placed in the box above, so the box and its
            // tooltip show plain characters.
            txtSelfDesc.Text = Server.HtmlDecode(txtSelfDesc.Text).Trim();
            txtSelfDesc.ToolTip = txtSelfDesc.Text;
            // An empty lblAMAppId marks a category row rather than a goal row. Cell 0 and the text
            // box are removed, and cell 1 is styled as a heading from the colours held in hidden
            // fields.
            if (lblAMAppId.Text == "")
            {
                e.Row.Cells[0].Visible = false;
                txtSelfDesc.Visible = false;

                // This widens cell 1 over the columns still showing. With nine cells, for
                // instance, it spans 9 - 7 = 2 columns, covering the hidden cell 2.
                e.Row.Cells[1].ColumnSpan = e.Row.Cells.Count - 7;
                e.Row.Cells[1].Height = new Unit(18, UnitType.Pixel);
                e.Row.Cells[1].BackColor = System.Drawing.Color.FromName(hdnGoalCatBackColor.Value);
                e.Row.Cells[1].ForeColor = System.Drawing.Color.FromName(hdnGoalCatColor.Value);
                e.Row.Cells[1].Font.Size = new FontUnit(10, UnitType.Point);
                e.Row.Cells[1].Font.Bold = true;
                e.Row.Cells[2].Visible = false;
            }
            else
                e.Row.Cells[1].Visible = false;


        }

    }

    /// <summary>
    /// Runs after GridView2 finishes binding. BindControls is called before the row count is
    /// checked for the empty message.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        BindControls();
        if (GridView2.Rows.Count == 0)
        {
            lblGrid2Msg.Text = "No records found.";
        }
        else
        {
            lblGrid2Msg.Text = "";
        }
    }

    /// <summary>
    /// Runs FillGrid once GridView3's new page index has taken effect.
    /// </summary>
    protected void GridView3_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Same pattern as GridView2_DataBound, but for GridView3 and its own message label.
    /// </summary>
    protected void GridView3_DataBound(object sender, EventArgs e)
    {
        BindControls();
        if (GridView3.Rows.Count == 0)
        {
            lblGrid3Msg.Text = "No records found.";
        }
        else
        {
            lblGrid3Msg.Text = "";
        }
    }
}
