/*
 * Drives parts of a leave-approval page. It fills a question-sheet popup, binds the employee's
 * swipe records and past applications into grids, and fills in leave-type descriptions, a virtual
 * leave balance and which balance rows are shown. The page field obj holds an employee leave
 * application. FillPastApplicationHostory replaces it with the application for HdnTransNo and uses
 * its employee name, and FillSwipeDetails reads its leave dates, so the order of those two calls
 * decides which dates the swipe grid shows. Hidden fields carry the employee code, transaction
 * number and dates between postbacks. Most methods record and clear every exception through
 * ProjectData, so a failure just stops the method and leaves its controls as they were.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineCommon;
using System.Text;
using SpineAttendance;
using HRLeave;
using System.Data;
using HRUserSetup;

public partial class ApproveLeave : System.Web.UI.Page
{

    /// <summary>
    /// Handles the question-sheet links. It fills QList1's sheet id, application id and employee
    /// code from one of two sources, chosen by which link was clicked or by the hdnCallFrm marker.
    /// It then copies those values into QList1's own hidden fields, loads the question list and
    /// opens the modal popup. A sender that is not a LinkButton makes the cast throw, and the catch
    /// below swallows it, so no popup appears.
    /// </summary>
    protected void lnkQAS_Click(object sender, System.EventArgs e)
    {
        try
        {
            LinkButton l_btn = (LinkButton)(sender);
            // These lookups search inside the QList1 control and can return null when the control
            // has no child with that id; the later null checks depend on that.
            HiddenField l_hdnQsheetId = (HiddenField)(QList1.FindControl("hdnQsheetId"));
            HiddenField l_hdnEmpCode = (HiddenField)(QList1.FindControl("hdnEmpCode"));
            HiddenField l_hdnAppId = (HiddenField)(QList1.FindControl("hdnApp_id"));
            HiddenField l_hdnUniId = (HiddenField)(QList1.FindControl("hdnUniId"));
            if ((Information.IsNothing(l_btn) == false))
            {

                // Ordinal, case-sensitive comparison: only a button whose ID is exactly
                // "LinkButton1" takes this branch.
                if (string.Compare(l_btn.ID, "LinkButton1", false) == 0)
                {
                    // Concatenating with "" turns a null value into an empty string, and
                    // Conversion.Val returns the leading number or 0, so "12abc" gives 12 and an
                    // empty field gives 0, which becomes the string "0".
                    QList1.SheetId = Conversions.ToString(Conversion.Val(string.Concat(hdnQsheetId.Value, "")));
                    QList1.App_id = Convert.ToInt32(Conversion.Val(string.Concat(HdnTransNo.Value, "")));
                    // Each click gets a fresh identifier: the GUID's 36-character text form, with
                    // its four hyphens removed, leaves 32 hex characters.
                    System.Guid l_GUID = System.Guid.NewGuid();
                    QList1.UniId = l_GUID.ToString().Replace("-", "");
                    // The same id is kept in the page's hdnGUID and in QList1's hdnUniId, so both
                    // sides hold the value across the next postback.
                    hdnGUID.Value = QList1.UniId;
                    if ((Information.IsNothing(l_hdnUniId) == false)) l_hdnUniId.Value = Convert.ToString(QList1.UniId);
                    QList1.IsReadOnly = true;
                    // Val returns a double, so it is rounded before the cast; "105" becomes 105.
                    QList1.EmpCode = (int)Math.Round(Conversion.Val(string.Concat(HdnEmpCode.Value, "")));
                } //--End If
                else if (string.Compare(hdnCallFrm.Value, "lnkQAS", false) == 0)
                {
                    // In this branch the values come from hidden fields on the master page rather
                    // than from this page.
                    HiddenField hdnSheetId = (HiddenField)(Master.FindControl("hdnQASSheet_Id"));
                    HiddenField hdn_QASEmp_code = (HiddenField)(Master.FindControl("hdnQASEmp_code"));
                    HiddenField hdnEmpAnsAppID = (HiddenField)(Master.FindControl("hdnQASEmpAnsApp_id"));
                    if (!(Information.IsNothing(hdnSheetId) & Information.IsNothing(hdn_QASEmp_code) & Information.IsNothing(hdnEmpAnsAppID)))
                    {
                        QList1.SheetId = Convert.ToString(Conversion.Val(string.Concat(hdnSheetId.Value, "")));
                        QList1.EmpCode = Convert.ToInt32(Conversion.Val(string.Concat(hdn_QASEmp_code.Value, "")));
                        QList1.App_id = Convert.ToInt32(Conversion.Val(string.Concat(hdnEmpAnsAppID.Value, "")));
                        QList1.IsReadOnly = true;
                    } //--End If
                } //--End Else
                // Writing the resolved values back into QList1's own hidden fields lets them
                // travel with the control's markup on the next postback.
                if (!(Information.IsNothing(l_hdnQsheetId) & Information.IsNothing(l_hdnEmpCode) & Information.IsNothing(l_hdnAppId)))
                {
                    l_hdnQsheetId.Value = QList1.SheetId;
                    l_hdnEmpCode.Value = Convert.ToString(QList1.EmpCode);
                    l_hdnAppId.Value = Convert.ToString(QList1.App_id);
                }//--End If
                // The list is loaded only after SheetId, App_id, EmpCode and IsReadOnly are set,
                // because LoadQuestionList runs with whatever values the properties hold at this
                // point.
                QList1.LoadQuestionList();
                LinkButton1_ModalPopupExtender.Show();
            }//--End If
        }//--End try
        catch (Exception exc)
        {
            ProjectData.SetProjectError(exc);
            Exception ex = exc;
            ProjectData.ClearProjectError();
        }//--End Catch
    }//--End Sub

    /// <summary>
    /// Fills the swipe grid for the employee in HdnEmpCode over the date range of the leave
    /// application in obj. If HdnEmpCode is empty or not a number, Convert.ToInt32 throws, the
    /// catch swallows it and GridView2 is not rebound.
    /// </summary>
    private void FillSwipeDetails()
    {
        DailyAttendance l_dailyAtt;
        try
        {
            if (Information.IsNothing(obj.LeaveFromDate) == false & Information.IsNothing(obj.LeaveToDate) == false)
            {
                // Appending "" to the session value gives an empty provider string when the
                // session entry is missing.
                l_dailyAtt = new DailyAttendance(Convert.ToString(Session["Provider"] + ""));
                // DailyInOutReport takes the data source by reference, so the result is assigned
                // back to SqlDataSource2 in case the call replaced it before the grid binds.
                SqlDataSource l_dataSource = SqlDataSource2;
                l_dailyAtt.DailyInOutReport(ref l_dataSource, Convert.ToInt32(HdnEmpCode.Value), obj.LeaveFromDate, obj.LeaveToDate, false, false);
                SqlDataSource2 = l_dataSource;
                GridView2.DataBind();
            }//--End If
        }//--End Try
        catch (Exception exc)
        {
            ProjectData.SetProjectError(exc);
            Exception ex = exc;
            ProjectData.ClearProjectError();
        }//--End Catch
    }//--End Sub

    /// <summary>
    /// Runs after GridView2 binds. With no swipe rows, the caption is hidden and the totals panel
    /// gets the class "none"; with rows, only the caption is made visible again.
    /// </summary>
    protected void GridView2_DataBound(object sender, System.EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            lblSwipeDisp.Visible = false;
            pnlShowTotalHrsDAType.Attributes.Add("class", "none");
        }
        else
        {
            lblSwipeDisp.Visible = true;
        }


    }//--End Sub

    /// <summary>
    /// Renames or hides swipe-grid header cells by their lower-cased column names, and formats the
    /// date and time cells of each data row by position.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        int I = 0;


        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (I = 0; I <= e.Row.Cells.Count - 1; I++)
            {
                string l_HeadeText = e.Row.Cells[I].Text.ToLower();
                switch (l_HeadeText)
                {
                    // The employee code, name and emp_t_code headers are hidden here. Data rows
                    // hide cells 0 to 2 by position, which matches these headers only while those
                    // three columns come first in the query.
                    case "emp_code":
                        {
                            e.Row.Cells[I].Visible = false;
                            break;
                        }

                    case "emp_name":
                        {
                            e.Row.Cells[I].Visible = false;
                            break;
                        }

                    case "emp_t_code":
                        {
                            e.Row.Cells[I].Visible = false;
                            break;
                        }

                    case "ip":
                        {
                            e.Row.Cells[I].Text = "IP Address";
                            break;
                        }

                    case "machine":
                        {
                            e.Row.Cells[I].Text = "Machine Name";
                            break;
                        }

                    case "dt":
                        {
                            e.Row.Cells[I].Text = "Entry Date";
                            break;
                        }

                    case "entry_time":
                        {
                            e.Row.Cells[I].Text = "Time";
                            break;
                        }

                    case "in_out":
                        {
                            e.Row.Cells[I].Text = "In/Out";
                            break;
                        }

                    case "swipedt":
                        {
                            e.Row.Cells[I].Text = "Swipe Date";
                            break;
                        }

                    case "entrydatetime":
                        {
                            e.Row.Cells[I].Text = "Entry DateTime";
                            break;
                        }
                }
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
            // An empty GridView cell holds "&nbsp;". HtmlDecode turns it into a non-breaking
            // space, which Trim removes, so blank cells are left alone instead of being passed to
            // FormatDate.
            if (string.Compare(Server.HtmlDecode(e.Row.Cells[3].Text).Trim(), string.Empty, false) != 0) e.Row.Cells[3].Text = GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);
            if (string.Compare(Server.HtmlDecode(e.Row.Cells[4].Text).Trim(), string.Empty, false) != 0) e.Row.Cells[4].Text = GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 106);
            if (string.Compare(Server.HtmlDecode(e.Row.Cells[8].Text).Trim(), string.Empty, false) != 0) e.Row.Cells[8].Text = GlobalFunctions.FormatDate(e.Row.Cells[8].Text, 6);
            // Cell 9 gets both a date formatted with code 6 and a time, joined by a space.
            if (string.Compare(Server.HtmlDecode(e.Row.Cells[9].Text).Trim(), string.Empty, false) != 0) e.Row.Cells[9].Text = GlobalFunctions.FormatDate(e.Row.Cells[9].Text, 6) + " " + GlobalFunctions.FormatTime(e.Row.Cells[9].Text, 106);
        }

    }//-----

    /// <summary>
    /// The grid's data source is rebuilt on each page change, so it is repopulated before the new
    /// page is shown.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, System.EventArgs e)
    {
        FillPastApplicationHostory();
    }

    /// <summary>
    /// Loads the application for HdnTransNo into obj and binds the employee's other applications
    /// into GridView1. When HdnTransNo is empty or 0, nothing is changed, including obj.
    /// </summary>
    private void FillPastApplicationHostory()
    {
        GridViewFor = 2;
        string EmpAppSql = "";

        Parameter objParam = new Parameter();
        if (Conversion.Val(string.Concat(HdnTransNo.Value, "")) != 0.0)
        {
            obj = new HRLeave.EmpLeaveApp();
            obj.TransNo = Conversions.ToInteger(HdnTransNo.Value);
            // CallFill_LeaveApp fills obj from the transaction number, which supplies obj.EmpName
            // for the title below and the leave dates later read by FillSwipeDetails.
            obj.CallFill_LeaveApp(ref EmpAppSql);

            obj.HideApprCancelRecords = "Y";
            SqlDataSource l_dataSource = SqlDataSource1;
            // The filter argument is "O" when the approval type is outdoor duty and "---"
            // otherwise. The next argument is "CO+" only while the header shows one of the two
            // compensatory-leave captions, and empty otherwise.
            obj.GetEmpSql(ref l_dataSource, "History", Conversions.ToString(Interaction.IIf(string.Compare(hdnLeaveApproveType.Value, "O", false) == 0, "O", "---")), Conversions.ToString(Interaction.IIf(string.Compare(lblHeader.Text, "Compensatory Leave Details", false) == 0 | string.Compare(lblHeader.Text, "Compensatory Leave Details for Cancellation", false) == 0, "CO+", "")), false);
            SqlDataSource1 = l_dataSource;
            // Excludes the application under review, so the history lists only the employee's
            // other records.
            SqlDataSource1.FilterExpression = "TransNo <>" + HdnTransNo.Value;

            GridView1.DataBind();
            if (GridView1.Rows.Count == 0)
            {
                lblMsgLeaveHistory.Text = "No record found.";
                lblListTitle.Visible = false;
            }
            else
            {
                lblListTitle.Visible = true;
                // Builds a title such as "List of [ <EmpName> ] Past Outdoor Duty Record " for
                // type "O", and "Leave" in place of "Outdoor Duty" for any other type.
                lblListTitle.Text = Conversions.ToString(Conversions.ToString("List of [ " + obj.EmpName + " ] Past ") + Interaction.IIf(string.Compare(hdnLeaveApproveType.Value, "O", false) == 0, "Outdoor Duty", "Leave") + " Record ");
            }
        }

    }//-----

    /// <summary>
    /// Loads every attendance type once into a DataView, then points its RowFilter at one type
    /// after another, copying TypeDesc into the matching description label. A label keeps its
    /// previous text when no row matches.
    /// </summary>
    private void GetLeaveDesc()
    {
        try
        {
            DataView objDv;
            DailyAttendance objAtt = new DailyAttendance(Conversions.ToString(Session["Provider"]));
            objDv = new DataView();
            objDv.Table = objAtt.FillAttenType(false).Tables[0];
            if ((string.Compare(lblLeaveType.Text, "", false) != 0))
            {
                // The filter is built from the label text. A value containing a single quote makes
                // the expression invalid; the exception ends the method and the remaining labels
                // stay unchanged.
                objDv.RowFilter = "UserAttenType='" + lblLeaveType.Text + "'";
                if (objDv.Count > 0) lblLeaveTypeDesc.Text = Conversions.ToString(objDv[0]["TypeDesc"]);
            }

            // The compensatory-plus description is looked up only when "CO+" is the selected leave
            // type. The "CO-" lookup below uses a fixed code instead of a label.
            if ((string.Compare(cboLeaveType.SelectedValue, "CO+", false) == 0))
            {
                objDv.RowFilter = "UserAttenType='CO+'";
                if (objDv.Count > 0) lblCoPlusdesc.Text = Conversions.ToString(objDv[0]["TypeDesc"]);
            }


            objDv.RowFilter = "UserAttenType='" + lPL.Text + "'";
            if (objDv.Count > 0) lblPLDesc.Text = Conversions.ToString(objDv[0]["TypeDesc"]);

            objDv.RowFilter = "UserAttenType='" + lSL.Text + "'";
            if (objDv.Count > 0) lblSLDesc.Text = Conversions.ToString(objDv[0]["TypeDesc"]);

            objDv.RowFilter = "UserAttenType='" + lCL.Text + "'";
            if (objDv.Count > 0) lblCLDesc.Text = Conversions.ToString(objDv[0]["TypeDesc"]);

            objDv.RowFilter = "UserAttenType='" + lOL.Text + "'";
            if (objDv.Count > 0) lblOLDesc.Text = Conversions.ToString(objDv[0]["TypeDesc"]);

            objDv.RowFilter = "UserAttenType='CO-'";
            if (objDv.Count > 0) lblCODesc.Text = Conversions.ToString(objDv[0]["TypeDesc"]);

            objDv.RowFilter = "UserAttenType='" + lLWP.Text + "'";
            if (objDv.Count > 0) lblLWPDesc.Text = Conversions.ToString(objDv[0]["TypeDesc"]);


            objDv.RowFilter = "UserAttenType='" + lL1.Text + "'";
            if (objDv.Count > 0) lblL1Desc.Text = Conversions.ToString(objDv[0]["TypeDesc"]);

            objDv.RowFilter = "UserAttenType='" + lL2.Text + "'";
            if (objDv.Count > 0) lblL2Desc.Text = Conversions.ToString(objDv[0]["TypeDesc"]);

            objDv.RowFilter = "UserAttenType='" + lL3.Text + "'";
            if (objDv.Count > 0) lblL3Desc.Text = Conversions.ToString(objDv[0]["TypeDesc"]);

            objDv.RowFilter = "UserAttenType='" + lL4.Text + "'";
            if (objDv.Count > 0) lblL4Desc.Text = Conversions.ToString(objDv[0]["TypeDesc"]);

            objDv.RowFilter = "UserAttenType='" + lL5.Text + "'";
            if (objDv.Count > 0) lblL5Desc.Text = Conversions.ToString(objDv[0]["TypeDesc"]);
        }//--End Try
        catch (Exception exc)
        {
            ProjectData.SetProjectError(exc);
            Exception ex = exc;
            ProjectData.ClearProjectError();
        }//--End Catch
    }//-----

    /// <summary>
    /// Shows the current balance as the virtual balance. When the leave starts after the last
    /// processed date, it adds one increment for each month between the two dates and builds an
    /// HTML tooltip that shows the calculation. With the balance "4.50", an increment of "1.5" and
    /// a start four calendar months after the last processed date, the label shows 10.50.
    /// </summary>
    private void GetVirtualLeavePL()
    {
        bool IsVirtualCL_PL = false;
        bool IsVirtualCL_PL1 = false;
        try
        {
            lblVirtualCLPL.Text = lblClPL.Text;
            // Only the first 10 characters of lblFromDate are parsed as a date. If the leave does
            // not start after the last processed date, the virtual balance stays equal to lblClPL
            // and no tooltip is set.
            if (DateTime.Compare(Conversions.ToDate(lblFromDate.Text.Substring(0, 10).Trim()), Conversions.ToDate(hdnLastProcessDate.Value)) > 0)
            {
                // A start date later than the last working date is replaced by the last working
                // date. This changes the hidden field and makes row (C) read "Last Working Month",
                // but Months below is still counted from lblFromDate.
                if (DateTime.Compare(Conversions.ToDate(hdnLeaveAppliedFromDate.Value), Conversions.ToDate(hdnLastWorkingDate.Value)) > 0)
                {
                    IsVirtualCL_PL = true;
                    this.hdnLeaveAppliedFromDate.Value = this.hdnLastWorkingDate.Value;
                }
                // DateDiff by month counts month boundaries crossed, ignoring the day of the
                // month, so the last day of one month and the first day of the next give 1.
                long Months = DateAndTime.DateDiff(DateInterval.Month, Conversions.ToDate(hdnLastProcessDate.Value), Conversions.ToDate(lblFromDate.Text.Substring(0, 10)), Microsoft.VisualBasic.FirstDayOfWeek.Sunday, Microsoft.VisualBasic.FirstWeekOfYear.Jan1);
                lblVirtualCLPL.Text = Strings.Format(Conversions.ToDouble(lblClPL.Text) + (Months * Conversions.ToDouble(hdnIncrementValue.Value)), "0.00");

                StringBuilder strBuilder = new StringBuilder();
                strBuilder.Append("<table style='margin-right:5px;width:100%;'>");
                strBuilder.Append("<tr>");
                strBuilder.Append("<td style='text-align:center;border:1px solid #6d6d6d;' colspan='3'>");
                strBuilder.Append(" Virtual Leave Calculation");
                strBuilder.Append("</td>");
                strBuilder.Append("</tr>");


                strBuilder.Append("<tr>");
                strBuilder.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'> ");
                strBuilder.Append("(A)");
                strBuilder.Append("</td>");
                strBuilder.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'>");
                strBuilder.Append("Increment Value");
                strBuilder.Append("</td>");
                strBuilder.Append("<td style='text-align:right;border: 1px solid #6d6d6d;'>");
                strBuilder.Append(hdnIncrementValue.Value);
                strBuilder.Append("</td>");
                strBuilder.Append("</tr>");

                strBuilder.Append("<tr>");
                strBuilder.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'> ");
                strBuilder.Append("(B)");
                strBuilder.Append("</td>");
                strBuilder.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'>");
                // Row (B) is labelled by IsNewEmployee, then IsLessPeriodDate. In either of those
                // cases it shows the month after hdnLastProcessDate; otherwise it shows that month
                // itself.
                if (IsNewEmployee) strBuilder.Append("Emp. Joining Month");
                else if (IsLessPeriodDate) strBuilder.Append("Leave Period From Month");
                else
                {
                    strBuilder.Append("Last Processed Month");
                }
                strBuilder.Append("</td>");
                strBuilder.Append("<td style='text-align:right;border: 1px solid #6d6d6d;'>");
                if (IsNewEmployee | IsLessPeriodDate)
                {
                    strBuilder.Append(Conversions.ToDate(hdnLastProcessDate.Value).AddMonths(1).ToString("MMM") + "-" + Conversions.ToDate(hdnLastProcessDate.Value).AddMonths(1).ToString("yyyy"));
                }
                else
                {
                    strBuilder.Append(Conversions.ToDate(hdnLastProcessDate.Value).ToString("MMM") + "-" + Conversions.ToDate(hdnLastProcessDate.Value).ToString("yyyy"));
                }
                strBuilder.Append("</td>");
                strBuilder.Append("</tr>");

                strBuilder.Append("<tr>");
                strBuilder.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'>");
                strBuilder.Append("(C)");
                strBuilder.Append("</td>");
                strBuilder.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'>");
                if (IsVirtualCL_PL) strBuilder.Append("Last Working Month");
                else
                {
                    strBuilder.Append("Leave Applied From Month");
                }
                strBuilder.Append("</td>");
                strBuilder.Append("<td style='text-align:right;border: 1px solid #6d6d6d;'>");
                strBuilder.Append(Conversions.ToDate(hdnLeaveAppliedFromDate.Value).ToString("MMM") + "-" + Conversions.ToDate(hdnLeaveAppliedFromDate.Value).ToString("yyyy"));
                strBuilder.Append("</td>");
                strBuilder.Append("</tr>");

                strBuilder.Append("<tr>");
                strBuilder.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'> ");
                strBuilder.Append("(D)");
                strBuilder.Append("</td> ");
                strBuilder.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'> ");
                // The month range runs from the month after the last processed date to the month
                // held in hdnLeaveAppliedFromDate, which may already have been replaced by the
                // last working date above.
                strBuilder.Append("Increment Month(s)</br>");
                strBuilder.Append(Conversions.ToDate(hdnLastProcessDate.Value).AddMonths(1).ToString("MMM") + "-" + Conversions.ToDate(hdnLastProcessDate.Value).AddMonths(1).ToString("yyyy"));
                strBuilder.Append(" To ");
                strBuilder.Append(Conversions.ToDate(hdnLeaveAppliedFromDate.Value).ToString("MMM") + "-" + Conversions.ToDate(hdnLeaveAppliedFromDate.Value).ToString("yyyy"));
                strBuilder.Append("</td> ");
                strBuilder.Append("<td style='text-align:right;border: 1px solid #6d6d6d;'> ");
                strBuilder.Append(Months);
                strBuilder.Append("</td> ");
                strBuilder.Append("</tr>");

                strBuilder.Append("<tr>");
                strBuilder.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'>");
                strBuilder.Append("(E)");
                strBuilder.Append("</td> ");
                strBuilder.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'> ");
                strBuilder.Append("Virtual Balance=(D)*(A)");
                strBuilder.Append("</td> ");
                strBuilder.Append("<td style='text-align:right;border: 1px solid #6d6d6d;'>");
                // This value is appended without the "0.00" format used for the label, so it can
                // show a different number of decimals.
                strBuilder.Append(Months * Convert.ToDouble(hdnIncrementValue.Value));
                strBuilder.Append("</td>");
                strBuilder.Append("</tr>");
                strBuilder.Append("</table>");
                lblVirtualCLPL.ToolTip = strBuilder.ToString();
            }
        } //--End Try
        catch (Exception exc)
        {
            ProjectData.SetProjectError(exc);
            Exception ex = exc;
            ProjectData.ClearProjectError();
        }//--End Catch
    }//-----

    /// <summary>
    /// Reads the leave settings for the employee's grade and hides each balance row whose setting
    /// is 0. Rows with any other value are left as they are.
    /// </summary>
    private void HideLeaveBalance()
    {
        try
        {
            HRUserSetup.WebSetUp objSetup = new HRUserSetup.WebSetUp();
            objSetup.FillLeaveSetting(lblGrade.Text, false);

            if (objSetup.Web_CL == 0) cl_row.Style.Add("display", "none");
            if (objSetup.Web_PL == 0) pl_row.Style.Add("display", "none");
            if (objSetup.Web_OL == 0) ol_row.Style.Add("display", "none");
            if (objSetup.Web_SL == 0) sl_row.Style.Add("display", "none");
            if (objSetup.Web_CO == 0) co_row.Style.Add("display", "none");
            if (objSetup.Web_LWP == 0) lwp_row.Style.Add("display", "none");
            if (objSetup.Web_L1 == 0) l1_row.Style.Add("display", "none");
            if (objSetup.Web_L2 == 0) l2_row.Style.Add("display", "none");
            if (objSetup.Web_L3 == 0) l3_row.Style.Add("display", "none");
            if (objSetup.Web_L4 == 0) l4_row.Style.Add("display", "none");
            if (objSetup.Web_L5 == 0) l5_row.Style.Add("display", "none");

        }//--End Try
        catch (Exception exc)
        {
            ProjectData.SetProjectError(exc);
            Exception ex = exc;
            ProjectData.ClearProjectError();
        }//--End Catch
    }

}//--End of CLass
