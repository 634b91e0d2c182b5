/*
 * Shows one resource's goal-achievement details and records new achievement entries. On the first
 * request Page_Load clears the message, then GetResourceDetails, GetEvaluationParameter and
 * ShowGoalAchieve fill labels and hidden fields. They build their queries from session values such
 * as GoalResourceId, GoalAchieveId and GoalPeriodSettingId, and read from the connection named by
 * Session["DB"]. Saving runs btnSave_Click → AddAchieveMent, which writes any uploaded file to
 * ~/tempfiles, calls the stored procedure PMS_IU_GOAL_ACHEIVEMENT, and reruns ShowGoalAchieve to
 * refresh the totals. Each method catches and logs its own exceptions, so a failure leaves the
 * page with partly filled or earlier values rather than an error page.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.IO;
using SpineCommon;
using log4net;
using Anthem;


public partial class PMS_GoalAchieve : System.Web.UI.Page
{
    /// <summary>
    /// One logger per class, named after the type found through reflection.
    /// </summary>
    private static readonly ILog _log = LogManager.GetLogger(
            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    protected void Page_Load(object sender, EventArgs e)
    {
        // The page is filled only on the first request; on postbacks the labels keep their text
        // through view state.
        if (!IsPostBack)
        {
            lblMessage.Text = "";
            GetResourceDetails();
            GetEvaluationParameter();
            ShowGoalAchieve();

            // Adds an onclick attribute so the browser runs ValidateData and cancels the postback
            // when it returns false.
            btnSave.Attributes.Add("onclick", "return ValidateData();");
        }
    }
    #region Public Functions

    public void GetResourceDetails()
    {
        _log.Info("On GetResourceDetails");
        try
        {
            // Joins the mapping row to its resource and manager assignment. Left joins fetch the
            // manager and two reviewers, so a missing person gives an empty name instead of
            // dropping the row. Each name part is wrapped in Coalesce and joined with two spaces:
            // first 'A', null middle and last 'B' yield "A" + "  " + "" + "  " + "B". Single
            // quotes in the session values are doubled so each value stays inside its SQL string
            // literal.
            string mstrSql = " Select ma.MAPREP_RELIEVER_ID as PMS_RESOURCES_ID " +
         " ,( Coalesce(r.FIRSTNAME,'') + '  ' + " +
         "  coalesce(r.MIDDLENAME,'') +'  ' + " +
         " Coalesce(r.LASTNAME ,'' )) as RESOURCENAME " +
         " ,pm.PMS_MANAGERNAME_ID SUPERIOR_REVIEWER1 " +
         " ,pm.DEF_APP_SUPERIOR_REVIEWER2 AllResourceId " +
         " ,Coalesce(mg.FIRSTNAME,'') + '  ' + " +
         " Coalesce(mg.MIDDLENAME,'') +'  ' + " +
         " Coalesce(mg.LASTNAME ,'' ) AS Manager " +
         " ,Coalesce(mg1.FIRSTNAME,'') + '  ' + " +
         " Coalesce(mg1.MIDDLENAME,'') +'  ' + " +
         " Coalesce(mg1.LASTNAME ,'' ) AS SuperiorReviewer1 " +
         " ,Coalesce(mg2.FIRSTNAME,'') + '  ' + " +
         " Coalesce(mg2.MIDDLENAME,'') +'  ' + " +
         " Coalesce(mg2.LASTNAME ,'' ) AS SuperiorReviewer2 " +
         " ,Coalesce(pm.REVIEWER_PERIOD_NAME,'') as ReviewPeriodName " +
         " , Coalesce(pm.LASTREV_PERIOD_NAME,'') AS LastReviewPeriod " +
         " , r.EMAIL_ID as EmailId, pm.PMS_MANAGERNAME_ID AS MANAGER_ID, pm.DEF_APP_SUPERIOR_REVIEWER2 AS SR_ID, " +
         " pm.DEF_APP_SUPERIOR_REVIEWER1 AS SUPERIOR_REVIEWER1  from [dbo].[GEN_XN_MAPPING_REPORTER] ma " +
         " inner join COM_LOCATION_RESOURCES r on ma.MAPREP_RELIEVER_ID = r.PMS_RESOURCES_ID " +
         " inner Join PMS_ASSIGN_MANAGER pm on ma.MAPREP_REP_LOGIN_ID = pm.LOGIN_ID " +
         " left join com_location_resources mg on  pm.PMS_MANAGERNAME_ID = mg.PMS_RESOURCES_ID  " +
         " left join com_location_resources mg1 on  pm.DEF_APP_SUPERIOR_REVIEWER1 = mg1.PMS_RESOURCES_ID  " +
         " left join com_location_resources mg2 on  pm.DEF_APP_SUPERIOR_REVIEWER2 = mg2.PMS_RESOURCES_ID  " +
         " where ma.MAPREP_RELIEVER_ID='" + Session["GoalResourceId"].ToString().Replace("'", "''") + "' and pm.REVIEWER_PERIOD_NAME='" + Session["GoalReviewPeriodName"].ToString().Replace("'", "''") + "' and " +
         " ma.MAPREP_REP_ROLE_ID='" + Convert.ToString(Session["GoalRoleId"]).Replace("'", "''") + "'";
            DataSet dsResourceDetails = Utility.GetDataset(mstrSql, Session["DB"].ToString());
            // Only the first matching row is used; with no rows every label keeps its previous
            // text.
            if (dsResourceDetails.Tables[0].Rows.Count > 0)
            {
                lblAllocatenameT.Text = dsResourceDetails.Tables[0].Rows[0]["RESOURCENAME"].ToString();
                lblManagerT.Text = dsResourceDetails.Tables[0].Rows[0]["Manager"].ToString();
                hdnManagerId.Value = dsResourceDetails.Tables[0].Rows[0]["MANAGER_ID"].ToString();
                lblSRT1.Text = dsResourceDetails.Tables[0].Rows[0]["SuperiorReviewer1"].ToString();
                hdnSRId1.Value = dsResourceDetails.Tables[0].Rows[0]["SUPERIOR_REVIEWER1"].ToString();
                lblSRT2.Text = dsResourceDetails.Tables[0].Rows[0]["SuperiorReviewer2"].ToString();
                hdnSRId2.Value = dsResourceDetails.Tables[0].Rows[0]["SR_ID"].ToString();
                lblReviewPeriod.Text = dsResourceDetails.Tables[0].Rows[0]["ReviewPeriodName"].ToString();

                // The "None" marker hides the caption. A null period becomes '' through Coalesce,
                // so it takes the else branch and shows the caption with empty text.
                if (dsResourceDetails.Tables[0].Rows[0]["LastReviewPeriod"].ToString() == "None")
                {
                    lblprvreviewT.Text = "";
                    lblpreview.Text = "None";
                }
                else
                {
                    lblprvreviewT.Text = "Last Review Period";
                    lblpreview.Text = dsResourceDetails.Tables[0].Rows[0]["LastReviewPeriod"].ToString();
                }
                hdnEmailId.Value = dsResourceDetails.Tables[0].Rows[0]["EmailId"].ToString();
            }
            dsResourceDetails = null;
        }
        catch (Exception ex)
        {
            _log.Error(ex.Message, ex);
        }
        finally
        {
            _log.Info("End GetResourceDetails");
        }
    }

    public void GetEvaluationParameter()
    {
        _log.Info("On GetEvaluationParameter");
        try
        {
            // Convert.ToInt32 turns a null session value into 0, so a missing id queries for 0,
            // finds no row and leaves the label empty.
            string mstrSql = "SELECT g.PMS_GOALACHEVE_ID,e.EVALUATION_PARAMETER,e.PMS_EVAPARA_ID " +
                 " FROM PMS_GOAL_SETTING g INNER JOIN PMS_EVALUATION_PARAMETERS e " +
                 " ON g.PMS_EVAPARA_ID=e.PMS_EVAPARA_ID  WHERE g.PMS_EVAPARA_ID=" + Convert.ToInt32(Session["GoalParamId"]) + " and" +
                 " PMS_GOALACHEVE_ID=" + Convert.ToInt32(Session["GoalAchieveId"]) + "";
            DataSet dsEval = Utility.GetDataset(mstrSql, Session["DB"].ToString());
            if (dsEval.Tables[0].Rows.Count > 0)
            {
                lblEvalParameter.Text = dsEval.Tables[0].Rows[0]["EVALUATION_PARAMETER"].ToString();
            }

            dsEval = null;
        }
        catch (Exception ex)
        {
            _log.Error(ex.Message, ex);
        }
        finally
        {
            _log.Info("End GetEvaluationParameter");
        }
    }
    private void ShowGoalAchieve()
    {
        _log.Info("On ShowGoalAchieve");
        try
        {
            // Rows are sorted newest first, so row 0 holds the latest target, result, period and
            // date. SQL Server style 3 formats the date as dd/mm/yy in eight characters.
            string mstrSql = "SELECT Convert(char(8),ACHIVED_DATE,3) as Date,ACHIVED_RESULT,ACHIVED_NOTES, " +
                             "ACHIVED_SOURCE,TARGET_VALUE,DWM_P as Period,WORKPLAN_DATES " +
                             "FROM PMS_GOALACHIVEMENT WHERE PMS_GOALACHEVE_ID = " + Convert.ToInt32(Session["GoalAchieveId"]) + " and " +
                             " PMS_ASSIGN_ID=" + Convert.ToInt32(Session["GoalResourceSettingId"].ToString()) + " And " +
                             " PMS_PERIOD_ID=" + Convert.ToInt32(Session["GoalPeriodSettingId"].ToString()) + " Order By ACHIVED_DATE desc ";
            DataSet dsGoal = Utility.GetDataset(mstrSql, Session["DB"].ToString());
            if (dsGoal.Tables[0].Rows.Count > 0)
            {
                lblTargetValue.Text = dsGoal.Tables[0].Rows[0]["TARGET_VALUE"].ToString();
                lblAchievedValueTotal.Text = dsGoal.Tables[0].Rows[0]["ACHIVED_RESULT"].ToString();
                lblTargetPeriodT.Text = dsGoal.Tables[0].Rows[0]["Period"].ToString();
                lblDate.Text = dsGoal.Tables[0].Rows[0]["Date"].ToString();
            }
            dsGoal = null;

            String date;
            // Picks the cutoff date: the entered completion date when present, otherwise UTC plus
            // 330 minutes as dd-MMM-yy. On the first request, and after a successful save clears
            // the box, the box is empty, so the second branch runs.
            if (txtCompletionDt.Text != "")
            {
                date = Utility.FormatDate(Convert.ToDateTime(txtCompletionDt.Text), Utility.FORMAT_DBDATE_FORMAT);
            }
            else
            {
                date = DateTime.UtcNow.AddMinutes(330).ToString("dd-MMM-yy");
            }

            // Reads goal-setting rows whose WORKPLAN_DATES falls on or before the cutoff, ordered
            // by PMS_GOAL_ID. When any row matches, its first row overwrites the target and
            // achieved labels set from the previous query.
            mstrSql = "SELECT  TARGET_VALUE TGTVALUE,TARGET_VALUE TARGET_VALUE,ACHIVED_RESULT AS ACHIVED_RESULT " +
                 " FROM PMS_GOAL_SETTING WHERE PMS_ASSIGN_ID = " + Convert.ToInt32(Session["GoalResourceSettingId"].ToString()) + " AND  PMS_GOALACHEVE_ID = " + Convert.ToInt32(Session["GoalAchieveId"]) + " " +
                 " AND WORKPLAN_DATES<= '" + date + "' Order By PMS_GOAL_ID";
            DataSet dsGoal1 = Utility.GetDataset(mstrSql, Session["DB"].ToString());
            if (dsGoal1.Tables[0].Rows.Count > 0)
            {
                lblTargetValue.Text = dsGoal1.Tables[0].Rows[0]["TGTVALUE"].ToString();
                lblAchievedValueTotal.Text = dsGoal1.Tables[0].Rows[0]["ACHIVED_RESULT"].ToString();
            }
            dsGoal1 = null;
        }
        catch (Exception ex)
        {
            _log.Error(ex.Message, ex);
        }
        finally
        {
            _log.Info("End ShowGoalAchieve");
        }
    }
    #endregion

    #region Events

    protected void btnSave_Click(object sender, EventArgs e)
    {
        _log.Info("On btnSave_Click");
        try
        {
            AddAchieveMent();
        }
        catch (Exception ex)
        {
            _log.Error(ex.Message, ex);

        }
        finally
        {
            _log.Info("End btnSave_Click");
        }
    }

    protected void btnCancelAdd_Click(object sender, EventArgs e)
    {
        // Clears only the remark, achieved value, completion date and message; the entry-type
        // choice and any chosen file are left as they are.
        _log.Info("On btnCancelAdd_Click");
        try
        {
            txtRemark.Text = "";
            txtAchievedValue.Text = "";
            txtCompletionDt.Text = "";
            lblMessage.Text = "";
        }
        catch (Exception ex)
        {
            _log.Error(ex.Message, ex);
        }
        finally
        {
            _log.Info("End btnCancelAdd_Click");
        }
    }
    #endregion


    protected void AddAchieveMent()
    {
        _log.Info("On AddAchieveMent");
        try
        {
            // The three values stay empty or null when no file is chosen, so the procedure then
            // gets an empty name and path and DBNull content.
            string file = "", FileSavePath = "";
            byte[] pdata = null;
            if (txt_GoalAchieveDoc.HasFile)
            {
                // Path.GetFileName keeps only the name part of what the browser sent.
                // WriteAllBytes replaces any earlier file with that name in ~/tempfiles.
                file = Path.GetFileName(txt_GoalAchieveDoc.FileName);
                pdata = txt_GoalAchieveDoc.FileBytes;
                FileSavePath = Server.MapPath("~/tempfiles/" + file);
                File.WriteAllBytes(FileSavePath, pdata);
            }

            ProjectCommon pc = new ProjectCommon();
            // RESOURCE_ID is parsed from the hidden field hdnMsg, and an empty or non-numeric
            // value throws before anything is saved. An empty achieved value is sent as 0.00 and
            // an empty completion date as an empty string. Without a file, FILE_CONTENT is sent as
            // DBNull.
            SqlParameter[] cmdParms = { new SqlParameter("@RESOURCE_ID", Int32.Parse(hdnMsg.Value.ToString())),
                                        new SqlParameter("@GOALACHEVE_ID", Int32.Parse(Session["GoalAchieveId"].ToString())),
                                        new SqlParameter("@PERIOD_ID", Int32.Parse(Session["GoalPeriodSettingId"].ToString())),
                                        new SqlParameter("@REMARKS", txtRemark.Text),
                                        new SqlParameter("@ACHIEVED_RESULT",txtAchievedValue.Text == "" ? Convert.ToDecimal("0.00") :  Decimal.Parse(txtAchievedValue.Text)),
                                        new SqlParameter("@COMPLETE_DATE", txtCompletionDt.Text == "" ? "" : Utility.FormatDate(Convert.ToDateTime(txtCompletionDt.Text), Utility.FORMAT_DBDATE_FORMAT)),
                                         new SqlParameter("@ENTRY_TYPE", drpEntryType.SelectedItem.Text),
                                        new SqlParameter("@FILE_CONTENT",(object)pdata ?? DBNull.Value),
                                        new SqlParameter("@FILE_NAME",file),
                                        new SqlParameter("@DOC_PATH",FileSavePath),
                                        new SqlParameter("@INSERTBY",Int32.Parse(Session["UserId"].ToString())),
                                        new SqlParameter("@ReturnValue",0)
            };

            // Index 11 is @ReturnValue, the last entry in the array, so adding a parameter before
            // it shifts this index.
            cmdParms[11].Direction = ParameterDirection.Output;
            Int32 imgAdd = pc.SaveTranDetail(CommandType.StoredProcedure, "PMS_IU_GOAL_ACHEIVEMENT", Utility.payRollConnection, cmdParms);
            // The result of SaveTranDetail picks the branch. Above zero clears the entry boxes and
            // shows success, below zero shows the number itself as the message, and zero leaves
            // the message unchanged.
            if (imgAdd > 0) // To Add Goal Achievement 
            {
                txtRemark.Text = "";
                txtAchievedValue.Text = "";
                txtCompletionDt.Text = "";
                lblMessage.Text = "Goal Achievement added Successfully !";
            }
            else if (imgAdd < 0)
            {
                lblMessage.Text = imgAdd.ToString();
            }

            // Runs after every save attempt that reaches this point, so the totals reflect
            // whatever the procedure stored.
            ShowGoalAchieve();
        }
        catch (Exception ex)
        {
            _log.Error(ex.Message, ex);
        }
        finally
        {
            _log.Info("End AddAchieveMent");
        }
    }
}
