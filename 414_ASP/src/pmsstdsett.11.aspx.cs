/*
 * Loads and saves five show/hide flags in PMS_STD_SETT for one company, one session group and one
 * status. On the first request the page puts the company ID into a label, fills the status
 * dropdown and then copies the matching row's flags into the checkboxes. The order matters because
 * the lookup filters on the dropdown's selected value. Saving runs the same lookup: it inserts a
 * new row when none matches, otherwise it updates the one found, then reloads the checkboxes from
 * the database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineAppModuleClassLibForAsp.Function;
using SpineAppModuleClassLibForAsp;

public partial class PMSStdSett : System.Web.UI.Page
{
    protected void Page_Init(object sender, EventArgs e)
    {
        // Runs at Init, before Page_Load, so this setup is in place before Load asks for the
        // user's company ID.
        ed.SetConfig(Application["ERPmasterConfigSQL"]);

    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Only on the first request; on postbacks the checkboxes keep the values posted back from
        // the form.
        if (!IsPostBack)
        {
            string strCompID = ed.GetUserCompID();
            lblCompID.Text = strCompID;

            // Must come before ToGetPMSCARDSetting, whose query reads cboStatus.SelectedValue.
            FillStatus();

            ToGetPMSCARDSetting();

        }
    }

    /// <summary>
    /// Returns true once the query ran and the checkboxes were set, and false if anything threw,
    /// such as a missing session key; the callers here ignore the result.
    /// </summary>
    private Boolean ToGetPMSCARDSetting()
    {
         Boolean functionReturnValue = false;
        
        
        try
        {
            string strCompid = Session["Compid"].ToString();
            string strGroupCode = Session["GroupCode"].ToString();

            string strQry = "";
            strQry += "select ShowReportCardBox9Analysis, ShowLastYearsAppraisalData,ShowFinalAssessmentRemarkScoreAppraisal,ShowManagerRemarkAppraisal,ShowFeedbackAppraisal "; 
            strQry +=" from PMS_STD_SETT with (nolock)"; 
            // comp_ID is compared unquoted to the label text, while status and group go through
            // SqlText, which doubles apostrophes, so O'Brien becomes O''Brien.
            strQry +=" where comp_ID=" + lblCompID.Text + " AND Status='" + SqlText(cboStatus.SelectedValue) + "'";
            strQry +=" and GroupCode='" + SqlText(strGroupCode) + "'";
            DataSet DSPMSSTDSETT = (new DBData.clsDBData()).ExecuteQuery(strQry);

            // When several rows match, only the first is read.
            if (DSPMSSTDSETT.Tables[0].Rows.Count > 0)
            {
                chkShow9boxData.Checked = MyFunctions0.IsTrue(DSPMSSTDSETT.Tables[0].Rows[0]["ShowReportCardBox9Analysis"]);
                chkShowPastAppraisalData.Checked = MyFunctions0.IsTrue(DSPMSSTDSETT.Tables[0].Rows[0]["ShowLastYearsAppraisalData"]);
                chkShowmanagerRemarks.Checked = MyFunctions0.IsTrue(DSPMSSTDSETT.Tables[0].Rows[0]["ShowFinalAssessmentRemarkScoreAppraisal"]);
                chkShowFinalassessmentRemarkRating.Checked = MyFunctions0.IsTrue(DSPMSSTDSETT.Tables[0].Rows[0]["ShowManagerRemarkAppraisal"]);
                chkShowFeedback.Checked = MyFunctions0.IsTrue(DSPMSSTDSETT.Tables[0].Rows[0]["ShowFeedbackAppraisal"]);
            }
            else
            {
                // With no matching row, all five boxes are cleared, so the form shows a setting
                // that is not yet stored with every flag off.
                chkShow9boxData.Checked = false;
                chkShowPastAppraisalData.Checked = false;
                chkShowmanagerRemarks.Checked = false;
                chkShowFinalassessmentRemarkRating.Checked = false;
                chkShowFeedback.Checked = false;
            }

            functionReturnValue = true;
        }
        catch (Exception ex)
        {
            functionReturnValue = false;
        }
        
        
        return functionReturnValue;
    
    }

    private void FillStatus()
    {
        
        // Rows come back in descending Code order, and their Active column feeds the status
        // dropdown.
        string sSQL = "select Active from Status with (nolock) order by Code Desc";

        DBData.clsDBData oDBData = new DBData.clsDBData();
        System.Data.DataSet oDs;
        oDs = oDBData.ExecuteQuery(sSQL);

        
        DBData.clsSetMasterData oDBSet = new DBData.clsSetMasterData();
        oDBSet.SetSingleDropdownList(cboStatus, oDs, "Active", "");
        

    }


    /// <summary>
    /// Repeats the company, status and group lookup to choose between inserting a new row and
    /// updating the existing one.
    /// </summary>
    protected void btnsavecardsetup_Click(object sender, EventArgs e)
    {
        Boolean blnSuccess = false;
        try
        {

            String strCode;

            string strCompid = Session["Compid"].ToString();
            string strGroupCode = Session["GroupCode"].ToString();
            // Inserted rows always get Status 'ACTIVE', whatever value the dropdown shows.
            string strstatus = "ACTIVE";

            string strQuery = "select * from PMS_STD_SETT with (nolock) where comp_ID=" + lblCompID.Text + " AND Status='" + SqlText(cboStatus.SelectedValue) + "'";
            strQuery += " and GroupCode='" + SqlText(strGroupCode) + "'";


            System.Data.DataSet oDs;
            DBData.clsDBData odbData = new DBData.clsDBData();
            oDs = odbData.ExecuteQuery(strQuery);

            // No row for this company, status and group, so a new one is created.
            if (oDs.Tables[0].Rows.Count == 0)
            {
                //Create new
                strCode = SpineAppModuleClassLibForAsp.utils.GetNextID(odbData, "CODE", "PMS_STD_SETT", 20, false);

                // strCode is stored as both Code and Descp.
                strQuery = "INSERT INTO PMS_STD_SETT( ";

                strQuery += "Code, ";
                strQuery += "Descp, ";
                strQuery += "Comp_id, ";
                strQuery += "GroupCode, ";
                strQuery += "Provider_IND, ";
                strQuery += "Active, ";

                strQuery += "ShowReportCardBox9Analysis, ";
                strQuery += "ShowLastYearsAppraisalData, ";
                strQuery += "ShowFinalAssessmentRemarkScoreAppraisal, ";
                strQuery += "ShowManagerRemarkAppraisal, ";
                strQuery += "ShowFeedbackAppraisal, ";

                strQuery += "Status) ";
                strQuery += "VALUES ( ";



                strQuery += "'" + SqlText(strCode) + "', ";
                strQuery += "'" + SqlText(strCode) + "', ";
                strQuery += "'" + SqlText(lblCompID.Text) + "', ";
                strQuery += "'" + SqlText(strGroupCode) + "', ";
                // Provider_IND and Active are fixed values for every row created here.
                strQuery += "'SYS', ";
                strQuery += "'A', ";

                // Each checkbox becomes a quoted '1' or '0', in the same column order as the
                // insert list above.
                strQuery += "'" + (chkShow9boxData.Checked ? "1" : "0") + "', ";
                strQuery += "'" + (chkShowPastAppraisalData.Checked ? "1" : "0") + "', ";
                strQuery += "'" + (chkShowmanagerRemarks.Checked ? "1" : "0") + "', ";
                strQuery += "'" + (chkShowFinalassessmentRemarkRating.Checked ? "1" : "0") + "',";
                strQuery += "'" + (chkShowFeedback.Checked ? "1" : "0") + "', ";

                strQuery += "'" + strstatus + "') ";

                odbData.ExecuteNonQuery(strQuery);



            }

            else
            {
                //Modify 

                strQuery = "UPDATE PMS_STD_SETT Set ";
                // The update stamps the session LoginID and the database server's current time.
                strQuery += "LastModifiedBy='" + SqlText(Session["LoginID"].ToString()) + "',";
                strQuery += "LastModifiedDate=GETDATE(),";
                strQuery += "ShowReportCardBox9Analysis= " + (chkShow9boxData.Checked ? "1" : "0") + " , ";
                strQuery += "ShowLastYearsAppraisalData= " + (chkShowPastAppraisalData.Checked ? "1" : "0") + " , ";
		        strQuery += "ShowFinalAssessmentRemarkScoreAppraisal= " + (chkShowmanagerRemarks.Checked ? "1" : "0") + " , ";
                strQuery += "ShowManagerRemarkAppraisal= " + (chkShowFinalassessmentRemarkRating.Checked ? "1" : "0") + " , "; 
                strQuery += "ShowFeedbackAppraisal = " + (chkShowFeedback.Checked ? "1" : "0");


                strQuery += "where COMP_ID=" + lblCompID.Text + " AND Status='" + SqlText(cboStatus.SelectedValue) + "'";
                strQuery += " and GroupCode='" + SqlText(strGroupCode) + "'";
                // Adding the Code of the row found above limits the update to that row.
                strQuery += "AND Code= " + MyFunctions0.ValNull(oDs.Tables[0].Rows[0]["code"], MyFunctions0.intShowNullAsNull) + " ";

                odbData.ExecuteNonQuery(strQuery);
                blnSuccess = true;
            }
            // Reached only if neither branch threw; an exception jumps to the catch and leaves
            // Label1 as it was.
            blnSuccess = true;

            if (blnSuccess)
                Label1.Text = "SAVED";
            else
                Label1.Text = "";


            // Reloads the checkboxes from the stored row, so the form shows what the database now
            // holds.
            ToGetPMSCARDSetting();

        }
        catch (Exception ex)
        {

        }
    }
    protected void btnpostback_Click(object sender, EventArgs e)
    {
        // Re-reads the settings for the selected status without saving anything.
        ToGetPMSCARDSetting();
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal; null gives an
    /// empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
}
