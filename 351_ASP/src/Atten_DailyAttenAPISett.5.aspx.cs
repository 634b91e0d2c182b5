/*
 * Declares the event handlers and private helpers of the Atten_DailyAttenAPISett page, grouped by
 * region: module selection in View1, record filtering in View2, the report grid in View4, and the
 * connection-string change. The protected handlers use the standard (sender, EventArgs)
 * signatures, so they can be attached to control events. The private helpers take a flag, an error
 * string, or a DataSet with a page number and sort order, which places them behind the handlers in
 * the flow of a request.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineAttendance.UI.Pages.Atten;

public partial class Atten_DailyAttenAPISett : SpineBasePage
{
    #region Events (View1)

    /// <summary>
    /// Named after the page's Load event, so it runs on every request, both the first load and each
    /// postback.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        
    }
    #endregion
    #region Events (View1 - Atten Module Selector [Graph A - 0])

    /// <summary>
    /// The bool parameter is a DB-type flag. It also appears on DBModuleConn, DBModuleDB,
    /// DBModuleOwner and DBModuleTrans.
    /// </summary>
    private void DBModuleServer(bool blnDbType)
    {
       
    }
    #endregion
    #region Events (View1 - Atten Module Selector [Graph A - 1])

    private void DBModuleConn(bool blnDbType)
    {
        
    }
    #endregion
    #region Events (View1 - Atten Module Selector [Graph A - 2])

    private void DBModuleDB(bool blnDbType)
    {
        
    }
    #endregion
    #region Events (View1 - Atten Module Selector [Graph A - 2])

    private void DBModuleOwner(bool blnDbType)
    {
        
    }
    #endregion
    #region Events (View1 - Atten Module Selector [Graph A - 2])

    private void DBModuleTrans(bool blnDbType)
    {
        
    }
    #endregion
    #region Events (View2 - Atten Records Filtering)

    #region Scenario 1 - When Graph A is not All

    protected void cmbDayRangeFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        
    }
    protected void cmbSelection1_SelectedIndexChanged(object sender, EventArgs e)
    {
        
    }
    protected void cmbSelection2_SelectedIndexChanged(object sender, EventArgs e)
    {
        
    }
    protected void cmbSelection3_SelectedIndexChanged(object sender, EventArgs e)
    {
        
    }
    #endregion

    #region Scenario 2 - When Graph A is All

    protected void cmbModuleSelectionALL_SelectedIndexChanged(object sender, EventArgs e)
    {
        
    }
    protected void cmbDayRangeFilterMO_SelectedIndexChanged(object sender, EventArgs e)
    {
       
    }
    private void Atten_RecsCondition_DBTableSchemaExists()
    {
        
    }
    private void Atten_RecsCondition_DBTableExists()
    {
        
    }
    #endregion

    #region Shared Events Applicable for Both Scenarios

    protected void AllBtnView_Click(object sender, EventArgs e)
    {
        
    }
    private void Atten_RecsCondition_SystemError(string strErr)
    {
        
    }
    protected void btnReinitialize_Click(object sender, EventArgs e)
    {
        
    }
    protected void btnClearReport_Click(object sender, EventArgs e)
    {
       
    }
    #endregion

    #endregion
    #region Events (View4 - Report)

    protected void LinkButtonPopupNote_Click(object sender, EventArgs e)
    {
      
    }

    /// <summary>
    /// Matches the Click handler attached to btnBackRptSelection in the View4 layout builder.
    /// </summary>
    protected void btnBackRptSelection_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Receives the record set, a page number and a sort-order string.
    /// </summary>
    private void pgBindReport(DataSet dsRecs, int pgNo, string strSortOrder)
    {
       
    }
    private void GenerateCSV(DataSet dsRecs, string strDBName, string strSortOrder)
    {
        
    }
    #region Sorting & Filtering of Pages

    #region Gridview3 Sorting

    /// <summary>
    /// GridView3_PageIndexChanged, GridView3_Sorted and GridView3_DataBound are the names attached
    /// to GridView3 when the grid is built. They run after the grid changes page, sorts or finishes
    /// binding.
    /// </summary>
    protected void GridView3_PageIndexChanged(object sender, EventArgs e)
    {
        
    }
    protected void GridView3_Sorted(object sender, EventArgs e)
    {
        
    }
    protected void GridView3_DataBound(object sender, EventArgs e)
    {
       
    }
    /// <summary>
    /// Signature fits the Deleted event of an SqlDataSource, whose args carry the affected row
    /// count and any exception.
    /// </summary>
    protected void SqlDataSource2_Deleted(object sender, SqlDataSourceStatusEventArgs e)
    {
        
    }

    #endregion
    #endregion

   
    #endregion
    #region Change Conn

    private void ddlChangeConn_Change()
    {
        
    }
    /// <summary>
    /// Attached to btnChangeConn.Click. It runs only when the client-side validateChangeConn call
    /// lets the postback go through.
    /// </summary>
    protected void btnChangeConn_Click(object sender, EventArgs e)
    {
        
    }
    protected void btnClose_Click(object sender, EventArgs e)
    {
        
    }

    #endregion
}
