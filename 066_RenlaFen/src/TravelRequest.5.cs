/*
 * Holds data access and notification code for travel requests. It loads one request into the
 * instance fields, and it prepares the list of approved requests that HR can cancel. It records an
 * HR cancellation and then emails, texts or messages the employee, the travel admins and the
 * approvers. It also runs a filtered report, formats approver lists, and returns the city and
 * travel-type lookups. Every method shares the Builder, mCmd, Reader, objDB and LastException
 * instance fields and replaces them on each call, so calls must not overlap on one instance.
 * Failures are stored in LastException and reported as false or null. TRCancelByHR expects
 * TravelReqId, CancelByEmp_code and CancelRemark to be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.OleDb;
using SpineDBCommon;
using SpineDBCommon.Interface;
using WebConnection;
using SpineCommon;
using HRUserSetup;
using SpineEssData;
using SpineWorkFlow;

namespace RenlaFen
{
    public partial class TravelRequest
    {
        /// <summary>
        /// Reads the TravelReq row with the given id, together with its group, category, mode and
        /// accommodation names, into the instance fields. It returns true whenever no exception
        /// occurs, which includes the case where no row matches mID; every field then keeps its
        /// previous value. A database or conversion failure is stored in LastException and the
        /// method returns false.
        /// </summary>
        public bool FillTravelRequestForItinerary(int mID)
        {
            // Builder is shared by every query method here, so each method starts a new one rather
            // than appending to the text of an earlier query.
            Builder = new System.Text.StringBuilder();
            try
            {
                // mCmd only carries the command text and the parameter collection that are passed
                // to objDB.ExecReader.
                SpineGlobal.GetCommand(ref mCmd);

                Builder.Append(" SELECT TravelReq.emp_code, TravelReq.FromDate, TravelReq.FromTime,TravelReq.ToDate, TravelReq.ToTime, ");
                Builder.Append(" TravelReq.TravelLocation, TravelReq.TravelPurpose, TravelReq.Remark,  TravelReq.ReqDate, TravelReq.ReqTime, ");
                Builder.Append(" TravelReq.ApproveDate, TravelReq.AppStatus, TravelReq.AdminFeedback,  ");
                Builder.Append(" TravelRequestGroupMast.TravelRequestGroupId,TravelRequestGroupMast.TravelRequestGroupName,  ");
                Builder.Append(" TravelCategory.TravelCategoryId,TravelCategory.TravelCategoryName, ");
                Builder.Append(" TravelModeMast.TravelModeId,TravelModeMast.TravelModeName, ");
                Builder.Append(" TravelAccoMast.TravelAccoId,TravelAccoMast.TravelAccoName, JourneyMode, ");
                Builder.Append(" CancelByEmp_code,CancelDate, CancelRemark, IsCancel ");
                Builder.Append(" ,AdvanceInRs ");
                // The LEFT JOINs keep the request even when a lookup id matches no master row. The
                // name columns then come back as DBNull, which Convert.ToString turns into an
                // empty string.
                Builder.Append(" FROM TravelReq  LEFT JOIN  TravelRequestGroupMast ");
                Builder.Append(" ON TravelRequestGroupMast.TravelRequestGroupId=TravelReq.TravelRequestGroupId LEFT JOIN TravelCategory ");
                Builder.Append(" ON TravelCategory.TravelCategoryId=TravelReq.TravelCategoryId LEFT JOIN TravelModeMast ");
                Builder.Append(" ON TravelModeMast.TravelModeId=TravelReq.TravelModeId LEFT JOIN TravelAccoMast ");
                Builder.Append(" ON TravelAccoMast.TravelAccoId=TravelReq.TravelAccoId ");
                Builder.Append(" WHERE TravelReqId=? ");
                mCmd.Parameters.Clear();
                // OleDb binds ? placeholders by position, so this single parameter fills the only
                // placeholder whatever its name.
                mCmd.Parameters.Add("@TravelReqId", OleDbType.Integer); mCmd.Parameters["@TravelReqId"].Value = mID;

                mCmd.CommandText = Builder.ToString();

                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    if (Reader.HasRows)
                    {

                        // Only the first row is read.
                        Reader.Read();
                        TravelReqId = mID;
                        // emp_code, FromDate, ToDate and JourneyMode are converted with no DBNull
                        // check. A null in any of them throws inside the try, and the method
                        // returns false with the fields before it already overwritten.
                        emp_code = Convert.ToInt32(Reader["emp_code"]);
                        FromDate = Convert.ToDateTime(Reader["FromDate"]);
                        FromTime = Convert.ToString(Reader["FromTime"]);
                        ToDate = Convert.ToDateTime(Reader["ToDate"]);
                        ToTime = Convert.ToString(Reader["ToTime"]);
                        TravelLocation = Convert.ToString(Reader["TravelLocation"]);
                        TravelPurpose = Convert.ToString(Reader["TravelPurpose"]);
                        Remark = Convert.ToString(Reader["Remark"]);
                        // Nullable columns are assigned only when present, so a DBNull keeps the
                        // field's prior value. ApproveDate is the exception: it is reset to null,
                        // so loading a second request cannot leave the first one's approval date
                        // behind.
                        if (!(Reader["ReqDate"] == DBNull.Value)) { ReqDate = Convert.ToDateTime(Reader["ReqDate"]); }
                        if (!(Reader["ReqTime"] == DBNull.Value)) { ReqTime = Convert.ToDateTime(Reader["ReqTime"]); }
                        if (!(Reader["ApproveDate"] == DBNull.Value)) { ApproveDate = Convert.ToDateTime(Reader["ApproveDate"]); }
                        else { ApproveDate = null; }
                        AppStatus = Convert.ToString(Reader["AppStatus"]);
                        AdminFeedback = Convert.ToString(Reader["AdminFeedback"]);
                        if (!(Reader["TravelRequestGroupId"] == DBNull.Value)) { TravelRequestGroupId = Convert.ToInt32(Reader["TravelRequestGroupId"]); }
                        TravelRequestGroupName = Convert.ToString(Reader["TravelRequestGroupName"]);
                        if (!(Reader["TravelCategoryId"] == DBNull.Value)) { TvlReqTravelCategoryId = Convert.ToInt32(Reader["TravelCategoryId"]); }
                        TravelCategoryName = Convert.ToString(Reader["TravelCategoryName"]);
                        if (!(Reader["TravelModeId"] == DBNull.Value)) { TvlReqTravelModeId = Convert.ToInt32(Reader["TravelModeId"]); }
                        TravelModeName = Convert.ToString(Reader["TravelModeName"]);
                        if (!(Reader["TravelAccoId"] == DBNull.Value)) { TvlReqTravelAccoId = Convert.ToInt32(Reader["TravelAccoId"]); }
                        TravelAccoName = Convert.ToString(Reader["TravelAccoName"]);
                        JourneyMode = Convert.ToByte(Reader["JourneyMode"]);
                        if (!(Reader["CancelByEmp_code"] == DBNull.Value)) { CancelByEmp_code = Convert.ToInt32(Reader["CancelByEmp_code"]); }
                        if (!(Reader["CancelDate"] == DBNull.Value)) { CancelDate = Convert.ToDateTime(Reader["CancelDate"]); }
                        CancelRemark = Convert.ToString(Reader["CancelRemark"]);
                        // Conversion.Val reads the leading number in the value's text and returns
                        // a double. For example, "1" gives 1.0, which is then narrowed to a byte
                        // here and to a decimal for AdvanceInRs.
                        if (!(Reader["IsCancel"] == DBNull.Value)) { IsCancel = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Reader["IsCancel"])); }
                        if (!(Reader["AdvanceInRs"] == DBNull.Value)) { AdvanceInRs = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Reader["AdvanceInRs"])); }
                    }
                    // This closes the reader on the normal path. The finally block covers the
                    // paths where an exception skips this line.
                    Reader.Close();
                }
                return true;
            }
            catch (Exception e) { LastException = e; return false; }
            finally
            {
                // The IsClosed check stops the reader being closed a second time after the normal
                // path has already closed it.
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                        Reader.Close();
                }
            }
        }

        /// <summary>
        /// Builds label/value pairs that describe the loaded request, using fields filled by an
        /// earlier load, with dates in FormatDate style 6. dFilter is replaced rather than
        /// extended, and ends up holding the single pair "From Date" to "Frdt". Any exception
        /// returns null, and dFilter is left untouched if the failure happens before it is
        /// reassigned.
        /// </summary>
        Dictionary<string, string> GetWorkFlowAppDetails(ref Dictionary<string, string> dFilter)
        {
            try
            {
                Dictionary<string, string> dRequestDet = new Dictionary<string, string>();

                dRequestDet.Add("Request Date", GlobalFunctions.FormatDate(ReqDate, 6));
                dRequestDet.Add("From Date", GlobalFunctions.FormatDate(FromDate, 6));
                dRequestDet.Add("To Date", GlobalFunctions.FormatDate(ToDate, 6));
                // The ?? "" turns a null field into an empty string, so the dictionary never holds
                // null values.
                dRequestDet.Add("Location", Convert.ToString(TravelLocation ?? ""));
                dRequestDet.Add("Purpose", Convert.ToString(TravelPurpose ?? ""));
                dRequestDet.Add("Travel Mode", Convert.ToString(TravelModeName ?? ""));

                dFilter = new Dictionary<string, string>();
                dFilter.Add("From Date", "Frdt");

                return dRequestDet;
            }
            catch(Exception) { return null; }
        }

        /// <summary>
        /// Configures the caller's SqlDataSource to list approved requests (AppStatus 'A') for HR
        /// cancellation, with employee, city and canceller names, and hands it to
        /// objDB.GetSqlDataSource. There is no return value, so failures can only be seen through
        /// LastException.
        /// </summary>
        public void TRForHRCancel(SqlDataSource mSqlDataSource, string mFilterCond, string mFromDate, string mToDate,string strEmpStatus="")
        {
            try
            {
                Builder = new System.Text.StringBuilder(); 
                
                Builder.Append(" SELECT TravelReq.emp_code, empinfo.emp_t_code, empinfo.emp_name, TravelReq.TravelReqId, ");

                Builder.Append(" TravelReq.ReqDate, TravelReq.FromDate, TravelReq.ToDate, ");
                // City names come from correlated subqueries, so a request whose city id matches
                // no ExpenseCityMaster row still appears, with a null city name.
                Builder.Append(" (select CityName from ExpenseCityMaster where ExpenseCityMaster.CityID=TravelReq.FromCityID ) FromCity, ");
                Builder.Append(" (select CityName from ExpenseCityMaster where ExpenseCityMaster.CityID=TravelReq.CityID ) ToCity, ");
                Builder.Append(" TravelReq.TravelLocation, TravelReq.TravelPurpose, ");
                Builder.Append(" TravelReq.Remark, ");
                Builder.Append(" CancelByEmp_code,CancelBy.Emp_Name CancelByName , CancelDate, CancelRemark, IsCancel ");
                Builder.Append(" FROM TravelReq INNER JOIN empinfo ");
                Builder.Append(" ON empinfo.emp_code = TravelReq.emp_code LEFT JOIN EmpInfo CancelBy ");
                Builder.Append(" ON CancelByEmp_code=CancelBy.emp_code ");
                Builder.Append(" LEFT JOIN Expensecitymaster on TravelReq.CityID=Expensecitymaster.CityID  ");
                Builder.Append(" LEFT JOIN Expensecitymaster Expensecitymaster2 on TravelReq.FromCityID=Expensecitymaster2.CityID ");
                // The later filters are appended with AND, and mFilterCond is appended as it
                // stands, so mFilterCond must be empty or begin with its own connective such as
                // AND.
                Builder.Append(" WHERE AppStatus='A' ");


                // The parameters are cleared because the data source may already carry them from
                // an earlier binding. They must be added in the same order as the ? placeholders.
                mSqlDataSource.SelectParameters.Clear();

                // Both dates must be non-empty; if either one is blank, the date filter is skipped
                // entirely.
                if (mFromDate != "" && mToDate != "")
                {                    
                    // The first branch matches trips that lie wholly inside the range, and the
                    // second matches any trip that overlaps it. For a range from the 10th to the
                    // 20th, a trip from the 5th to the 12th fails the first branch (5 < 10) but
                    // passes the second (5 <= 20 and 12 >= 10). A trip from the 21st to the 25th
                    // fails both.
                    Builder.Append(" and ((FromDate>=? and Todate<=? ) OR (FromDate<=? and ToDate>=?))");
                    mSqlDataSource.SelectParameters.Add("@FromDate1", DbType.Date, mFromDate); mSqlDataSource.SelectParameters.Add("@ToDate1", DbType.Date, mToDate);
                    // The third and fourth placeholders compare FromDate with the range end and
                    // ToDate with the range start, which is why mToDate and mFromDate appear here
                    // in that order.
                    mSqlDataSource.SelectParameters.Add("@FromDate2", DbType.Date, mToDate); mSqlDataSource.SelectParameters.Add("@ToDate2", DbType.Date, mFromDate);
                }


                // SetEmployeeStatus receives both the builder and the data source by ref, so any
                // condition and parameter it adds come after the date parameters and keep the
                // placeholder order.
                GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource, ref Builder, strEmpStatus, "empinfo");

                Builder.Append(mFilterCond);
                // ORDER BY has to follow every filter fragment, including the caller's
                // mFilterCond.
                Builder.Append(" ORDER BY FromDate DESC, TravelReqId ");

                mSqlDataSource.SelectCommand = Builder.ToString();
                // The provider and connection string are set so that the data source queries the
                // same database that objDB uses.
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource); 
            }
            catch (Exception e) { LastException = e; }
        }

        /// <summary>
        /// Marks the request in TravelReqId as cancelled by CancelByEmp_code, with CancelRemark,
        /// and reloads it. It then notifies the employee, the travel admins and the approvers,
        /// according to the channel flags in the user setup. It returns true once every
        /// notification step has run. A false result means an exception occurred, which can happen
        /// after the UPDATE has already been committed.
        /// </summary>
        public bool TRCancelByHR()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                Builder = new System.Text.StringBuilder();

                Builder.Append(" UPDATE TravelReq Set ");
                Builder.Append(" CancelByEmp_code=? , CancelDate=?, CancelRemark=?, IsCancel=? ");
                // These placeholders are bound by position, so the parameters below must be added
                // in exactly this column order, with TravelReqID last.
                Builder.Append(" WHERE TravelReqID=? ");
                mCmd.CommandText = Builder.ToString();

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@CancelByEmp_code", OleDbType.Integer);
                mCmd.Parameters.Add("@CancelDate", OleDbType.Date);
                mCmd.Parameters.Add("@CancelRemark", OleDbType.VarChar);
                mCmd.Parameters.Add("@IsCancel", OleDbType.TinyInt);
                mCmd.Parameters.Add("@TravelReqId", OleDbType.Integer);
                mCmd.Parameters["@CancelByEmp_code"].Value = CancelByEmp_code;
                // Only the date part is stored, so the cancel time is always midnight of the
                // current day.
                mCmd.Parameters["@CancelDate"].Value = DateTime.Now.Date;
                mCmd.Parameters["@CancelRemark"].Value = CancelRemark;
                // IsCancel = 1 is the value that the report's "C" status filter selects.
                mCmd.Parameters["@IsCancel"].Value = 1;
                mCmd.Parameters["@TravelReqId"].Value = TravelReqId;

                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);


                // Reloading makes the location, dates and emp_code used in the messages come from
                // the saved row, not from whatever the caller set.
                this.FillTravelRequest(TravelReqId);

                string mBody;
                string mHTMLBody = "";
                string mEmailURL = "";
                string mButtonText = "";
                string mSubject = string.Empty;
                string mSubjectApp = string.Empty;
                string sBodyApp = string.Empty;

                // The setup object supplies the per-channel Y/N flags, the sender address, the
                // mail URL and the SMS credentials. objEmp is filled with the requesting employee
                // so that their name, code, email and mobile are available.
                PayslipUserSetUp objWebUser = new PayslipUserSetUp(mProvider);
                BridaFen.EmpInfo objEmp = new BridaFen.EmpInfo(mProvider);
                objWebUser.GetOtherWebUserSetup();
                objWebUser.WebUserSetup();
                objWebUser.getTravelDeskSettings();
                mEmailURL = objWebUser.MailUrl;
                objEmp.CallFill_EmpInfo(emp_code);
                string strBody1 = string.Empty;
                string mEmailId = "";
                // This is the URL-encoded line feed, used to break lines in the WhatsApp text.
                string strTimestamp = "%0a";


                System.Web.UI.Page objpage = new System.Web.UI.Page();
                SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                // The ModuleKey is read from the current session and validated only when the call
                // does not come from the utility. The same flag also gates every WhatsApp send
                // below.
                if (!this.IsCallfromUtility)
                {
                    objEssData.ValidateEssKey(Convert.ToString(objpage.Session["ModuleKey"]));
                }

                //-----Send Email To Employee----
                if ((objWebUser.SendEmailEmpTD == "Y") || (objWebUser.SendSMSEmpTD == "Y"))
                {
                    // The HTML email is built from mBody before the SMS branch overwrites mBody
                    // with the SMS template, so this order must be kept.
                    mBody = "Your travel request for the location <b>" + this.TravelLocation + "</b> for the date " + GlobalFunctions.FormatDate(this.FromDate, 6) + " to " + GlobalFunctions.FormatDate(this.ToDate, 6) + " has been cancelled By HR. ";
                    if (this.CancelRemark != "") { mBody = mBody + "<br/>Remark : " + this.CancelRemark; }

                    mHTMLBody = GlobalFunctions.GetEmailTemplate("Travel Request", "", mBody, mEmailURL, "", "", mButtonText, "");
                    try
                    {
                        // Either flag alone enters the block, and each channel is then checked on
                        // its own.
                        if (objWebUser.SendEmailEmpTD == "Y")
                        {
                            GlobalFunctions.SendEMail(objWebUser.AdminEmailAdd, objEmp.EmailAdd, "Re : Travel request cancellation ", mHTMLBody, true);
                        }
                        if (objWebUser.SendSMSEmpTD == "Y")
                        {
                            mBody = GlobalFunctions.GetSMSTemplate(Convert.ToString(objWebUser.MailUrl ?? "").Trim(), mBody);
                            GlobalFunctions.SendSMS(objWebUser.SMSUrl, objWebUser.SMSSender, objWebUser.SMSUserId, objWebUser.SMSPassword, objEmp.Mobile, mBody);

                            // WhatsApp sits inside the SMS branch, so it is sent only when SMS to
                            // the employee is enabled. Its failures are swallowed and do not touch
                            // LastException.
                            try
                            {
                                if (!this.IsCallfromUtility)
                                {
                                    if (objEssData.isSaasClient)
                                    {
                                        if (objEssData.EnableWhatsAPP)
                                        {
                                            strBody1 = "Your travel request for the location *" + TravelLocation + "* for the date" + GlobalFunctions.FormatDate(FromDate, 6) + " to " + GlobalFunctions.FormatDate(ToDate, 6) + " has been cancelled By HR. ";
                                            strBody1 = strBody1 + strTimestamp + strTimestamp + "Please do login with this link " + mEmailURL;
                                            objEssData.SendWhatsAPP(strBody1, objEmp.Mobile, "YOUR_WHATSAPP_APP_ID");
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    catch (Exception e) { LastException = e; }                    
                }

                //-----End Send Email ----

                //-----Send Email to Admin----

                if ((objWebUser.SendEmailHRTD == "Y") || (objWebUser.SendSMSHRTD == "Y"))
                {
                    // The admin message asks for the employee's ticket to be cancelled. The same
                    // text goes to every travel admin in the role list.
                    mBody = "Please cancel ticket of <b>" + objEmp.EmpName + "</b> for the location " + this.TravelLocation + " for the date " + GlobalFunctions.FormatDate(this.FromDate, 6) + " to " + GlobalFunctions.FormatDate(this.ToDate, 6) + ".";
                    if (this.CancelRemark != "") { mBody = mBody + "<br/>Remark : " + this.CancelRemark; }

                    mHTMLBody = GlobalFunctions.GetEmailTemplate("Travel Request Cancellation", "", mBody, mEmailURL, "", "", mButtonText, "");
                    try
                    {
                        //-----find Travel Admin List
                        DataSet dsHR = objEmp.RoleBasedEmpList("17", false, false);
                        // An empty role list sends nothing. A failure for one recipient stops the
                        // remaining ones and is stored in LastException, but the approver step
                        // below still runs.
                        if (dsHR.Tables[0].Rows.Count > 0)
                        {
                            for (int iRow = 0; iRow < dsHR.Tables[0].Rows.Count; iRow++)
                            {
                                if (objWebUser.SendEmailHRTD == "Y")
                                {
                                    GlobalFunctions.SendEMail(objWebUser.AdminEmailAdd, Convert.ToString(dsHR.Tables[0].Rows[iRow]["Email"]), "Travel Request Cancellation : " + objEmp.EmpName + "-" + objEmp.EmpTCode, mHTMLBody, true);
                                }
                                if (objWebUser.SendSMSHRTD == "Y")
                                {
                                    // A per-recipient copy is wrapped in the SMS template, so
                                    // mBody stays unwrapped for the next iteration.
                                    string sSMSbody = mBody;
                                    sSMSbody = GlobalFunctions.GetSMSTemplate(Convert.ToString(objWebUser.MailUrl ?? "").Trim(), sSMSbody);
                                    GlobalFunctions.SendSMS(objWebUser.SMSUrl, objWebUser.SMSSender, objWebUser.SMSUserId, objWebUser.SMSPassword, Convert.ToString(dsHR.Tables[0].Rows[iRow]["mob_tel"]), sSMSbody);

                                    try
                                    {
                                        if (!this.IsCallfromUtility)
                                        {
                                            if (objEssData.isSaasClient)
                                            {
                                                if (objEssData.EnableWhatsAPP)
                                                {
                                                    // Unlike the email, the WhatsApp text always
                                                    // includes the Remark label, even when CancelRemark
                                                    // is empty.
                                                    strBody1 = "Please cancel ticket of *" + objEmp.EmpName + "* for the location " + this.TravelLocation + " for the date " + GlobalFunctions.FormatDate(this.FromDate, 6) + " to " + GlobalFunctions.FormatDate(this.ToDate, 6) + "." + strTimestamp + " Remark :" + this.CancelRemark + strTimestamp + "Please do login with this link " + mEmailURL;
                                                    // mEmailId holds the recipient's mob_tel value here,
                                                    // not an email address.
                                                    mEmailId = Convert.ToString(dsHR.Tables[0].Rows[iRow]["mob_tel"]);
                                                    objEssData.SendWhatsAPP(strBody1, mEmailId, "YOUR_WHATSAPP_APP_ID");
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e) { LastException = e; }                    

                }

                //-----End Send Email ----

                //-----Send Email to Approver----

                if (objWebUser.SendEmailApprTD == "Y")
                {
                    // The approver notice has no inner try. A failure here reaches the outer catch
                    // and makes the method return false after the earlier messages have already
                    // gone out.
                    sBodyApp = " Travel request for the location " + this.TravelLocation + " for the date " + GlobalFunctions.FormatDate(this.FromDate, 6) + " to " + GlobalFunctions.FormatDate(this.ToDate, 6) + " has been Cancelled By HR.";
                    if (this.CancelRemark != "") { sBodyApp = sBodyApp + "<br/>Remark : " + this.CancelRemark; }
                 
                    mSubjectApp = GlobalFunctions.GetEmailTemplate("Travel Request", objEmp.EmpName + " - " + objEmp.EmpTCode, sBodyApp, mEmailURL, "", "", mButtonText, "FinalApp_Status");
                    mSubject = " Travel Request Cancellation : " + objEmp.EmpName + " - " + objEmp.EmpTCode;

                    // objWorkflow is an instance field that is recreated on each call. The
                    // approver mail is sent to the approvers of this employee through
                    // WorkFlowRules.
                    objWorkflow = new WorkFlowRules(mProvider);
                    objWorkflow.SendMailAllHODFinalAppStatus(objWebUser.AdminEmailAdd, mSubjectApp, mSubject, 13, emp_code, "", "N");
                }


                //-----End Send Email--                

                return true;
            }

            catch (Exception ex1) { LastException = ex1; return false; }
        }

       

        /// <summary>
        /// Builds and runs a parameterised report of travel requests. Each request is joined with
        /// its latest workflow step and approver, its canceller, its cities and tour, its category
        /// and mode, and its expense voucher. Each filter argument is ignored when it is empty,
        /// when it is "All", or when a numeric argument is not positive. The method returns the
        /// DataSet, or null with LastException set, for example when an employee code or date
        /// string cannot be parsed.
        /// </summary>
        public DataSet TravelRequestReport(string mEmpCode, string mReqFromDate, string mReqToDate, string mFromDate, string mToDate,
            string mStatus, int TourID, int mTravelCategoryId, int mTravelMode, string mAprStatus, int mAprCode, string mFilter, string strEmpStatus,
            string strReportType = "")
        {
            try
            {
                DataSet dsResult = new DataSet();

                SpineGlobal.GetCommand(ref mCmd);
                Builder = new System.Text.StringBuilder();

                Builder.Append(" SELECT TravelReq.TravelReqId,TravelReq.emp_code, empinfo.emp_t_code, empinfo.emp_name, ");
                Builder.Append(" TravelReq.ReqDate, TravelReq.FromDate, TravelReq.ToDate, ");
                Builder.Append(" TravelReq.TravelLocation, TravelReq.TravelPurpose,AppStatus, ");
                Builder.Append(" TravelReq.Remark, CancelByEmp_code,CancelBy.Emp_t_Code CancelByEmp_T_code , ");
                Builder.Append(" CancelBy.Emp_Name CancelByName , CancelDate, CancelRemark, IsCancel, ");
                Builder.Append(" ( select CityName from ExpenseCityMaster where CityID=TravelReq.CityID ) ToCity, ");
                Builder.Append(" ( select CityName from ExpenseCityMaster where CityID=TravelReq.FromCityID ) FromCity, ");
                Builder.Append(" TourMaster.TourCode, TourMaster.Remark TourRemark, ");

                // When filtering by approver, the name is always shown. Otherwise it is blanked
                // when the latest log row has Action_ID 0.
                if (mAprCode > 0) 
                {
                    Builder.Append(" aprempinfo.emp_name ApproverName, ApproveDate "); 
                }
                else
                {
                    Builder.Append(" case when WorkFlow_Log.Action_ID =0 then '' else aprempinfo.emp_name end ApproverName, ApproveDate "); 
                }

                Builder.Append(" ,TravelCategory.TravelCategoryName, TravelModeMast.TravelModeName ");
                Builder.Append(" ,TravelExpenseMast.VouchNo ");
                // The "TC" report adds the approved expense total and the summed fares, using the
                // null-replacement function of the configured database type. Other report types
                // return constant zeros, so both shapes carry the same two columns.
                if (strReportType == "TC")
                {
                    switch (WebConnection.SpineGlobal.GDatabaseType)
                    {
                        case (int)WebConnection.SpineGlobal.DatabaseType.clsSQLServer:
                            Builder.Append(" ,Isnull(TravelExpenseMastApprove.TotApproveAmt,0) as TotApproveAmt,Isnull(TF.TravelFair,0) As TravelFair ");
                            break;

                        case (int)WebConnection.SpineGlobal.DatabaseType.clsOracle:
                            Builder.Append(" ,Nvl(TravelExpenseMastApprove.TotApproveAmt,0) as TotApproveAmt,Nvl(TF.TravelFair,0) As TravelFair ");
                            break; 
                    }
                   
                }
                else
                {
                    Builder.Append(" ,0 as TotApproveAmt,0 As TravelFair ");
                }

                Builder.Append(" ,TravelReq.IsAccReq,TravelReq.IsPickReq,TravelReq.IsDropReq,TravelReq.IsAdvanceReq,TravelReq.AdvanceInRs,TravelReq.AdvanceInForeign ");

                Builder.Append(" FROM TravelReq INNER JOIN empinfo ");
                Builder.Append(" ON empinfo.emp_code = TravelReq.emp_code ");
                // The inner joins keep only requests that have a workflow log row, and only the
                // log row at the request's highest stage for its module.
                Builder.Append(" inner join WorkFlow_Log ON TravelReq.TravelReqId = WorkFlow_Log.App_ID ");
                Builder.Append(" inner join WorkflowMaxStageList ON WorkFlow_Log.App_ID = WorkflowMaxStageList.App_ID ");
                Builder.Append(" and WorkFlow_Log.WorkModule_ID = WorkflowMaxStageList.WorkModule_ID ");
                Builder.Append(" and WorkFlow_Log.w_Stage = WorkflowMaxStageList.MaxStage  ");
                Builder.Append(" inner join empinfo aprempinfo ON WorkFlow_Log.Apr_Emp_Code_Actual = aprempinfo.emp_code ");

                Builder.Append(" LEFT JOIN EmpInfo CancelBy ");
                Builder.Append(" ON CancelByEmp_code=CancelBy.emp_code Left join ExpenseCityMaster ");
                Builder.Append(" ON TravelReq.CityID=ExpenseCityMaster.CityID left join ExpenseCityMaster ExpenseCityMaster2 ");
                Builder.Append(" ON TravelReq.FromCityID=ExpenseCityMaster2.CityID left join TourMaster ");
                Builder.Append(" ON TravelReq.TourId=TourMaster.TourId ");
                Builder.Append(" LEFT JOIN TravelCategory ON TravelReq.TravelCategoryId=TravelCategory.TravelCategoryId ");
                Builder.Append(" LEFT JOIN TravelModeMast ON TravelReq.TravelModeId=TravelModeMast.TravelModeId ");
                // Expenses with ApproveFlag 'R' are left out of this join, so VouchNo comes only
                // from expenses that were not rejected.
                Builder.Append(" LEFT JOIN TravelExpenseMast On TravelExpenseMast.TravelReqId = TravelReq.TravelReqId AND ApproveFlag <> 'R' ");
                
                if (strReportType == "TC")
                {
                    Builder.Append("  LEFT JOIN ( select TravelReqId,SUM(TravelFair) as TravelFair from TravelReqTrans ");
                    Builder.Append(" group by TravelReqId ) TF on TravelReq.TravelReqId = TF.TravelReqId ");
                    // For "TC", this inner join drops every request that has no expense approved
                    // with flag 'A'.
                    Builder.Append(" Inner JOIN TravelExpenseMast TravelExpenseMastApprove On TravelExpenseMastApprove.TravelReqId = TravelReq.TravelReqId  ");
                    Builder.Append(" AND TravelExpenseMastApprove.ApproveFlag = 'A'  ");
                }

                // WHERE 1=1 lets every optional filter that follows begin with AND.
                Builder.Append(" WHERE 1=1 ");

                Builder.Append(" and WorkFlow_Log.WorkModule_ID=" + 13);
                mCmd.Parameters.Clear();
                // "C" keeps cancelled rows and "NC" keeps rows whose IsCancel is null. Any other
                // value, like "All", adds no status filter.
                if (mStatus != "All")
                {
                    if (mStatus == "C") { Builder.Append(" AND IsCancel=1 "); }
                    else if (mStatus == "NC") { Builder.Append(" AND IsCancel IS NULL "); }
                }

                if (mReqFromDate != "" && mReqToDate != "")
                {
                    // The parameters are added in the same order as the ? placeholders, because
                    // OleDb binds by position and not by name.
                    Builder.Append(" and TravelReq.ReqDate>= ? AND TravelReq.ReqDate<= ? ");
                    mCmd.Parameters.Add("@ReqFromDate", OleDbType.Date).Value = Convert.ToDateTime(mReqFromDate);
                    mCmd.Parameters.Add("@ReqToDate", OleDbType.Date).Value = Convert.ToDateTime(mReqToDate);
                }

                if (mFromDate != "" && mToDate != "")
                {
                    // This is the same inside-or-overlap test as in the HR cancel list. The third
                    // and fourth parameters take the range end and the range start.
                    Builder.Append(" and ((FromDate>=? and Todate<=? ) OR (FromDate<=? and ToDate>=?)) ");
                    mCmd.Parameters.Add("@FromDate1", OleDbType.Date).Value = Convert.ToDateTime(mFromDate);
                    mCmd.Parameters.Add("@ToDate1", OleDbType.Date).Value = Convert.ToDateTime(mToDate);
                    mCmd.Parameters.Add("@FromDate2", OleDbType.Date).Value = Convert.ToDateTime(mToDate);
                    mCmd.Parameters.Add("@ToDate2", OleDbType.Date).Value = Convert.ToDateTime(mFromDate);
                }

                if (mEmpCode != "")
                {
                    // For example, "101, 205," splits into "101" and " 205", with the empty last
                    // entry dropped. Each part is trimmed and parsed, giving IN (?,?) bound to 101
                    // and 205.
                    string[] arrEmpCode = mEmpCode.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    Builder.Append(" AND TravelReq.emp_code IN (");
                    for (int iEmp = 0; iEmp < arrEmpCode.Length; iEmp++)
                    {
                        if (iEmp > 0) { Builder.Append(","); }
                        Builder.Append("?");
                        mCmd.Parameters.Add("@EmpCode" + iEmp, OleDbType.Integer).Value = Convert.ToInt32(arrEmpCode[iEmp].Trim());
                    }
                    Builder.Append(")");
                }

                if (TourID > 0)
                {
                    Builder.Append(" AND TourMaster.TourId=? ");
                    mCmd.Parameters.Add("@TourId", OleDbType.Integer).Value = TourID;
                }

                if (mTravelCategoryId > 0)
                {
                    Builder.Append(" AND TravelReq.TravelCategoryId =? ");
                    mCmd.Parameters.Add("@TravelCategoryId", OleDbType.Integer).Value = mTravelCategoryId;
                }

                if (mTravelMode > 0)
                {
                    Builder.Append(" AND TravelReq.TravelModeId =? ");
                    mCmd.Parameters.Add("@TravelModeId", OleDbType.Integer).Value = mTravelMode;
                }

                if (mAprStatus != "")
                {
                    Builder.Append(" AND TravelReq.AppStatus =? ");
                    mCmd.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = mAprStatus;
                }
                if (mAprCode > 0)
                {
                    Builder.Append(" AND aprempinfo.emp_code =? ");
                    mCmd.Parameters.Add("@Apremp_code", OleDbType.VarChar).Value = mAprCode;
                }

                if (mFilter != "")
                {
                    // mFilter is appended as it stands after the parameterised filters, so it must
                    // supply its own leading AND.
                    Builder.Append(mFilter);
                }

                // The employee-status condition is appended after the other filters, so any
                // parameters it adds follow theirs in placeholder order.
                GlobalFunctions.SetEmployeeStatus(ref mCmd, ref Builder, strEmpStatus, "empinfo");

                // Sorting puts the latest trips first and then groups them by employee within each
                // date.
                Builder.Append(" ORDER BY FromDate DESC, TravelReq.emp_code  ");

                mCmd.CommandText = Builder.ToString();

                dsResult =  objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);


                return dsResult;

            }
            catch (Exception e) { LastException = e; return null; }
        }

        /// <summary>
        /// Formats the approver rows (w_stage, ApproverCode, ApproverName) either as an HTML table
        /// for email or as one comma-separated line for SMS. Both forms are built in the same loop,
        /// and CallForSms picks which one is returned. A null or empty table gives an empty string.
        /// Exceptions, such as a missing column, are swallowed, and whatever was built up to that
        /// point is returned.
        /// </summary>
        string GetApprovarName(DataTable dt, bool CallForSms=false)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            System.Text.StringBuilder sbsms = new System.Text.StringBuilder();

            try
            {
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {

                        // The header row has three cells, so each data row must also append
                        // exactly three cells to keep the columns aligned.
                        sb.Append(" <table border='1' width='40%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'> ");

                        sb.Append(" <tr style='color:White;height:30px; background-color:#938f8f;'> ");
                        sb.Append(" <td width='3%' style='font-weight:bold;padding-left: 5px;font-size:12px;'> Stage</td>");
                        sb.Append(" <td width='10%' style='font-weight:bold;padding-left: 5px;font-size:12px;'> Manager Code</td>");
                        sb.Append(" <td width='25%' style='font-weight:bold;padding-left: 5px;font-size:12px;'> Manager Name</td>");

                        sb.Append(" </tr> ");


                        for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
                        {
                            sb.Append(" <tr style='color:White;height:30px;'> ");

                            sb.Append(" <td width='3%' style='color:#6a7077;padding-left: 5px;font-size:12px;'>");
                            sb.Append(dt.Rows[iRow]["w_stage"].ToString());
                            sb.Append(" </td> ");

                            sb.Append(" <td width='25%' style='color:#6a7077;padding-left: 5px;font-size:12px;' > ");
                            sb.Append(dt.Rows[iRow]["ApproverCode"].ToString());         
                            sb.Append(" </td> ");
                            
                            sb.Append(" <td width='25%' style='color:#6a7077;padding-left: 5px;font-size:12px;' > ");
                            sb.Append(dt.Rows[iRow]["ApproverName"].ToString());
                            sb.Append(" </td> ");

                            sb.Append(" </tr> ");

                            // Rows (1, C1, N1) and (2, C2, N2) give "N1 - C1 (Stage 1),N2 - C2
                            // (Stage 2),", and the TrimEnd below removes the final comma.
                            sbsms.Append(Convert.ToString(dt.Rows[iRow]["ApproverName"]));
                            sbsms.Append(" - "); 
                            sbsms.Append(Convert.ToString(dt.Rows[iRow]["ApproverCode"]));
                            sbsms.Append(" (Stage "); 
                            sbsms.Append(Convert.ToString(dt.Rows[iRow]["w_stage"]));
                            sbsms.Append("),");
                        }

                        sb.Append(" </table> ");

                    }
                }
            }
            catch (Exception) { }

            // In HTML mode a table with rows but a failed loop returns a table with no closing
            // tag, because the close is appended only after the loop finishes.
            if (!CallForSms)
            {
                return sb.ToString();
            }
            else {
                return sbsms.ToString().TrimEnd(',');
            }
        }


        /// <summary>
        /// Returns every expense city sorted by name, with CityName for display and CityID as the
        /// value. On failure it returns null with LastException set.
        /// </summary>
        public DataTable FillCityMater()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                Builder = new System.Text.StringBuilder();

                Builder.Append(" SELECT CityName, CityID FROM ExpenseCityMaster ORDER BY CityName ");

                // Parameters are cleared because mCmd may still hold those of an earlier query,
                // and this query has no placeholders.
                mCmd.Parameters.Clear();

                mCmd.CommandText = Builder.ToString();

                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));
                
            }
            catch (Exception e) { LastException = e; return null; }
        }

        /// <summary>
        /// Returns every travel type sorted by name, with TravelType for display and TravelTypeID
        /// as the value. On failure it returns null with LastException set.
        /// </summary>
        public DataTable FillTravelTypeMater()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                Builder = new System.Text.StringBuilder();

                Builder.Append(" SELECT TravelType, TravelTypeID FROM TravelTypeMaster ORDER BY TravelType ");

                // Parameters are cleared for the same reason as in the city lookup: the shared
                // mCmd may carry earlier parameters, and this query binds none.
                mCmd.Parameters.Clear();

                mCmd.CommandText = Builder.ToString();

                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));
            }
            catch (Exception e) { LastException = e; return null; }
        }
    }
}
