/*
 * Computes a projected leave balance for a leave application and returns it with an HTML table
 * explaining how it was reached; a page helper hides the matching balance header and columns.
 * GetVirtualLeave is a static page method that takes every input as a string and parses dates and
 * numbers itself. It may move the applied-from date back to the last working date. It then adds
 * one increment per month boundary crossed since the last processed date, and renders rows (A) to
 * (E) from the same values. HideVirtualBalance works on the page instance's controls.
 */
using System;
using System.Linq;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using Torrevia.SpineUserSetup;
using Torrevia.SpineAttendance;
using Torrevia.SpineWorkFlow;
using Torrevia.HRLeave;
using Torrevia.SpineHREss;
using Torrevia.SpineEssData;
using System.Text;
using System.Web.Services;


public partial class EmpLeaveApp : System.Web.UI.Page
{
    /// <summary>
    /// Static and marked as a web method, so it runs without page state. Any shared flags it reads
    /// must be static too.
    /// </summary>
    [WebMethod]
    public static string[] GetVirtualLeave(string ShowVirtualBalforPL,string AppliedFromDate, string IncrementValue, string LastProcessDate, string ClosingPL, string PeriodFromDate, string PeriodToDate, string LastWorkingDate, string LeaveVirtualConsumedBalance_PL)
    {
        double virtual_leave = 0.0;
        double DiffMonth = 0.0;
        // Slot 0 holds the balance text and slot 1 holds the HTML table; this method never writes
        // slot 2.
        string[] strobj = new string[3];
        // Set only when the applied date is moved back to the last working date. It switches the
        // label in row (C).
        Boolean IsLessFinPeriodJoinDAte = false;
        try
        {
            // For any value other than "Y", the method returns an array of nulls.
            if (ShowVirtualBalforPL == "Y")
            {


                // The closing balance is the result whenever no increment applies. That happens
                // when LastProcessDate is empty, or when the applied date is not after it.
                virtual_leave = Convert.ToDouble(ClosingPL);
                //' Month Increment if Last Process Date found for that emp.

                if (LastProcessDate != "")
                {
                    //'Start---- Get  Last working date.
                    if (DateTime.Compare(Convert.ToDateTime(AppliedFromDate), Convert.ToDateTime(LastWorkingDate)) > 0)
                    {
                        IsLessFinPeriodJoinDAte = true;
                        // The reassignment affects both the increment calculation and the months
                        // shown in rows (C) and (D).
                        AppliedFromDate = LastWorkingDate;
                    }
                    //'End------ Get  Last working date.
                    if (DateTime.Compare(Convert.ToDateTime(AppliedFromDate), Convert.ToDateTime(PeriodFromDate)) < 0)
                    {
                        // An applied date before the period start gets no increment, and DiffMonth
                        // stays 0.
                        virtual_leave = Convert.ToDouble(ClosingPL);
                    }
                    else if (DateTime.Compare(Convert.ToDateTime(AppliedFromDate.Trim()), Convert.ToDateTime(LastProcessDate)) > 0)//'Applied Leave From Date> Leave Balance Last Process Date
                    {
                        // DateDiff by month counts calendar-month boundaries, not whole 30-day
                        // spans. For example, last processed 31-Mar, applied 15-Jun, ClosingPL 10
                        // and increment 1.5 give DiffMonth 3 and a balance of 10 + 3 × 1.5 = 14.5.
                        DiffMonth = DateAndTime.DateDiff(DateInterval.Month, Convert.ToDateTime(LastProcessDate), Convert.ToDateTime(AppliedFromDate));
                        virtual_leave = Convert.ToDouble(ClosingPL) + (DiffMonth) * Convert.ToDouble(IncrementValue);

                    }

                    // The table restates the calculation. Row (E) shows only the increment part,
                    // not the closing balance plus the increment.
                    StringBuilder strtbl = new StringBuilder();
                    strtbl.Append("<table style='margin-right:5px;width:100%;'>");
                    strtbl.Append("<tr>");
                    strtbl.Append("<td style='text-align:center;border:1px solid #6d6d6d;' colspan='3'>");
                    strtbl.Append(" Virtual Leave Calculation");
                    strtbl.Append("</td>");
                    strtbl.Append("</tr>");
                    strtbl.Append("<tr>");
                    strtbl.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'> ");
                    strtbl.Append("(A)");
                    strtbl.Append("</td>");
                    strtbl.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'>");
                    strtbl.Append("Increment Value");
                    strtbl.Append("</td>");
                    strtbl.Append("<td style='text-align:right;border: 1px solid #6d6d6d;'>");
                    strtbl.Append(IncrementValue);
                    strtbl.Append("</td>");
                    strtbl.Append("</tr>");
                    strtbl.Append("<tr>");
                    strtbl.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'> ");
                    strtbl.Append("(B)");
                    strtbl.Append("</td>");
                    strtbl.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'>");
                    // IsNewEmployee takes precedence over IsLessPeriodDate when choosing the label
                    // for row (B).
                    if (IsNewEmployee)
                        strtbl.Append("Emp. Joining Month");
                    else if (IsLessPeriodDate)
                        strtbl.Append("Leave Period From Month");
                    else
                    {
                        strtbl.Append("Last Processed Month");
                    }
                    strtbl.Append("</td>");
                    strtbl.Append("<td style='text-align:right;border: 1px solid #6d6d6d;'>");
                    // In those two cases row (B) shows the month after LastProcessDate. Otherwise
                    // it shows the LastProcessDate month itself.
                    if (IsNewEmployee  | IsLessPeriodDate)
                        strtbl.Append(Convert.ToDateTime(LastProcessDate).AddMonths(1).ToString("MMM") + "-" + (Convert.ToDateTime(LastProcessDate).AddMonths(1)).ToString("yyyy"));
                    else
                    {
                        strtbl.Append(Convert.ToDateTime(LastProcessDate).ToString("MMM") + "-" + Convert.ToDateTime(LastProcessDate).ToString("yyyy"));
                    }
                    strtbl.Append("</td>");
                    strtbl.Append("</tr>");
                    strtbl.Append("<tr>");
                    strtbl.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'>");
                    strtbl.Append("(C)");
                    strtbl.Append("</td>");
                    strtbl.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'>");
                    if (IsLessFinPeriodJoinDAte)
                        strtbl.Append("Last Working Month");
                    else
                    {
                        strtbl.Append("Leave Applied From Month");
                    }
                    strtbl.Append("</td>");
                    strtbl.Append("<td style='text-align:right;border: 1px solid #6d6d6d;'>");
                    // The "MMM" abbreviation follows the server's current culture.
                    strtbl.Append(Convert.ToDateTime(AppliedFromDate).ToString("MMM") + "-" + Convert.ToDateTime(AppliedFromDate).ToString("yyyy"));
                    strtbl.Append("</td>");
                    strtbl.Append("</tr>");
                    strtbl.Append("<tr>");
                    strtbl.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'> ");
                    strtbl.Append("(D)");
                    strtbl.Append("</td> ");
                    strtbl.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'> ");
                    // Row (D) always starts at the month after LastProcessDate, even when
                    // DiffMonth stayed 0 because no increment applied.
                    strtbl.Append("Increment Month(s)</br>");
                    strtbl.Append(Convert.ToString(Convert.ToDateTime(LastProcessDate).AddMonths(1).ToString("MMM") + "-" + Convert.ToDateTime(LastProcessDate).AddMonths(1).ToString("yyyy")));
                    strtbl.Append(" To ");
                    strtbl.Append(Convert.ToDateTime(AppliedFromDate).ToString("MMM") + "-" + Convert.ToDateTime(AppliedFromDate).ToString("yyyy"));
                    strtbl.Append("</td> ");
                    strtbl.Append("<td style='text-align:right;border: 1px solid #6d6d6d;'> ");
                    strtbl.Append(DiffMonth);
                    strtbl.Append("</td> ");
                    strtbl.Append("</tr>");
                    strtbl.Append("<tr>");
                    strtbl.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'>");
                    strtbl.Append("(E)");
                    strtbl.Append("</td> ");
                    strtbl.Append("<td style='text-align:left;border: 1px solid #6d6d6d;'> ");
                    strtbl.Append("Virtual Balance=(D)*(A)");
                    strtbl.Append("</td> ");
                    strtbl.Append("<td style='text-align:right;border: 1px solid #6d6d6d;'>");
                    // Recomputed here rather than taken from virtual_leave, so it stays 0 when
                    // DiffMonth is 0.
                    strtbl.Append(DiffMonth * Convert.ToDouble(IncrementValue));
                    strtbl.Append("</td>");
                    strtbl.Append("</tr>");
                    strtbl.Append("</table>");
                    // Both slots are filled only after every date and number has been converted,
                    // so a parse failure anywhere above leaves both empty.
                    strobj[0] = Convert.ToString(virtual_leave);
                    strobj[1] = strtbl.ToString();
                }
                else
                {
                    // With no LastProcessDate, the closing balance is returned unchanged and no
                    // table is built.
                    strobj[0] = Convert.ToString(virtual_leave);
                    strobj[1] = "";
                }
            }
            return strobj;
        }

        catch (Exception ex)
        {
            // Parse errors, such as an empty or malformed date, end up here. The caller gets the
            // array with its slots still null.
            return strobj;
        }

    }

    /// <summary>
    /// Hides the virtual-balance header and its eleven columns: CL, PL, OTH, SL, CO, LWP and L1 to
    /// L5.
    /// </summary>
    private void HideVirtualBalance()
    {
        Virtual_Header.Visible = false;
        VirCL_col.Visible = false;
        VirPL_col.Visible = false;
        VirOTH_col.Visible = false;
        VirSL_col.Visible = false;
        VirCO_col.Visible = false;
        VirLWP_col.Visible = false;
        VirL1_col.Visible = false;
        VirL2_col.Visible = false;
        VirL3_col.Visible = false;
        VirL4_col.Visible = false;
        VirL5_col.Visible = false;
    }
}
