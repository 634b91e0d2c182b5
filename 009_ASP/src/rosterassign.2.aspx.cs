/*
 * Page code for roster assignment. On each request it requires a logged-in session, plus hrd of Y
 * or A or usrlvl of S. On the first load it decides which panels to show from the t= token in the
 * q query value.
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
using SpineCommon.SpineCommonTableAdapters;
using ATNSGlobal;
using ExportToExcel;
using System.Windows.Controls;
using Ionic.Zip;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using Microsoft.VisualBasic;

public partial class Atten_Roster_RosterAssign : System.Web.UI.Page
{
    
    /// <summary>
    /// Created anew with each page object, so it holds nothing carried over from earlier requests.
    /// </summary>
    private DataSet ds = new DataSet();
    protected void Page_load(object sender, EventArgs e)
    {
        // Response.Redirect with one argument ends the response, so no later code runs for a
        // visitor missing either session value.
        if (Session["usrname"] == null || Session["LoginUser"] == null)
            Response.Redirect("../frmlogin.aspx");

        // Y or A in hrd, or S in usrlvl, grants access; every other combination goes to
        // NotAuthorised.aspx.
        if (Convert.ToString(Session["hrd"]).Trim() == "Y" || Convert.ToString(Session["hrd"]).Trim() == "A" || Session["usrlvl"].ToString().Trim() == "S")
        {
            // Panel visibility is set only on the first load; on postbacks the controls keep the
            // state restored from view state.
            if (!IsPostBack)
            {
                string PassData = GetQueryString("q");
                // A result of -1 means the query value has no t= token.
                int VarInt = PassData.IndexOf("t=");

                // Must run before the Items.Count checks below, which decide between showing saved
                // results and an empty filter.
                LoadSavedFilters();
                LblResult.Visible = false;
                pnlResult.Visible = false;
                pnlNoRoster.Visible = false;
                pnlStandardFilter.Visible = false;
                pnlAssign.Visible = false;

                // With no t= token, a user who has saved filters goes straight to the grid;
                // otherwise the standard filter opens with its fields cleared.
                if (VarInt == -1)
                {

                    if (lstSavedFilters.Items.Count > 0)
                    {

                        LblResult.Visible = false;
                        ShowGrid();
                    }
                    else
                    {
                        if (Convert.ToInt32(Session["UID"]) == 999)
                        {
                            clearFilter();
                            pnlStandardFilter.Visible = true;
                            pnlSaveFrltr.Visible = true;
                            pnlResult.Visible = false;
                            LblResult.Text = "<b> Fill the Filter Condition and Press OK to View.</b>";
                            LblResult.Visible = true;
                        }
                        else
                        {
                            clearFilter();
                            pnlStandardFilter.Visible = true;
                            pnlFilter.Visible = false;
                            pnlAssign.Visible = false;
                            LblResult.Text = " There are no saved filters";
                            LblResult.Visible = true;
                            btnSaveView.Visible = false;
                        }
                    }
                }
                else
                {
                  
                    // Example: a q value of "x t=R" splits into "x " and "R", so queryToken[1] is
                    // "R" after trimming. A value other than N, R or USR leaves the panels as set
                    // above.
                    String[] spearator = { "t=" };
                    String[] queryToken = PassData.Split(spearator, StringSplitOptions.None);
                    if (queryToken[1].Trim() == "N")
                    {
                        pnlStandardFilter.Visible = false;
                        pnlAssign.Visible = false;

                        // N shows the text of lblRstr in the result label instead of any grid.
                        LblResult.Text = lblRstr.Text;
                        LblResult.Visible = true;
                        btnSaveView.Visible = false;
                    }
                    else if (queryToken[1].Trim() == "R")
                    {
                        pnlStandardFilter.Visible = false;
                        pnlAssign.Visible = false;
                        LblResult.Text = "";
                        LblResult.Visible = true;
                        pnlResult.Visible = true;
                        ShowGridAssign();

                        btnSaveView.Visible = false;
                    }
                    else if (queryToken[1].Trim() == "USR")
                    {
                        if (lstSavedFilters.Items.Count > 0)
                        {
                            btnSaveView.Visible = true;
                            LblResult.Visible = false;
                            ShowGrid();
                        }
                        else
                        {
                            clearFilter();
                            pnlStandardFilter.Visible = true;
                            pnlFilter.Visible = false;
                            pnlAssign.Visible = false;
                            LblResult.Visible = false;
                            btnSaveView.Visible = false;
                        }
                    }
                }

            }
        }
        else
        {
            Response.Redirect("~/NotAuthorised.aspx");
        }
    }
    
    /// <summary>
    /// Empties every filter text box together with its hidden field, so the displayed selection and
    /// the value posted back stay in step. Setting Value here does not raise ValueChanged.
    /// </summary>
    private void clearFilter()
    {
        txtGrade.Text = ""; txtdeptt.Text = ""; txtBrch.Text = ""; txtDiv.Text = ""; txtunit.Text = ""; txtGrp.Text = ""; txtCatgry.Text = ""; txtEmp.Text = "";
        HdnGrade.Value = ""; HdnBranch.Value = ""; HdnDept.Value = ""; HdnDivision.Value = ""; HdnUnit.Value = ""; HdnGroup.Value = ""; HdnCategory.Value = ""; HdnEmp.Value = "";
    }
}
