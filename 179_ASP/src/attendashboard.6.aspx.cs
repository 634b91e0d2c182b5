/*
 * Code-behind for a dashboard page with two filter panels that load summary counts through stored
 * procedures. The second panel's button builds a caption from its two dropdowns and then calls
 * GetFlterCnt, which passes both dropdown values plus session codes to one procedure and shows
 * four punch counts. The first panel is refreshed by GetEmpCnt, either after its reset button
 * clears its three dropdowns or when ddlempCount changes, and fills three employee-count labels.
 * Both loaders read only the first returned row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineAttendance;
using System.Data.SqlClient;
using AjaxControlToolkit;
using System.Security.Cryptography;
using System.Data.OleDb;
using System.Data.SqlTypes;


public partial class AttenDashBoard : System.Web.UI.Page
{
    #region "Method and functions"
    protected void btnFilter12_Click(object sender, EventArgs e)
    {
        // An empty selection counts as 0. A non-empty value must parse as an integer here, because
        // this conversion sits outside any try block.
        int fltvalue = !string.IsNullOrEmpty(ddlFilter12.SelectedValue) ? Convert.ToInt32(ddlFilter12.SelectedValue) : 0;

        string strmainfilter = "", strfilterhead = "", strfilterby = "";
        // Values "1" to "8" pick a heading prefix. Any other value leaves the prefix empty, so the
        // caption then shows only the item text.
        if (ddlMainFilter12.SelectedValue == "1")
        { strmainfilter = "Company :"; }
        else if (ddlMainFilter12.SelectedValue == "2")
        { strmainfilter = "Employment :"; }
        else if (ddlMainFilter12.SelectedValue == "3")
        { strmainfilter = "Work Location :"; }
        else if (ddlMainFilter12.SelectedValue == "4")
        { strmainfilter = "Department :"; }
        else if (ddlMainFilter12.SelectedValue == "5")
        { strmainfilter = "Designation :"; }
        else if (ddlMainFilter12.SelectedValue == "6")
        { strmainfilter = "Employee Type :"; }
        else if (ddlMainFilter12.SelectedValue == "7")
        { strmainfilter = "Employee Cat :"; }
        else if (ddlMainFilter12.SelectedValue == "8")
        { strmainfilter = "Employee Batch :"; }

        if (ddlFilter12.SelectedValue == "1")
        { strfilterhead = "Company :"; }
        else if (ddlFilter12.SelectedValue == "2")
        { strfilterhead = "Employment :"; }
        else if (ddlFilter12.SelectedValue == "3")
        { strfilterhead = "Work Location :"; }
        else if (ddlFilter12.SelectedValue == "4")
        { strfilterhead = "Department :"; }
        else if (ddlFilter12.SelectedValue == "5")
        { strfilterhead = "Designation :"; }
        else if (ddlFilter12.SelectedValue == "6")
        { strfilterhead = "Employee Type :"; }
        else if (ddlFilter12.SelectedValue == "7")
        { strfilterhead = "Employee Cat :"; }
        else if (ddlFilter12.SelectedValue == "8")
        { strfilterhead = "Employee Batch :"; }

        // For example, main value "4" with item text Sales and filter value "5" with item text
        // Manager give "Department :Sales Designation :Manager".
        strfilterby = strmainfilter + ddlMainFilter12.SelectedItem.Text + " " + strfilterhead + ddlFilter12.SelectedItem.Text;

        // The caption choice depends only on the second dropdown, so a main filter chosen without
        // a positive second value still shows the fixed caption.
        if (fltvalue > 0)
        { lblMsgFilter12.Text = strfilterby; }
        else
        { lblMsgFilter12.Text = "MIBEVIA Group"; }

        // The counts refresh whichever caption branch ran.
        GetFlterCnt();
    }
    protected void btnReset11_Click(object sender, EventArgs e)
    {
        // The selections are cleared before GetEmpCnt runs, so the reloaded counts use the reset
        // dropdowns.
        ddlMainFilter11.SelectedValue = null;
        ddlFilter11.SelectedValue = null;
        ddlBMIlterYear11.SelectedValue = null;
        lblFilterHead.Text = " MIBEVIA Group";
        GetEmpCnt();
    }
    private void GetFlterCnt()
    {         
        int mfltvalue = !string.IsNullOrEmpty(ddlMainFilter12.SelectedValue) ? Convert.ToInt32(ddlMainFilter12.SelectedValue) : 0;
        int fltvalue = !string.IsNullOrEmpty(ddlFilter12.SelectedValue) ? Convert.ToInt32(ddlFilter12.SelectedValue) : 0;
        try
        {
            // Argument order is client code, main filter, sub filter, action name, then fixed
            // values and the user code. Session strings have single quotes doubled, and the
            // integers go in unquoted.
            string sSQL = "EXEC SP_AttendanceDashBoardDetails"
                          + " '" + Convert.ToString(Session["ClientCode"]).Replace("'", "''") + "'," + mfltvalue + "," + fltvalue + ",'GetAttendance',1"
                          + ",'1900-01-01','1900-01-01',0"
                          + ",'" + Convert.ToString(Session["UserCode"]).Replace("'", "''") + "'";
            // If no row comes back or any exception is thrown, the catch does nothing and the
            // links keep their previous text.
            DataTable dt = SQLProcedures.GetDataTableWithActiveSpace(sSQL);

            if (dt.Rows.Count > 0)
            {
                lnkINCount.Text = Convert.ToString(dt.Rows[0]["PunchIN"]);
                lnkOutCount.Text = Convert.ToString(dt.Rows[0]["PunchOUT"]);
                lnkAvlCount.Text = Convert.ToString(dt.Rows[0]["PunchNotDone"]);
                lnkpendingINCount.Text = Convert.ToString(dt.Rows[0]["GetOD"]);
            }
        }
        catch (Exception ex)
        {
        }
    }
    private void GetEmpCnt()
    {
        int mfltvalue = !string.IsNullOrEmpty(ddlMainFilter11.SelectedValue) ? Convert.ToInt32(ddlMainFilter11.SelectedValue) : 0;
        int fltvalue = !string.IsNullOrEmpty(ddlFilter11.SelectedValue) ? Convert.ToInt32(ddlFilter11.SelectedValue) : 0;
        // The year dropdown supplies the tenth procedure argument, placed after the fixed numeric
        // values.
        int fltyrvalue = !string.IsNullOrEmpty(ddlBMIlterYear11.SelectedValue) ? Convert.ToInt32(ddlBMIlterYear11.SelectedValue) : 0;

        try
        {
            string sSQL = " Exec SP_Dashboard_Search '" + Convert.ToString(Session["ClientCode"]).Replace("'", "''") + "'," +mfltvalue+","+fltvalue+",'','','Despline','ServiceLength',1,2200,"+ fltyrvalue + ",'AllDepartment'," + Session["UserId"] + "";

            DataTable dt = SQLProcedures.GetDataTableWithActiveSpace(sSQL);
            // As in GetFlterCnt, only the first row is used, and an empty result or an exception
            // leaves the labels unchanged.
            if (dt.Rows.Count > 0)
            {
                lblNewJoineeRef.Text = Convert.ToString(dt.Rows[0]["TempCount"]);
                lblResignedRef.Text = Convert.ToString(dt.Rows[0]["TerminationEmp"]);
                lblDeptCount.Text = Convert.ToString(dt.Rows[0]["LeftCount"]);
            }
        }
        catch (Exception ex)
        {
                   
        }

    }
    protected void ddlempCount_SelectedIndexChanged(object sender, EventArgs e)
    {
        // This reloads using whatever the three panel dropdowns currently hold.
        GetEmpCnt();
    }
    protected void ddlempGraph_SelectedIndexChanged(object sender, EventArgs e)
    { }

    #endregion
}
