/*
 * Code-behind for a page that lists an employee's goals of one chosen type for a cycle and loads a
 * picked goal into an edit panel. Changing the goal-type dropdown copies the employee and cycle
 * ids from the status tab into this page's hidden fields, then calls BindGridView, which fetches
 * and binds the goals and colours the weightage total. As each row binds, session flags and row
 * data decide whether its checkbox, first cell and select button are usable. Selecting a row
 * copies its label values into the add/edit tab and shows, hides, enables or disables that tab's
 * panels, textboxes, validator and buttons.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using Microsoft.VisualBasic;
using System.Drawing;
public partial class GoalDef : Page
{
    /// <summary>
    /// Reloads GridView2 from objGoal.SelectGoalDef and updates the footer; it parses hdnEmpId,
    /// hdnCycleId and dpGoalType2, so all three must hold integers first, or int.Parse throws a
    /// FormatException.
    /// </summary>
    void BindGridView()
    {
        objGoal.EmpID = int.Parse(hdnEmpId.Value);
        objGoal.CycleID = int.Parse(hdnCycleId.Value);
        objGoal.GoalTypeID = int.Parse(dpGoalType2.SelectedValue);
        // The DataSet is bound directly, so the grid shows its first table, while Tables[1] row 0
        // carries the summary fields read below; an empty Tables[1] makes the Rows[0] reads throw.
        DataSet DS=objGoal.SelectGoalDef(Session["USERID"].ToString(),2);
        GridView2.DataSource = DS;
        GridView2.DataBind();
        GridView2.Visible = true;
        lblKSAKRATotWtg.Text = DS.Tables[1].Rows[0]["TotalWtg"].ToString();
        // Column 2 is shown only for goal type "1"; every other type value hides it.
        if (dpGoalType2.SelectedValue != "1")
        {
            GridView2.Columns[2].Visible = false;
        }
        else
        {
            GridView2.Columns[2].Visible = true;
        }
        // ValidateWtg of "0" paints the footer row and the total label red; any other value,
        // including an empty one, paints them Honeydew. FooterRow must exist, so the grid has to
        // render a footer.
        if (DS.Tables[1].Rows[0]["ValidateWtg"].ToString() == "0")
        {
            GridView2.FooterRow.BackColor = Color.Red;
            lblKSAKRATotWtg.BackColor = Color.Red;
           
        }
        else
        {
            GridView2.FooterRow.BackColor = Color.Honeydew;
            lblKSAKRATotWtg.BackColor = Color.Honeydew;
        }

        ((Label)GridView2.FooterRow.FindControl("lblMinScore")).Enabled = false;
        ((Label)GridView2.FooterRow.FindControl("lblMaxScore")).Enabled = false;
        ((CheckBox)GridView2.FooterRow.FindControl("chkAutoGenAll")).Enabled = false;
    }
    /// <summary>
    /// Does nothing; per-row work is done in GridView2_RowDataBound.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Runs for each bound row; header, footer and pager rows are skipped by the DataRow check.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            DataRowView drv = (DataRowView)e.Row.DataItem;


            // The checkbox is disabled unless the manager-view flag is "1", the KRA status is "1",
            // or the status equals the KRACreatedByEmp app setting. Missing session keys make
            // ToString throw here.
            if (Session["KRAMgrrceView"].ToString() != "1" && Session["KRAStatusId"].ToString() != "1" && Session["KRAStatusId"].ToString() != ConfigurationManager.AppSettings["KRACreatedByEmp"].ToString())
            {
                 ((CheckBox)e.Row.FindControl("chkItem")).Enabled = false;
            }
            else
            {

                ((CheckBox)e.Row.FindControl("chkItem")).Enabled = true;
            }
            // This test runs after the session test and sets Enabled in both branches, so
            // Isdefault decides the checkbox's final state: "True" disables it, anything else
            // enables it.
            if (drv["Isdefault"].ToString() == "True")
            {
               ((CheckBox)e.Row.FindControl("chkItem")).Enabled = false;
            }

            else {

                ((CheckBox)e.Row.FindControl("chkItem")).Enabled = true;
            }

            // For goal type "1", a row whose AutoGenId is "1" gets its first cell disabled; an
            // empty AutoGenId, or any other value, leaves the cell as it is.
            if (dpGoalType2.SelectedValue == "1")
            {
                if (drv["AutoGenId"].ToString() != "")
                {

                    if (drv["AutoGenId"].ToString() == "1")
                    {

                        e.Row.Cells[0].Enabled = false;
                    }
                }
            }

            // The select button shows only when the manager-view flag is "1" and the status is
            // neither "1" nor the KRACreatedByEmp setting. For example, view "1" with status "3"
            // (not equal to that setting) shows it; view "1" with status "1" hides it.
            if (Session["KRAMgrrceView"].ToString() == "1" && Session["KRAStatusId"].ToString() != "1" && Session["KRAStatusId"].ToString() != ConfigurationManager.AppSettings["KRACreatedByEmp"].ToString())
            {
                e.Row.FindControl("radBtnSelect").Visible = true;
            }
            else
            {
                e.Row.FindControl("radBtnSelect").Visible = false;
            }
        }
    }
    /// <summary>
    /// Copies the selected row's hidden labels into the goal add/edit tab, which is looked up by id
    /// under tabPanelKsaKra every time. Later blocks change panels and fields set by earlier ones,
    /// so the order of the steps decides the final state.
    /// </summary>
    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
        // hdnGoalTypeId takes the row's own goal type, while the later block reads dpGoalType2;
        // the two sources are tested separately.
        hdnGoalTypeId.Value = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblGoalTypeId")).Text;
        hdnGoalId.Value = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblGoalId")).Text;

        ((Label)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("lblGoalv")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblGoal")).Text;
        ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtGoalName")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblGoal")).Text;
        ((Label)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("lblActualMinScore")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblMinScore")).Text;
        ((Label)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("lblActualMaxScore")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblMaxScore")).Text;

        // Min and max scores are pre-filled only for rows with a non-empty AutoGenId.
        if(((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblAutoGenId")).Text != "")
        {
            ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtMinScore")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblMinScore")).Text;
            ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtMaxScore")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblMaxScore")).Text;
        }
        ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtGoalName")).Enabled = false;
        ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtWeightage")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblWeightage")).Text;

        ((PlaceHolder)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("pnlKRAAdd")).Visible = false;
        ((PlaceHolder)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("pnlKSAAdd")).Visible = true;
        // For the row's goal type "1", the standard panel, its textbox and RequiredFieldValidator3
        // are turned on; for other types all three are turned off, so the validator does not
        // demand a standard the user cannot enter.
        if (hdnGoalTypeId.Value == "1")
        {
            ((PlaceHolder)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("pnlDefaultStandard")).Visible = false;
            ((PlaceHolder)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("pnlKsaAutoGen")).Visible = false;

            if (((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblAutoGenId")).Text != "")
            {
                ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtGoalStandard")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblGoalStandard")).Text;
            }


            ((PlaceHolder)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("pnlStandard")).Visible = true;
            ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtGoalStandard")).Enabled = true;
            ((RequiredFieldValidator)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("RequiredFieldValidator3")).Enabled = true;
        }
        else 
        {
            ((PlaceHolder)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("pnlStandard")).Visible = false;
            ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtGoalStandard")).Enabled = false;
            ((RequiredFieldValidator)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("RequiredFieldValidator3")).Enabled = false;

            // The stored standard is still copied into the disabled textbox when AutoGenId is
            // non-empty.
            if (((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblAutoGenId")).Text != "")
            {
                ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtGoalStandard")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblGoalStandard")).Text;
            }
        }

        // Extra setup applies only when the dropdown's goal type is "1".
        if (dpGoalType2.SelectedValue == "1")
        {
            // Both AutoGenId branches show the auto-generate and default-standard panels and fill
            // the score boxes from lblMinScore and lblMaxScore. The "actual" labels take the
            // default scores lblMinDefScore and lblMaxDefScore. AutoGenId "1" leaves txtMaxScore
            // disabled; any other non-empty value enables it.
            if (((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblAutoGenId")).Text != "")
            {

                // For example, AutoGenId "1" with min 2 and max 5 fills the boxes with 2 and 5 and
                // enables only the min box, before the goal-id block below.
                if (((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblAutoGenId")).Text == "1")
                {
                    ((PlaceHolder)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("pnlKsaAutoGen")).Visible = true;
                    ((PlaceHolder)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("pnlDefaultStandard")).Visible = true;
                    ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtGoalName")).Enabled = false;
                    ((PlaceHolder)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("pnlStandard")).Visible = false;

                    ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtGoalStandard")).Enabled = false;
                    ((RequiredFieldValidator)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("RequiredFieldValidator3")).Enabled = false;

                    ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtWeightage")).Enabled = true;
                    ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtMinScore")).Enabled = true;
                    ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtMaxScore")).Enabled = false;
                    ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtMinScore")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblMinScore")).Text;
                    ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtMaxScore")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblMaxScore")).Text;
                    ((Label)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("lblActualMinScore")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblMinDefScore")).Text;
                    ((Label)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("lblActualMaxScore")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblMaxDefScore")).Text;
                }
                else
                {
                    ((PlaceHolder)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("pnlKsaAutoGen")).Visible = true;
                    ((PlaceHolder)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("pnlDefaultStandard")).Visible = true;
                    ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtGoalName")).Enabled = false;

                    ((PlaceHolder)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("pnlStandard")).Visible = false;
                    ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtGoalStandard")).Enabled = false;
                    ((RequiredFieldValidator)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("RequiredFieldValidator3")).Enabled = false;

                    ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtWeightage")).Enabled = true;
                    ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtMinScore")).Enabled = true;
                    ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtMaxScore")).Enabled = true;
                    ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtMinScore")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblMinScore")).Text;
                    ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtMaxScore")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblMaxScore")).Text;
                    ((Label)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("lblActualMinScore")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblMinDefScore")).Text;
                    ((Label)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("lblActualMaxScore")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblMaxDefScore")).Text;
                }
            }
            else if (((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblGoalId")).Text != "0")
            {
                ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtMinScore")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblMinScore")).Text;
                ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtMaxScore")).Text = ((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblMaxScore")).Text;
            }

            // This block runs last in the goal-type-"1" branch, so its settings on the
            // default-standard panel and the weightage, min and max boxes are the ones left. A
            // goal id of "0" hides and disables them; any other id shows and enables all three
            // boxes, including a max box disabled just above.
            if(((Label)GridView2.Rows[GridView2.SelectedIndex].FindControl("lblGoalId")).Text=="0")
            {
                ((PlaceHolder)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("pnlDefaultStandard")).Visible = false;
                ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtWeightage")).Enabled = false;
                ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtMinScore")).Enabled = false;
                ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtMaxScore")).Enabled = false;
            }
            else
            {
                ((PlaceHolder)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("pnlDefaultStandard")).Visible = true;
                ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtWeightage")).Enabled = true;
                ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtMinScore")).Enabled = true;
                ((TextBox)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("txtMaxScore")).Enabled = true;
            }
        }

        // This condition is the exact negation of the row checkbox's disabling test in
        // GridView2_RowDataBound. When it holds, the tab is put into edit mode: add, cancel and OK
        // are disabled and both edit buttons enabled. When it does not hold, the buttons keep
        // whatever state they had.
        if (Session["KRAMgrrceView"].ToString() == "1" || Session["KRAStatusId"].ToString() == "1" || Session["KRAStatusId"].ToString() == ConfigurationManager.AppSettings["KRACreatedByEmp"].ToString())
        {
            ((Button)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("btnKsaAdd")).Enabled = false;
            ((Button)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("btnKraAdd")).Enabled = false;
            ((Button)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("btnKsaEdit")).Enabled = true;
            ((Button)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("btnKraEdit")).Enabled = true;

            ((Button)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("btnKsaCancel")).Enabled = false;
            ((Button)tabPanelKsaKra.FindControl("tabPanelGoalAdd").FindControl("btnKsaOk")).Enabled = false;
        }
    }
    /// <summary>
    /// Rebinds the grid for the newly chosen goal type, keeping the year and cycle lists in step
    /// with the main selectors.
    /// </summary>
    protected void dpGoalType2_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlYear.SelectedValue = ddlYearMain.SelectedValue;
        ddlCycle.SelectedValue = ddlCycleMain.SelectedValue;
        // Paging restarts at the first page so a page index left from the previous type does not
        // carry over.
        GridView2.PageIndex = 0;
        // The employee and cycle ids are copied from the status tab's hidden fields before
        // BindGridView, which parses this page's copies.
        hdnEmpId.Value = ((HiddenField)tabPanelKsaKra.FindControl("tabPanelGoalStatus").FindControl("hdnEmpId")).Value;
        hdnCycleId.Value = ((HiddenField)tabPanelKsaKra.FindControl("tabPanelGoalStatus").FindControl("hdnCycleId")).Value;
        BindGridView();
          // After the rebind, the tradesman panel is collapsed and hidden along with its toggle
          // image button.
          axpnlTradesman.Collapsed = true;
        axpnlTradesman.Visible = false;
        ImgBtnPnlGoalControl.Visible = false;
    }

    /// <summary>
    /// Sets no NewPageIndex and rebinds nothing, so this handler does not move the grid to another
    /// page.
    /// </summary>
    protected void GridView2_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        
    }
    /// <summary>
    /// Does nothing after the page index changes.
    /// </summary>
    protected void GridView2_PageIndexChanged(object sender, EventArgs e)
    {
    }
}
