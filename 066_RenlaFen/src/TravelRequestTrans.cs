/*
 * Loads, saves and deletes travel ticket rows in the TravelReqTrans table, and builds the queries
 * behind the ticket lists and the travel report. Instance methods share one OleDb command, reader
 * and string builder, so each call rebuilds them before use. Positional "?" placeholders are bound
 * in the order the parameters are added. SaveTravelRequestTrans either inserts or updates
 * depending on TravelTransId. When a ticket is marked done, it also sends SMS, WhatsApp or email
 * notices to the requesting employee. The static list methods configure a caller's SqlDataSource
 * using the provider string that also selects the database implementation.
 */
using System;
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
using WebConnection;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SpineCommon;
using HRUserSetup;
using SpineEssData;
using BridaFen;

namespace RenlaFen
{
    /// <summary>
    /// Holds one ticket row and runs the queries about it; the provider string read from the
    /// session drives both database access and data source configuration.
    /// </summary>
    public class TravelRequestTrans
    {
        /// <summary>
        /// Primary key of the row; 0 makes SaveTravelRequestTrans insert a new row and assign a
        /// fresh id here, and any other value makes it update that row.
        /// </summary>
        public int TravelTransId { get; set; }
        /// <summary>
        /// Request this ticket belongs to; the list queries join it to TravelReq to reach the
        /// requesting employee.
        /// </summary>
        public int TravelReqId { get; set; }
        public byte TravelMode { get; set; }
        public DateTime TravelDate { get; set; }
        public DateTime TravelTime { get; set; }
        public string FromLocation { get; set; }
        public string ToLocation { get; set; }
        public string ServiceProvider { get; set; }
        public string VehicleNo { get; set; }
        public string PNRNo { get; set; }
        public string TicketNo { get; set; }
        public byte TravelClass { get; set; }
        public double TravelFair { get; set; }
        public double AddCost { get; set; }
        public string DocName { get; set; }
        public string InstDoc { get; set; }
        public string Doc1 { get; set; }
        public string Doc2 { get; set; }
        /// <summary>
        /// A value of 1 makes SaveTravelRequestTrans send notifications after the write, and the
        /// "self" list and the second list overload show only rows with IsDone = 1.
        /// </summary>
        public byte IsDone { get; set; }
        public string TravelClassInfo { get; set; }
        public string AgentName { get; set; }
        /// <summary>
        /// Stored in the TicketBookDt column; null is written as DBNull and read back as null.
        /// </summary>
        public DateTime? TravelBookDt { get; set; }
        /// <summary>
        /// Stored in the TicketBookTime column; null handling matches TravelBookDt.
        /// </summary>
        public DateTime? TravelBookTime { get; set; }
        public double Amt1 { get; set; }
        public double Amt2 { get; set; }
        public double Amt3 { get; set; }
        /// <summary>
        /// Employee code of the person who booked; its details become the contact block of the
        /// notification email and the join key in the booker-based list and report.
        /// </summary>
        public int Emp_codeBookBy { get; set; }
        /// <summary>
        /// The list queries render 1 as "Booked" and 2 as "Cancelled".
        /// </summary>
        public int ItineraryStatus { get; set; }
        /// <summary>
        /// The list queries render 1 as "Made", 2 as "Pending" and 3 as "Cancelled".
        /// </summary>
        public int PayStatus { get; set; }
        public int TravelModeId { get; set; }

        /// <summary>
        /// Shared by the instance methods; every method clears its parameters or replaces it before
        /// binding new values.
        /// </summary>
        System.Data.OleDb.OleDbCommand mCmd = null;
        /// <summary>
        /// Shared reader field, closed in the finally blocks of the fill and delete methods;
        /// SaveTravelRequestTrans declares its own local reader instead.
        /// </summary>
        DbDataReader dr = null;
        
        /// <summary>
        /// Set only when sending a notification fails inside SaveTravelRequestTrans, which still
        /// reports success in that case.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// Session value used both as the key for SpineDatabaseFactory and as the ConnectionString
        /// given to SqlDataSource controls.
        /// </summary>
        private string mProvider = "";
        StringBuilder sb = null;
        
        IDatabase objDB = null;
        /// <summary>
        /// Base folder passed to GetUserDataPath when the delete method locates attached documents.
        /// </summary>
        string TravelRequest_DocPath = "/Docs";

        /// <summary>
        /// Reads the provider from the session through a new Page instance, so the object must be
        /// created during a request that has a session.
        /// </summary>
        public TravelRequestTrans()
        {
            Page page = new Page();
            mProvider = Convert.ToString(page.Session["Provider"]);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
        }

        /// <summary>
        /// Writes the current property values as one row, then sends notifications when IsDone is
        /// 1. Returns false if the write or any earlier step throws. A notification failure is
        /// stored in ex and still returns true.
        /// </summary>
        public bool SaveTravelRequestTrans()
        {
            sb = new StringBuilder();

            Page page = new Page();
            string mVEmpName = "";
            string mVEmpCode = "";
            string mVEmpEmail = "";
            string mVEmpMob = "";
            string mBaseUrl = "";
            try
            {
                // Prepares mCmd before any parameters are added; the shared command is reused by
                // all instance methods.
                SpineGlobal.GetCommand(ref mCmd);
                // The INSERT lists TravelTransId as the last column and the UPDATE uses it in the
                // final WHERE clause. As a result, both statements bind the same 30 parameters in
                // the same order.
                if (TravelTransId == 0)
                {
                    sb.Append(" INSERT INTO TravelReqTrans (TravelReqId, TravelMode, ");
                    sb.Append(" TravelDate, TravelTime, FromLocation, ToLocation, ");
                    sb.Append(" ServiceProvider, VehicleNo, PNRNo, TicketNo, ");
                    sb.Append(" TravelClass, TravelFair, AddCost, DocName, InstDoc, ");
                    sb.Append(" Doc1, Doc2, IsDone, TravelClassInfo,TicketBookDt,");
                    sb.Append(" TicketBookTime, AgentName, Amt1, Amt2, Amt3,");
                    sb.Append(" Emp_codeBookby, ");
                    sb.Append(" ItineraryStatus,PayStatus, ");
                    sb.Append(" TravelModeId, ");
                    sb.Append(" TravelTransId ) ");
                    sb.Append(" VALUES (?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ");
                    sb.Append(" ?,");
                    sb.Append(" ?, ?, ");
                    sb.Append(" ?,");
                    sb.Append(" ? )");

                    // The id is fetched only for inserts and written into the property, so it is
                    // bound as the last parameter and stays available to the caller after saving.
                    TravelTransId = DbCommon.GetMaxID("TravelReqTrans", "TravelTransId", mProvider);
                }
                else
                {
                    sb.Append(" UPDATE TravelReqTrans SET TravelReqId=?, TravelMode=?, ");
                    sb.Append(" TravelDate=?, TravelTime=?, FromLocation=?, ToLocation=?, ");
                    sb.Append(" ServiceProvider=?, VehicleNo=?, PNRNo=?, TicketNo=?, ");
                    sb.Append(" TravelClass=?, TravelFair=?, AddCost=?, DocName=?, InstDoc=?, ");
                    sb.Append(" Doc1=?, Doc2=?, IsDone=?, TravelClassInfo=?,TicketBookDt=?,");
                    sb.Append(" TicketBookTime=?, AgentName=?, Amt1=?, Amt2=?, Amt3=?,");
                    sb.Append(" Emp_codeBookby=? , ");
                    sb.Append(" ItineraryStatus=?, PayStatus=?, ");
                    sb.Append(" TravelModeId=? ");
                    sb.Append(" WHERE TravelTransId=? ");
                }

                // OleDb ignores these names when matching placeholders; the add order must follow
                // the column order in both statements above.
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TravelReqId", OleDbType.Integer);
                mCmd.Parameters.Add("@TravelMode", OleDbType.TinyInt);
                mCmd.Parameters.Add("@TravelDate", OleDbType.DBDate);
                mCmd.Parameters.Add("@TravelTime", SpineGlobal.OleDbDateTime());
                mCmd.Parameters.Add("@FromLocation", OleDbType.VarChar);
                mCmd.Parameters.Add("@ToLocation", OleDbType.VarChar);
                mCmd.Parameters.Add("@ServiceProvider", OleDbType.VarChar);
                mCmd.Parameters.Add("@VehicleNo", OleDbType.VarChar);
                mCmd.Parameters.Add("@PNRNo", OleDbType.VarChar);
                mCmd.Parameters.Add("@TicketNo", OleDbType.VarChar);
                mCmd.Parameters.Add("@TravelClass", OleDbType.TinyInt);
                mCmd.Parameters.Add("@TravelFair", OleDbType.Currency);
                mCmd.Parameters.Add("@AddCost", OleDbType.Currency);
                mCmd.Parameters.Add("@DocName", OleDbType.VarChar);
                mCmd.Parameters.Add("@InstDoc", OleDbType.VarChar);
                mCmd.Parameters.Add("@Doc1", OleDbType.VarChar);
                mCmd.Parameters.Add("@Doc2", OleDbType.VarChar);
                mCmd.Parameters.Add("@IsDone", OleDbType.TinyInt);
                mCmd.Parameters.Add("@TravelClassInfo", OleDbType.VarChar);
                mCmd.Parameters.Add("@TravelBookDt", OleDbType.DBDate);
                mCmd.Parameters.Add("@TravelBookTime", SpineGlobal.OleDbDateTime());
                mCmd.Parameters.Add("@AgentName", OleDbType.VarChar);
                mCmd.Parameters.Add("@Amt1", OleDbType.Currency);
                mCmd.Parameters.Add("@Amt2", OleDbType.Currency);
                mCmd.Parameters.Add("@Amt3", OleDbType.Currency);
                mCmd.Parameters.Add("@Emp_codeBookby", OleDbType.Integer);
                mCmd.Parameters.Add("@ItineraryStatus", OleDbType.Integer);
                mCmd.Parameters.Add("@PayStatus", OleDbType.Integer);
                mCmd.Parameters.Add("@TravelModeId", OleDbType.Integer);
                mCmd.Parameters.Add("@TravelTransId", OleDbType.Integer);

                // Marked nullable because the booking date and time may be absent; the branches
                // below then send DBNull.
                mCmd.Parameters["@TravelBookDt"].IsNullable = true;
                mCmd.Parameters["@TravelBookTime"].IsNullable = true;

                mCmd.Parameters["@TravelReqId"].Value = TravelReqId;
                mCmd.Parameters["@TravelMode"].Value = TravelMode;
                mCmd.Parameters["@TravelDate"].Value = TravelDate;
                mCmd.Parameters["@TravelTime"].Value = TravelTime;
                // Text fields are HTML-decoded before storage, so encoded input such as "&amp;" is
                // stored as "&"; AgentName below is stored as given.
                mCmd.Parameters["@FromLocation"].Value = page.Server.HtmlDecode(FromLocation);
                mCmd.Parameters["@ToLocation"].Value = page.Server.HtmlDecode(ToLocation);
                mCmd.Parameters["@ServiceProvider"].Value = page.Server.HtmlDecode(ServiceProvider);
                mCmd.Parameters["@VehicleNo"].Value = page.Server.HtmlDecode(VehicleNo);
                mCmd.Parameters["@PNRNo"].Value = page.Server.HtmlDecode(PNRNo);
                mCmd.Parameters["@TicketNo"].Value = page.Server.HtmlDecode(TicketNo);
                mCmd.Parameters["@TravelClass"].Value = TravelClass;
                mCmd.Parameters["@TravelFair"].Value = TravelFair;
                mCmd.Parameters["@AddCost"].Value = AddCost;
                mCmd.Parameters["@DocName"].Value = page.Server.HtmlDecode(DocName);
                mCmd.Parameters["@InstDoc"].Value = page.Server.HtmlDecode(InstDoc);
                mCmd.Parameters["@Doc1"].Value = page.Server.HtmlDecode(Doc1);
                mCmd.Parameters["@Doc2"].Value = page.Server.HtmlDecode(Doc2);
                mCmd.Parameters["@IsDone"].Value = IsDone;
                mCmd.Parameters["@TravelClassInfo"].Value = page.Server.HtmlDecode(TravelClassInfo);

                // A null Nullable DateTime would box to null, so it is replaced explicitly with
                // DBNull.Value for the provider.
                if (TravelBookDt != null)
                {
                    mCmd.Parameters["@TravelBookDt"].Value = TravelBookDt;
                }
                else
                {
                    mCmd.Parameters["@TravelBookDt"].Value = DBNull.Value;
                }

                if (TravelBookTime != null)
                {
                    mCmd.Parameters["@TravelBookTime"].Value = TravelBookTime;
                }
                else
                {
                    mCmd.Parameters["@TravelBookTime"].Value = DBNull.Value;
                }
                
                mCmd.Parameters["@AgentName"].Value = AgentName;
                mCmd.Parameters["@Amt1"].Value = Amt1;
                mCmd.Parameters["@Amt2"].Value = Amt2;
                mCmd.Parameters["@Amt3"].Value = Amt3;
                mCmd.Parameters["@Emp_codeBookby"].Value = Emp_codeBookBy;
                mCmd.Parameters["@ItineraryStatus"].Value = ItineraryStatus;
                mCmd.Parameters["@PayStatus"].Value = PayStatus;
                mCmd.Parameters["@TravelModeId"].Value = TravelModeId;
                mCmd.Parameters["@TravelTransId"].Value = TravelTransId;

                mCmd.CommandText = sb.ToString();
                // The command text and the parameter collection are passed to objDB, which runs
                // the statement; mCmd itself only carries them.
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);

                //send mail
                if (IsDone == 1)
                {
                    PayslipUserSetUp mPayslipUserSetUp = new PayslipUserSetUp(mProvider);
                    EmpInfo objEmp = new EmpInfo(mProvider);

                    // These three calls load the settings read below: MailUrl, the notification
                    // flags, SMS credentials and the admin sender address.
                    mPayslipUserSetUp.GetOtherWebUserSetup();
                    mPayslipUserSetUp.WebUserSetup();
                    mPayslipUserSetUp.getTravelDeskSettings();

                    mBaseUrl = mPayslipUserSetUp.MailUrl;

                    // Reuses the builder for the lookup of the requesting employee, joined through
                    // TravelReq by this ticket's TravelReqId.
                    sb.Remove(0, sb.Length);
                    sb.Append(" select emp_t_code, emp_name, email, mob_tel,webusergroupids ");
                    sb.Append(" from empinfo, TravelReq where TravelReq.emp_code = empinfo.emp_code ");
                    sb.Append(" and TravelReqId = ? ");

                    mCmd.CommandText = sb.ToString();
                    mCmd.Parameters.Clear();
                    mCmd.Parameters.Add("@TravelReqId", OleDbType.Integer);
                    mCmd.Parameters["@TravelReqId"].Value = TravelReqId;

                    DbDataReader dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                    // If the request has no matching employee, the recipient values stay empty
                    // strings and the send calls receive empty targets.
                    if (dr.HasRows)
                    {
                        dr.Read();
                        mVEmpCode = Convert.ToString(dr["emp_t_code"]);
                        mVEmpEmail = Convert.ToString(dr["email"]);
                        mVEmpName = Convert.ToString(dr["emp_name"]);
                        mVEmpMob = Convert.ToString(dr["mob_tel"]);
                    }
                    dr.Close();
                    // Loads the booker's name, mobile and email, which the email uses as its
                    // contact block.
                    objEmp.CallFill_EmpInfo(Emp_codeBookBy);

                    try
                    {
                        //Send notification if Notification is on 
                        if (mPayslipUserSetUp.SendEmailEmpTicketInfoAddedTD == "Y" || mPayslipUserSetUp.SendSMSEmpTicketInfoAddedTD == "Y")
                        {
                            string WhatsAPPMsg = string.Empty;
                            // "%0a" is a URL-encoded line feed, so the WhatsApp text is assumed to
                            // be sent inside a URL.
                            string NewLine = "%0a";
                            Page pg = new Page();
                            SpineEssData.SpineEssData obj = new SpineEssData.SpineEssData();
                            // Validates the session's module key on this object; after that, its
                            // isSaasClient and EnableWhatsAPP flags decide whether WhatsApp is
                            // sent.
                            obj.ValidateEssKey(Convert.ToString(pg.Session["ModuleKey"]));

                            sb.Remove(0, sb.Length);
                            // This opening sentence is shared by the SMS and the email. The SMS
                            // copies it before the "From" part and the contact block are appended,
                            // so it carries only the destination and date.
                            sb.Append("Please check your ticket info. for the location  <b>");
                            sb.Append(ToLocation);
                            sb.Append("</b> on the date ");
                            sb.Append(GlobalFunctions.FormatDate(TravelDate, 6));

                            if (mPayslipUserSetUp.SendSMSEmpTicketInfoAddedTD == "Y")
                            {
                                string SMSTemplate = sb.ToString();
                                // Wraps the short text in the SMS template, with MailUrl passed as
                                // a trimmed string; a null URL becomes empty.
                                SMSTemplate = GlobalFunctions.GetSMSTemplate(Convert.ToString(mPayslipUserSetUp.MailUrl ?? "").Trim(), SMSTemplate);
                                GlobalFunctions.SendSMS(mPayslipUserSetUp.SMSUrl, mPayslipUserSetUp.SMSSender, mPayslipUserSetUp.SMSUserId, mPayslipUserSetUp.SMSPassword, mVEmpMob, SMSTemplate);

                                try
                                {
                                    // WhatsApp needs both a SaaS client and WhatsApp enabled, and
                                    // any failure there is ignored so it cannot block the email.
                                    if (obj.isSaasClient)
                                    {
                                        if (obj.EnableWhatsAPP)
                                        {
                                            // Uses "*" around the location, which WhatsApp shows
                                            // as bold, where the SMS/email text uses a <b> tag.
                                            WhatsAPPMsg = "Please check your ticket info. for the location *" + ToLocation + "* on the date " + GlobalFunctions.FormatDate(TravelDate, 6) + NewLine + NewLine + "Please do login with this link" + mBaseUrl;
                                            obj.SendWhatsAPP(WhatsAPPMsg, mVEmpMob, "WHATSAPP_SENDER_ID");
                                        }
                                    }
                                }
                                catch (Exception) { }
                            }

                            sb.Append(" From ");
                            sb.Append(FromLocation);
                            sb.Append(". <br/>");
                            sb.Append(" For any further query you can contact to : ");
                            sb.Append("<b>");
                            sb.Append(objEmp.EmpName);
                            sb.Append("</b><br/>");
                            // Mobile and email lines are added only when the booker's values are
                            // non-empty.
                            if (objEmp.Mobile != string.Empty)
                            {
                                sb.Append("(m) ");
                                sb.Append(objEmp.Mobile);
                                sb.Append("<br/>");
                            }
                            if (objEmp.EmailAdd != string.Empty)
                            {
                                sb.Append("(Email) : ");
                                sb.Append(objEmp.EmailAdd);
                                sb.Append("<br/>");
                            }

                            // The template is built even when only SMS is enabled; the email is
                            // sent only if its own flag is "Y".
                            string MailTemplate = GlobalFunctions.GetEmailTemplate("Travel Ticket Confirmation", "",
                            sb.ToString(), mBaseUrl, "", "", "", "");

                            if (mPayslipUserSetUp.SendEmailEmpTicketInfoAddedTD == "Y")
                            {
                                GlobalFunctions.SendEMail(mPayslipUserSetUp.AdminEmailAdd, mVEmpEmail,
                                "Travel ticket confirmation : " + objEmp.EmpName, MailTemplate, true);
                            }

                        }
                    }
                    catch (Exception emex)
                    {
                        ex = emex;
                    }
                }
                return true;
            }
            catch (Exception exp)
            {
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the row matching both the transaction id and the request id into the properties.
        /// Returns true even when no row matches, in which case every property keeps its previous
        /// value. Returns false only when an exception occurs.
        /// </summary>
        public bool FillTravelRequestTrans(int mTransId, int mReqId)
        {
            sb = new StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                sb.Append(" SELECT TravelMode, TravelDate, TravelTime, ");
                sb.Append(" FromLocation, ToLocation, ServiceProvider, ");
                sb.Append(" VehicleNo, PNRNo, TicketNo, TravelClass, ");
                sb.Append(" TravelFair, AddCost, DocName, InstDoc, ");
                sb.Append(" Doc1, Doc2, IsDone, TravelClassInfo,TicketBookDt, ");
                sb.Append(" TicketBookTime, AgentName, Amt1, Amt2, Amt3,Emp_codeBookby,");
                sb.Append(" ItineraryStatus,PayStatus, ");
                sb.Append(" TravelModeID ");
                sb.Append(" FROM TravelReqTrans WHERE TravelTransId=? AND TravelReqId=? ");

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TravelTransId", OleDbType.Integer);
                mCmd.Parameters.Add("@TravelReqId", OleDbType.Integer);
                mCmd.Parameters["@TravelTransId"].Value = mTransId;
                mCmd.Parameters["@TravelReqId"].Value = mReqId;

                mCmd.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                // A null reader skips loading and still returns true.
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        TravelTransId = mTransId;
                        TravelReqId = mReqId;
                        TravelMode = Convert.ToByte(dr["TravelMode"]);
                        TravelDate = Convert.ToDateTime(dr["TravelDate"]);
                        TravelTime = Convert.ToDateTime(dr["TravelTime"]);
                        FromLocation = Convert.ToString(dr["FromLocation"]);
                        ToLocation = Convert.ToString(dr["ToLocation"]);
                        ServiceProvider = Convert.ToString(dr["ServiceProvider"]);
                        VehicleNo = Convert.ToString(dr["VehicleNo"]);
                        PNRNo = Convert.ToString(dr["PNRNo"]);
                        TicketNo = Convert.ToString(dr["TicketNo"]);
                        TravelClass = Convert.ToByte(dr["TravelClass"]);
                        TravelFair = Convert.ToDouble(dr["TravelFair"]);
                        AddCost = Convert.ToDouble(dr["AddCost"]);
                        DocName = Convert.ToString(dr["DocName"]);
                        InstDoc = Convert.ToString(dr["InstDoc"]);
                        Doc1 = Convert.ToString(dr["Doc1"]);
                        Doc2 = Convert.ToString(dr["Doc2"]);
                        IsDone = Convert.ToByte(dr["IsDone"]);
                        TravelClassInfo = Convert.ToString(dr["TravelClassInfo"]);
                        // Missing booking date or time becomes null rather than causing a
                        // conversion error.
                        if (dr["TicketBookDt"] != null && dr["TicketBookDt"] != DBNull.Value)
                        {
                            TravelBookDt = Convert.ToDateTime(dr["TicketBookDt"]);
                        }
                        else
                        {
                            TravelBookDt = null;
                        }
                        if (dr["TicketBookTime"] != null && dr["TicketBookTime"] != DBNull.Value)
                        {
                            TravelBookTime = Convert.ToDateTime(dr["TicketBookTime"]);
                        }
                        else
                        {
                            TravelBookTime = null;
                        }
                        AgentName = Convert.ToString(dr["AgentName"]);
                        Amt1 = Convert.ToDouble(dr["Amt1"]);
                        Amt2 = Convert.ToDouble(dr["Amt2"]);
                        Amt3 = Convert.ToDouble(dr["Amt3"]);
                        Emp_codeBookBy = Convert.ToInt32(dr["Emp_codeBookBy"]);
                        // Val parses the leading number of the text and yields 0 for null or empty
                        // values, so a missing status loads as 0 instead of throwing.
                        ItineraryStatus = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["ItineraryStatus"])));
                        PayStatus = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["PayStatus"])));
                        // When the column is null, TravelModeId keeps whatever value the object
                        // already had.
                        if (dr["TravelModeId"] != null && dr["TravelModeId"] != DBNull.Value)
                        {
                            TravelModeId = Convert.ToInt32(dr["TravelModeId"]);
                        }
                    }
                    dr.Close();
                }
                return true;
            }
            catch (Exception exp)
            {
                return false;
            }
            finally
            {
                // Ensures the shared reader is closed if an exception occurred between opening and
                // the explicit Close.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// First deletes the up to four attached files, then deletes the row. Files that do not
        /// exist are skipped, and any exception returns false.
        /// </summary>
        public bool DeleteTravelRequestTrans(int mTravelTransId)
        {
            sb = new StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd);

                sb.Append("SELECT DocName, InstDoc, Doc1, Doc2 ");
                sb.Append("FROM TravelReqTrans WHERE TravelTransId=? ");

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TravelTransId", OleDbType.Integer);
                mCmd.Parameters["@TravelTransId"].Value = mTravelTransId;

                mCmd.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                // If no row matches, the four document properties keep their existing values, and
                // those names are the ones checked and deleted below.
                if (dr.HasRows)
                {
                    dr.Read();
                    DocName = Convert.ToString(dr["DocName"]);
                    InstDoc = Convert.ToString(dr["InstDoc"]);
                    Doc1 = Convert.ToString(dr["Doc1"]);
                    Doc2 = Convert.ToString(dr["Doc2"]);
                }
                // The reader is closed before the file and delete steps so the same command can be
                // reused for the DELETE.
                dr.Close();

                // Each name is combined with the base folder by GetUserDataPath and removed only
                // if the file is present.
                if (SpineCommon.GlobalFunctions.CheckFileExists(SpineCommon.GlobalFunctions.GetUserDataPath(TravelRequest_DocPath, DocName)))
                {
                    SpineCommon.GlobalFunctions.DeleteFile(SpineCommon.GlobalFunctions.GetUserDataPath(TravelRequest_DocPath, DocName));
                }
                if (SpineCommon.GlobalFunctions.CheckFileExists(SpineCommon.GlobalFunctions.GetUserDataPath(TravelRequest_DocPath, InstDoc)))
                {
                    SpineCommon.GlobalFunctions.DeleteFile(SpineCommon.GlobalFunctions.GetUserDataPath(TravelRequest_DocPath, InstDoc));
                }
                if (SpineCommon.GlobalFunctions.CheckFileExists(SpineCommon.GlobalFunctions.GetUserDataPath(TravelRequest_DocPath, Doc1)))
                {
                    SpineCommon.GlobalFunctions.DeleteFile(SpineCommon.GlobalFunctions.GetUserDataPath(TravelRequest_DocPath, Doc1));
                }
                if (SpineCommon.GlobalFunctions.CheckFileExists(SpineCommon.GlobalFunctions.GetUserDataPath(TravelRequest_DocPath, Doc2)))
                {
                    SpineCommon.GlobalFunctions.DeleteFile(SpineCommon.GlobalFunctions.GetUserDataPath(TravelRequest_DocPath, Doc2));
                }

                // The row is deleted only after the file steps; an exception in a file step stops
                // the method before this point.
                sb.Remove(0, sb.Length);
                sb.Append(" DELETE FROM TravelReqTrans ");
                sb.Append(" WHERE TravelTransId=? ");

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TravelTransId", OleDbType.Integer);
                mCmd.Parameters["@TravelTransId"].Value = mTravelTransId;

                mCmd.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);

                return true;
            }
            catch (Exception exp)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Configures the data source to list every ticket row for one request, with the
        /// requester's code and name and readable status labels. With role "self", only done rows
        /// are listed. Exceptions are swallowed, leaving the data source partly configured.
        /// </summary>
        public static void TravelRequestTransList(string mTravelReqId, string mRole, SqlDataSource mSqlDataSource, string mProvider)
        {
            StringBuilder sb = new StringBuilder();
            IDatabase objDB = SpineDatabaseFactory.CreateFactory(mProvider);
            try
            {
                sb.Append(" SELECT TravelReqTrans.TravelTransId, ");
                sb.Append(" TravelReqTrans.TravelReqId, empinfo.emp_t_code, ");
                sb.Append(" empinfo.emp_name, DocName, InstDoc, Doc1, Doc2, ");
                sb.Append(" TravelDate, TravelTime, FromLocation, ToLocation, ");
                sb.Append(" ServiceProvider, VehicleNo, TicketNo, PNRNo, TravelClassInfo ");

                // Status labels need dialect-specific syntax. CASE and DECODE without a default
                // return NULL for unmatched codes, for example ItineraryStatus 0. Any other
                // database type adds no status columns.
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.Access:
                        sb.Append(" ,iif(ItineraryStatus=1,'Booked',iif(ItineraryStatus=2,'Cancelled')) as ItineraryStatus ");
                        sb.Append(" ,iif(PayStatus=1,'Made',iif(PayStatus=2,'Pending' ");
                        sb.Append(" ,iif(PayStatus=3,'Cancelled'))) as PayStatus ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.SqlServer:
                    case (int)WebConnection.SpineGlobal.DatabaseType.PostgreSQL:
                        sb.Append(" ,CASE ItineraryStatus ");
                        sb.Append(" WHEN 1 THEN 'Booked' ");
                        sb.Append(" WHEN 2 THEN 'Cancelled' END AS ItineraryStatus ");
                        sb.Append(" ,CASE PayStatus ");
                        sb.Append(" WHEN 1 THEN 'Made' ");
                        sb.Append(" WHEN 2 THEN 'Pending' ");
                        sb.Append(" WHEN 3 THEN 'Cancelled' END AS PayStatus ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                        sb.Append(" ,DECODE (ItineraryStatus, ");
                        sb.Append(" 1,'Booked', ");
                        sb.Append(" 2,'Cancelled') AS ItineraryStatus ");
                        sb.Append(" ,DECODE (PayStatus, ");
                        sb.Append(" 1,'Made', ");
                        sb.Append(" 2,'Pending', ");
                        sb.Append(" 3,'Cancelled') AS PayStatus ");
                        break;
                }

                sb.Append(" FROM TravelReqTrans,TravelReq, empinfo ");
                sb.Append(" Where TravelReq.emp_code = empinfo.emp_code ");
                sb.Append(" And TravelReqTrans.TravelReqId = TravelReq.TravelReqId ");
                sb.Append(" And TravelReqTrans.TravelReqId = ? ");

                // The role is compared case-sensitively; any other value, including null, lists
                // rows regardless of IsDone.
                if (mRole == "self")
                {
                    sb.Append(" AND TravelReqTrans.IsDone = 1 ");
                }

                mSqlDataSource.SelectParameters.Clear();
                // The request id stays a string here and is converted by the data source as an
                // Int32 parameter when the select runs.
                Parameter mParameter = new Parameter("@TravelReqId", TypeCode.Int32, mTravelReqId);
                mSqlDataSource.SelectParameters.Add(mParameter);

                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                // The provider string doubles as the connection string, matching the factory key
                // used for objDB.
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception exp) { }
        }
        /// <summary>
        /// Lists only done tickets for one request. Employee details come from the booker
        /// (Emp_codeBookby) rather than the requester. The mode name comes from TravelModeMast and
        /// is null when no mode matches.
        /// </summary>
        public static void TravelRequestTransList(string mTravelReqId,  SqlDataSource mSqlDataSource, string mProvider)
        {
            StringBuilder sb = new StringBuilder();
            IDatabase objDB = SpineDatabaseFactory.CreateFactory(mProvider);
            try
            {
                sb.Append(" SELECT DocName, InstDoc, Doc1, Doc2,   ");
                sb.Append(" TravelModeName As TravelMode,TravelDate, TravelTime, FromLocation, ToLocation,   ");
                sb.Append(" ServiceProvider, VehicleNo, TicketNo, PNRNo, TravelClassInfo, emp_name, emp_t_code, mob_tel, email   ");
                sb.Append(" FROM TravelReqTrans INNER JOIN empinfo ");
                sb.Append(" ON TravelReqTrans.Emp_codeBookby = empinfo.emp_code ");
                sb.Append(" LEFT JOIN TravelModeMast ");
                sb.Append(" ON TravelReqTrans.TravelModeId=TravelModeMast.TravelModeId ");
                // "1=1" lets each following condition start with AND.
                sb.Append(" where 1=1 ");
                sb.Append(" AND TravelReqTrans.IsDone = 1 ");
                sb.Append(" And TravelReqTrans.TravelReqId = ? ");
                

                mSqlDataSource.SelectParameters.Clear();
                Parameter mParameter = new Parameter("@TravelReqId", TypeCode.Int32, mTravelReqId);
                mSqlDataSource.SelectParameters.Add(mParameter);

                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception exp) { }
        }

        /// <summary>
        /// Lists approved requests (AppStatus 'A') in descending order of start date. Empty or
        /// non-"1" filter arguments leave those conditions out. This method has no exception
        /// handling, so errors reach the caller.
        /// </summary>
        public static void TravelRequestApprovedList(SqlDataSource mSqlDataSource,
                string mFilterCond, string mFilterCond1, string mFilterCond2, string mProvider)
        {
            StringBuilder sb = new StringBuilder();
            IDatabase objDB = SpineDatabaseFactory.CreateFactory(mProvider);
            sb.Append(" SELECT TourMaster.TourCode, TravelReqId as Request_ID,ReqDate as Req_Date, TravelPurpose as Purpose, ");
            sb.Append(" emp_t_code as Emp_code,Emp_Name, FromDate, ToDate, ");
            // City names come from correlated subqueries on ExpenseCityMaster, giving null when
            // the id has no match.
            sb.Append(" (select CityName from ExpenseCityMaster where CityID=TravelReq.FromCityID) FromCity, ");
            sb.Append(" (select CityName from ExpenseCityMaster where CityID=TravelReq.CityID) ToCity, ");
            sb.Append(" TravelLocation as location ");
            sb.Append(" FROM TravelReq inner join empinfo ");
            sb.Append(" ON TravelReq.emp_code=empinfo.emp_code LEFT JOIN ExpenseCityMaster ");
            sb.Append(" ON TravelReq.CityID=ExpenseCityMaster.CityID LEFT JOIN ExpenseCityMaster ExpenseCityMaster2 ");
            sb.Append(" ON TravelReq.FromCityID=ExpenseCityMaster2.CityID LEFT JOIN TourMaster ");
            sb.Append(" ON TravelReq.TourId=TourMaster.TourId ");
            sb.Append(" WHERE TravelReq.AppStatus='A' ");

            mSqlDataSource.SelectParameters.Clear();
            // Parameters are added in the same order as their placeholders are appended (employee,
            // then date). The third filter has no parameter, so the order stays aligned.
            if (mFilterCond != "")
            {
                sb.Append(" and TravelReq.emp_code = ? ");
                mSqlDataSource.SelectParameters.Add("@emp_code", DbType.Int32, mFilterCond);
            }

            if (mFilterCond1 == "1")
            {
                sb.Append(" and TravelReq.fromDate > ? ");
                // Passes today's date as text for a DateTime parameter; the comparison is strict,
                // so requests starting today are excluded.
                mSqlDataSource.SelectParameters.Add("@fromDate", DbType.DateTime, DateTime.Now.Date.ToString());
            }
            if (mFilterCond2 == "1")
            {
                // Keeps only requests with no ticket row yet, for example requests not yet booked.
                sb.Append(" and TravelReq.TravelReqId not in(");
                sb.Append("Select TravelReqTrans.TravelReqId from TravelReqTrans)");
            }
            sb.Append(" order by fromDate desc ");


            mSqlDataSource.SelectCommand = sb.ToString();
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource);
        }

        /// <summary>
        /// Builds the ticket report with optional filters, each adding its placeholders and
        /// parameters in matching order. Date ranges apply only when both ends are non-empty.
        /// Returns null on any exception, including a date string that Convert.ToDateTime cannot
        /// parse.
        /// </summary>
        public DataSet TravelReqTransReportList(String mFromDate, String mToDate, String mBkFrDt,
            String mBkToDt, String mMode, String mClass, String mEmpCode, String mAgentName,
            String mReqFromDate, String mReqToDate, int mTravelcategory, String mfilter, String strEmpStatus)
        {

            System.Data.DataSet dsTravelReqTransReport = null;
            try
            {
                sb = new StringBuilder();
                // A fresh command starts with an empty parameter collection, so only the filters
                // chosen below contribute parameters.
                mCmd = new OleDbCommand();

                sb.Append(" SELECT empinfo.Emp_Name as ReqEmpName, empinfo.Emp_t_Code, ");
                sb.Append(" TravelReq.ReqDate, ");
                sb.Append(" TravelReqTrans.TravelDate, TravelReqTrans.TravelTime, ");
                sb.Append("  TravelModeName as TravelMode,");
                sb.Append(" TravelReqTrans.FromLocation, TravelReqTrans.ToLocation, ");
                sb.Append(" TravelReqTrans.ServiceProvider, TravelReqTrans.TicketNo, ");
                sb.Append(" TravelReqTrans.TravelClassInfo, AgentName, ticketbookdt, ");
                sb.Append(" BookbyEmp.Emp_Name as BookEmpName ");

                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.Access:
                        sb.Append(" ,iif(ItineraryStatus=1,'Booked',iif(ItineraryStatus=2,'Cancelled')) as ItineraryStatus ");
                        sb.Append(" ,iif(PayStatus=1,'Made',iif(PayStatus=2,'Pending' ");
                        sb.Append(" ,iif(PayStatus=3,'Cancelled'))) as PayStatus ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.SqlServer:
                    case (int)WebConnection.SpineGlobal.DatabaseType.PostgreSQL:
                        sb.Append(" ,CASE ItineraryStatus ");
                        sb.Append(" WHEN 1 THEN 'Booked' ");
                        sb.Append(" WHEN 2 THEN 'Cancelled' END AS ItineraryStatus ");
                        sb.Append(" ,CASE PayStatus ");
                        sb.Append(" WHEN 1 THEN 'Made' ");
                        sb.Append(" WHEN 2 THEN 'Pending' ");
                        sb.Append(" WHEN 3 THEN 'Cancelled' END AS PayStatus ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                        sb.Append(" ,DECODE (ItineraryStatus, ");
                        sb.Append(" 1,'Booked', ");
                        sb.Append(" 2,'Cancelled') AS ItineraryStatus ");
                        sb.Append(" ,DECODE (PayStatus, ");
                        sb.Append(" 1,'Made', ");
                        sb.Append(" 2,'Pending', ");
                        sb.Append(" 3,'Cancelled') AS PayStatus ");
                        break;
                }
                sb.Append(" ,TravelCategory.TravelCategoryName ");
                sb.Append(" ,TravelReqTrans.Travelfair   ");
                sb.Append(" FROM TravelReq INNER JOIN empinfo ");
                sb.Append(" ON TravelReq.emp_code = empinfo.emp_code INNER JOIN TravelReqTrans ");
                sb.Append(" ON TravelReq.TravelReqId = TravelReqTrans.TravelReqId INNER JOIN empinfo BookbyEmp ");
                // Inner join on the booker, so rows whose booker code has no empinfo entry are
                // left out of the report.
                sb.Append(" ON TravelReqTrans.emp_codeBookBy = BookbyEmp.emp_code ");
                sb.Append(" LEFT JOIN TravelModeMast ");
                // The mode name here comes from the request's TravelModeId, not the ticket's own
                // TravelModeId.
                sb.Append(" ON  TravelReq.TravelModeId=TravelModeMast.TravelModeId  ");
                sb.Append(" LEFT JOIN TravelCategory ON TravelReq.TravelCategoryId=TravelCategory.TravelCategoryId  ");
                sb.Append(" WHERE 1=1 ");

                if (mFromDate != "" && mToDate != "")
                {
                    // Both bounds are inclusive.
                    sb.Append(" AND TravelReqTrans.TravelDate >= ? AND TravelReqTrans.TravelDate <= ? ");
                    mCmd.Parameters.Add("@FromDate", OleDbType.Date);
                    mCmd.Parameters.Add("@ToDate", OleDbType.Date);
                    mCmd.Parameters["@FromDate"].Value = Convert.ToDateTime(mFromDate);
                    mCmd.Parameters["@ToDate"].Value = Convert.ToDateTime(mToDate);
                }
                if (mBkFrDt != "" && mBkToDt != "")
                {
                    sb.Append(" AND TravelReqTrans.ticketbookdt >= ? AND TravelReqTrans.ticketbookdt <= ? ");
                    mCmd.Parameters.Add("@BkFrDt", OleDbType.Date);
                    mCmd.Parameters.Add("@BkToDt", OleDbType.Date);
                    mCmd.Parameters["@BkFrDt"].Value = Convert.ToDateTime(mBkFrDt);
                    mCmd.Parameters["@BkToDt"].Value = Convert.ToDateTime(mBkToDt);
                }
                if (mClass != "")
                {
                    sb.Append(" AND TravelReqTrans.TravelClassInfo = ? ");
                    mCmd.Parameters.Add("@TravelClass", OleDbType.VarChar);
                    mCmd.Parameters["@TravelClass"].Value = mClass;
                }
                if (mMode != "")
                {
                    sb.Append(" AND TravelReq.TravelModeId = ? ");
                    mCmd.Parameters.Add("@TravelMode", OleDbType.Integer);
                    mCmd.Parameters["@TravelMode"].Value = Convert.ToInt32(mMode);
                }
                if (mEmpCode != "")
                {
                    // Accepts a comma list with optional quotes. For example, "12, '15', x" yields
                    // IN (?, ?) bound to 12 and 15, skipping the non-integer "x". If no entry
                    // parses, IN (NULL) is written, which matches no rows.
                    sb.Append(" AND TravelReq.emp_code IN ( ");
                    int mCodeCount = 0;
                    foreach (string mCode in mEmpCode.Split(','))
                    {
                        int mCodeValue;
                        if (int.TryParse(mCode.Trim().Trim('\'').Trim(), out mCodeValue))
                        {
                            // Parameter names are numbered by the count of accepted codes, so they
                            // stay unique and in placeholder order.
                            sb.Append(mCodeCount == 0 ? "?" : ", ?");
                            mCmd.Parameters.Add("@EmpCode" + mCodeCount, OleDbType.Integer);
                            mCmd.Parameters["@EmpCode" + mCodeCount].Value = mCodeValue;
                            mCodeCount++;
                        }
                    }
                    if (mCodeCount == 0)
                    {
                        sb.Append("NULL");
                    }
                    sb.Append(")");
                }
                if (mAgentName != "")
                {
                    sb.Append(" AND TravelReqTrans.AgentName = ? ");
                    mCmd.Parameters.Add("@AgentName", OleDbType.VarChar);
                    mCmd.Parameters["@AgentName"].Value = mAgentName;
                }
                if (mReqFromDate != "" && mReqToDate != "")
                {
                    sb.Append(" AND TravelReq.ReqDate >= ? AND TravelReq.ReqDate <= ? ");
                    mCmd.Parameters.Add("@ReqFromDate", OleDbType.Date);
                    mCmd.Parameters.Add("@ReqToDate", OleDbType.Date);
                    mCmd.Parameters["@ReqFromDate"].Value = Convert.ToDateTime(mReqFromDate);
                    mCmd.Parameters["@ReqToDate"].Value = Convert.ToDateTime(mReqToDate);
                }
                if (mTravelcategory > 0)
                {
                    sb.Append(" AND TravelReq.TravelCategoryId = ? ");
                    mCmd.Parameters.Add("@TravelCategoryId", OleDbType.VarChar);
                    mCmd.Parameters["@TravelCategoryId"].Value = mTravelcategory;
                }
                if (mfilter != "")
                {
                    // Appended verbatim after the generated conditions, so it must supply its own
                    // leading AND.
                    sb.Append(mfilter);
                }

                // Receives both the command and the builder by reference so it can append an
                // employee-status condition with matching parameters.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd, ref sb, strEmpStatus, "empinfo");

                mCmd.CommandText = sb.ToString();
                dsTravelReqTransReport = new DataSet();
                dsTravelReqTransReport = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);

                return dsTravelReqTransReport;
            }
            catch (Exception exp)
            {
                dsTravelReqTransReport = null;
                return null;
            }
        }
        /// <summary>
        /// Fills the data source with the distinct TravelClassInfo values, which are the values the
        /// report's class filter compares by equality.
        /// </summary>
        public void GetTravelClassInfoList(SqlDataSource mSqlDataSource)
        {
            mSqlDataSource.SelectCommand = "Select Distinct TravelClassInfo From TravelReqTrans order by TravelClassInfo ";
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource);
        }
        /// <summary>
        /// Fills the data source with the distinct AgentName values, which are the values the
        /// report's agent filter compares by equality.
        /// </summary>
        public void GetAgentNameList(SqlDataSource mSqlDataSource)
        {
            mSqlDataSource.SelectCommand = "Select Distinct AgentName From TravelReqTrans order by AgentName";
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource);
        }
    }
}
