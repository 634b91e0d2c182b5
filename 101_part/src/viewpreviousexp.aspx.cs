/*
 * Shows an employee's previous work experience as a list of formatted entries. Page_PreInit first
 * picks the master page and theme from the query string. On the first request, Page_Load works out
 * the caller from the decoded "reqfor" value, keeps it in hidden fields, runs a role check for
 * "hr" callers and checks the session's module key. It then calls FillGrid, which sets up
 * SqlDataSource1 through EmpInfoEdit for the session's employee code and binds Repeater1. Binding
 * raises Repeater1_ItemDataBound once per row, which rewrites that row's labels into captioned
 * text.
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
using BridaFen;

public partial class ViewPreviousExp : System.Web.UI.Page
{
    #region Member Variables

    EmpInfo objEmpinfo;
    EmpPersonalDetail obj;
    DataSet ds3;
    /// <summary>
    /// Created again on each FillGrid call, using the session's provider value.
    /// </summary>
    EmpInfoEdit objEdit;

    #endregion

    #region Event Handlers

    protected void Page_Load(object sender, EventArgs e)
    {
        // Setup runs only on the first request, so postbacks neither re-read the query string nor
        // rebind the repeater here.
        if (IsPostBack == false)
        {
            lblHeading.Text = "View > Previous Experience";

            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] == null ? "" : Request.QueryString["MgrDesk"])) != "")
            {
                lblHeading.Text = "View > Previous Experience";
            }

            General.GetCurrentEmp();

            if ((Request["reqfor"] == null ? "" : Request["reqfor"]) != "")
            {
                // hdnCallFrom keeps the decoded caller type, such as "emp" or "hr", for the later
                // checks.
                hdnCallFrom.Value = General.DecodeData(Request["reqfor"]);
            }

            // An empty or "emp" caller is an employee looking at their own record, so the current
            // employee code goes into hdnEmpCode.
            if ((Convert.ToString(hdnCallFrom.Value == null ? "" : hdnCallFrom.Value) == "emp") || (Convert.ToString(hdnCallFrom.Value == null ? "" : hdnCallFrom.Value) == ""))
            {
                hdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());
            }

            if (hdnCallFrom.Value == "hr")
            {
                General.GetCurrentEmp();
                // "hr" callers must pass a role check against the list "3,8".
                General.ValidateRoleEmp("3,8");
            }
            SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
            objEss.ValidateEssKey(Convert.ToString(HttpContext.Current.Session["ModuleKey"]));
            // hdnGccLicense is set to "Y" only when the module key reports the UAE version.
            if (objEss.UAE_version == true)
                hdnGccLicense.Value = "Y";
            FillGrid(); 
            if (Repeater1.Items.Count == 0)
            {
                // The "No details available" notice goes only to employee callers, so "hr" callers
                // see an empty list with no message.
                if ((Convert.ToString(hdnCallFrom.Value == null ? "" : hdnCallFrom.Value) == "emp") || (Convert.ToString(hdnCallFrom.Value == null ? "" : hdnCallFrom.Value) == ""))
                {
                    Message.ShowInfo(this, "No details available", "Info");
                }
            }
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] == null ? "" : Request.QueryString["MgrDesk"])) != "")
        {
            // The master page and the theme can only be changed in PreInit or earlier, which is
            // why both are set here and not in Page_Load.
            this.MasterPageFile = "~/MISHR/ManagerDesk.master";
        }
        Page.Theme = General.LoadTheme();
    }


    protected void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        try
        {
            // Header, footer and separator rows have no data labels, so only item and alternating
            // rows are formatted.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Label lblco_name = null;
                Label lblco_add1 = null;
                Label lblco_add2 = null;
                Label lblco_add3 = null;
              
                Label lbljoin_dt = null;
                Label lblleft_dt = null;
               
                Label lbldesig = null;
                Label lblsal_annual = null;
              

                lblco_name = (Label)e.Item.FindControl("lblco_name");
                lblco_add1 = (Label)e.Item.FindControl("lblco_add1");
                lblco_add2 = (Label)e.Item.FindControl("lblco_add2");
                lblco_add3 = (Label)e.Item.FindControl("lblco_add3");
            
                
                lbljoin_dt = (Label)e.Item.FindControl("lbljoin_dt");
                lblleft_dt = (Label)e.Item.FindControl("lblleft_dt");
              
                lbldesig = (Label)e.Item.FindControl("lbldesig");
                lblsal_annual = (Label)e.Item.FindControl("lblsal_annual");
           


                if (lblco_name != null)
                {
                    // Blank values are left untouched, so an empty field gets no caption.
                    if ((lblco_name.Text.Trim()) != string.Empty)
                    {
                        // The caption is raw markup while the stored value is HTML-encoded,
                        // because the label renders its text unescaped.
                        lblco_name.Text = "<span class='qualiFrom'> Company Name: </span>" + HttpUtility.HtmlEncode(lblco_name.Text);
                        lblco_name.Font.Bold = true;
                    }
                }

                if (lblco_add1 != null)
                {
                    if ((lblco_add1.Text.Trim()) != string.Empty)
                    {
                        // Joins the three address lines into the first label and clears the other
                        // two. For example, "12 Main", "Block B" and "" become "Address : 12 Main
                        // Block B ".
                        lblco_add1.Text = "<span class='qualiFrom1'>Address : </span>" + HttpUtility.HtmlEncode(lblco_add1.Text + " " + lblco_add2.Text + " " + lblco_add3.Text);
                        lblco_add2.Text = "";
                        lblco_add3.Text = "";
                    }
                }

                if (lbljoin_dt != null)
                {
                    if ((lbljoin_dt.Text.Trim()) != string.Empty)
                    {
                        // Convert.ToDateTime parses the label text with the current culture. Text
                        // it cannot parse throws, which the catch below handles by redirecting.
                        lbljoin_dt.Text = "<span class='qualiFrom1'>Joining Date : </span>" + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(lbljoin_dt.Text), 133);
                    }
                }

                if (lblleft_dt != null)
                {
                    if ((lblleft_dt.Text.Trim()) != string.Empty)
                    {
                        lblleft_dt.Text = "<span class='qualiFrom1'>Left Date : </span>" + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(lblleft_dt.Text), 133);
                    }
                }

                if (lbldesig != null)
                {
                    if ((lbldesig.Text.Trim()) != string.Empty)
                    {
                        lbldesig.Text = "<span class='qualiFrom1'>Designation : </span>" + HttpUtility.HtmlEncode(lbldesig.Text);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in GlobalFunctions.gException before the redirect to the error
            // page.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    #endregion

    #region Methods

    /// <summary>
    /// getPrev_Exp receives SqlDataSource1 by ref and the session's EmpCode, and DataBind then
    /// fills Repeater1 from it. Any error is swallowed, which leaves the repeater empty.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objEdit = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            objEdit.getPrev_Exp(ref SqlDataSource1, Convert.ToString(Session["EmpCode"]));

            Repeater1.DataBind();
        }
        catch (Exception)
        {

        }
    }
    #endregion
}
