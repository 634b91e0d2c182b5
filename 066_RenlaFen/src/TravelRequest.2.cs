/*
 * Loads, deletes and lists travel requests using the class's shared command objects (mCmd, mCmd1),
 * the shared Builder field and the objDB data helper. FillTravelRequest copies one TravelReq row
 * into the object's properties. DeleteTravelRequest first calls GetEmp_ApprDetails to capture the
 * requester, request date and approvers, then deletes the row and its workflow log in one
 * transaction and may email the approvers. The list methods run no query themselves: they write
 * SQL and parameters into a caller's SqlDataSource and hand it to objDB.GetSqlDataSource. All SQL
 * uses positional ? placeholders, so parameters must be added in the same order as the
 * placeholders appear.
 */
using System;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Diagnostics;
using System.Net.Mail;
using SpineDBCommon;
using SpineWorkFlow;

namespace RenlaFen
{
    public partial class TravelRequest
    {
        //Fill All Travel Request information
        public Boolean FillTravelRequest(int mID)
        {
            // Builder is a class-level field, so each method replaces it with a fresh builder to
            // keep text from an earlier query out of this one.
            Builder = new StringBuilder();

            try
            {
                // Only CommandText and Parameters of mCmd are used here; the query itself runs
                // through objDB.ExecReader.
                WebConnection.SpineGlobal.GetCommand(ref mCmd);

                Builder.Append(" SELECT TravelReq.emp_code, FromDate, FromTime, ");
                Builder.Append(" ToDate, ToTime, TravelLocation, ");
                Builder.Append(" TravelPurpose, TravelReq.Remark, ");
                Builder.Append(" PreferedMode, AppStatus, IsEditable, ");
                Builder.Append(" ReqDate, ReqTime, AdminFeedback,ApproveDate, ");
                Builder.Append(" TravelCategoryId,TravelModeId,TravelAccoId,JourneyMode, ");
                Builder.Append(" IsAccReq,IsPickReq,IsDropReq,IsAdvanceReq, ");
                Builder.Append(" AdvanceInRs,AdvanceInForeign,ReportInDate,ReportOutDate, ");
                Builder.Append(" ODFromDate,ODToDate,AttachFile,CurrType,TravelRequestGroupId, ");
                Builder.Append(" CancelByEmp_code,CancelDate, CancelRemark, IsCancel ");
                // TravelTypeID is qualified because the join condition shows the same column in
                // TravelTypeMaster, where an unqualified name would be ambiguous.
                Builder.Append(" ,TravelReq.TravelTypeID, TravelType, ");
                // City IDs and names come from correlated subqueries, so each is NULL when the
                // request's CityID or FromCityID has no ExpenseCityMaster row; the DBNull checks
                // further down handle that case.
                Builder.Append(" (select CityID from ExpenseCityMaster where CityID=TravelReq.CityID) CityID, ");
                Builder.Append(" (select CityName from ExpenseCityMaster where CityID=TravelReq.CityID) CityName, ");
                Builder.Append(" (select CityID from ExpenseCityMaster where CityID=TravelReq.FromCityID) FromCityID, ");
                Builder.Append(" (select CityName from ExpenseCityMaster where CityID=TravelReq.FromCityID) FromCityName, ");
                Builder.Append(" TourMaster.TourId, TourMaster.TourCode ");
                Builder.Append(" FROM TravelReq  LEFT JOIN TravelTypeMaster ");
                Builder.Append(" ON TravelReq.TravelTypeID=TravelTypeMaster.TravelTypeID LEFT JOIN ExpenseCityMaster ");
                Builder.Append(" ON TravelReq.CityID=ExpenseCityMaster.CityID ");
                Builder.Append(" LEFT JOIN ExpenseCityMaster ExpenseCityMaster2 ");
                Builder.Append(" ON TravelReq.FromCityID=ExpenseCityMaster2.CityID ");
                Builder.Append(" left join TourMaster ON TravelReq.TourId=TourMaster.TourId ");
                Builder.Append(" WHERE TravelReqId=? ");

                // The parameter name is only a label; OleDb binds values by position to the single
                // ? in the WHERE clause.
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TravelReqId", OleDbType.Integer);
                mCmd.Parameters["@TravelReqId"].Value = mID;
                mCmd.CommandText = Builder.ToString();
                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                // When no row matches, nothing is assigned and the method still returns true, so
                // the return value alone does not show whether the id existed.
                if (Reader.HasRows)
                {
                    Reader.Read();

                    // TravelReqId is taken from the argument rather than from the reader.
                    this.TravelReqId = mID;
                    this.emp_code = (Convert.ToInt32(Reader["emp_code"]));
                    this.FromDate = (Convert.ToDateTime(Reader["FromDate"]));
                    this.FromTime = (Convert.ToString(Reader["FromTime"]));
                    this.ToDate = (Convert.ToDateTime(Reader["ToDate"]));
                    this.ToTime = (Convert.ToString(Reader["ToTime"]));
                    this.TravelLocation = (Convert.ToString(Reader["TravelLocation"]));
                    this.TravelPurpose = (Convert.ToString(Reader["TravelPurpose"]));
                    this.Remark = (Convert.ToString(Reader["Remark"]));
                    // Columns guarded by a DBNull check with no else branch keep whatever value
                    // the property already held when the column is NULL, so reusing one instance
                    // for two requests can carry values over; the five date columns that have an
                    // else branch are reset to null instead.
                    if (Reader["PreferedMode"] != DBNull.Value)
                    {
                        this.PreferedMode = (Convert.ToByte(Reader["PreferedMode"]));
                    }
                    this.AppStatus = (Convert.ToString(Reader["AppStatus"]));
                    this.IsEditable = (Convert.ToString(Reader["IsEditable"]));
                    if (Reader["ReqDate"] != DBNull.Value)
                    {
                        this.ReqDate = (Convert.ToDateTime(Reader["ReqDate"]));
                    }
                    if (Reader["ReqTime"] != DBNull.Value)
                    {
                        this.ReqTime = (Convert.ToDateTime(Reader["ReqTime"]));
                    }
                    if (Reader["ApproveDate"] != DBNull.Value)
                    {
                        this.ApproveDate = (Convert.ToDateTime(Reader["ApproveDate"]));
                    }
                    else
                    {
                        this.ApproveDate = null;
                    }
                    this.AdminFeedback = (Convert.ToString(Reader["AdminFeedback"]));

                    // These columns are converted with no DBNull check, so a NULL in any of them
                    // throws, and the catch turns that into a false return with the object only
                    // partly filled.
                    this.TvlReqTravelCategoryId = Convert.ToInt32(Reader["TravelCategoryId"]);
                    this.TvlReqTravelModeId = Convert.ToInt32(Reader["TravelModeId"]);
                    if (Reader["TravelAccoId"] != DBNull.Value) this.TvlReqTravelAccoId = Convert.ToInt32(Reader["TravelAccoId"]);
                    this.JourneyMode = Convert.ToByte(Reader["JourneyMode"]);
                    this.TvlReqIsAccReq = Convert.ToByte(Reader["IsAccReq"]);
                    this.TvlReqIsPickReq = Convert.ToByte(Reader["IsPickReq"]);
                    this.TvlReqIsDropReq = Convert.ToByte(Reader["IsDropReq"]);
                    this.TvlReqIsAdvanceReq = Convert.ToByte(Reader["IsAdvanceReq"]);
                    this.AdvanceInRs = Convert.ToDecimal(Reader["AdvanceInRs"]);
                    this.AdvanceInForeign = Convert.ToDecimal(Reader["AdvanceInForeign"]);
                    if (Reader["ReportInDate"] != DBNull.Value)
                    {
                        this.ReportInDate = Convert.ToDateTime(Reader["ReportInDate"]);
                    }
                    else
                    {
                        this.ReportInDate = null;
                    }
                    if (Reader["ReportOutDate"] != DBNull.Value)
                    {
                        this.ReportOutDate = Convert.ToDateTime(Reader["ReportOutDate"]);
                    }
                    else
                    {
                        this.ReportOutDate = null;
                    }
                    if (Reader["ODFromDate"] != DBNull.Value)
                    {
                        this.ODFromDate = Convert.ToDateTime(Reader["ODFromDate"]);
                    }
                    else
                    {
                        this.ODFromDate = null;
                    }
                    if (Reader["ODToDate"] != DBNull.Value)
                    {
                        this.ODToDate = Convert.ToDateTime(Reader["ODToDate"]);
                    }
                    else
                    {
                        this.ODToDate = null;
                    }
                    this.Attachment = Convert.ToString(Reader["AttachFile"]);
                    this.CurrType = Convert.ToString(Reader["CurrType"]);
                    if (Reader["TravelRequestGroupId"] != DBNull.Value)
                    {
                        // Conversion.Val parses the value's text as a number and returns a Double,
                        // which Convert.ToInt32 then rounds; a stored "12" gives 12.
                        this.TravelRequestGroupId = Convert.ToInt32(Conversion.Val(Reader["TravelRequestGroupId"]));
                    }
                    if (Reader["CancelByEmp_code"] != DBNull.Value)
                    {
                        this.CancelByEmp_code = Convert.ToInt32(Reader["CancelByEmp_code"]);
                    }
                    if (Reader["CancelDate"] != DBNull.Value)
                    {
                        this.CancelDate = Convert.ToDateTime(Reader["CancelDate"]);
                    }
                    this.CancelRemark = Convert.ToString(Reader["CancelRemark"]);
                    if (Reader["IsCancel"] != DBNull.Value)
                    {
                        this.IsCancel = Convert.ToByte(Conversion.Val(Reader["IsCancel"]));
                    }
                    if (Reader["CityID"] != DBNull.Value)
                    {
                        this.CityID = Convert.ToInt32(Conversion.Val(Reader["CityID"]));
                    }
                    if (Reader["TravelTypeID"] != DBNull.Value)
                    {
                        this.TravelTypeID = Convert.ToInt32(Conversion.Val(Reader["TravelTypeID"]));
                    }
                    if (Reader["CityName"] != DBNull.Value)
                    {
                        this.CityName = Convert.ToString(Reader["CityName"]);
                    }
                    if (Reader["TravelType"] != DBNull.Value)
                    {
                        this.TravelType = Convert.ToString(Reader["TravelType"]);
                    }
                    if (Reader["FromCityID"] != DBNull.Value)
                    {
                        this.FromCityID = Convert.ToInt32(Reader["FromCityID"]);
                    }
                    if (Reader["TourCode"] != DBNull.Value)
                    {
                        this.TourCode = Convert.ToString(Reader["TourCode"]);
                    }
                    if (Reader["TourId"] != DBNull.Value)
                    {
                        this.TourId = Convert.ToInt32(Reader["TourId"]);
                    }
                    if (Reader["FromCityName"] != DBNull.Value)
                    {
                        this.FromCityName = Convert.ToString(Reader["FromCityName"]);
                    }
                }
                // The success path closes the reader itself; the finally block checks IsClosed so
                // an exception path also closes it without closing twice.
                Reader.Close();
                return true;
            }
            catch (Exception ex)
            {
                // The exception is neither rethrown nor stored, so the false return is the only
                // sign of failure.
                return false;
            }
            finally
            {
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }
        }
        //Delete Travel Request information
        public Boolean DeleteTravelRequest(int mID)
        {
            Builder = new StringBuilder();
            // These locals are filled through the ref arguments of GetEmp_ApprDetails. That call
            // has to run before the DELETE, because it reads the TravelReq row and the
            // WorkFlow_Log entries that the delete removes.
            int DelEmp_Code = 0;
            int DelAppr_Emp_Code = 0;
            string DelAppMsg = "";
            DataSet DelDS = null;

            //fetch emp_code and approver emp_code 
            DelDS = GetEmp_ApprDetails(mID, ref DelEmp_Code, ref DelAppr_Emp_Code, ref DelAppMsg);
            HRUserSetup.PayslipUserSetUp CUser;
            string mEmailId, mAttach_URL, MailMsg, mEmail;
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);

                Builder.Append(" DELETE FROM TravelReq ");
                Builder.Append(" WHERE TravelReqId=? ");

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TravelReqId", OleDbType.Integer);
                mCmd.Parameters["@TravelReqId"].Value = mID;
                mCmd.CommandText = Builder.ToString();

                // The transaction opens only after the command text is ready; ExecTrans then runs
                // the DELETE inside it.
                objDB.BeginTrans();

                objDB.ExecTrans(mCmd.CommandText, mCmd.Parameters);

                // WorkFlowRules receives the same objDB, so DeleteWorkFlowLog works inside the
                // open transaction and both deletions commit or roll back together.
                objWorkflow = new WorkFlowRules(objDB, mProvider);
                if (objWorkflow.DeleteWorkFlowLog(Convert.ToInt32(WorkFlowRules.Modules.TRAVELREQ), mID) == true)
                {
                    // The commit comes before any email step, so the deletions are finalised
                    // before mail is attempted.
                    objDB.CommitTrans(true);

                    CUser = new HRUserSetup.PayslipUserSetUp(mProvider);
                    CUser.GetOtherWebUserSetup();
                    BridaFen.EmpInfo EmpDetails = new BridaFen.EmpInfo(mProvider);
                    EmpDetails.CallFill_EmpInfo(DelEmp_Code);

                    // getTravelDeskSettings loads RevokeEmailTravelDesk, and revocation mail goes
                    // out only when that setting is "Y".
                    CUser.getTravelDeskSettings();
                    if (Convert.ToString(CUser.RevokeEmailTravelDesk) == "Y")
                    {
                        // DelAppMsg holds the formatted request date from GetEmp_ApprDetails and
                        // is wrapped into a sentence here; if that lookup found no row, the date
                        // part is empty.
                        DelAppMsg = " had applied an application for Travel request for the date " + DelAppMsg + "<br/>" + "has now been revoked.";
                        MailMsg = SpineCommon.GlobalFunctions.GetEmailTemplate("Travel Desk", EmpDetails.EmpName + " - " + EmpDetails.EmpTCode, DelAppMsg, CUser.MailUrl, "", "", compName, "Delete");

                        // DelDS is null when no approval level was found or the lookup threw, and
                        // in that case no mail is sent.
                        if (DelDS != null)
                        {
                            if (DelDS.Tables.Count > 0)
                            {
                                for (int i = 0; i < DelDS.Tables[0].Rows.Count; i++)
                                {
                                    mEmail = string.Empty;
                                    mEmail = Convert.ToString(DelDS.Tables[0].Rows[i]["Email"]);
                                    // Each approver row gets one mail with the same body; the
                                    // sender is AdminEmailAdd when it is non-empty, otherwise the
                                    // requester's own address.
                                    SpineCommon.GlobalFunctions.SendEMail((CUser.AdminEmailAdd != ""? CUser.AdminEmailAdd: EmpDetails.EmailAdd), mEmail, EmpDetails.EmpName + " " + EmpDetails.EmpTCode + " Application Revoked", MailMsg, true);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A false result from DeleteWorkFlowLog undoes the TravelReq delete as well.
                    objDB.RollbackTrans(true);
                }
                // True is returned after both the commit and the rollback branch; only an
                // exception produces false.
                return true;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {

            }
        }
        /// <summary>
        /// Returns the approver DataSet and reports the requester code, approver code and formatted
        /// request date through ref parameters; when a query finds no row, the matching outputs
        /// keep the values the caller passed in.
        /// </summary>
        public DataSet GetEmp_ApprDetails(int DelSrNo, ref int DelEmp_Code, ref int DelAppr_Emp_Code, ref string DelAppMsg)
        {
            DataSet DS = null;
            DbDataReader DR = null;
            try
            {
                string mAprLevel_id = string.Empty;
                StringBuilder strBuild = new StringBuilder();

                // Both queries reuse the second command field mCmd1, clearing its parameters
                // before each one.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                strBuild.Remove(0, strBuild.Length);

                strBuild.Append("SELECT Emp_Code, ReqDate FROM TravelReq WHERE TravelReqId = ? ");

                mCmd1.CommandText = strBuild.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@SrNo"].Value = DelSrNo;

                DR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (DR.HasRows)
                {
                    DR.Read();

                    DelEmp_Code = Convert.ToInt32(Conversion.Val(DR["Emp_code"]));
                    // FormatDate is called with style argument 6; DeleteTravelRequest embeds the
                    // result in the revoke mail text.
                    DelAppMsg = SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(DR["ReqDate"]), 6);
                }
                // The first reader is closed before DR is reassigned to the second query's reader.
                DR.Close();

                strBuild.Clear();
                // This query joins the log to its rule on stage and module to get the approval
                // level of the request's workflow entry.
                strBuild.Append(" SELECT WorkFlow_Log.App_ID, WorkFlow_Log.WorkModule_ID, ");
                strBuild.Append(" WorkFlow_Log.w_Stage, WorkFlow_Log.Apr_Emp_Code, WorkFlow_Rule.Apr_level_Id ");
                strBuild.Append(" FROM WorkFlow_Log INNER JOIN WorkFlow_Rule ");
                strBuild.Append(" ON WorkFlow_Log.w_Stage = WorkFlow_Rule.w_Stage ");
                strBuild.Append(" AND WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                strBuild.Append(" WHERE WorkFlow_Log.workmodule_id  = ? ");
                strBuild.Append(" AND WorkFlow_Log.Emp_code = ? AND WorkFlow_Log.App_id = ? ");

                mCmd1.CommandText = strBuild.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@App_ID", OleDbType.Integer);
                // Values are set in the same order as the placeholders: module, then employee,
                // then application id.
                mCmd1.Parameters["@WorkModule_ID"].Value = (int)WorkFlowRules.Modules.TRAVELREQ;
                mCmd1.Parameters["@emp_code"].Value = DelEmp_Code;
                mCmd1.Parameters["@App_ID"].Value = DelSrNo;

                DR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (DR.HasRows)
                {
                    // Only the first log row is read, so if several match, the one the provider
                    // returns first supplies the level.
                    DR.Read();

                    DelAppr_Emp_Code = Convert.ToInt32(Conversion.Val(DR["Apr_Emp_Code"]));
                    mAprLevel_id = Convert.ToString(DR["Apr_level_Id"]).Trim();
                }
                DR.Close();

                // With no matching log row, mAprLevel_id stays empty and the method returns a null
                // DataSet.
                if (mAprLevel_id.Trim() != string.Empty)
                {
                    objWorkflow = new WorkFlowRules(mProvider);
                    // The level passes through Conversion.Val and Convert.ToInt32 before it is
                    // concatenated, so a stored "3 " becomes the filter text "AND
                    // WorkFlowEmpInfo.apr_level_id=3".
                    DS = objWorkflow.GetApproverList(13, DelEmp_Code, " AND WorkFlowEmpInfo.apr_level_id=" + Convert.ToInt32(Conversion.Val(mAprLevel_id)), true);
                }
                return DS;
            }
            catch (Exception ex)
            {
                // On any failure, all outputs are blanked so the caller sees zeros, an empty date
                // text and a null DataSet.
                DelEmp_Code = 0;
                DelAppr_Emp_Code = 0;
                DelAppMsg = "";
                DS = null;
                return null;
            }
            finally
            {
                if (DR != null)
                {
                    if (!DR.IsClosed)
                    {
                        DR.Close();
                    }
                }
            }
        }
        //Delete Travel Request Attachment 
        public Boolean DeleteTravelRequestAttachment(int mID)
        {
            Builder = new StringBuilder();

            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);

                // Only the stored file name in the row is cleared; no file is touched, and the
                // result is true even when no row matched the id.
                Builder.Append(" Update TravelReq Set AttachFile='' ");
                Builder.Append(" WHERE TravelReqId=? ");

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TravelReqId", OleDbType.Integer);
                mCmd.Parameters["@TravelReqId"].Value = mID;
                mCmd.CommandText = Builder.ToString();

                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                return true;
            }
            catch (Exception exp)
            {
                // Unlike the other methods here, the failure is kept in LastException for the
                // caller to inspect.
                LastException = exp;
                return false;
            }
        }
        /// <summary>
        /// Get Travel Request Details
        /// </summary>        
        public void TravelRequestList(SqlDataSource mSqlDataSource, int mEmpCode, string mReportType)
        {
            // Nothing is queried here: the method configures the SqlDataSource, and rows are
            // fetched when the data source selects.
            Builder = new StringBuilder();
            try
            {
                // GDatabaseType chooses the SQL form for turning the one-letter AppStatus into a
                // label: nested iif for 1, CASE for 2 and 4, DECODE for 3. Each produces the same
                // columns, so 'O' becomes 'On Hold' in all three, and CASE or DECODE yield NULL
                // for a letter not listed.
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case 1:
                        Builder.Append(" SELECT TravelReqId, ReqDate, FromDate, ToDate, ");
                        Builder.Append(" (SELECT CityName FROM ExpenseCityMaster WHERE ExpenseCityMaster.CityID=TravelReq.FromCityID ) FromCity,");
                        Builder.Append(" (SELECT CityName FROM ExpenseCityMaster WHERE ExpenseCityMaster.CityID=TravelReq.CityID) ToCity, ");
                        Builder.Append(" TravelLocation, TravelPurpose, TravelModeName, ");
                        Builder.Append(" iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
                        Builder.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='A','Approved',");
                        Builder.Append(" iif(AppStatus='L','Lapsed'))))) AS AppFlag ");
                        break;
                    case 2:
                    case 4:
                        Builder.Append(" SELECT TravelReqId, ReqDate, FromDate, ToDate, ");
                        Builder.Append(" (SELECT CityName FROM ExpenseCityMaster WHERE ExpenseCityMaster.CityID=TravelReq.FromCityID) FromCity,");
                        Builder.Append(" (SELECT CityName FROM ExpenseCityMaster WHERE ExpenseCityMaster.CityID=TravelReq.CityID) ToCity, ");
                        Builder.Append(" TravelLocation, TravelPurpose, TravelModeName, ");
                        Builder.Append(" CASE AppStatus ");
                        Builder.Append(" WHEN 'I' THEN 'In Process' ");
                        Builder.Append(" WHEN 'O' THEN 'On Hold' ");
                        Builder.Append(" WHEN 'R' THEN 'Rejected'");
                        Builder.Append(" WHEN 'A' THEN 'Approved'");
                        Builder.Append(" WHEN 'L' THEN 'Lapsed' END AS AppFlag ");
                        break;
                    case 3:
                        Builder.Append(" SELECT TravelReqId, ReqDate, FromDate, ToDate, ");
                        Builder.Append(" (SELECT CityName FROM ExpenseCityMaster WHERE ExpenseCityMaster.CityID=TravelReq.FromCityID) FromCity, ");
                        Builder.Append(" (SELECT CityName FROM ExpenseCityMaster WHERE ExpenseCityMaster.CityID=TravelReq.CityID) ToCity, ");
                        Builder.Append(" TravelLocation, TravelPurpose, TravelModeName, ");
                        Builder.Append(" DECODE (AppStatus, ");
                        Builder.Append(" 'I','In Process', ");
                        Builder.Append(" 'O','On Hold',");
                        Builder.Append(" 'R','Rejected',");
                        Builder.Append(" 'A','Approved',");
                        Builder.Append(" 'L','Lapsed') AS AppFlag ");
                        break;
                }

                // The shared tail is appended after whichever dialect branch ran.
                Builder.Append(" ,IsCancel ");
                Builder.Append(" FROM TravelReq left Join TravelModeMast ON ");
                Builder.Append(" TravelReq.TravelModeId=TravelModeMast.TravelModeId ");
                // These inner joins drop requests whose CityID or FromCityID has no city row,
                // unlike the left joins in FillTravelRequest.
                Builder.Append(" inner join ExpenseCityMaster on TravelReq.CityID=ExpenseCityMaster.CityID ");
                Builder.Append(" inner join ExpenseCityMaster ExpenseCityMaster2 ");
                Builder.Append(" on TravelReq.FromCityID=ExpenseCityMaster2.CityID ");
                Builder.Append(" WHERE emp_code=? ");
                // Clearing first stops repeated calls on the same data source from piling up
                // parameters; emp_code is added before AppStatus to match the placeholder order.
                mSqlDataSource.SelectParameters.Clear();
                Parameter plst = new Parameter("@emp_code", TypeCode.Int32, mEmpCode.ToString());
                mSqlDataSource.SelectParameters.Add(plst);
                // "H" lists every status; any other report type is compared directly with
                // AppStatus, so "R" returns only requests whose AppStatus is 'R'.
                if (mReportType != "H")
                {
                    Builder.Append(" and AppStatus=?  ");
                    Parameter plst1 = new Parameter("@AppStatus", TypeCode.String, mReportType);
                    mSqlDataSource.SelectParameters.Add(plst1);
                }
                Builder.Append(" ORDER BY TravelReq.FromDate DESC");
                mSqlDataSource.SelectCommand = Builder.ToString();
                // The data source uses objDB's provider name and the class's mProvider connection
                // string before objDB.GetSqlDataSource finishes its setup.
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception ex)
            {
                ;
            }
        }
        public void GetAdminSqlNew(SqlDataSource mSqlDataSource, string mReportType, string mEmpCode)
        {
            string mAppStatus = "";
            Builder = new StringBuilder();
            if (mReportType == "I")
            {
                mAppStatus = "0";
            }
            else if (mReportType == "A")
            {
                mAppStatus = "2";
            }
            else if (mReportType == "R")
            {
                mAppStatus = "3";
            }
            else if (mReportType == "L")
            {
                mAppStatus = "4";
            }
            mSqlDataSource.SelectParameters.Clear();
            // The first SELECT, used for "I" and "H", finds requests where the employee is an
            // available approver; joining WorkflowEmpinfo to WorkFlow_Rule on apr_level_id ties
            // the approver's level to the rule for the log's stage.
            if (mReportType == "I" || mReportType == "H")
            {
                Builder.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, TravelReq.TravelReqId, ");
                Builder.Append(" TravelReq.ReqDate, TravelReq.FromDate, TravelReq.ToDate, ");
                Builder.Append(" (select CityName from ExpenseCityMaster where ExpenseCityMaster.CityID=TravelReq.FromCityID ) FromCity, ");
                Builder.Append(" (select CityName from ExpenseCityMaster where ExpenseCityMaster.CityID=TravelReq.CityID ) ToCity, ");
                Builder.Append(" TravelReq.TravelLocation, TravelReq.TravelPurpose, ");
                Builder.Append(" TravelReq.Remark, TravelReq.PreferedMode, ");
                Builder.Append(" TravelReq.emp_code, WorkFlow_Log.Action_ID ,TravelModeMast.TravelModeName,IsCancel, ");
                Builder.Append(" FromTime,ToTime,Remark ");
                Builder.Append(" FROM TravelReq inner join empinfo ");
                Builder.Append(" on empinfo.emp_code = TravelReq.emp_code inner join WorkFlow_Log ");
                Builder.Append(" on TravelReq.TravelReqId = WorkFlow_Log.App_ID inner join WorkflowEmpinfo ");
                Builder.Append(" on WorkflowEmpinfo.emp_code = WorkFlow_Log.emp_code inner join WorkFlow_Rule ");
                Builder.Append(" on WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                Builder.Append(" and WorkFlow_Rule.Apr_level_Id = WorkflowEmpinfo.apr_level_id ");
                Builder.Append(" and WorkFlow_Rule.WorkModule_ID = WorkFlow_Log.WorkModule_ID  Left Join TravelModeMast ");
                Builder.Append(" on TravelReq.TravelModeId=TravelModeMast.TravelModeId ");
                Builder.Append(" inner join ExpenseCityMaster ");
                Builder.Append(" on TravelReq.CityID=ExpenseCityMaster.CityID inner join ExpenseCityMaster ExpenseCityMaster2 ");
                Builder.Append(" on TravelReq.FromCityID=ExpenseCityMaster2.CityID ");
                Builder.Append(" where WorkFlow_Log.WorkModule_ID = ? ");
                Builder.Append(" AND WorkflowEmpinfo.Apr_Emp_Code = ? ");
                // The LIKE pattern is built below from mEmpCode: "57" becomes "%,57,%", which
                // matches a list such as ",12,57,90," but not ",157,".
                Builder.Append(" AND WorkFlow_Log.AvlbApproverList ");
                Builder.Append(" LIKE ");
                Builder.Append(" ? ");
                // In "H" mode the pending part keeps only Action_ID 0, the same value "I" maps to.
                if (mReportType == "H")
                {
                    Builder.Append(" AND WorkFlow_Log.Action_ID = 0 ");
                }
                Builder.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                // These three parameters follow the placeholder order of the first SELECT.
                mSqlDataSource.SelectParameters.Add("@WorkModule_ID", DbType.Int32, Convert.ToInt32(WorkFlowRules.Modules.TRAVELREQ).ToString());
                mSqlDataSource.SelectParameters.Add("@Apr_Emp_Code", DbType.Int32, mEmpCode);
                mSqlDataSource.SelectParameters.Add("@AvlbApproverList", DbType.String, "%," + Convert.ToString(mEmpCode ?? "") + ",%");
            }
            // The second SELECT, used for "A", "R", "L" and "H", finds requests where the employee
            // is either the assigned or the actual approver in the log.
            if (mReportType != "I")
            {
                if (mReportType == "H")
                {
                    // UNION merges the pending and history parts in "H" mode; both SELECTs list
                    // the same columns in the same order, and UNION also drops duplicate rows.
                    Builder.Append(" Union ");
                }

                Builder.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, TravelReq.TravelReqId, ");
                Builder.Append("  TravelReq.ReqDate, TravelReq.FromDate, TravelReq.ToDate, ");
                Builder.Append(" (select CityName from ExpenseCityMaster where ExpenseCityMaster.CityID=TravelReq.FromCityID ) FromCity, ");
                Builder.Append(" (select CityName from ExpenseCityMaster where ExpenseCityMaster.CityID=TravelReq.CityID ) ToCity, ");
                Builder.Append(" TravelReq.TravelLocation, TravelReq.TravelPurpose, ");
                Builder.Append(" TravelReq.Remark, TravelReq.PreferedMode, ");
                Builder.Append(" TravelReq.emp_code, WorkFlow_Log.Action_ID ,TravelModeMast.TravelModeName,IsCancel, ");
                Builder.Append(" FromTime,ToTime,Remark ");
                Builder.Append(" FROM empinfo inner join TravelReq ");
                Builder.Append(" on empinfo.emp_code = TravelReq.emp_code inner join WorkFlow_Log  ");
                Builder.Append(" on TravelReq.TravelReqId = WorkFlow_Log.App_ID  Left Join TravelModeMast ");
                Builder.Append(" on TravelReq.TravelModeId=TravelModeMast.TravelModeId ");
                Builder.Append(" inner join ExpenseCityMaster ");
                Builder.Append(" on TravelReq.CityID=ExpenseCityMaster.CityID inner join ExpenseCityMaster ExpenseCityMaster2 ");
                Builder.Append(" on TravelReq.FromCityID=ExpenseCityMaster2.CityID ");
                Builder.Append(" WHERE WorkFlow_Log.WorkModule_ID = ? ");
                Builder.Append(" AND ( WorkFlow_Log.Apr_Emp_Code = ? or WorkFlow_Log.Apr_Emp_Code_Actual = ?) ");
                if (mReportType == "H")
                {
                    // History in "H" mode covers Action_ID 2, 3 and 4, the values that "A", "R"
                    // and "L" map to.
                    Builder.Append(" AND (WorkFlow_Log.Action_ID = 2 OR WorkFlow_Log.Action_ID = 3 OR WorkFlow_Log.Action_ID = 4) ");
                }
                // The "_his" names keep these entries distinct from the first part's in
                // SelectParameters, while binding stays positional.
                mSqlDataSource.SelectParameters.Add("@WorkModule_ID_his", DbType.Int32, Convert.ToInt32(WorkFlowRules.Modules.TRAVELREQ).ToString());
                mSqlDataSource.SelectParameters.Add("@Apr_Emp_Code1_his", DbType.Int32, mEmpCode);
                mSqlDataSource.SelectParameters.Add("@Apr_Emp_Code_Actual_his", DbType.Int32, mEmpCode);

            }
            // The checker filter is appended at the end of the command, so it applies to the last
            // SELECT added.
            Builder.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
            if (mReportType != "H")
            {
                // Outside "H" the command holds a single SELECT filtered by the mapped value; "A"
                // gives Action_ID = 2 on the second SELECT, and "I" gives Action_ID = 0 on the
                // first.
                Builder.Append(" AND Action_ID = ? ");
                mSqlDataSource.SelectParameters.Add("@Action_ID", DbType.Int32, mAppStatus);
            }
            // In "H" mode this ORDER BY sorts the combined UNION result.
            Builder.Append(" ORDER BY FromDate desc, TravelReqId ");
            mSqlDataSource.SelectCommand = Builder.ToString();
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource);
        }
        /// <summary>
        /// Uses the same report-type mapping as GetAdminSqlNew but builds a single SELECT. It
        /// matches only WorkFlow_Log.Apr_Emp_Code and adds no city, mode or checker filter, so "H"
        /// returns every action state for that approver.
        /// </summary>
        public void GetAdminSql(SqlDataSource mSqlDataSource, string mReportType, string mEmpCode)
        {
            string mAppStatus = "";
            Parameter plst1 = null;
            Parameter plst2 = null;
            Parameter plst3 = null;
            Builder = new StringBuilder();
            if (mReportType == "I")
            {
                mAppStatus = "0";
            }
            else if (mReportType == "A")
            {
                mAppStatus = "2";
            }
            else if (mReportType == "R")
            {
                mAppStatus = "3";
            }
            else if (mReportType == "L")
            {
                mAppStatus = "4";
            }

            Builder.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, ");
            Builder.Append(" TravelReq.FromDate, TravelReq.ToDate, ");
            Builder.Append(" TravelReq.TravelLocation, TravelReq.TravelPurpose, ");
            Builder.Append(" TravelReq.Remark, TravelReq.PreferedMode, ");
            Builder.Append(" TravelReq.emp_code, TravelReq.TravelReqId ");
            // The tables are joined through equality conditions in the WHERE clause rather than
            // JOIN syntax.
            Builder.Append(" FROM empinfo, TravelReq, WorkFlow_Log ");
            Builder.Append(" WHERE TravelReq.TravelReqId = WorkFlow_Log.App_ID ");
            Builder.Append(" AND empinfo.emp_code = TravelReq.emp_code ");
            Builder.Append(" AND WorkFlow_Log.WorkModule_ID = ? ");
            Builder.Append(" AND WorkFlow_Log.Apr_Emp_Code = ? ");

            plst1 = new Parameter("@WorkModule_ID", DbType.Int32, Convert.ToInt32(WorkFlowRules.Modules.TRAVELREQ).ToString());
            plst2 = new Parameter("@Apr_Emp_Code", DbType.Int32, mEmpCode);

            // Parameters are cleared, then added in placeholder order: module, approver, then the
            // optional Action_ID.
            mSqlDataSource.SelectParameters.Clear();
            mSqlDataSource.SelectParameters.Add(plst1);
            mSqlDataSource.SelectParameters.Add(plst2);

            if (mReportType != "H")
            {
                Builder.Append(" AND Action_ID = ? ");
                plst3 = new Parameter("@Action_ID", DbType.Int32, mAppStatus);
                mSqlDataSource.SelectParameters.Add(plst3);
            }
            Builder.Append(" ORDER BY TravelReq.FromDate desc, TravelReq.TravelReqId ");
            mSqlDataSource.SelectCommand = Builder.ToString();
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource);
        }
    }
}
