/*
 * Drives an approval screen for employee perk requests. Filters chosen on the page (category,
 * period, date range, selection scope and approval status) go to the stored procedure
 * sppayroll_webperkapp_GetWebPerkDets, whose rows fill GrdDynPerkApp, and the approver's checkbox
 * choices are written back one row at a time through FnInsUpdApprovals. drpApprStatus decides both
 * which grid columns appear and which checkbox column an action reads. Handlers share
 * objConnection, reassigning it to a fresh connection inside a using block before calling helpers
 * that read it. Posting actions queue background jobs from a code the procedure returns, and
 * MultiView1 switches between the selection, upload and report views.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Microsoft.Reporting;
using Microsoft.Reporting.WebForms;
using SpineWebCon;
using Utilz.Data;
using SpineDALHR;

public partial class ADM_WebPerkApr : System.Web.UI.Page
{
    /// <summary>
    /// Helper whose funConvertStrToDt converts the page's date text into the string form passed to
    /// the stored procedure.
    /// </summary>
    clsHREss objclsHREss = new clsHREss();
    /// <summary>
    /// Helper whose FnResult_GridStyle styles GrdDynPerkApp after binding and reports problems
    /// through the ErrorMessage of its result.
    /// </summary>
    clsShared objShrd = new clsShared();
    /// <summary>
    /// Connection shared between a handler and the helpers it calls. Each handler assigns the
    /// connection it opens in a using block, so the field is usable only inside that block.
    /// FnProcPerkApp also closes it in its finally, so any later command in the same block needs a
    /// new connection.
    /// </summary>
    SqlConnection objConnection;

    /// <summary>
    /// On the first request only, resets the screen to the selection view with the action buttons
    /// hidden, fills the period and process month from session, sets the date range from the first
    /// of the current month to today, and selects status 0. Postbacks skip all of this, so values
    /// the user changed survive through view state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            lblRecords.Visible = false;
            BtnPostToJob.Visible = false;
            btnApproveAll.Visible = true;
            btnCancelApprAll.Visible = false;
            txtApprovedRemarks.Text = "";
            btnPosttoRallalia.Visible = false;

            // Index 0 is View1, the selection view; Pnl1 starts hidden.
            MultiView1.ActiveViewIndex = 0; Pnl1.Visible = false;
            // Convert.ToString turns a missing PayPeriod entry into an empty period instead of
            // throwing; the box is then disabled so the period can only come from session.
            txtPeriod.Text = Convert.ToString(HttpContext.Current.Session["PayPeriod"]);
            txtPeriod.Enabled = false;
            hdnCboVal.Value = DateTime.Now.ToString("dd-MM-yyyy");
            // Setting readonly as an HTML attribute, rather than the ReadOnly property, blocks
            // typing in the browser but still lets a value written by client script post back and
            // be accepted.
            txtStDt.Attributes.Add("readonly", "readonly");
            txtEdDt.Attributes.Add("readonly", "readonly");

            LoadKeyAddChanges();


            // The digits and dashes in this custom format are copied literally and only MMM and
            // yyyy are replaced, so on the 15th of March the start box reads 01-Mar and the end
            // box 15-Mar, each followed by the four-digit year.
            txtStDt.Text = DateTime.Now.ToString("01" + "-" + "MMM" + "-" + "yyyy");
            txtEdDt.Text = DateTime.Now.ToString("dd" + "-" + "MMM" + "-" + "yyyy");

            drpApprStatus.Visible = true;
            drpApprStatus.SelectedValue = "0";
            txtProcessMthYr.Text = Convert.ToString(System.Web.HttpContext.Current.Session["ProcessMthYr"]);
            ImgBtnView.Visible = false;

            // ToString on a missing LangCode entry throws. Only EN sets the btnPosttoRallalia
            // caption in code; any other code keeps the caption from the markup.
            switch (HttpContext.Current.Session["LangCode"].ToString())
            {
                case "EN":
                    btnPosttoRallalia.Text = "Post To Rallalia";
                    break;
            }
        }
    }

    /// <summary>
    /// Sets the upload buttons to their starting state and marks employee upload as allowed with T,
    /// which btnShow_Click later reads. pnlSplit is shown only when the split flag in session is
    /// exactly Y.
    /// </summary>
    protected void LoadKeyAddChanges()
    {
        string ConfigValue;
        
        btnUploadDeclaration.Visible = false;
        btnTakeUploadFile.Visible = true;
        hdnAllowEmpUpload.Value = "T";

        // Convert.ToString returns an empty string for a missing session entry, so an absent flag
        // hides the panel instead of throwing.
        ConfigValue = Convert.ToString(HttpContext.Current.Session["DRALATO_WebPerk_Split"]);

        pnlSplit.Visible = false;
        if (ConfigValue == "Y")
        {
            pnlSplit.Visible = true;
        }
    }
    /// <summary>
    /// Loads the grid for the current filters, adjusts the upload buttons, refreshes the pending
    /// count, and then sets column visibility by status. Because FnLoadWebPerkApr runs first, the
    /// column changes made here are applied on top of those made by FnEnableDisableGrd inside it.
    /// </summary>
    protected void btnShow_Click(object sender, EventArgs e)
    {
        string strStatus = "";
        Int32 intLnt = 0;

        FnLoadWebPerkApr();

        // hdnAllowEmpUpload is set to T on the first load and carried across postbacks, so this
        // branch runs whenever that value is still T.
        if (hdnAllowEmpUpload.Value == "T")
        {
            BtnDnldDec.Visible = true;
            btnUploadDeclaration.Visible = true;
            BtnDnldExpTmpl.Visible = false; // Upload By Emp not Impfile
            btnTakeUploadFile.Visible = true;

            if (HdnCategory.Value == "WEBPERKOTHER") // Wek CAFETARIA
            {
                btnTakeUploadFile.Visible = false;
            }
           
        }

        UpdatePendingBucketCount();

        strStatus = "N";
        if (drpApprStatus.SelectedValue == "1")
        {
            strStatus = "P";
            intLnt = 21;
        }
        if (drpApprStatus.SelectedValue == "2")
        {
            strStatus = "A";
            intLnt = 20;
            // For approved rows, column 6 is hidden and columns 7 and 12 are shown, replacing what
            // FnEnableDisableGrd set for column 12 during the load.
            GrdDynPerkApp.Columns[6].Visible = false;
            GrdDynPerkApp.Columns[7].Visible = true; // REmarks
            GrdDynPerkApp.Columns[12].Visible = true;
        }
        if (drpApprStatus.SelectedValue == "3")
        {
            strStatus = "R";
            intLnt = 21;
            GrdDynPerkApp.Columns[6].Visible = false;
        }
        if (drpApprStatus.SelectedValue == "0")
        {
            intLnt = 22;
            GrdDynPerkApp.Columns[6].Visible = false;
        }

        // intLnt selects a pair of adjacent columns: the first is shown and the next is hidden.
        // Status 2 gives 20, showing column 20 and hiding 21. Status 1 or 3 gives 21, showing 21
        // and hiding 22. Status 0 gives 22, showing 22 and hiding 23. Any other value leaves
        // intLnt at 0 and skips this step.
        if (intLnt >0)
        {
            GrdDynPerkApp.Columns[intLnt].Visible = true;
            GrdDynPerkApp.Columns[intLnt+1].Visible = false;
        }
    }

    /// <summary>
    /// Picks the selection field that supplies the code filter, converts the date range, and runs
    /// FnProcPerkApp on a new connection. It then shapes the grid for the chosen status. Pending
    /// (1) gets action columns and footer totals, other statuses get the read-only layout, and
    /// approved (2) also has its checkboxes locked for requests that already have a stage.
    /// </summary>
    private void FnLoadWebPerkApr()
    {
        String strEmpCode = "";

        // hdnCallFrm names the scope last chosen on the page, and each scope keeps its value in
        // its own hidden field. Any value other than the five listed, including empty, falls back
        // to HdnEmp. The chosen value is passed as the employee code filter even when it holds a
        // department, branch, division, unit or grade selection.
        switch (hdnCallFrm.Value) {
            case "Dept":
                strEmpCode = HdnDept.Value;
                break;
            case "Branch":
                strEmpCode = HdnBranch.Value;
                break;
            case "Division":
                strEmpCode = HdnDivision.Value;
                break;
            case "Unit":
                strEmpCode = HdnUnit.Value;
                break;
            case "Grade":
                strEmpCode = HdnGrade.Value;
                break;
            default:
                strEmpCode = HdnEmp.Value;
                break;
        }


        // The converted dates go to FnProcPerkApp and, for status 2, are passed on unchanged to
        // the stage check.
        String strStDt = objclsHREss.funConvertStrToDt(txtStDt.Text);
        String strEdDt = objclsHREss.funConvertStrToDt(txtEdDt.Text);
        String strPageName = "EssWebPerkRpt";
        String strChkAll = "0";
        String strCategory = HdnCategory.Value;

        // Status 0 sends pChkAll as 1; every other status sends 0.
        if (drpApprStatus.SelectedValue == "0")
        {
            strChkAll = "1";
        }

        // ToString on a missing BrdgSecCon entry throws before any query runs.
        String strConnString = HttpContext.Current.Session["BrdgSecCon"].ToString();

        // The using block owns the connection, and objConnection points to it so FnProcPerkApp can
        // run its command on it. FnProcPerkApp closes it in its finally, so the grid work that
        // follows in this block uses no database.
        using (SqlConnection SqlConn = new SqlConnection(strConnString))
        {
            objConnection = SqlConn;
            SqlConn.Open();
            FnProcPerkApp(txtPeriod.Text, strStDt, strEdDt, strPageName,strCategory,strEmpCode,strChkAll);

            btnApproveAll.Visible = true;

            // After binding, zero data rows means the procedure returned nothing for these
            // filters. The error label then reports it and the grid layout is left untouched.
            if (GrdDynPerkApp.Rows.Count == 0)
            {
                lblMsg.Text = "";
                lblErr.Text = "No Records Found!";
            }
            else
            {
                if (drpApprStatus.SelectedValue == "1")
                {
                    FnEnableDisableGrd(true,true);

                    // Each total reads label lblColN from every bound row and writes footer label
                    // lblFTotalN. Columns 6, 10 and 13 must contain both labels in the pending
                    // layout; otherwise FindControl returns null and reading Text throws.
                    FnAddTotal("6","1"); // TotalEntit
                    FnAddTotal("10", "1"); // Req Amt
                    FnAddTotal("13", "1"); // Balance AMT when Planning IncSal

                    GrdDynPerkApp.FooterRow.Visible = true;

                    btnApproveAll.Visible = false;
                    BtnDnldDec.Visible = false;
                    btnTakeUploadFile.Visible = false;
                }
                else
                {
                    // false for the first argument hides the action columns, and
                    // FnEnableDisableGrd then makes lblRecords visible.
                    FnEnableDisableGrd(false, true);
                    GrdDynPerkApp.FooterRow.Visible = false;
                }

                if (drpApprStatus.SelectedValue == "2") {
                    // Opens a separate connection for the stage check, because FnProcPerkApp has
                    // already closed the one used for loading.
                    FnDisableCheckBoxesIfStageIsThere(strEmpCode, strStDt, strEdDt, strPageName, strCategory);
                }
            }
        }
    }

    /// <summary>
    /// Opens its own connection, points objConnection at it, and asks FnDisableChkBoxForStageExists
    /// to lock rows for option type WebPerk; the connection is disposed when the block ends.
    /// </summary>
    private void FnDisableCheckBoxesIfStageIsThere(String strEmpCode, String strStDt, String strEdDt, String strPageName, String strCategory) {

        String strConnString = HttpContext.Current.Session["BrdgSecCon"].ToString();

        using (SqlConnection SqlConn = new SqlConnection(strConnString))
        {
            objConnection = SqlConn;
            SqlConn.Open();

            FnDisableChkBoxForStageExists("WebPerk", strEmpCode,
                strStDt, strEdDt, strPageName, strCategory);
        }
    }

    /// <summary>
    /// Runs the shared procedure with tran type DISABLECHKBOXIFSTAGEISTHERE. For each request ID it
    /// returns, it finds the matching grid row, disables that row's chkview and chkview2, and shows
    /// the uploaded file name when the file exists on disk. Errors are logged and shown in lblErr
    /// rather than thrown. objConnection must already be open.
    /// </summary>
    private void FnDisableChkBoxForStageExists(string strOptType, String strEmpCode, String strStDt, String strEdDt, String strPageName, String strCategory)
    {
            using (SqlCommand SqlComm = new SqlCommand())
            {
                try
                {
                    DBAccess.FromDataSource = "SQL";
                    String strProc = "sppayroll_webperkapp_GetWebPerkDets";

                    SqlComm.Parameters.Add(new SqlParameter("@pTranType", "DISABLECHKBOXIFSTAGEISTHERE"));
                    SqlComm.Parameters.Add(new SqlParameter("@pOptType", strOptType));
                    SqlComm.Parameters.Add(new SqlParameter("@pPeriod", txtPeriod.Text));
                    SqlComm.Parameters.Add(new SqlParameter("@pStDt", strStDt));
                    SqlComm.Parameters.Add(new SqlParameter("@pEdDt", strEdDt));
                    SqlComm.Parameters.Add(new SqlParameter("@pPageName", strPageName));
                    SqlComm.Parameters.Add(new SqlParameter("@pCategory", strCategory));

                    SqlComm.Parameters.Add(new SqlParameter("@pEmpCode", strEmpCode));
                    // ToString is applied only to Voucher_Select, so that entry must exist; the
                    // other two session values are passed as they are stored.
                    SqlComm.Parameters.Add(new SqlParameter("@pVoucherWorking", HttpContext.Current.Session["Voucher_Select"].ToString()));
                    SqlComm.Parameters.Add(new SqlParameter("@pUpperDeptSelection", HttpContext.Current.Session["AppraisalRecommendationLevel"]));
                    SqlComm.Parameters.Add(new SqlParameter("@RequestURL", HttpContext.Current.Session["RequestURL"]));

                    SqlComm.Connection = objConnection;
                    SqlComm.CommandType = System.Data.CommandType.StoredProcedure;
                    SqlComm.CommandText = strProc;
                    DataTable dtM = new DataTable();
                    SqlDataAdapter sda = new SqlDataAdapter();
                    SqlComm.ExecuteNonQuery();
                    sda.SelectCommand = SqlComm;
                    // Each returned row must have a Request_Id column, which the loop below
                    // compares with the grid's lblRequestId text.
                    sda.Fill(dtM);

                    // The inner loop stops at the first grid row whose lblRequestId matches, so
                    // each returned ID affects at most one row. Rows without a chkview control are
                    // skipped, and the work grows with returned IDs times grid rows.
                    foreach (DataRow dr in dtM.Rows)
                    {
                        String strRequestId = dr["Request_Id"].ToString();

                        foreach (GridViewRow Row in GrdDynPerkApp.Rows)
                        {
                            if (!((CheckBox)Row.FindControl("chkview") as CheckBox == null))
                            {
                                Label lblRequestId = ((Label)Row.FindControl("lblRequestId"));

                                if (lblRequestId.Text == strRequestId)
                                {
                                    ((CheckBox)(Row.Cells[9].FindControl("chkview"))).Enabled = false;
                                    ((CheckBox)(Row.Cells[10].FindControl("chkview2"))).Enabled = false;

                                    // The stored file location is split across two labels in cell
                                    // 13: a folder, where "0" means none was stored, and a file
                                    // name, joined to the folder with a backslash to test the
                                    // file.
                                    Label LblUploadedFileFullPath = ((Label)Row.Cells[13].FindControl("LblUploadedFileFullPath"));
                                    Label LblUploadedFile = ((Label)Row.Cells[13].FindControl("LblUploadedFile"));

                                    if (LblUploadedFileFullPath.Text != "0")
                                    {
                                        var FullFilePath = LblUploadedFileFullPath.Text + "\\" + LblUploadedFile.Text;
                                        // When the file exists, only the name label stays visible
                                        // and the folder label is hidden.
                                        if (File.Exists(FullFilePath))
                                        {
                                            ((Label)Row.Cells[13].FindControl("LblUploadedFileFullPath")).Visible = false;
                                            ((Label)Row.Cells[13].FindControl("LblUploadedFile")).Visible = true;
                                            ((Label)Row.Cells[13].FindControl("LblUploadedFile")).Text = LblUploadedFile.Text;
                                        }
                                        else
                                        {
                                            Response.Flush();
                                        }
                                    }

                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Unlike FnProcPerkApp, which only logs, this method also shows the exception
                    // message on screen.
                    ExceptionLogging.SendErrorToText(ex);
                    lblMsg.Text = "";
                    lblErr.Text = ex.Message;
                }
                finally
                {
                    SqlComm.Parameters.Clear();
                }
            }
    }

    /// <summary>
    /// Counts the rows with Appr_Status 0 for the current employee and category, then uses
    /// SpinWebHelper to update the stored count. If isPPendingPerk returns the same count string it
    /// was given, a RefreshPerkPendingCount background job is queued; otherwise the count is
    /// written directly. Failures are only logged, so the caller's flow always continues.
    /// </summary>
    protected void UpdatePendingBucketCount()
    {
        using (SqlConnection SqlConn = new SqlConnection(HttpContext.Current.Session["BrdgSecCon"].ToString()))
        {
            objConnection = SqlConn;
            SqlConn.Open();

            // Unlike FnLoadWebPerkApr, this always filters by HdnEmp, whatever scope hdnCallFrm
            // names.
            String strEmpCode = HdnEmp.Value;

            String strStDt = objclsHREss.funConvertStrToDt(txtStDt.Text);
            String strEdDt = objclsHREss.funConvertStrToDt(txtEdDt.Text);
            String strPageName = "EssWebPerkRpt";
            String strChkAll = "0";
            String strCategory = HdnCategory.Value;

            if (drpApprStatus.SelectedValue == "0")
            {
                strChkAll = "1";
            }
           
            using (SqlCommand SqlComm = new SqlCommand())
            {
                try
                {
                    DBAccess.FromDataSource = "SQL";
                    String strProc = "sppayroll_webperkapp_GetWebPerkDets";

                    SqlComm.Parameters.Add(new SqlParameter("@pTranType", "SELECT"));
                    SqlComm.Parameters.Add(new SqlParameter("@pPeriod", txtPeriod.Text));
                    SqlComm.Parameters.Add(new SqlParameter("@pStDt", txtStDt.Text));
                    SqlComm.Parameters.Add(new SqlParameter("@pEdDt", txtEdDt.Text));
                    SqlComm.Parameters.Add(new SqlParameter("@pPageName", strPageName));
                    SqlComm.Parameters.Add(new SqlParameter("@pCategory", strCategory));

                    SqlComm.Parameters.Add(new SqlParameter("@pEmpCode", strEmpCode));
                    SqlComm.Parameters.Add(new SqlParameter("@pVoucherWorking", HttpContext.Current.Session["Voucher_Select"].ToString()));
                    SqlComm.Parameters.Add(new SqlParameter("@pUpperDeptSelection", HttpContext.Current.Session["AppraisalRecommendationLevel"]));
                    SqlComm.Parameters.Add(new SqlParameter("@RequestURL", HttpContext.Current.Session["RequestURL"]));

                    SqlComm.Connection = objConnection;
                    SqlComm.CommandType = System.Data.CommandType.StoredProcedure;
                    SqlComm.CommandText = strProc;
                    DataTable dtM = new DataTable();
                    SqlDataAdapter sda = new SqlDataAdapter();
                    SqlComm.ExecuteNonQuery();
                    sda.SelectCommand = SqlComm;
                    sda.Fill(dtM);

                    var StrPendngCnt = dtM.Rows.Count.ToString();
                    // The first count is replaced by the filtered one. With 12 returned rows of
                    // which 5 have Appr_Status 0, StrPendngCnt ends as "5". The (int) cast needs
                    // Appr_Status to be an int column without DBNull; otherwise the
                    // InvalidCastException is logged and no count is stored.
                    var query = from p in dtM.AsEnumerable()
                                where (int)p["Appr_Status"] == 0
                                select new
                                {
                                    PendngCnt = (int)p["Appr_Status"],
                                };
                    StrPendngCnt = query.Count().ToString();
                    
                    // Convert.ToInt16 turns a missing Pending_PerkBucket entry into 0 and throws
                    // for non-numeric text, which ends in the catch.
                    var PerkPendingCnt = SpinWebHelper.Instance.isPPendingPerk(Convert.ToInt16(HttpContext.Current.Session["Pending_PerkBucket"]), StrPendngCnt);

                    if (PerkPendingCnt == StrPendngCnt)
                    {
                        // The job's text key joins PPer_Perk_Pending_Req, the period, fixed text
                        // pieces, CompType and the bucket number. Convert.ToDateTime parses the
                        // date boxes using the server culture.
                        if (SpinWebHelper.Instance.FnInsert_To_BackGround_Table("RefreshPerkPendingCount", Session["ProcessMthYr"].ToString(), Session["Empcode"].ToString(), DateTime.Now, Convert.ToDateTime(txtStDt.Text), Convert.ToDateTime(txtEdDt.Text), Convert.ToDateTime(txtStDt.Text), Convert.ToDateTime(txtEdDt.Text), "Perk Pending Count", Session["PPer_Perk_Pending_Req"].ToString() + txtPeriod.Text + "KR10401_" + Session["CompType"].ToString() + "K10402K" + Session["Pending_PerkBucket"].ToString(), "") == true)
                        {
                            
                        }
                    }
                    else
                    {
                        // Otherwise the bucket's stored count is overwritten directly with the
                        // newly computed number.
                        if (SpinWebHelper.Instance.FUpdatePendingRequestCount(Convert.ToInt16(HttpContext.Current.Session["Pending_PerkBucket"]), Convert.ToInt16(StrPendngCnt)) == true)
                        {
                            
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only logged, so a failed count refresh never interrupts the show or approve
                    // action that called it.
                    ExceptionLogging.SendErrorToText(ex);
                }
                finally
                {
                    SqlComm.Parameters.Clear();
                }
            }

        }
    }

    /// <summary>
    /// Runs the SELECT of the shared procedure with the given filters, plus split name and year
    /// from the page. It binds the result to GrdDynPerkApp, copies the first row's
    /// Category_Description into txtDesc, and applies FnResult_GridStyle. Any error, including a
    /// styling message, is logged and swallowed. The connection is closed in finally on every path.
    /// </summary>
    private void FnProcPerkApp(String strPeriod, String strStartDt, String strEndDt, String strPageName, String strCategory, String strApprCode, String strChkAll)
    {
        Cls_FndReturn objReturn = new Cls_FndReturn();
        try
        {
            DBAccess.FromDataSource = "SQL";
            String strProc = "sppayroll_webperkapp_GetWebPerkDets";

            // Opens objConnection only when it is not already open, so callers may hand it over
            // either open or closed.
            if (objConnection.State != ConnectionState.Open)
            {
                objConnection.Open();
            }
            SqlCommand SqlComm = new SqlCommand();

            SqlComm.Parameters.Add(new SqlParameter("@pTranType", "SELECT"));
            SqlComm.Parameters.Add(new SqlParameter("@pPeriod", strPeriod));
            SqlComm.Parameters.Add(new SqlParameter("@pStDt", strStartDt));
            SqlComm.Parameters.Add(new SqlParameter("@pEdDt", strEndDt));
            SqlComm.Parameters.Add(new SqlParameter("@pPageName", strPageName));
            SqlComm.Parameters.Add(new SqlParameter("@pCategory", strCategory));

            SqlComm.Parameters.Add(new SqlParameter("@pEmpCode", strApprCode));
            SqlComm.Parameters.Add(new SqlParameter("@pChkAll", strChkAll)); // Flag for Reports
            SqlComm.Parameters.Add(new SqlParameter("@pVoucherWorking", HttpContext.Current.Session["Voucher_Select"].ToString()));
            SqlComm.Parameters.Add(new SqlParameter("@pUpperDeptSelection", HttpContext.Current.Session["AppraisalRecommendationLevel"]));
            SqlComm.Parameters.Add(new SqlParameter("@RequestURL", HttpContext.Current.Session["RequestURL"]));
            SqlComm.Parameters.Add(new SqlParameter("@pSplitName", DrpSplitName.Text));
            // pYear receives the period text, the same value sent as pPeriod.
            SqlComm.Parameters.Add(new SqlParameter("@pYear", txtPeriod.Text));
          
            SqlComm.Connection = objConnection;
            SqlComm.CommandType = System.Data.CommandType.StoredProcedure;
            SqlComm.CommandText = strProc;
            DataTable dtM = new DataTable();
            SqlDataAdapter sda = new SqlDataAdapter();
            SqlComm.ExecuteNonQuery();

            DataTable dt = new DataTable();

            sda.SelectCommand = SqlComm;
            sda.Fill(dt);
            // An empty result sets an empty description instead of indexing row 0; a DBNull
            // description becomes an empty string through ToString.
            txtDesc.Text = (dt.Rows.Count == 0 || String.IsNullOrEmpty(dt.Rows[0]["Category_Description"].ToString())) ? "" : dt.Rows[0]["Category_Description"].ToString();

            GrdDynPerkApp.DataSource = dt;
            GrdDynPerkApp.DataBind();

            objReturn = objShrd.FnResult_GridStyle(GrdDynPerkApp);
            // Turning the returned message into an exception sends styling failures down the same
            // logging path as database errors.
            if (!String.IsNullOrEmpty(objReturn.ErrorMessage)) { throw new Exception(objReturn.ErrorMessage); }


            SqlComm.Parameters.Clear();
        }
        catch (Exception ex)
        {
            ExceptionLogging.SendErrorToText(ex);
        }
        finally
        {
            // After this close, callers cannot run further commands on objConnection without
            // reopening it.
            objConnection.Close();
        }
    }

    /// <summary>
    /// For the header row only, builds an extra header row and inserts it above the grid's existing
    /// header. Starting at column 1, it copies each header cell's text and alignment, except at
    /// positions 10 and 13, which get the captions Approver and Financial Year. It then sets that
    /// cell's ColumnSpan to 1 and removes a later header cell chosen by the second switch. Six
    /// empty cells are appended at the end.
    /// </summary>
    protected void GrdKRALog_RowCreated(object sender, GridViewRowEventArgs e)
    {
        int intCurrCol = 0, intRefCol = 0, i = 0;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            GridViewRow HeaderGridRow = new GridViewRow(0, 0, DataControlRowType.Header, DataControlRowState.Insert);
            TableCell HeaderCell;

            intCurrCol = 1;
            // The bound is reread from Cells.Count on every pass, and each RemoveAt below shifts
            // later cells left, so the original header shrinks while the loop runs.
            for (i = intCurrCol; e.Row.Cells.Count >= i; i++)
            {
                switch (i)
                {
                    case 0:
                        HeaderCell = new TableCell();
                        HeaderCell.RowSpan = 2;
                        HeaderCell.Text = "";
                        HeaderGridRow.Cells.Add(HeaderCell);
                        break;
                    case 10:
                        HeaderCell = new TableCell();
                        HeaderCell.Style.Add("text-align", "center");
                        HeaderCell.Text = "Approver";
                        HeaderGridRow.Cells.Add(HeaderCell);
                        break;
                    case 13:
                        HeaderCell = new TableCell();
                        HeaderCell.Text = "Financial Year";
                        HeaderGridRow.Cells.Add(HeaderCell);
                        break;
                    default:
                        HeaderCell = new TableCell();
                        HeaderCell.Style.Add("text-align", e.Row.Cells[i].Style["TextAlign"]);
                        HeaderCell.Text = e.Row.Cells[i].Text;
                        HeaderGridRow.Cells.Add(HeaderCell);
                        break;
                }
                switch (i)
                {
                    case 0:
                        intRefCol = 1;
                        break;
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                        intRefCol = i + 1;
                        break;
                    case 13:
                        intRefCol = i + 2;
                        break;
                    case 10:
                    case 11:
                    case 12:
                    default:
                        intRefCol = i + 3;
                        break;
                }

                e.Row.Cells[i].ColumnSpan = 1;
                // Worked example: at i = 1, cell 1 is copied and the cell at index 2 is removed.
                // At i = 10, Approver is added and index 13 is removed. At i = 13, Financial Year
                // is added and index 15 is removed.
                e.Row.Cells.RemoveAt(intRefCol);
            }

            // Six trailing empty cells pad the new row on the right, after the copied and
            // captioned cells.
            HeaderCell = new TableCell();
            HeaderCell.Text = "";
            HeaderGridRow.Cells.Add(HeaderCell);

            HeaderCell = new TableCell();
            HeaderCell.Text = "";
            HeaderGridRow.Cells.Add(HeaderCell);

            HeaderCell = new TableCell();
            HeaderCell.Text = "";
            HeaderGridRow.Cells.Add(HeaderCell);

            HeaderCell = new TableCell();
            HeaderCell.Text = "";
            HeaderGridRow.Cells.Add(HeaderCell);

            HeaderCell = new TableCell();
            HeaderCell.Text = "";
            HeaderGridRow.Cells.Add(HeaderCell);

            HeaderCell = new TableCell();
            HeaderCell.Text = "";
            HeaderGridRow.Cells.Add(HeaderCell);
            
            // intCurrCol is set to 1 earlier in this branch, so the new row is always inserted at
            // position 0 of the grid's child table and renders above the existing header.
            if (intCurrCol > 0)
            {
                GrdDynPerkApp.Controls[0].Controls.AddAt(0, HeaderGridRow);
            }
        }
    }

    /// <summary>
    /// Sums the numbers shown in label lblCol&lt;index&gt; of every row in that column and writes
    /// the total to footer label lblFTotal&lt;index&gt;, rounded to a whole number with halves away
    /// from zero. Only data type "1" is summed; any other type writes 0. Example: labels 100.4,
    /// 200.5 and 50 give 350.9, shown as 351. Empty or non-numeric label text throws
    /// FormatException.
    /// </summary>
    private void FnAddTotal (String pColIndex, string pColDataType)
    {
        Double intTotal;

        intTotal = 0;
        foreach (GridViewRow Row in GrdDynPerkApp.Rows)
        {
            switch (pColDataType)
            {
                case "1": // Integer
                    intTotal = intTotal + Convert.ToDouble(((Label)(Row.Cells[Convert.ToInt16(pColIndex)].FindControl("lblCol" + (pColIndex)))).Text);
                    break;
                default :
                    break;
            }
        }
        ((Label)(GrdDynPerkApp.FooterRow.Cells[Convert.ToInt16(pColIndex)].FindControl("lblFTotal" + (pColIndex)))).Text = Convert.ToString(decimal.Round(Convert.ToDecimal(intTotal), 0, MidpointRounding.AwayFromZero));
    }

    /// <summary>
    /// Works like FnAddTotal but counts only rows whose lblCol&lt;intColFreezCheck&gt; text equals
    /// pColFreezCheck exactly. Example: with check column 5 and value "Y", rows showing "N" or "y"
    /// are left out of the footer total.
    /// </summary>
    private void FnAddTotalCheck(String pColIndex, string pColDataType, int intColFreezCheck, String pColFreezCheck)
    {
        Double intTotal;

        intTotal = 0;
        foreach (GridViewRow Row in GrdDynPerkApp.Rows)
        {
            switch (pColDataType)
            {
                case "1": // Integer
                    if (((Label)(Row.Cells[intColFreezCheck].FindControl("lblCol" + intColFreezCheck))).Text == pColFreezCheck)
                    {
                        intTotal = intTotal + Convert.ToDouble(((Label)(Row.Cells[Convert.ToInt16(pColIndex)].FindControl("lblCol" + (pColIndex)))).Text);
                    }

                    break;
                default:
                    break;
            }
        }
        ((Label)(GrdDynPerkApp.FooterRow.Cells[Convert.ToInt16(pColIndex)].FindControl("lblFTotal" + (pColIndex)))).Text = Convert.ToString(decimal.Round(Convert.ToDecimal(intTotal), 0, MidpointRounding.AwayFromZero));
    }

    /// <summary>
    /// Writes the status chosen in the dropdown for every ticked row through FnInsUpdApprovals,
    /// then reloads the grid and the pending count. The checkbox column read depends on status and
    /// category, and the stored type follows the checkbox column.
    /// </summary>
    protected void btnApproveAll_Click(object sender, EventArgs e)
    {
        String strChkType, strAppStatus = "", strChkFldName, strChkFldName2;
        Int16 intSelRow;

        intSelRow = 0;

        // Statuses 2 and 3 read no rows here; they open pnlProcModal with PanelRejectRemarks
        // hidden and return at once.
        if (drpApprStatus.SelectedValue == "2" || drpApprStatus.SelectedValue == "3")
        {
            PanelRejectRemarks.Visible = false;
            pnlProcModal.Show();
            return;
        }

        if (drpApprStatus.SelectedValue == "0")
        {
            strChkFldName = "chkProc1";
        }
        else
        {
            // For status 1, category WEBPERKOTHER reads chkview2 and every other category reads
            // chkview; both write status P.
            switch (drpApprStatus.SelectedValue)
            {
                case "1":
                    if (HdnCategory.Value == "WEBPERKOTHER") // Wek CAFETARIA
                    {
                        strChkFldName = "chkview2";
                    }
                    else
                    {
                        strChkFldName = "chkview";
                    }
                    strAppStatus = "P";
                    break;
                case "2":
                    strChkFldName = "chkPay";
                    strAppStatus = "A";
                    break;
                default:
                    strChkFldName = "chkRej";
                    strAppStatus = "R";
                    break;
            }
            for (int i = 0; i < GrdDynPerkApp.Rows.Count; i++)
            {
                String strRequestId = ((Label)GrdDynPerkApp.Rows[i].Cells[0].FindControl("lblRequestId")).Text;
                String strEmpCode = ((Label)GrdDynPerkApp.Rows[i].Cells[1].FindControl("lblEmpCode")).Text;
                String strRef = ((Label)GrdDynPerkApp.Rows[i].Cells[2].FindControl("lblRef")).Text;
                String strApprovalStatus = strAppStatus;
                String strApprovalType = HdnCategory.Value;

                // A TableCell is not a naming container, so Cells[0].FindControl searches the
                // whole row; the cell index does not have to match the checkbox's column. A row
                // without that checkbox makes the cast null and Checked throws.
                strChkType = ((CheckBox)(GrdDynPerkApp.Rows[i].Cells[0].FindControl(strChkFldName))).Checked.ToString();

                if ((strChkType == "True")) // If selected
                {
                    // The type is chosen per row: ticks in chkview2 are stored as WEBPERKOTHER,
                    // and anything else under the hidden category value.
                    strApprovalType = (strChkFldName == "chkview2") ? "WEBPERKOTHER" : HdnCategory.Value;
                    FnInsUpdApprovals(strRequestId,strEmpCode,strRef,strApprovalStatus,strApprovalType,null);

                    intSelRow++;
                }
            }
        }
        
        // lblErr keeps this message through the reload below, which writes the labels itself only
        // when it finds no rows.
        if(intSelRow == 0)
        {
            lblMsg.Text = "";
            lblErr.Text = "Please select atleast one row!";
        }

        FnLoadWebPerkApr();
        UpdatePendingBucketCount();
    }

    /// <summary>
    /// Works like btnApproveAll_Click but for the split columns. Statuses 0 and 1 read
    /// ChkProcESplt, status 2 reads ChkProcSuppESplt, and the rest read ChkProcRjESplt. Every write
    /// uses type WEBPERKESPLITT instead of the category.
    /// </summary>
    protected void btnApproveAllSplit_Click(object sender, EventArgs e)
    {
        String strChkType, strAppStatus = "", strChkFldName, strChkFldName2;
        Int16 intSelRow;

        intSelRow = 0;

        if (drpApprStatus.SelectedValue == "2" || drpApprStatus.SelectedValue == "3")
        {
            PanelRejectRemarks.Visible = false;
            pnlProcModal.Show();
            return;
        }

        if (drpApprStatus.SelectedValue == "0")
        {
            strChkFldName = "ChkProcESplt";
        }
        else
        {
            switch (drpApprStatus.SelectedValue)
            {
                case "1":
                    strChkFldName = "ChkProcESplt";
                    strAppStatus = "P";
                    break;
                case "2":
                    strChkFldName = "ChkProcSuppESplt";
                    strAppStatus = "A";
                    break;
                default:
                    strChkFldName = "ChkProcRjESplt";
                    strAppStatus = "R";
                    break;
            }
            for (int i = 0; i < GrdDynPerkApp.Rows.Count; i++)
            {

                String strRequestId = ((Label)GrdDynPerkApp.Rows[i].Cells[0].FindControl("lblRequestId")).Text;
                String strEmpCode = ((Label)GrdDynPerkApp.Rows[i].Cells[1].FindControl("lblEmpCode")).Text;
                String strRef = ((Label)GrdDynPerkApp.Rows[i].Cells[2].FindControl("lblRef")).Text;
                String strApprovalStatus = strAppStatus;
                // The type is fixed for split approvals, so HdnCategory does not affect what is
                // stored.
                String strApprovalType = "WEBPERKESPLITT";

                strChkType = ((CheckBox)(GrdDynPerkApp.Rows[i].Cells[0].FindControl(strChkFldName))).Checked.ToString();

                if ((strChkType == "True")) // If selected
                {
                    FnInsUpdApprovals(strRequestId, strEmpCode, strRef, strApprovalStatus, strApprovalType,null);
                    intSelRow++;
                }
            }
        }

        if (intSelRow == 0)
        {
            lblMsg.Text = "";
            lblErr.Text = "Please select atleast one row!";
        }

        FnLoadWebPerkApr();
        UpdatePendingBucketCount();
    }


    /// <summary>
    /// Writes a status for each ticked row and then reloads the grid and the pending count. The
    /// checkbox column and status are chosen per row from the dropdown, using the same category
    /// rule for chkview2 as the approve action.
    /// </summary>
    protected void BtnCanApproveAll_Click(object sender, EventArgs e)
    {
        String strChkFldName, strChkFldName2;
        Int16 intSelRow;
        String strChkType="";
        intSelRow = 0;
        
        for (int i = 0; i < GrdDynPerkApp.Rows.Count; i++)
        {
            String strRequestId = ((Label)GrdDynPerkApp.Rows[i].Cells[0].FindControl("lblRequestId")).Text;
            String strEmpCode = ((Label)GrdDynPerkApp.Rows[i].Cells[1].FindControl("lblEmpCode")).Text;
            String strRef = ((Label)GrdDynPerkApp.Rows[i].Cells[2].FindControl("lblRef")).Text;
            // C is the starting value; statuses 1, 2 and 3 replace it with P, A and R.
            String strApprovalStatus = "C";
            String strApprovalType = HdnCategory.Value;

            if (drpApprStatus.SelectedValue == "0")
            {
                strChkFldName = "chkProc1";
            }
            else
            {
                switch (drpApprStatus.SelectedValue)
                {
                    case "1":
                        if (HdnCategory.Value == "WEBPERKOTHER") // Wek CAFETARIA
                        {
                            strChkFldName = "chkview2";
                        }
                        else
                        {
                            strChkFldName = "chkview";
                        }
                        strApprovalStatus = "P";
                        break;
                    case "2":
                        // Status 2 reads chkApprvPerk here, where btnApproveAll_Click reads
                        // chkPay.
                        strChkFldName = "chkApprvPerk";
                        strApprovalStatus = "A";
                        break;
                    default:
                        strChkFldName = "chkRej";
                        strApprovalStatus = "R";
                        break;
                }
                strApprovalType = (strChkFldName == "chkview2") ? "WEBPERKOTHER" : HdnCategory.Value;
                strChkType = ((CheckBox)(GrdDynPerkApp.Rows[i].Cells[0].FindControl(strChkFldName))).Checked.ToString();
            }

            if ((strChkType == "True")) // If selected
            {
                FnInsUpdApprovals(strRequestId, strEmpCode, strRef, strApprovalStatus, strApprovalType,null);
                intSelRow++;
            }
        }

        if (intSelRow == 0)
        {
            lblMsg.Text = "";
            lblErr.Text = "Please select atleast one row!";
        }
        
        FnLoadWebPerkApr();
        UpdatePendingBucketCount();
    }

    /// <summary>
    /// Gathers the ticked chkPostToJob rows into three delimited strings and runs checks that can
    /// stop the post with a message. It then calls the procedure with PROCESSMICRO and, when a
    /// positive job code comes back, records and starts a background job before reloading the grid.
    /// Unlike BtnPostToJob2_Click, it writes no approvals before the checks finish.
    /// </summary>
    protected void BtnPostToJob_Click(object sender, EventArgs e)
    {
        String strChkType;
        String strConnString, strSelEmpCode="";
        int intSelRow;
        SqlCommand SqlComm = new SqlCommand();
        DataTable dt = new DataTable();
        DataRow drow;
        String QryPara1 = "";
        intSelRow = 0;
        String strRequestIds = "", strEmpCodeNRef = "";

        for (int i = 0; i < GrdDynPerkApp.Rows.Count; i++)
        {
            String strRequestId = ((Label)GrdDynPerkApp.Rows[i].Cells[0].FindControl("lblRequestId")).Text;
            String strEmpCode = ((Label)GrdDynPerkApp.Rows[i].Cells[1].FindControl("lblEmpCode")).Text;
            String strRef = ((Label)GrdDynPerkApp.Rows[i].Cells[2].FindControl("lblRef")).Text;
            String strApprovalStatus = "2";
            String strApprovalType = HdnCategory.Value;

            // Only chkPostToJob is read; the status dropdown does not change which rows are
            // posted.
            strChkType = ((CheckBox)(GrdDynPerkApp.Rows[i].Cells[0].FindControl("chkPostToJob"))).Checked.ToString();

            if ((strChkType == "True")) // If selected
            {
                // Example with two ticked rows, employee E1 (ref R1, request 5) and E2 (ref R2,
                // request 9): strSelEmpCode becomes "$E1$E2", strRequestIds ",5,9" and
                // strEmpCodeNRef ",E1|R1,E2|R2".
                strSelEmpCode = strSelEmpCode + "$" + strEmpCode;
                strRequestIds = strRequestIds + "," + strRequestId;
                strEmpCodeNRef = strEmpCodeNRef + "," + strEmpCode + "|" + strRef;

                // For WEBPERKCONV and WEBPERKIT, footer total lblFTotal10 must not be below
                // lblFTotal19. Both are grid-wide totals, so every ticked row gives the same
                // result and the first failure stops the post before anything is written.
                if ((strApprovalType == "WEBPERKCONV" || strApprovalType == "WEBPERKIT") && (Convert.ToDecimal((((Label)(GrdDynPerkApp.FooterRow.Cells[10].FindControl("lblFTotal10")))).Text) < Convert.ToDecimal((((Label)(GrdDynPerkApp.FooterRow.Cells[19].FindControl("lblFTotal19")))).Text))) { 
                    lblMsg.Text = "";
                    lblErr.Text = "Amount Applied for should not exceed Entitlement!";
                    return;
                }
                intSelRow++;
            }
        }
        if (intSelRow == 0)
        {
            lblMsg.Text = "";
            lblErr.Text = "Please select atleast one row!";
            return;
        }

        // Formula code 7 turns on three extra checks. No selected employee may have a separation
        // date after the termination date. The start date must fall within the financial year
        // ending at the latest CmpYr_EndDate. sppr_PreCheck_Save must return no rows.
        String strPlanFormula = DBAccess.ExecuteScalarStrProcedure("sppr_GetPlanningFormula", "D", "0");

        if (strPlanFormula == "7") {
            // CHARINDEX keeps each employee whose code occurs inside the '$'-joined selection
            // string, with quotes doubled before it is embedded. Missing dates become the same
            // fixed default on both sides, so a missing separation date never counts as later.
            DataTable DTEmpCode = objCls_DALAD.GetDataTable("SELECT E.Emp_Code, ISNULL(J.term_date, '01-Jan-1900') term_date, ISNULL(J.Sepr_Date, '01-Jan-1900') Sepr_Date " +
                "FROM Pay_Emp_Master E  WITH (NOLOCK) LEFT JOIN Pay_Joining_Relieving J WITH (NOLOCK) ON J.Emp_Code = E.Emp_Code " +
                "WHERE CHARINDEX(E.Emp_Code, '" + strSelEmpCode.Replace("'", "''") + "', 1) > 0", objConnection);

            for (var kb = 0; DTEmpCode.Rows.Count > kb; kb++)
            {
                if (Convert.ToDateTime(DTEmpCode.Rows[kb]["Sepr_Date"]) > Convert.ToDateTime(DTEmpCode.Rows[kb]["term_date"])) 
                {
                    // FndSalaryCount stores the first relieved employee as ;code,dd-MMM-yyyy; and
                    // the post stops there, without checking the remaining employees.
                    FndSalaryCount = String.Concat(";", DTEmpCode.Rows[kb]["Emp_Code"], ",", Convert.ToDateTime(DTEmpCode.Rows[kb]["Sepr_Date"]).ToString("dd-MMM-yyyy"), ";");
                    lblMsg.Text = "";
                    lblErr.Text = "One of the Employee is already relieved";
                    return;
                }
            }

            // SQL style 106 returns the date as "dd mon yyyy" text, which Convert.ToDateTime
            // parses below as the financial-year end.
            String FsCmpYrEndDt = DBAccess.ExecuteScalarStr("Select CONVERT(varchar(11), Convert(DateTime,Max(CmpYr_EndDate),103),106)as Dt from SpineControl with(nolock) ");
            Cls_FndReturn fDateMsg = new Cls_FndReturn();
            MtdObj.FnChkDateInFinancialYear(objConnection, EssEmpCode, ProcessMthYear, Convert.ToDateTime(txtStDt.Text), Convert.ToDateTime(FsCmpYrEndDt), fDateMsg, null);
            // A non-empty ErrorMessage filled in by FnChkDateInFinancialYear stops the post and is
            // shown as the error.
            if (Convert.ToString(fDateMsg.ErrorMessage) != "" && Convert.ToString(fDateMsg.ErrorMessage) != null)
            {
                lblMsg.Text = "";
                lblErr.Text = fDateMsg.ErrorMessage;
                return;
            }

            // Any returned row stops the post, and only the first row's Emp_code_Chk appears in
            // the message.
            DataTable dtEmp = objCls_DALAD.GetDataTablePro(EssConStr, "sppr_PreCheck_Save", "3", null); // strSelEmpCode Pre Checking

            if (dtEmp.Rows.Count > 0)
            {
                lblMsg.Text = "";
                lblErr.Text = "Neft Or Payment Mode not updated for following employees; " + dtEmp.Rows[0]["Emp_code_Chk"];
                return;
            }
        }

        // The request IDs are reduced to digits and commas before being embedded, so the earlier
        // example yields IN (0,5,9). The leading 0 keeps the list valid SQL whatever follows it.
        DataTable DtCategory = objCls_DALAD.GetDataTable("SELECT isnull(Category,'') Category FROM [Ess_Perks_Apply_Submit] WITH(NOLOCK) where id IN (0" + new String(strRequestIds.Where(c => Char.IsDigit(c) || c == ',').ToArray()) + ")", objConnection);

        if (DtCategory.Rows.Count > 0)
        {
            String microInsuranceFromCtc = DtCategory.Rows[0]["Category"].ToString();
            // The range list is read for the first request's category only. The premium check runs
            // only for WEBPERKMICROINS when the range is not "0" and contains
            // WEBPERKINSFAMAPPLIED.
            var deVarRange = DBAccess.ExecuteScalarStr(String.Format("SELECT isnull(Value_Range,'') rangeList FROM [Pay_Deviation_Type_Ranges] WITH(NOLOCK) WHERE Value_Range_Type = 'IS_HIGHLIGHT_COLMN_IN_APPROVAL' and Deviation_Type = '{0}' and Applicable_Prefix_List = 'DRALATO' and Variation_For=0", microInsuranceFromCtc.Replace("'", "''")));

            if (microInsuranceFromCtc == "WEBPERKMICROINS" && deVarRange != "0" && deVarRange.Contains("WEBPERKINSFAMAPPLIED"))
            {
                // lblFTotal17 is searched for anywhere in the footer row rather than in a fixed
                // cell; a zero total stops the post.
                if (Convert.ToDecimal(((Label)(GrdDynPerkApp.FooterRow.FindControl("lblFTotal17"))).Text) == 0)
                {
                    lblMsg.Text = "";
                    lblErr.Text = "Applicable Medical Premium should be greater than certain Price";
                    return;
                }
            }
        }

        
        strConnString = HttpContext.Current.Session["BrdgSecCon"].ToString();
        using (SqlConnection SqlConn = new SqlConnection(strConnString))
        {
            objConnection = SqlConn;
            SqlConn.Open();

            SqlComm.Parameters.Add(new SqlParameter("@pTranType", "PROCESSMICRO"));
            SqlComm.Parameters.Add(new SqlParameter("@pPeriod", txtPeriod.Text));
            SqlComm.Parameters.Add(new SqlParameter("@pStDt", objclsHREss.funConvertStrToDt(txtStDt.Text)));
            SqlComm.Parameters.Add(new SqlParameter("@pEdDt", objclsHREss.funConvertStrToDt(txtEdDt.Text)));
            SqlComm.Parameters.Add(new SqlParameter("@pPageName", "EssWebPerkRpt"));
            SqlComm.Parameters.Add(new SqlParameter("@pCategory", HdnCategory.Value));

            // pEmpCode is the signed-in user's code from session, not a selected employee; the
            // selections travel in pRequestIds, pEmpCodeNRef and pStrSelEmpCode.
            SqlComm.Parameters.Add(new SqlParameter("@pEmpCode", HttpContext.Current.Session["Empcode"].ToString()));
            SqlComm.Parameters.Add(new SqlParameter("@pChkAll", "1")); // Flag for Reports
            SqlComm.Parameters.Add(new SqlParameter("@pVoucherWorking", HttpContext.Current.Session["Voucher_Select"].ToString()));
            SqlComm.Parameters.Add(new SqlParameter("@pUpperDeptSelection", HttpContext.Current.Session["AppraisalRecommendationLevel"]));
            SqlComm.Parameters.Add(new SqlParameter("@RequestURL", HttpContext.Current.Session["RequestURL"]));

            SqlComm.Parameters.Add(new SqlParameter("@pRequestIds", strRequestIds));
            SqlComm.Parameters.Add(new SqlParameter("@pEmpCodeNRef", strEmpCodeNRef)); // EmpCode|Ref,...
            SqlComm.Parameters.Add(new SqlParameter("@pStrSelEmpCode", strSelEmpCode));

            SqlComm.Connection = objConnection;
            SqlComm.CommandType = System.Data.CommandType.StoredProcedure;
            SqlComm.CommandText = "sppayroll_webperkapp_GetWebPerkDets";
            SqlDataAdapter sda = new SqlDataAdapter();

            SqlComm.ExecuteNonQuery();
            sda.SelectCommand = SqlComm;
            sda.Fill(dt);

            // Column 0 of the first result row holds a '^'-separated value whose first part is the
            // job code. Column 1, with trailing spaces trimmed, is the row text passed along with
            // it.
            drow = dt.Rows[0];

            String[] strCode;
            String strCodeROW;

            strCode = (drow[0].ToString()).Split('^');
            strCodeROW = (drow[1].ToString()).TrimEnd();

            // Example: "42^x" in column 0 gives 42, so the job is recorded and started; "0^x"
            // skips both and only the success message is set.
            if (Convert.ToInt32(strCode[0]) > 0)
            {
                // The job is recorded first with FnInsert_To_BackGround and then started through
                // FnProcess_BackGroundProc, with code and row text joined by '$', such as
                // "42$row".
                FnInsert_To_BackGround(EssEmpCode, strCode[0], strCodeROW, EssProcessMthYear, "Validate Emp Limit");
                MtdObj.FnProcess_BackGroundProc(strCode[0] + "$" + strCodeROW, EssConStr);
            }

            lblMsg.Text = "Save Successfully Done!";
            lblErr.Text = "";

            FnLoadWebPerkApr();
        }
    }

    /// <summary>
    /// Approves each ticked chkPostToJob row with status "2" before any check, then runs the
    /// PREPROCESSPERK step and stops with its FsMsg if that is non-empty. Otherwise it calls the
    /// procedure with POST2JOB and the selection, records and starts the returned job, and shows a
    /// confirmation popup. Approvals already written stay in place when the pre-process stops the
    /// post.
    /// </summary>
    protected void BtnPostToJob2_Click(object sender, EventArgs e)
    {
        String strChkType;
        String strConnString;
        int intSelRow;
        SqlCommand SqlComm = new SqlCommand();
        DataTable dt = new DataTable();
        DataRow drow;

        intSelRow = 0;

        String strEmpSelected = "";
        for (int i = 0; i < GrdDynPerkApp.Rows.Count; i++)
        {
            String strRequestId = ((Label)GrdDynPerkApp.Rows[i].Cells[0].FindControl("lblRequestId")).Text;
            String strEmpCode = ((Label)GrdDynPerkApp.Rows[i].Cells[1].FindControl("lblEmpCode")).Text;
            String strRef = ((Label)GrdDynPerkApp.Rows[i].Cells[2].FindControl("lblRef")).Text;
            String strApprovalStatus = "2";
            String strApprovalType = HdnCategory.Value;

            strChkType = ((CheckBox)(GrdDynPerkApp.Rows[i].Cells[0].FindControl("chkPostToJob"))).Checked.ToString();

            if ((strChkType == "True")) // If selected
            {
                FnInsUpdApprovals(strRequestId, strEmpCode, strRef, strApprovalStatus, strApprovalType,null);
                intSelRow++;

                // Builds a quote-separated list: employees E1 and E2 give "','E1','E2", with the
                // leading separator part of the text sent as pEmpsSelected.
                strEmpSelected = strEmpSelected + "','" + strEmpCode;
            }
        }
        if (intSelRow == 0)
        {
            lblMsg.Text = "";
            lblErr.Text = "Please select atleast one row!";
            return;
        }

        strConnString = HttpContext.Current.Session["BrdgSecCon"].ToString();

        using (SqlConnection SqlConn = new SqlConnection(strConnString))
        {
            objConnection = SqlConn;
            SqlConn.Open();

            SqlComm.Parameters.Add(new SqlParameter("@pTranType", "POST2JOB"));
            SqlComm.Parameters.Add(new SqlParameter("@pPeriod", txtPeriod.Text));
            SqlComm.Parameters.Add(new SqlParameter("@pStDt", objclsHREss.funConvertStrToDt(txtStDt.Text)));
            SqlComm.Parameters.Add(new SqlParameter("@pEdDt", objclsHREss.funConvertStrToDt(txtEdDt.Text)));
            SqlComm.Parameters.Add(new SqlParameter("@pPageName", "EssWebPerkRpt"));
            SqlComm.Parameters.Add(new SqlParameter("@pCategory", HdnCategory.Value));

            SqlComm.Parameters.Add(new SqlParameter("@pEmpCode", HttpContext.Current.Session["Empcode"].ToString()));
            SqlComm.Parameters.Add(new SqlParameter("@pChkAll", "1")); // Flag for Reports
            SqlComm.Parameters.Add(new SqlParameter("@pVoucherWorking", HttpContext.Current.Session["Voucher_Select"].ToString()));
            SqlComm.Parameters.Add(new SqlParameter("@pUpperDeptSelection", HttpContext.Current.Session["AppraisalRecommendationLevel"]));
            SqlComm.Parameters.Add(new SqlParameter("@RequestURL", HttpContext.Current.Session["RequestURL"]));

            // FnpayProcessPerk receives SQL text that selects the employees still UNPROCESSED in
            // Pay_webPerk_Apply_Payment, together with the converted date range.
            DataTable DTEmp = SpineWebCon.ClsProcessPayroll.FnpayProcessPerk(SqlConn, "PREPROCESSPERK",txtPeriod.Text,0, 
                EssConStr, WebConfigurationManager.AppSettings["LODConStr"], EssEmpCode, EssProcessMthYear,"ESS", "Select distinct Empcode From Pay_webPerk_Apply_Payment WITH(NOLOCK) where Emp_Status ='UNPROCESSED'" , objclsHREss.funConvertStrToDt(txtStDt.Text), 
                objclsHREss.funConvertStrToDt(txtEdDt.Text), EssLangCode);

            // The first returned row carries FsMsg; an empty string means the pre-process raised
            // nothing and posting continues.
            if (Convert.ToString(DTEmp.Rows[0]["FsMsg"]) != "")
            {
                lblMsg.Text = "";
                lblErr.Text = Convert.ToString(DTEmp.Rows[0]["FsMsg"]);
                return;
            }

            SqlComm.Parameters.Add(new SqlParameter("@pEmpsSelected", strEmpSelected));

            SqlComm.Connection = objConnection;
            SqlComm.CommandType = System.Data.CommandType.StoredProcedure;
            SqlComm.CommandText = "sppayroll_webperkapp_GetWebPerkDets";
            SqlDataAdapter sda = new SqlDataAdapter();

            SqlComm.ExecuteNonQuery();
            sda.SelectCommand = SqlComm;
            sda.Fill(dt);

            drow = dt.Rows[0];

            String[] strCode;
            String strCodeROW;

            strCode = (drow[0].ToString()).Split('^');
            strCodeROW = (drow[1].ToString()).TrimEnd();

            if (Convert.ToInt32(strCode[0]) > 0)
            {
                FnInsert_To_BackGround(EssEmpCode, strCode[0], strCodeROW, EssProcessMthYear, "Validate Emp Limit");
                MtdObj.FnProcess_BackGroundProc(strCode[0] + "$" + strCodeROW, EssConStr);
            }

            lblMsg.Text = "Save Successfully Done!";
            lblErr.Text = "";

            // Unlike the other post actions, this one does not reload the grid; the popup reports
            // the move instead.
            lblUpdMsg.Text = "Selected Records moved to Pay_Perk_Job_Req";
            pnlUpdModal1.Show();
        }
    }

    /// <summary>
    /// Runs the FNCPFVALIDATE step for employees with PF contribution job requests that have a
    /// positive amount and no PF grid number. It reports either the returned FsMsg or a success
    /// message, and reads no grid rows.
    /// </summary>
    protected void BtnFuncPFValidate_Click(object sender, EventArgs e)
    {
        String strConnString;

        strConnString = HttpContext.Current.Session["BrdgSecCon"].ToString();

        using (SqlConnection SqlConn = new SqlConnection(strConnString))
        {
            objConnection = SqlConn;
            SqlConn.Open();

            // The employee set is passed as SQL text for FnpayProcessPerk to run; its first
            // returned row must carry an FsMsg column.
            DataTable DTEmp = SpineWebCon.ClsProcessPayroll.FnpayProcessPerk(SqlConn, "FNCPFVALIDATE", txtPeriod.Text, 0,
            EssConStr, WebConfigurationManager.AppSettings["LODConStr"], EssEmpCode, EssProcessMthYear, "ESS", "Select distinct Emp_code Empcode From Pay_Perk_Job_Req WITH(NOLOCK) where OT_Payment_Type='WEBPERKPFCONTRIBB' and Req_Payment_Amt > 0 and ISNULL(PF_Grid_SrNo,0) =0", objclsHREss.funConvertStrToDt(txtStDt.Text),
            objclsHREss.funConvertStrToDt(txtEdDt.Text), EssLangCode);

            if (Convert.ToString(DTEmp.Rows[0]["FsMsg"]) != "")
            {
                lblMsg.Text = "";
                lblErr.Text = Convert.ToString(DTEmp.Rows[0]["FsMsg"]);
                return;
            }
            else
            {
                lblMsg.Text = "Validation Successfully Done!";
                lblErr.Text = "";
            }
        }
    }

    /// <summary>
    /// Confirms the remarks popup. It maps status 0 to 3 onto N, P, A or R (any other value leaves
    /// the status empty), hides ModalPopupExtender1, and writes that status with TxtRemarks as the
    /// reason for every row ticked in chkRej. It then reloads the grid.
    /// </summary>
    protected void BtnUpdApprovals_Click(object sender, EventArgs e)
    {
        String strApprovalStatus = "", strApprovalType, strChkType;
        int intSelRow;

        intSelRow = 0;

        if (drpApprStatus.SelectedValue == "0")
        {
            strApprovalStatus = "N";
        }
        else if (drpApprStatus.SelectedValue == "1")
        {
            strApprovalStatus = "P";
        }
        else if (drpApprStatus.SelectedValue == "2")
        {
            strApprovalStatus = "A";
        }
        else if (drpApprStatus.SelectedValue == "3")
        {
            strApprovalStatus = "R";
        }

        (this.ModalPopupExtender1 as AjaxControlToolkit.ModalPopupExtender).Hide();

        for (int i = 0; i < GrdDynPerkApp.Rows.Count; i++)
        {
            String strRequestId = ((Label)GrdDynPerkApp.Rows[i].Cells[0].FindControl("lblRequestId")).Text;
            String strEmpCode = ((Label)GrdDynPerkApp.Rows[i].Cells[1].FindControl("lblEmpCode")).Text;
            String strRef = ((Label)GrdDynPerkApp.Rows[i].Cells[2].FindControl("lblRef")).Text;
            strApprovalType = HdnCategory.Value;

            // Only chkRej is read, whatever the status, so the remarks apply to the rows ticked in
            // that column.
            strChkType = ((CheckBox)(GrdDynPerkApp.Rows[i].Cells[0].FindControl("chkRej"))).Checked.ToString();

            if ((strChkType == "True")) // If selected
            {
                FnInsUpdApprovals(strRequestId,strEmpCode,strRef,strApprovalStatus,strApprovalType,TxtRemarks.Text);
                intSelRow++;
            }
        }
        if (intSelRow == 0)
        {
            lblMsg.Text = "";
            lblErr.Text = "Please select atleast one row!";
        }
        FnLoadWebPerkApr();
    }

    protected void BtnApprCancel_Click(object sender, EventArgs e)
    {
        (this.ModalPopupExtender1 as AjaxControlToolkit.ModalPopupExtender).Hide();
    }

    protected void FnInsUpdApprovals(String pRequestId, String pEmpCode, String pRedRef, String pApprovalStatus, String pApprovalType, String pRejectReason) // Single
    {
        Int16 ErrStatus;
        String strConnString;
       

        strConnString = HttpContext.Current.Session["BrdgSecCon"].ToString();

        using (SqlConnection SqlConn = new SqlConnection(strConnString))
        {
            // Reassigns objConnection, so each call in a caller's row loop opens and disposes a
            // connection of its own.
            objConnection = SqlConn;
            SqlConn.Open();

            try
            {
                SqlCommand SqlComm = new SqlCommand();
                DBAccess.FromDataSource = "SQL";

                SqlComm.Parameters.Add(new SqlParameter("@pRequestId", pRequestId));
                SqlComm.Parameters.Add(new SqlParameter("@pEmpCode", pEmpCode));
                SqlComm.Parameters.Add(new SqlParameter("@pRef", pRedRef));

                SqlComm.Parameters.Add(new SqlParameter("@pApprValue", pApprovalStatus));
                SqlComm.Parameters.Add(new SqlParameter("@pType", pApprovalType));
                // The approval time is sent as text in dd-MMM-yyyy hh-mm-ss form; hh is the
                // 12-hour clock and no AM/PM marker is included.
                SqlComm.Parameters.Add(new SqlParameter("@pApprDate", DateTime.Now.ToString("dd-MMM-yyyy hh-mm-ss")));

                SqlComm.Parameters.Add(new SqlParameter("@pPageName", "ESSWEBPERKRPT"));
                SqlComm.Parameters.Add(new SqlParameter("@pRejReason", pRejectReason));
                SqlComm.Parameters.Add(new SqlParameter("@pUpperDeptSelection", HttpContext.Current.Session["AppraisalRecommendationLevel"]));

                SqlComm.Parameters.Add(new SqlParameter("@Length", 0));
                // Output smallint parameter, read after execution; a DBNull value makes
                // Convert.ToInt16 throw, which ends in the catch.
                SqlComm.Parameters.Add(new SqlParameter("@pErrStatus", SqlDbType.SmallInt, 0, ParameterDirection.Output, false, 0, 0, "ErrStatus", DataRowVersion.Default, null));

                SqlComm.Connection = objConnection;
                SqlComm.CommandType = System.Data.CommandType.StoredProcedure;
                SqlComm.CommandText = "sppayroll_valid_webperkapply";
                SqlComm.ExecuteNonQuery();
                // A positive value counts as success; zero or a negative value shows Issue in
                // Approval.
                ErrStatus = Convert.ToInt16(SqlComm.Parameters["@pErrStatus"].Value);

                if (ErrStatus > 0)
                {
                    if (drpApprStatus.SelectedValue == "1" && pApprovalType == "WEBPERKIT")
                    {
                        DataTable dt = new DataTable();
                        DataRow drow;
                        // The same command object runs the second procedure, so the first call's
                        // parameters are cleared before the new set is added.
                        SqlComm.Parameters.Clear();

                        SqlComm.Parameters.Add(new SqlParameter("@pTranType", "V_TO_J"));
                        SqlComm.Parameters.Add(new SqlParameter("@pPeriod", txtPeriod.Text));
                        SqlComm.Parameters.Add(new SqlParameter("@pEmpCodes", pEmpCode));
                        SqlComm.Parameters.Add(new SqlParameter("@pAppStatus", "P"));
                        SqlComm.Parameters.Add(new SqlParameter("@pRequestId", pRequestId));

                        SqlComm.Connection = objConnection;
                        SqlComm.CommandType = System.Data.CommandType.StoredProcedure;
                        SqlComm.CommandText = "sppayroll_PerkApp_MoveToJobReq_ExRec";
                        SqlComm.ExecuteNonQuery();

                    }
                    lblMsg.Text = "Save Successfully Done!";
                    lblErr.Text = "";
                }
                else
                {
                    lblMsg.Text = "";
                    lblErr.Text = "Issue in Approval!";
                }
            }
            catch (Exception ex)
            {
                ExceptionLogging.SendErrorToText(ex);
            }
        }
    }

    protected void btnProcCancel_Click(object sender, EventArgs e)
    {
        (this.pnlProcModal as AjaxControlToolkit.ModalPopupExtender).Hide();
    }

    /// <summary>
    /// Copies the edited values of one row from its edit text boxes into the matching display
    /// labels, makes those labels visible, and then shows columns 12 and 13. Only controls in this
    /// response change; nothing is saved here. txtCol27, txtCol18 and the two approval date boxes
    /// are used only when present, while every other editor must exist or the cast throws.
    /// </summary>
    protected void grdView_Row_Updating(object sender, GridViewUpdateEventArgs e)
    {
        TextBox txtapoveFromdt_lbl = ((TextBox)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("txtapoveFromdt_lbl")));
        TextBox txtapoveTodt_lbl = ((TextBox)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("txtapoveTodt_lbl")));

        TextBox txtColApp27 = ((TextBox)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("txtCol27")));
        TextBox txtColApp18 = ((TextBox)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("txtCol18")));
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblEmpCode"))).Text = ((TextBox)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("TxtBEmpCode"))).Text;

        // The optional editors are null-checked because FindControl returns null when a row has no
        // such box.
        if (txtColApp27 != null)
        {
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblCol27"))).Text = txtColApp27.Text;
        }
        if (txtColApp18 != null)
        {
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblCol18"))).Text = txtColApp18.Text;
        }
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblCol11"))).Text = ((TextBox)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("txtCol11"))).Text;
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblCol12"))).Text = ((TextBox)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("txtCol12"))).Text;

        if (txtapoveFromdt_lbl != null)
        {
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblapoveFromdt_lbl"))).Text = txtapoveFromdt_lbl.Text;
        }
        if (txtapoveTodt_lbl != null)
        {
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblapoveTodt_lbl"))).Text = txtapoveTodt_lbl.Text;
        }
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblPayrollparameter"))).Text = ((TextBox)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("txtCol13"))).Text;
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblMemberName"))).Text = ((TextBox)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("txtCol20"))).Text;
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblRelationship"))).Text = ((TextBox)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("txtCol21"))).Text;
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblMemberDOB"))).Text = ((TextBox)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("txtCol22"))).Text;
        // While column 9 is visible the delete status is forced to No; otherwise it is read from
        // the first control in cell 25, which must then be a TextBox.
        if(GrdDynPerkApp.Columns[9].Visible)
        {
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblphsDelStatus"))).Text = "No";
        }
        else
        {
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblphsDelStatus"))).Text = ((TextBox)((GridViewRow)GrdDynPerkApp.Rows[e.RowIndex]).Cells[25].Controls[0]).Text;
        }
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblCapAmt"))).Text = ((TextBox)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("txtCapAmt"))).Text;


        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblCol" + (9)))).Visible = true;
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblCol" + (10)))).Visible = true;
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblphsDelStatus"))).Visible = true;

        if (txtColApp27 != null)
        {
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblCol27"))).Visible = true;
        }
        if (txtColApp18 != null)
        {
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblCol18"))).Visible = true;
        }
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblCol11"))).Visible = true;
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblCol12"))).Visible = true;
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblapoveFromdt_lbl"))).Visible = true;
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblapoveTodt_lbl"))).Visible = true;
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblPayrollparameter"))).Visible = true;
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblMemberName"))).Visible = true;
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblRelationship"))).Visible = true;
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblMemberDOB"))).Visible = true;
        ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblCapAmt"))).Visible = true;
        


        // The spouse, remarks, ailment, procedure and condition values are each copied only while
        // their column is visible. Remarks, ailment, procedure and conditions take their text from
        // the first control of the cell with the same index.
        if (GrdDynPerkApp.Columns[16].Visible == true)
        {
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblSpouseAadharNum"))).Text = ((TextBox)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("txtSpouseAadharNum"))).Text;
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblSpouseAadharNum"))).Visible = true;
        }
        if (GrdDynPerkApp.Columns[17].Visible == true)
        {
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblSpouseAadharName"))).Text = ((TextBox)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("txtSpouseAadharName"))).Text;
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblSpouseAadharName"))).Visible = true;
        }
        if (GrdDynPerkApp.Columns[18].Visible == true)
        {
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblRemarks"))).Text = ((TextBox)((GridViewRow)GrdDynPerkApp.Rows[e.RowIndex]).Cells[18].Controls[0]).Text;
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblRemarks"))).Visible = true;
        }
        if (GrdDynPerkApp.Columns[19].Visible == true)
        {
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblAilmentType"))).Text = ((TextBox)((GridViewRow)GrdDynPerkApp.Rows[e.RowIndex]).Cells[19].Controls[0]).Text;
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblAilmentType"))).Visible = true;
        }
        if (GrdDynPerkApp.Columns[20].Visible == true)
        {
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblAilmentName"))).Text = ((TextBox)((GridViewRow)GrdDynPerkApp.Rows[e.RowIndex]).Cells[20].Controls[0]).Text;
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblAilmentName"))).Visible = true;
        }
        if (GrdDynPerkApp.Columns[21].Visible == true)
        {
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblProcedureType"))).Text = ((TextBox)((GridViewRow)GrdDynPerkApp.Rows[e.RowIndex]).Cells[21].Controls[0]).Text;
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblProcedureType"))).Visible = true;
        }
        if (GrdDynPerkApp.Columns[22].Visible == true)
        {
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblMGConditions"))).Text = ((TextBox)((GridViewRow)GrdDynPerkApp.Rows[e.RowIndex]).Cells[22].Controls[0]).Text;
            ((Label)(GrdDynPerkApp.Rows[e.RowIndex].FindControl("lblMGConditions"))).Visible = true;
        }

        // Columns 12 and 13 are shown after every update, whatever the status layout set earlier.
        GrdDynPerkApp.Columns[13].Visible = true;
        GrdDynPerkApp.Columns[12].Visible = true;
    }

    /// <summary>
    /// The hidden fields hold text separated by ';', and empty parts are dropped, so "G1;Grade A"
    /// puts Grade A into txtEmp. A value with only one non-empty part throws
    /// IndexOutOfRangeException.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        String[] args;

        if (HdnGrade.Value != "")
        {
            args = HdnGrade.Value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            txtEmp.Text = args[1].ToString(); // Order is important
        }
    }

    /// <summary>
    /// Same split as HdnGrade_ValueChanged. Every scope handler writes the same txtEmp box, so it
    /// shows the most recently changed selection.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        String[] args;

        if (HdnBranch.Value != "")
        {
            args = HdnBranch.Value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            txtEmp.Text = args[1].ToString(); // Order is important
        }
    }

    /// <summary>
    /// Same split rule, applied to the department selection.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        String[] args;

        if (HdnDept.Value != "")
        {
            args = HdnDept.Value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            txtEmp.Text = args[1].ToString(); // Order is important
        }
    }

    /// <summary>
    /// Same split rule, applied to the division selection.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        String[] args;

        if (HdnDivision.Value != "")
        {
            args = HdnDivision.Value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            txtEmp.Text = args[1].ToString(); // Order is important
        }
    }

    /// <summary>
    /// Same split rule, applied to the unit selection.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        String[] args;

        if (HdnUnit.Value != "")
        {
            args = HdnUnit.Value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            txtEmp.Text = args[1].ToString(); // Order is important
        }   
    }

    /// <summary>
    /// Besides filling txtcatg, binds the grid to null so rows from the previous category
    /// disappear, and hides lblRecords and BtnPostToJob until the next load.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        String[] args;

        if (HdnCategory.Value != "")
        {
            args = HdnCategory.Value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            txtcatg.Text = args[1].ToString(); // Order is important

            GrdDynPerkApp.DataSource = null;
            GrdDynPerkApp.DataBind();

            lblRecords.Visible = false;
            BtnPostToJob.Visible = false;
        }
    }

    /// <summary>
    /// The record label and post button are hidden even when the value is cleared, unlike the
    /// category handler, which acts only on a non-empty value.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        String[] args;

        if (HdnEmp.Value != "")
        {
            args = HdnEmp.Value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            txtEmp.Text = args[1].ToString(); // Order is important
        }

        lblRecords.Visible = false;
        BtnPostToJob.Visible = false;
    }

    // ******** Webperk Declaration Export

    protected void btnUploadDeclaration_Click(object sender, EventArgs e)
    {
        // Switches to View2 at index 1 and copies the date range, reformatted as dd-MMM-yyyy, into
        // the declaration boxes. It stores a short category code in Session["WebPerkCatUpl"]:
        // CONV, IT, or WEKOTHERS for any other category, including empty.
        MultiView1.ActiveViewIndex = 1;
        PopProcOp.Visible = true; // Download Template :true and empty Value

        // Convert.ToDateTime parses the box text with the server culture and throws on text it
        // cannot read.
        txtdeclarationDtfr.Text = Convert.ToDateTime(txtStDt.Text).ToString("dd-MMM-yyyy");
        txtdeclarationDtto.Text = Convert.ToDateTime(txtEdDt.Text).ToString("dd-MMM-yyyy");

        switch (HdnCategory.Value)
        {
            case "WEBPERKCONV":
                Session["WebPerkCatUpl"] = "CONV";
                lblDecCaption.Text = "Upload Conveyance";
                break;
            case "WEBPERKIT":
                Session["WebPerkCatUpl"] = "IT";
                lblDecCaption.Text = "Upload IT Declaration";
                break;
            default:
                Session["WebPerkCatUpl"] = "WEKOTHERS";
                lblDecCaption.Text = "Upload Webperk Others";
                break;
        }
        BtnDnldExpTmpl.Visible = false;
        ImgBtnTakeFiles.Visible = false;
        ImgBtnTakeFilesBack.Visible = false;


    }

    /// <summary>
    /// Returns to the selection view; MultiView1_ActiveViewChanged then shows btnShow again.
    /// </summary>
    protected void BtnCanDec_Click(object sender, EventArgs e)
    {
         MultiView1.ActiveViewIndex = 0;
    }

    // ******** Reports
    protected void BtnRptOp_Click(object sender, EventArgs e)
    {
        // Opens the report view only when lnkBnMappingFields is visible and FnmappingFieldsCount
        // returns more than zero. A hidden link leaves the count at 0, so the mapping error is
        // shown instead.
        int MappingFieldCount;
        MappingFieldCount = 0;
        if (lnkBnMappingFields.Visible == true)
        {
        MappingFieldCount = FnmappingFieldsCount();
        }
        if (MappingFieldCount > 0)
        {
            MultiView1.ActiveViewIndex = 2;
            FnLoadRdl();
        }
        else
        {
            lblMsg.Text = "";
            lblErr.Text = "To Import you need to map all the mandatory fields.";
        }
    }
    /// <summary>
    /// Chooses one of four report definitions under ../../Reports/ by status and category, then
    /// points ReportViewer1 at it in local mode with the filter values as parameters. Example:
    /// status 1 with WEBPERKOTHER picks the HR approval report, while status 2 with WEBPERKCONV
    /// keeps the default employee report.
    /// </summary>
    protected void FnLoadRdl()
    {
        string strPath = "../../Reports/";
        string strRpt = strPath + "DRALATO_WebPerkEmp.rdl";  // Selected Emp
        Int16 intCnt = 0;
        String strChkType;

        String strPageName = "EssWebPerkRpt";
        String strChkAll = "0";
        String strCategory = HdnCategory.Value;
        String strApprStatus = drpApprStatus.SelectedValue;

        // Status 1 selects the approval report, or its HR variant for WEBPERKOTHER; any other
        // status keeps the employee report unless the category is WEBPERKOTHER.
        if(strApprStatus == "1") {
            strRpt = strPath + "DRALATO_WebPerkEmpApr.rdl"; // Approval

            if (HdnCategory.Value == "WEBPERKOTHER") {
                strRpt = strPath + "DRALATO_WebPerkEmpApr_HR.rdl"; // Approval HR can edit
            }
        }
        else
        {
            if (HdnCategory.Value == "WEBPERKOTHER")
            {
                strRpt = strPath + "DRALATO_WebPerkEmpApr_Exc.rdl"; // Excel Others
            }
        }

        if (drpApprStatus.SelectedValue == "0")
        {
            strChkAll = "1";
        }

        ((ReportViewer)MultiView1.FindControl("View3").FindControl("ReportViewer1")).Visible = true;

        // Local mode has the viewer process the .rdl file itself; data sources are cleared, and
        // none are added in this method.
        ReportViewer1.ProcessingMode = ProcessingMode.Local;
        ReportViewer1.LocalReport.ReportPath = strRpt;
        ReportViewer1.ShowParameterPrompts = false;

        ReportViewer1.LocalReport.DataSources.Clear();

        // The parameter names must match those declared in the selected .rdl. ToString on a
        // missing EmpCode, Voucher_Select, AppraisalRecommendationLevel or RequestURL session
        // entry throws before SetParameters is reached.
        ReportParameter[] RptParameters ={ new Microsoft.Reporting.WebForms.ReportParameter("pPeriod", txtPeriod.Text),
                                                   new Microsoft.Reporting.WebForms.ReportParameter("pStartDate", txtStDt.Text),
                                                   new Microsoft.Reporting.WebForms.ReportParameter("pEndDate",txtEdDt.Text),
                                                   new Microsoft.Reporting.WebForms.ReportParameter("pPageName",strPageName),
                                                   new Microsoft.Reporting.WebForms.ReportParameter("pCategory",strCategory),
                                                   new Microsoft.Reporting.WebForms.ReportParameter("pEmpCode",HttpContext.Current.Session["EmpCode"].ToString()),
                                                   new Microsoft.Reporting.WebForms.ReportParameter("pChkAll",strChkAll),
                                                   new Microsoft.Reporting.WebForms.ReportParameter("pVoucherWorking",HttpContext.Current.Session["Voucher_Select"].ToString()),
                                                   new Microsoft.Reporting.WebForms.ReportParameter("pUpperDeptSelection",HttpContext.Current.Session["AppraisalRecommendationLevel"].ToString()),
                                                   new Microsoft.Reporting.WebForms.ReportParameter("RequestURL", HttpContext.Current.Session["RequestURL"].ToString()),
                                                   new Microsoft.Reporting.WebForms.ReportParameter("pEmpCodes", HdnEmp.Value),
                                                   new Microsoft.Reporting.WebForms.ReportParameter("pSplitName", DrpSplitName.Text),
                                                   new Microsoft.Reporting.WebForms.ReportParameter("pYear", txtPeriod.Text)
        };

        ReportViewer1.LocalReport.SetParameters(RptParameters);

        ReportViewer1.LocalReport.Refresh();
    }

     protected void btnBackFromReport_Click(object sender, EventArgs e)
    {
        // Returns to the selection view; the view-change handler then shows btnShow and
        // btnBackFromReport.
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Raised only when the active view actually changes. Index 0 shows btnShow and
    /// btnBackFromReport, index 1 hides btnShow, and index 2 hides both; any other index leaves
    /// them unchanged.
    /// </summary>
    protected void MultiView1_ActiveViewChanged(object sender, EventArgs e)
    {
        switch (MultiView1.ActiveViewIndex)
        {
            case 0:
                btnShow.Visible = true;
                btnBackFromReport.Visible = true;
                break;
            case 1:
                btnShow.Visible = false;
                break;
            case 2:
                btnShow.Visible = false;
                btnBackFromReport.Visible = false;
                break;
        }
    }

    /// <summary>
    /// blnChk1 controls the selection and action columns 0, 9, 10, 21, 28 and 36, and blnChk2
    /// controls columns 11 and 12. Columns 25, 27 and 32 to 35 end hidden on every call, since
    /// column 27 is hidden again after being set. It is called with (true, true) for pending and
    /// (false, true) otherwise, and the second case shows lblRecords.
    /// </summary>
    protected void FnEnableDisableGrd(Boolean blnChk1, Boolean blnChk2)
    {
        GrdDynPerkApp.Columns[0].Visible = blnChk1; // hidden
        GrdDynPerkApp.Columns[27].Visible = blnChk1; // hidden
       GrdDynPerkApp.Columns[28].Visible = blnChk1; // hidden
        GrdDynPerkApp.Columns[9].Visible = blnChk1; // Suppress
        GrdDynPerkApp.Columns[10].Visible = blnChk1; // Reject+Remarks
        GrdDynPerkApp.Columns[12].Visible = blnChk2; // DelCheck
        GrdDynPerkApp.Columns[21].Visible = blnChk1; // PostTojob
        GrdDynPerkApp.Columns[11].Visible = blnChk2; //  ShowModPopup
        GrdDynPerkApp.Columns[25].Visible = false; //  digi sign
        GrdDynPerkApp.Columns[27].Visible = false; //  Processed
        GrdDynPerkApp.Columns[21].Visible = blnChk1; // PostTojob
        GrdDynPerkApp.Columns[36].Visible = blnChk1;

        GrdDynPerkApp.Columns[32].Visible = false; // Comp ESplit
        GrdDynPerkApp.Columns[33].Visible = false; // Suppr Esplit
        GrdDynPerkApp.Columns[34].Visible = false; // Reason Esplit
        GrdDynPerkApp.Columns[35].Visible = false; // Refund

        if (blnChk1 == false) {lblRecords.Visible = true;}
    }

    /// <summary>
    /// Approves each ticked chkPostToJob row with status P first. For one CompType value only, it
    /// then runs FnValidateOutlier and stops on a non-empty FsMsg. Otherwise it calls the procedure
    /// with its posting tran type and the selection, records and starts the returned job, reloads
    /// the grid and shows a confirmation popup.
    /// </summary>
    protected void btnPosttoRallalia_Click(object sender, EventArgs e)
    {
        String strChkType;
        String strConnString;
        int intSelRow;
        SqlCommand SqlComm = new SqlCommand();
        DataTable dt = new DataTable();
        DataRow drow;

        intSelRow = 0;

        String strEmpSelected = "";
        for (int i = 0; i < GrdDynPerkApp.Rows.Count; i++)
        {
            String strRequestId = ((Label)GrdDynPerkApp.Rows[i].Cells[0].FindControl("lblRequestId")).Text;
            String strEmpCode = ((Label)GrdDynPerkApp.Rows[i].Cells[1].FindControl("lblEmpCode")).Text;
            String strRef = ((Label)GrdDynPerkApp.Rows[i].Cells[2].FindControl("lblRef")).Text;
            // P is written for every ticked row, whatever the status dropdown holds.
            String strApprovalStatus = "P";
            String strApprovalType = HdnCategory.Value;

            strChkType = ((CheckBox)(GrdDynPerkApp.Rows[i].Cells[0].FindControl("chkPostToJob"))).Checked.ToString();

            if ((strChkType == "True")) // If selected
            {
                FnInsUpdApprovals(strRequestId, strEmpCode, strRef, strApprovalStatus, strApprovalType,null);
                intSelRow++;

                // Same quote-separated format as BtnPostToJob2_Click: employees E1 and E2 give
                // "','E1','E2".
                strEmpSelected = strEmpSelected + "','" + strEmpCode;
            }
        }
        if (intSelRow == 0)
        {
            lblMsg.Text = "";
            lblErr.Text = "Please select atleast one row!";
            return;
        }

        strConnString = HttpContext.Current.Session["BrdgSecCon"].ToString();

        using (SqlConnection SqlConn = new SqlConnection(strConnString))
        {
            objConnection = SqlConn;
            SqlConn.Open();

            if (Session["CompType"].ToString() == "NTS")
            {
                DataTable DTEmp = SpineWebCon.ClsProcessPayroll.FnValidateOutlier(SqlConn, "VALIDATEPERK" , txtPeriod.Text, 0, 
                EssConStr, WebConfigurationManager.AppSettings["LODConStr"], EssEmpCode, EssProcessMthYear , "ESS", "Select distinct Empcode from [dbo].[Perk_Rallalia_Bal]", objclsHREss.funConvertStrToDt(txtStDt.Text), 
                objclsHREss.funConvertStrToDt(txtEdDt.Text), EssLangCode);

                    if (Convert.ToString(DTEmp.Rows[0]["FsMsg"]) != "")
                    {
						lblMsg.Text = "";
						lblErr.Text = Convert.ToString(DTEmp.Rows[0]["FsMsg"]);
						return;
                    }
            }

            SqlComm.Parameters.Add(new SqlParameter("@pTranType", "PERKPOSTTONUVOCO"));
            SqlComm.Parameters.Add(new SqlParameter("@pPeriod", txtPeriod.Text));
            SqlComm.Parameters.Add(new SqlParameter("@pStDt", objclsHREss.funConvertStrToDt(txtStDt.Text)));
            SqlComm.Parameters.Add(new SqlParameter("@pEdDt", objclsHREss.funConvertStrToDt(txtEdDt.Text)));
            SqlComm.Parameters.Add(new SqlParameter("@pPageName", "EssWebPerkRpt"));
            SqlComm.Parameters.Add(new SqlParameter("@pCategory", HdnCategory.Value));

            SqlComm.Parameters.Add(new SqlParameter("@pEmpCode", HttpContext.Current.Session["Empcode"].ToString()));
            SqlComm.Parameters.Add(new SqlParameter("@pChkAll", "1")); // Flag for Reports
            SqlComm.Parameters.Add(new SqlParameter("@pVoucherWorking", HttpContext.Current.Session["Voucher_Select"].ToString()));
            SqlComm.Parameters.Add(new SqlParameter("@pUpperDeptSelection", HttpContext.Current.Session["AppraisalRecommendationLevel"]));
            SqlComm.Parameters.Add(new SqlParameter("@RequestURL", HttpContext.Current.Session["RequestURL"]));

            SqlComm.Parameters.Add(new SqlParameter("@pEmpsSelected", strEmpSelected));

            SqlComm.Connection = objConnection;
            SqlComm.CommandType = System.Data.CommandType.StoredProcedure;
            SqlComm.CommandText = "sppayroll_webperkapp_GetWebPerkDets";
            SqlDataAdapter sda = new SqlDataAdapter();

            SqlComm.ExecuteNonQuery();
            sda.SelectCommand = SqlComm;
            sda.Fill(dt);

            drow = dt.Rows[0];

            String[] strCode;
            String strCodeROW;

            strCode = (drow[0].ToString()).Split('^');
            strCodeROW = (drow[1].ToString()).TrimEnd();

            if (Convert.ToInt32(strCode[0]) > 0)
            {
                FnInsert_To_BackGround(EssEmpCode, strCode[0], strCodeROW, EssProcessMthYear, "Perk Post To Rallalia");
                MtdObj.FnProcess_BackGroundProc(strCode[0] + "$" + strCodeROW, EssConStr);
            }

            lblMsg.Text = "Save Successfully Done!";
            lblErr.Text = "";

            // Reloading before the popup shows the rows in their new status behind the
            // confirmation.
            FnLoadWebPerkApr();
            lblUpdMsg.Text = "Selected Records moved to Rallalia Module";
            pnlUpdModal1.Show();
        }
    }

    protected void btnTakeUploadFile_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 7;
        FnLoadTakeFiles();
    }

    /// <summary>
    /// hdnSrNo holds a number from which neighbouring grid rows are addressed. With 5, row 3 gets
    /// FileUpload9 and its upload button shown, row 5 is made visible, and row 4 has both
    /// additional-document labels set to 1 and shown, before midUploadFilePopup opens. A value
    /// below 2 gives a negative row index and throws.
    /// </summary>
    protected void btnUploadAdditionalFile_Click(object sender, EventArgs e)
    {

        ErrHandler.WriteError("Additional Docs :" + hdnSrNo.Value);
        ((FileUpload)GrdDynPerkApp.Rows[Convert.ToInt16(hdnSrNo.Value)-2].Cells[14].FindControl("FileUpload9")).Visible = true;
        ((Button)GrdDynPerkApp.Rows[Convert.ToInt16(hdnSrNo.Value) - 2].Cells[14].FindControl("btnUploadFile")).Visible = true;

        GrdDynPerkApp.Rows[Convert.ToInt16(hdnSrNo.Value)].Visible = true;
        ((Label)GrdDynPerkApp.Rows[Convert.ToInt16(hdnSrNo.Value) - 1].Cells[15].FindControl("Lbl2AddDocSalarySlip")).Text = "1";
        ((Label)GrdDynPerkApp.Rows[Convert.ToInt16(hdnSrNo.Value) - 1].Cells[15].FindControl("Lbl2AddDocSalarySlip")).Visible = true;
        ((Label)GrdDynPerkApp.Rows[Convert.ToInt16(hdnSrNo.Value) - 1].Cells[15].FindControl("Lbl2AddDocTicket")).Text = "1";
        ((Label)GrdDynPerkApp.Rows[Convert.ToInt16(hdnSrNo.Value) - 1].Cells[15].FindControl("Lbl2AddDocTicket")).Visible = true;

        midUploadFilePopup.Show();
    }

    /// <summary>
    /// Takes the request ID from the row two before hdnSrNo. It searches ReimbursementFilePath and
    /// all its subfolders for files named &lt;request&gt;_&lt;employee&gt;* and
    /// &lt;request&gt;_&lt;employee&gt;_All_Doc*, using the employee code from session. Example:
    /// request 12 for employee E1 matches 12_E1_bill.pdf and 12_E1_All_Doc.zip.
    /// </summary>
    protected void btnViewAdditionalFile_Click(object sender, EventArgs e)
    {
        var RequestId = Convert.ToString(((Label)GrdDynPerkApp.Rows[Convert.ToInt16(hdnSrNo.Value)-2].Cells[0].FindControl("lblRequestId")).Text);

        var Transfile = RequestId + "_" + Convert.ToString(Session["VEmpCode_View_ImpFile"]) + "*";
        var ZIPTransfile = RequestId + "_" + Convert.ToString(Session["VEmpCode_View_ImpFile"]) + "_All_Doc*";
        DirectoryInfo TransDir = new DirectoryInfo(Convert.ToString(Session["ReimbursementFilePath"]));
        FileInfo[] TransFiles = TransDir.GetFiles(Transfile , SearchOption.AllDirectories);
        FileInfo[] ZIPTransFiles = TransDir.GetFiles(ZIPTransfile, SearchOption.AllDirectories);

        // Both lists are concatenated into one sequence for the popup; when both are empty, the
        // error label reports that no file was found.
        if (TransFiles.Length > 0 || ZIPTransFiles.Length > 0)
            FnViewZipDetails(TransFiles.AsEnumerable().Concat(ZIPTransFiles));
        else
        {
            lblMsg.Text = "";
            lblErr.Text = "No Uploded File Found";
            return;
        }
    }

    /// <summary>
    /// Builds a two-column table of file name and last write time, binds it to grdPopUploadFiles
    /// and opens the upload-files popup. Errors are logged and shown in lblErr.
    /// </summary>
    private void FnViewZipDetails(IEnumerable<FileInfo> ZipList)
    {
        try
        {
            System.Data.DataTable table = new System.Data.DataTable("MyTable");

            table.Columns.Add("ZipFile", typeof(string));
            table.Columns.Add("FileDate", typeof(string));

            foreach (var objFile in ZipList)
            {
                DataRow row = table.NewRow();

                // GetFiles fills each FileInfo with its full path, which ToString returns, so
                // GetFileName strips the folder while the full path is kept for reading the write
                // time.
                row["ZipFile"] = Path.GetFileName(objFile.ToString());
                // HH gives the 24-hour clock, so times after noon show as 13:00 and later.
                row["FileDate"] = Convert.ToString((System.IO.File.GetLastWriteTime(Path.Combine(objFile.ToString()))).ToString("dd-MMM-yyyy HH:mm"));

                table.Rows.Add(row);
            }

            grdPopUploadFiles.DataSource = table;
            grdPopUploadFiles.DataBind();

            lblPopupHead.Text = "Upload Files";
            PanelPopUpgrdReviewFiles.Visible = true;
            modPopUpUploadFiles.Show();
        }
        catch (Exception ex)
        {
            ExceptionLogging.SendErrorToText(ex);
            lblMsg.Text = "";
            lblErr.Text = ex.Message;
        }
    }
}
