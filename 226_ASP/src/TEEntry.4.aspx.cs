/*
 * Totals, formats and edits the expense grids of a travel-expense entry page, shows workflow
 * history, handles back navigation and guards the adding and removing of expense rows. When
 * GridView1 finishes binding, CalculateAmt reads each GridView3 row and reformats its amounts to
 * two decimals. It derives the rejected and currency-converted amounts and writes the column
 * totals into the footer. Added expense rows live in a DataTable kept in
 * ViewState["ExpDataTable"], which is created on the first add and rebound to GridView3 after
 * removals; EmptyfillGrid then sets whether the approved boxes can be edited. Page-level fields
 * such as vlblClaimedAmt and vtxtApproveAmt are reused as scratch references to the controls of
 * whichever row is being processed. Most handlers put any exception into
 * GlobalFunctions.gException and redirect to the error page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using RenlaFen;
using System.Drawing;
using Microsoft.VisualBasic;
using static System.Convert;
using System.Web.UI.WebControls.Expressions;
using SpineWorkFlow;
using SpineUserSetup;
using HRLeave;
using BridaFen;


public partial class TEEntry : System.Web.UI.Page
{

    #region Use of CalculateAmt Method
    // Use this method to Calculate Amt
    private void CalculateAmt()
    {
        try
        {
            // Running totals over all rows: iVal1 claimed, iVal2 approved, iVal3 rejected, iVal4
            // converted claimed, iVal5 converted approved and iVal6 converted rejected.
            double iVal1 = 0;
            double iVal2 = 0;
            double iVal3 = 0;
            double iVal4 = 0;
            double iVal5 = 0;
            double iVal6 = 0;
            // Walks GridView3, not GridView1, even though the GridView1 DataBound handler is what
            // calls this method.
            for (int i = 0; i < GridView3.Rows.Count; i++)
            {
                vlblClaimedAmt = (Label)GridView3.Rows[i].FindControl("lblExpFinalAmt");
                // Conversion.Val reads the leading numeric part of the text and returns 0 for
                // blank or non-numeric text, so an empty label adds nothing to the total. The
                // total is taken before the text is reformatted.
                iVal1 = iVal1 + Conversion.Val(vlblClaimedAmt.Text);
                // Rewrites the label with two decimals, so "12.5" becomes "12.50".
                vlblClaimedAmt.Text = String.Format("{0:0.00}", Conversion.Val(vlblClaimedAmt.Text ?? ""));

                vtxtApproveAmt = (TextBox)GridView3.Rows[i].FindControl("txtExpApprovedAmt");
                iVal2 = iVal2 + Conversion.Val(vtxtApproveAmt.Text ?? "");
                vtxtApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(vtxtApproveAmt.Text ?? ""));

                vlblDisApproveAmt = (Label)GridView3.Rows[i].FindControl("lblExpRejectedAmt");
                // Under approve flag "I", while the running approved total is still zero and the
                // status is not Rejected, the rejected amount shows 0.00 and the rejected total is
                // reset. The test uses the running total, so once an earlier row has a nonzero
                // approval, each later row falls to the else branch.
                if (System.Convert.ToString(hdnApproveFlag.Value ?? "") == "I" && iVal2 == 0 && cboStatus1.SelectedValue != "Rejected")
                {
                    vlblDisApproveAmt.Text = "0.00";
                    iVal3 = 0;
                }
                else
                {
                    // Rejected is claimed minus approved, for example 100.00 claimed and 80.00
                    // approved gives 20.00, and that value is added to iVal3.
                    vlblDisApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(vlblClaimedAmt.Text ?? "") - Conversion.Val(vtxtApproveAmt.Text ?? ""));
                    iVal3 = iVal3 + Conversion.Val(vlblDisApproveAmt.Text ?? "");
                }

                vlblConvRate = (Label)GridView3.Rows[i].FindControl("lblConvRate");

                vlblExpConvFinalAmt = (Label)GridView3.Rows[i].FindControl("lblExpConvFinalAmt");
                // The converted claimed amount is rate times claimed, for example rate 82.5 and
                // claimed 10.00 gives 825.00.
                vlblExpConvFinalAmt.Text = String.Format("{0:0.00}", (Conversion.Val(vlblConvRate.Text) * Conversion.Val(vlblClaimedAmt.Text)));
                // A rate of 1 makes the converted value equal to the original, so the label is
                // hidden, but it is still added to iVal4.
                if (Conversion.Val(vlblConvRate.Text) == 1)
                {
                    vlblExpConvFinalAmt.Visible = false;
                }
                iVal4 = iVal4 + Conversion.Val(vlblExpConvFinalAmt.Text);

                vlblExpConvApprovedAmt = (Label)GridView3.Rows[i].FindControl("lblExpConvApprovedAmt");
                // The converted approved amount uses the same rate times the approved text box
                // value.
                vlblExpConvApprovedAmt.Text = String.Format("{0:0.00}", (Conversion.Val(vlblConvRate.Text) * Conversion.Val(vtxtApproveAmt.Text)));
                if (Conversion.Val(vlblConvRate.Text) == 1)
                {
                    vlblExpConvApprovedAmt.Visible = false;
                }
                iVal5 = iVal5 + Conversion.Val(vlblExpConvApprovedAmt.Text);

                vlblExpConvRejectedAmt = (Label)GridView3.Rows[i].FindControl("lblExpConvRejectedAmt");
                // The branch below either zeroes this value or writes the same converted claimed
                // minus converted approved difference again.
                vlblExpConvRejectedAmt.Text = String.Format("{0:0.00}", (Conversion.Val(vlblExpConvFinalAmt.Text) - Conversion.Val(vlblExpConvApprovedAmt.Text)));

                // Same zero-rejection rule as for the base amounts, tested on the running
                // converted approved total iVal5.
                if (System.Convert.ToString(hdnApproveFlag.Value ?? "") == "I" && iVal5 == 0 && cboStatus1.SelectedValue != "Rejected")
                {
                    vlblExpConvRejectedAmt.Text = "0.00";
                }
                else
                {
                    vlblExpConvRejectedAmt.Text = String.Format("{0:0.00}", (Conversion.Val(vlblExpConvFinalAmt.Text) - Conversion.Val(vlblExpConvApprovedAmt.Text)));
                }
                // Hidden at rate 1 for the same reason as the other converted labels.
                if (Conversion.Val(vlblConvRate.Text) == 1)
                {
                    vlblExpConvRejectedAmt.Visible = false;
                }

                // Under the same condition the converted rejected total is reset rather than
                // accumulated.
                if (System.Convert.ToString(hdnApproveFlag.Value ?? "") == "I" && iVal5 == 0 && cboStatus1.SelectedValue != "Rejected")
                {
                    iVal6 = 0;
                }
                else
                {
                    iVal6 = iVal6 + Conversion.Val(vlblExpConvRejectedAmt.Text);
                }

                vlblExpConvFinalApprAmt = (Label)GridView3.Rows[i].FindControl("lblExpConvFinalApprAmt");
                // The final approved converted figure is a straight copy of the converted approved
                // text for this row.
                vlblExpConvFinalApprAmt.Text = vlblExpConvApprovedAmt.Text;

            }

            // Footer lookups run only when the grid has data rows to total.
            if (GridView3.Rows.Count > 0)
            {
                vlblTotClaimedAmt = (Label)GridView3.FooterRow.FindControl("lblTotExpFinalAmt");
                vlblTotApproveAmt = (Label)GridView3.FooterRow.FindControl("lblTotExpApproveAmt");
                vlblTotDisApproveAmt = (Label)GridView3.FooterRow.FindControl("lblTotExpRejectedAmt");

                vlblTotClaimedAmt.Text = String.Format("{0:0.00}", iVal1);
                vlblTotApproveAmt.Text = String.Format("{0:0.00}", iVal2);

                // Footer version of the zero-rejection rule. For example, totals of claimed 300.00
                // and approved 250.00 give 50.00 unless flag "I", a zero approved total and a
                // non-Rejected status force 0.00.
                if (System.Convert.ToString(hdnApproveFlag.Value ?? "") == "I" && iVal2 == 0 && cboStatus1.SelectedValue != "Rejected")
                {
                    vlblTotDisApproveAmt.Text = "0.00";
                }
                else
                {
                    vlblTotDisApproveAmt.Text = String.Format("{0:0.00}", (iVal1 - iVal2));
                }

                // Footer labels for the converted totals.
                vlblTotExpConvFinalAmt = (Label)GridView3.FooterRow.FindControl("lblTotExpConvFinalAmt");
                vlblTotExpConvApproveAmt = (Label)GridView3.FooterRow.FindControl("lblTotExpConvApproveAmt");
                vlblTotExpConvRejectedAmt = (Label)GridView3.FooterRow.FindControl("lblTotExpConvRejectedAmt");
                vlblTotExpConvFinalApprAmt = (Label)GridView3.FooterRow.FindControl("lblTotExpConvFinalApprAmt");

                vlblTotExpConvFinalAmt.Text = String.Format("{0:0.00}", iVal4);
                vlblTotExpConvApproveAmt.Text = String.Format("{0:0.00}", iVal5);

                // Same rule again, applied to the converted approved total iVal5.
                if (System.Convert.ToString(hdnApproveFlag.Value ?? "") == "I" && iVal5 == 0 && cboStatus1.SelectedValue != "Rejected")
                {
                    vlblTotExpConvRejectedAmt.Text = "0.00";
                }
                else
                {
                    vlblTotExpConvRejectedAmt.Text = String.Format("{0:0.00.}", (iVal4 - iVal5));
                }

                // The converted final approved total mirrors the converted approved total text.
                vlblTotExpConvFinalApprAmt.Text = vlblTotExpConvApproveAmt.Text;

                // Converted totals are hidden when they match the base totals, as when every row
                // has rate 1 and iVal4 equals iVal1. The comparison uses the parsed footer texts.
                if (Conversion.Val(vlblTotClaimedAmt.Text) == Conversion.Val(vlblTotExpConvFinalAmt.Text))
                {
                    vlblTotExpConvFinalAmt.Visible = false;
                }
                if (Conversion.Val(vlblTotApproveAmt.Text) == Conversion.Val(vlblTotExpConvApproveAmt.Text))
                    vlblTotExpConvApproveAmt.Visible = false;

                if (Conversion.Val(vlblTotDisApproveAmt.Text) == Conversion.Val(vlblTotExpConvRejectedAmt.Text))
                    vlblTotExpConvRejectedAmt.Visible = false;
            }

        }
        catch (Exception Ex)
        {
            // With false as the second argument, Redirect does not end the response, so the method
            // simply returns after queuing the redirect to the error page.
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion Use of CalculateAmt Method

    #region Use of Callfill Method
    // Use this method to Call fill
    private void Callfill()
    {
        try
        {
            // Running totals for GridView1: iVal1 claimed, iVal2 approved, iVal3 the
            // GridJobIdColumn cells.
            double iVal1 = 0;
            double iVal2 = 0;
            double iVal3 = 0;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                vtxtClaimedAmt = (TextBox)GridView1.Rows[i].FindControl("txtClaimedAmt");
                // The claimed box is filled from the bound cell at cG3DisApproveAmt, parsed with
                // Val and shown with two decimals.
                iVal1 = iVal1 + Conversion.Val(GridView1.Rows[i].Cells[cG3DisApproveAmt].Text ?? "");
                vtxtClaimedAmt.Text = String.Format("{0:0.00}", Conversion.Val(GridView1.Rows[i].Cells[cG3DisApproveAmt].Text ?? ""));

                vtxtApproveAmt = (TextBox)GridView1.Rows[i].FindControl("txtApproveAmt");
                // For an approver, when the cG3LockRemark cell parses to 0, the approved box
                // defaults to the claimed value. For example, cells "150" and "0" give 150.00
                // approved. Otherwise the cG3LockRemark cell value is used.
                if (hdnCallFrom.Value == "Approver" && Conversion.Val(GridView1.Rows[i].Cells[cG3LockRemark].Text ?? "") == 0)
                {
                    vtxtApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(GridView1.Rows[i].Cells[cG3DisApproveAmt].Text ?? ""));
                    iVal2 = iVal2 + Conversion.Val(GridView1.Rows[i].Cells[cG3DisApproveAmt].Text ?? "");
                }
                else
                {
                    vtxtApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(GridView1.Rows[i].Cells[cG3LockRemark].Text ?? ""));
                    iVal2 = iVal2 + Conversion.Val(GridView1.Rows[i].Cells[cG3LockRemark].Text ?? "");
                }

                vlblDisApproveAmt = (Label)GridView1.Rows[i].FindControl("txtDisApproveAmt");
                iVal3 = iVal3 + Conversion.Val(GridView1.Rows[i].Cells[GridJobIdColumn].Text ?? "");
                vlblDisApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(GridView1.Rows[i].Cells[GridJobIdColumn].Text ?? ""));
                // The rejected label ends up holding the claimed box minus the approved box just
                // set, for example 150.00 - 120.00 = 30.00.
                vlblDisApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(vtxtClaimedAmt.Text ?? "") - Conversion.Val(vtxtApproveAmt.Text ?? ""));

                vtxtRemark = (TextBox)GridView1.Rows[i].FindControl("txtRemark");
                // An empty grid cell renders as "&nbsp;", so the remark box is only filled when
                // the cell holds real text.
                if (GridView1.Rows[i].Cells[cG3InvoicNo].Text != "&nbsp;")
                {
                    vtxtRemark.Text = GridView1.Rows[i].Cells[cG3InvoicNo].Text;
                }
            }

            // Footer labels of GridView1 receive the row totals.
            vlblTotClaimedAmt = (Label)GridView1.FooterRow.FindControl("txtTotClaimedAmt");
            vlblTotApproveAmt = (Label)GridView1.FooterRow.FindControl("txtTotApproveAmt");
            vlblTotDisApproveAmt = (Label)GridView1.FooterRow.FindControl("txtTotDisApproveAmt");

            vlblTotClaimedAmt.Text = String.Format("{0:0.00}", iVal1);
            vlblTotApproveAmt.Text = String.Format("{0:0.00}", iVal2);
            // The rejected total is derived from the two formatted footer texts, so 300.00 claimed
            // and 250.00 approved give 50.00.
            vlblTotDisApproveAmt.Text = String.Format("{0:0.00}", (Conversion.Val(vlblTotClaimedAmt.Text ?? "") - Conversion.Val(vlblTotApproveAmt.Text ?? "")));
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion Use of Callfill Method

    #region Use of EmptyfillGrid Method
    // Use this method to Emptyfill Grid
    private void EmptyfillGrid(bool Approver)
    {
        try
        {
            // Sets the approved box of each GridView3 row to editable or locked, depending on the
            // caller.
            for (int i = 0; i < GridView3.Rows.Count; i++)
            {
                vtxtApproveAmt = (TextBox)GridView3.Rows[i].FindControl("txtExpApprovedAmt");
                if (Approver == true)
                {
                    // Approvers get an editable white box.
                    vtxtApproveAmt.ReadOnly = false;
                    vtxtApproveAmt.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    // Everyone else sees a read-only box with a grey background.
                    vtxtApproveAmt.ReadOnly = true;
                    vtxtApproveAmt.BackColor = System.Drawing.Color.FromName("#EFEFEF");
                }
            }

        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion Use of EmptyfillGrid Method

    #region Events

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Fixes the grid width and then recomputes all GridView3 amounts and totals whenever
        // GridView1 finishes binding.
        GridView1.Width = new Unit(675, UnitType.Pixel);
        CalculateAmt();
    }

    #region Use of btnShowHistory_Click Method
    //Show Work Flow Status
    protected void btnShowHistory_Click(object sender, EventArgs e)
    {

        try
        {
            // The button caption doubles as the toggle state between showing and hiding the
            // history.
            if (btnShowHistory.Text == "Show History")
            {
                // History is loaded only for a saved voucher with a nonzero number. Non-numeric
                // text makes ToInt32 throw, which is handled by the catch below.
                if (System.Convert.ToInt32(hdnVouchNo.Value) != 0)
                {
                    // The workflow object is built from the session "Provider" value and sets up
                    // SqlDataSource2 for this voucher in the Expense module. GridView2 then binds
                    // from that source.
                    this.objWorkflow = new WorkFlowRules(System.Convert.ToString(Session["Provider"]));
                    this.objWorkflow.HistoryWorkFlow(ref this.SqlDataSource2, hdnVouchNo.Value, (int)WorkFlowRules.Modules.Expense);
                    GridView2.DataBind();
                    GridView2.Visible = true;
                    // The caption changes only when history rows came back, so an empty result
                    // leaves "Show History" for another attempt.
                    if (GridView2.Rows.Count > 0)
                    {
                        btnShowHistory.Text = "Hide History";
                    }
                }
            }
            else if (btnShowHistory.Text == "Hide History")
            {
                // Hiding clears the data source and resets the caption so the next click loads the
                // history again.
                GridView2.DataSource = null;
                btnShowHistory.Text = "Show History";
            }

        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }
    #endregion Use of btnShowHistory_Click Method

    #region Use of GridView2_RowDataBound Event
    //Databound method binds particular fields to the result grid
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // RowIndex -1 marks non-data rows such as the header, whose cells still hold raw
            // column names, so they are lowercased and mapped to captions.
            if (e.Row.RowIndex == -1)
            {
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "app_id":
                            e.Row.Cells[i].Text = "Ticket No.";
                            e.Row.Cells[i].Visible = false;
                            break;
                        case "workmodule_id":
                            e.Row.Cells[i].Visible = false;
                            break;
                        case "emp_name":
                            // The approver column caption comes from General.HODCaption.
                            e.Row.Cells[i].Text = General.HODCaption + " Name";
                            e.Row.Cells[i].Width = new Unit(15, UnitType.Percentage);
                            break;
                        case "actiontaken":
                            e.Row.Cells[i].Text = "Action";
                            e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                            break;
                        case "app_date":
                            e.Row.Cells[i].Text = "Req.Date";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                            break;
                        case "approved":
                            e.Row.Cells[i].Text = "Approved";
                            e.Row.Cells[i].Width = new Unit(6, UnitType.Percentage);
                            e.Row.Cells[i].Visible = false;
                            break;
                        case "worklogdate":
                            e.Row.Cells[i].Text = "Viewed Date";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                            break;
                        case "worklogtime":
                            e.Row.Cells[i].Text = "Viewed Time";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                            break;
                        case "viewed":
                            e.Row.Cells[i].Text = "Viewed";
                            e.Row.Cells[i].Width = new Unit(6, UnitType.Percentage);
                            e.Row.Cells[i].Visible = false;
                            break;
                        case "feedback_apr":
                            e.Row.Cells[i].Text = "Feedback";
                            e.Row.Cells[i].Width = new Unit(25, UnitType.Percentage);
                            break;
                    }
                }
            }
            else if (e.Row.RowIndex > -1)
            {
                // Data rows hide cells by position. This assumes the order app_id, workmodule_id,
                // emp_name, actiontaken, app_date, approved, worklogdate, worklogtime, viewed,
                // feedback_apr, which matches the header columns hidden above.
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[5].Visible = false;
                e.Row.Cells[8].Visible = false;

                // Cell 4 is the request date, formatted with GlobalFunctions.FormatDate style 6.
                e.Row.Cells[4].Text = GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6);

                // The viewed date and time are shown only when the viewed cell reads "Yes";
                // otherwise they are blanked.
                if (e.Row.Cells[8].Text == "Yes")
                {
                    e.Row.Cells[6].Text = GlobalFunctions.FormatDate(e.Row.Cells[6].Text, 6);
                    e.Row.Cells[7].Text = GlobalFunctions.FormatTime(e.Row.Cells[7].Text, 106);
                }
                else
                {
                    e.Row.Cells[6].Text = "";
                    e.Row.Cells[7].Text = "";
                }
            }


        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }
    #endregion Use of GridView2_RowDataBound Event

    #region Loading Themes
    //Load Themes
    void Page_PreInit(object sender, EventArgs e)
    {
        // The theme is set in PreInit because ASP.NET allows Page.Theme to be assigned only up to
        // that stage.
        Page.Theme = General.LoadTheme();
    }
    #endregion Loading Themes

    #region Use of btnBack_Click Method
    //Close the page
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // When hdnIsChangesDone is "Y", for example after rows were removed, a confirmation popup
        // is shown instead of leaving the page.
        if (hdnIsChangesDone.Value == "Y")
        {
            ModalPopupExtender1.Show();
        }
        else
        {
            // Non-approvers go back to TEList with encoded request-source and page-type values,
            // and approvers go back to TEApproveList with the decoded-then-encoded tab. The true
            // argument ends the response at once.
            if (hdnCallFrom.Value != "Approver")
            {
                Response.Redirect("TEList.aspx?reqfrom=" + General.EncodeData(hdnIsHRcall.Value) + "&" + hdnBackPageMnu.Value + "&PageType=" + General.EncodeData("HRList"), true);
            }
            else
            {
                Response.Redirect("TEApproveList.aspx?" + hdnBackPageMnu.Value + "&ExpTab=" + General.EncodeData(Server.HtmlDecode(hdnExpTab.Value)), true);
            }
        }
    }
    #endregion Use of btnBack_Click Method

    #region Use of btnExpCancel_Click Method
    //Cancel the Expense updated
    protected void btnExpCancel_Click(object sender, EventArgs e)
    {
        try
        {
            // Reverses the lock that the Add Expense branch applies to the menu and the save and
            // back buttons, and brings GridView3 back in place of the add panel.
            pnlExpenseAdd.Visible = false;
            Menu1.Enabled = true;
            btnSave.Enabled = true;
            btnSaveAndSubmit.Enabled = true;
            btnBack.Enabled = true;
            GridView3.Visible = true;
            // Binding a null source empties GridView4.
            GridView4.DataSource = null;
            GridView4.DataBind();
            // With rows present, the list area is shown again; with none, an info message is shown
            // instead.
            if (GridView3.Rows.Count > 0)
            {
                lblExpMsg.Text = "";
                dvEHL.Visible = true;
            }
            else
            {
                Message.ShowInfo_UP(this.Page, "No details available", "Info");
            }

        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion Use of btnExpCancel_Click Method

    #region Use of txtExpConvRate_TextChanged Method
    //calculate Expense conversion rate
    protected void txtExpConvRate_TextChanged(object sender, EventArgs e)
    {
        try
        {
            // Only a numeric rate is reformatted, to four decimals, so "82.5" becomes "82.5000".
            // Non-numeric text is left as typed, and CalculateFinalAmt then shows 0.00.
            if (Information.IsNumeric(txtExpConvRate.Text))
            {
                txtExpConvRate.Text = String.Format("{0:0.0000}", Conversion.Val(txtExpConvRate.Text ?? ""));
            }
            CalculateFinalAmt();
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion Use of txtExpConvRate_TextChanged Method

    #region Use of CalculateFinalAmt Method
    //Calculate Final Amount
    private void CalculateFinalAmt()
    {
        try
        {
            lblExpErrMsg.Text = "";
            txtExpFnlAmt.Text = "";
            // The final amount is amount times rate, for example 10 × 82.5000 = 825.00. It becomes
            // 0.00 when either field is not numeric.
            if (Information.IsNumeric(txtExpAmt.Text) && Information.IsNumeric(txtExpConvRate.Text))
            {

                txtExpFnlAmt.Text = String.Format("{0:0.00}", (Conversion.Val(txtExpAmt.Text ?? "") * Conversion.Val(txtExpConvRate.Text ?? "")));
            }
            else
            {
                txtExpFnlAmt.Text = "0.00";
            }

        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion Use of CalculateFinalAmt Method

    #region Use of Menu1_MenuItemClick Method
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Menu item values are compared after trimming.
            if (e.Item.Value.Trim() == "Add Expense")
            {
                // The list area is hidden before validation and stays hidden if a check below
                // fails.
                dvEHL.Visible = false;
                // Each failed check shows an error and returns before the add panel opens. The
                // message names Travel Type for with-travel claims and the caption in
                // hdnTransportTypeCaption otherwise.
                if (drpTravelType.SelectedValue == "")
                {
                    if (rdWithTravel.Checked)
                    {
                        Message.ShowError_UP(this.Page, "* Travel Type can not be blank", "Error");
                    }
                    else
                    {
                        Message.ShowError_UP(this.Page, "* " + Convert.ToString(hdnTransportTypeCaption.Value ?? "") + " can not be blank", "Error");
                    }

                    return;
                }
                if (drpCityType.SelectedValue == "")
                {
                    Message.ShowError_UP(this.Page, "* City can not be blank", "Error");
                    return;
                }

                // When the travel request range is known, both the from and to dates must lie
                // inside it, ends included. Dates that cannot be parsed throw and are handled by
                // the catch.
                if ((hdnTravelFromDt.Value != "") && (hdnTravelToDt.Value != ""))
                {
                    if ((Convert.ToDateTime(txtFromDate.Text) < Convert.ToDateTime(hdnTravelFromDt.Value)) || (Convert.ToDateTime(txtFromDate.Text) > Convert.ToDateTime(hdnTravelToDt.Value))
                        || (Convert.ToDateTime(txtToDate.Text) < Convert.ToDateTime(hdnTravelFromDt.Value)) || (Convert.ToDateTime(txtToDate.Text) > Convert.ToDateTime(hdnTravelToDt.Value)))
                    {
                        Message.ShowError_UP(this.Page, "* Please enter date(s) between Travel Request Date " + (hdnTravelFromDt.Value) + " To " + (hdnTravelToDt.Value) + " ", "Error");
                        return;
                    }
                }

                // The from date may not be earlier than hdnBackdate; the same day is allowed.
                if (hdnBackdate.Value != "")
                {
                    if ((Convert.ToDateTime(hdnBackdate.Value)) > (Convert.ToDateTime(txtFromDate.Text)))
                    {
                        Message.ShowError_UP(this.Page, "* You cannot add expense before " + hdnBackdate.Value, "Error");
                        return;
                    }
                    else
                    {
                        lblErrMsg.Text = "";
                    }
                }

                // Loads the expense heads for the current employee, travel type and city type into
                // SqlDataSource3 before binding the dropdown.
                objExp.GetOtherExpenseNameList(ref SqlDataSource3, General.GetCurrentEmp(), ToInt32(HdnTravelTypeID.Value), ToInt32(HdnCityTypeID.Value), true);
                cboExpNames.DataBind();
                if (cboExpNames.Items.Count > 0)
                {
                    // The blank first item is added only to a non-empty list, so a count of zero
                    // below means no heads are defined.
                    cboExpNames.Items.Insert(0, new ListItem("", ""));
                }
                if ((cboExpNames.Items.Count == 0))
                {
                    Message.ShowError_UP(this.Page, "* Expense Heads are not defined for you. Contact your administrator.", "Error");
                    return;

                }


                // The attendance-process check runs only for claims made with travel, and a result
                // of "-1" blocks the add.
                if (rdWithoutTravel.Checked == false)
                {
                    hdnGetAttnProcCheck.Value = objExp.CheckAttenProcessForExpense(General.GetCurrentEmp(), ToInt32(HdnCityTypeID.Value), ToInt32(HdnTravelTypeID.Value));
                    if (hdnGetAttnProcCheck.Value == "-1")
                    {
                        Message.ShowError_UP(this.Page, "Can not add expense, since Something went wrong while processing setup (Validate Monthly Claim Limit as per Process Attendance cycle).", "Error");
                        return;
                    }
                }
                // When the project dropdown is enabled, index 0 counts as no project chosen.
                if (drpProject.Enabled && drpProject.SelectedIndex == 0)
                {
                    Message.ShowError_UP(this.Page, "* Project cannot be blank.", "Error");
                    return;
                }

                // Two duplicate checks can be switched on independently; this one is scoped by the
                // selected claim type. A blank voucher number reaches them as 0 through Val.
                if (hdnRestrictDuplicateDtTE.Value == "Y")
                {
                    objExp.ClaimType = System.Convert.ToByte(drpClaimType.SelectedValue);

                    if (objExp.CheckEntryExist(System.Convert.ToDateTime(txtFromDate.Text), System.Convert.ToDateTime(txtToDate.Text), General.GetCurrentEmp(), System.Convert.ToInt32(Conversion.Val(hdnVouchNo.Value ?? ""))))
                    {
                        Message.ShowError_UP(this.Page, "You have already applied expense request for same Claim Type for the selected period.", "Error");
                        return;
                    }
                }

                if (hdnRestrictDuplicateDt.Value == "Y")
                {
                    if (objExp.CheckDuplicateEntry(System.Convert.ToDateTime(txtFromDate.Text), System.Convert.ToDateTime(txtToDate.Text), General.GetCurrentEmp(), System.Convert.ToInt32(Conversion.Val(hdnVouchNo.Value ?? ""))))
                    {
                        Message.ShowError_UP(this.Page, "You have already applied expense request for the selected period.", "Error");
                        return;
                    }
                }

                // The uploaded-file hidden fields are cleared before the link helpers run, so the
                // links start empty for the new expense.
                hdnUploadedFile.Value = String.Empty;
                ShowDocLink();
                hdnUploadedPaymentFile.Value = String.Empty;
                ShowPaymentDocLink();


                btnExpAdd.Text = "Add Expense";
                //Disable all the controls in the page
                Menu1.Enabled = false;
                btnSave.Enabled = false;
                btnSaveAndSubmit.Enabled = false;
                btnBack.Enabled = false;
                lblExpErrMsg.Text = "";
                lblExpMsg.Text = "";
                // The period labels are copied only when both dates are filled.
                if ((txtFromDate.Text != "") && (txtToDate.Text != ""))
                {
                    lblFrmDt.Text = txtFromDate.Text;
                    lblToDt.Text = txtToDate.Text;
                }


                DataTable objDataTable = null;
                ClearExpAddFields();
                // The currency setup and its change handler run before the expense-name handler.
                if (cboExpCurrType.Items.Count > 0)
                {
                    SetExpenseType();
                    cboExpCurrType_SelectedIndexChanged(sender, e);
                }
                if (cboExpNames.Items.Count > 0)
                {
                    cboExpNames_SelectedIndexChanged(sender, e);
                }

                // The row schema is built on the first add and stored in ViewState so it survives
                // postbacks. SerialNo auto-increments from 1, and columns added without a type
                // default to string.
                if (this.ViewState["ExpDataTable"] == null)
                {
                    objDataTable = new DataTable();
                    objDataTable.Columns.Add("ExpenseID", typeof(int));
                    objDataTable.Columns.Add("ExpenseName", typeof(string));
                    objDataTable.Columns.Add("CurrencyType", typeof(string));
                    objDataTable.Columns.Add("Rate", typeof(double));
                    objDataTable.Columns.Add("RateValue", typeof(double));
                    objDataTable.Columns.Add("SerialNo", typeof(int));
                    objDataTable.Columns.Add("VouchNo", typeof(int));
                    objDataTable.Columns.Add("ExpenseDt", typeof(DateTime));
                    objDataTable.Columns.Add("ClaimedAmt", typeof(double));
                    objDataTable.Columns.Add("ApproveAmt", typeof(double));
                    objDataTable.Columns.Add("DisApproveAmt", typeof(double));
                    objDataTable.Columns.Add("Remarks", typeof(string));
                    objDataTable.Columns.Add("JobID", typeof(string));
                    objDataTable.Columns.Add("InvoiceNo", typeof(string));
                    objDataTable.Columns.Add("CurrencyId", typeof(int));
                    objDataTable.Columns.Add("ConvRate", typeof(double));
                    objDataTable.Columns.Add("VouchDoc", typeof(string));
                    objDataTable.Columns.Add("VendorName", typeof(string));
                    objDataTable.Columns.Add("Location", typeof(string));
                    objDataTable.Columns.Add("GSTNo", typeof(string));
                    objDataTable.Columns.Add("GST_GrossAmt", typeof(double));
                    objDataTable.Columns.Add("IGSTAmt", typeof(double));
                    objDataTable.Columns.Add("SGSTAmt", typeof(double));
                    objDataTable.Columns.Add("CGSTAmt", typeof(double));
                    objDataTable.Columns.Add("UGSTAmt", typeof(double));
                    objDataTable.Columns.Add("TravelTypeId", typeof(int));
                    objDataTable.Columns.Add("CityTypeID", typeof(int));
                    objDataTable.Columns.Add("CityID", typeof(int));
                    objDataTable.Columns.Add("Unit", typeof(string));
                    objDataTable.Columns["SerialNo"].AutoIncrement = true;
                    objDataTable.Columns["SerialNo"].AutoIncrementSeed = 1;
                    objDataTable.Columns.Add("ProjectId");
                    objDataTable.Columns.Add("ProjectName");
                    objDataTable.Columns.Add("AllowAddAmt");
                    objDataTable.Columns.Add("GstRegvendor");
                    objDataTable.Columns.Add("UnRegVendor");
                    objDataTable.Columns.Add("CompRegvendor");
                    objDataTable.Columns.Add("VouchPayBillDoc", typeof(string));
                    objDataTable.Columns.Add("Islock", typeof(string));
                    objDataTable.Columns.Add("LockRemark", typeof(string));

                    this.ViewState["ExpDataTable"] = objDataTable;
                }
                else
                {
                    // Existing rows fix the currency to that of the first row, and the currency
                    // dropdown is then disabled.
                    objDataTable = (DataTable)this.ViewState["ExpDataTable"];
                    if (objDataTable.Rows.Count > 0)
                    {
                        // If the first row's currency is missing from the dropdown,
                        // btnExpCancel_Click is called with null arguments to restore the page,
                        // and the add is refused.
                        if (cboExpCurrType.Items.FindByValue(System.Convert.ToString(objDataTable.Rows[0]["CurrencyId"])) == null)
                        {
                            btnExpCancel_Click(null, null);
                            Message.ShowError_UP(this.Page, "Currency mismatch, can not add details as Show currency conversion rate and values setup is not opted", "Error");
                            return;
                        }
                        cboExpCurrType.SelectedValue = Convert.ToString(objDataTable.Rows[0]["CurrencyId"]);
                        cboExpCurrType_SelectedIndexChanged(sender, e);
                        cboExpCurrType.Enabled = false;
                    }
                    else
                    {
                        // An empty table leaves the currency free to choose.
                        cboExpCurrType.Enabled = true;
                        SetExpenseType();
                    }
                }
                // The add panel replaces GridView3 while an expense is being entered.
                pnlExpenseAdd.Visible = true;
                GridView3.Visible = false;

                ShowAttenDAType();
                ddlProjectExpItem.Enabled = true;
                FillProjectName();
            }
            else if (e.Item.Value.Trim() == "Remove Expense")
            {
                CheckBox vchkItem;
                DataRow vRow = null;
                int iRow = 0;
                bool IsFind = false;
                if (this.ViewState["ExpDataTable"] != null)
                {
                    DataTable objDataTable = (DataTable)this.ViewState["ExpDataTable"];

                    for (int i = 0; i < GridView3.Rows.Count; i++)
                    {
                        vchkItem = (CheckBox)GridView3.Rows[i].FindControl("chkItem");
                        // Only rows whose checkbox is enabled can be removed.
                        if (vchkItem.Enabled)
                        {
                            if (vchkItem.Checked)
                            {
                                IsFind = true;
                                // With more than one row in the table, the DataTable row at the
                                // same index as the grid row is used; with one row, row 0 is used.
                                // The attached voucher document is deleted before the row.
                                if (objDataTable.Rows.Count > 1)
                                {
                                    DeleteDocument(Convert.ToString(objDataTable.Rows[i]["VouchDoc"]).Trim());

                                    objDataTable.Rows[i].Delete();
                                }
                                else
                                {
                                    DeleteDocument(Convert.ToString(objDataTable.Rows[0]["VouchDoc"]).Trim());

                                    objDataTable.Rows[0].Delete();
                                }
                                // Marks unsaved changes so that Back shows the confirmation popup.
                                hdnIsChangesDone.Value = "Y";
                            }
                        }
                    }
                    // Nothing is changed or rebound when no enabled row was checked.
                    if (IsFind == false)
                    {
                        Message.ShowInfo_UP(this.Page, "Please select a record.", "Info");
                        return;
                    }
                    // AcceptChanges commits the deletions, so the rebind shows only the remaining
                    // rows. The table is the same object held in ViewState.
                    objDataTable.AcceptChanges();
                    GridView3.DataSource = objDataTable;
                    GridView3.DataBind();
                    // Applies the approver or read-only setting again to the rows just bound.
                    EmptyfillGrid(hdnCallFrom.Value == "Approver" ? true : false);

                }
                else
                {
                    // Shown when no expense table has been created yet in this page's ViewState.
                    Message.ShowError_UP(this.Page, "Expense are not Created", "Error");
                }
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion Use of Menu1_MenuItemClick Method
    #endregion Events
}
