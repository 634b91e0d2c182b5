/*
 * Loads, saves, deletes and reports on reimbursement vouchers. A voucher is a WebReimMast header
 * row keyed by SrNo plus reim_trans lines keyed by WebReimSrNo, checked against per-head yearly
 * balances in reim_mas. Query methods build SQL for several database dialects with positional ?
 * placeholders, then either bind it to a page's SqlDataSource or run it through the IDatabase held
 * in objDB. Before saving, the header fields must be set, through the properties or
 * FillReimVoucherDetails, and grid-based saves also need ExpTransGrid. SaveReimMaster then writes
 * header, lines and workflow log in one transaction and sends notifications after commit, while
 * most methods reuse the shared sb and mCmd1 fields.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using SpineCommon;
using WebConnection;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using Microsoft.VisualBasic;
namespace RenlaFen
{
   /// <summary>
   /// Each instance carries one voucher's header in its m-prefixed fields. The methods also share
   /// the sb and mCmd1 fields and rebuild them on entry, so one instance should run one method at a
   /// time and not be shared between concurrent requests.
   /// </summary>
   public class ReimVoucher:SpineWorkFlow.IEmail 
    {
        /// <summary>
        /// Connection string for the voucher database. It is handed to SpineDatabaseFactory, set as
        /// ConnectionString on every bound SqlDataSource, and passed to DbCommon.GetMaxID,
        /// PayslipUserSetUp, EmpInfo, QuestionSheet and WorkFlowRules.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Filled only by the parameterless constructor, from the CompanyCode session value.
        /// </summary>
        private string compCode = "";
        /// <summary>
        /// Filled only by the parameterless constructor, from the CompanyName session value. It is
        /// the company line passed into every notification template, so with the provider
        /// constructor it keeps its initial value.
        /// </summary>
        private string compName = "";
        #region Private Variables
        /// <summary>
        /// Shared command object. Most methods call SpineGlobal.GetCommand on it, fill CommandText
        /// and a positional parameter list, then hand both to objDB. SaveReimMaster also passes it
        /// by reference to SaveReimTrans, so the line inserts reuse the same object.
        /// </summary>
        private OleDbCommand mCmd1;
        private OleDbDataAdapter mda;
        private OleDbConnection mCon;
        private StringBuilder sb;
        /// <summary>
        /// Public holder for exceptions that several report, query and notification paths catch
        /// instead of throwing, so callers can inspect it after a null result. Nothing in this
        /// class clears it, so it may still hold an exception from an earlier call.
        /// </summary>
        public Exception ex = null;
        private OleDbDataAdapter da;
        /// <summary>
        /// Application date. It is written only when AppStatus is I, is loaded back by
        /// FillReimVoucherDetails, and is passed to AddWorkflowLog as the application date.
        /// </summary>
        private DateTime mAppDate;
        private DateTime mAppTime;
        /// <summary>
        /// Approval date. SaveReimMaster writes null as DBNull, and FillReimVoucherDetails reads a
        /// DBNull column back as null.
        /// </summary>
        private Nullable<DateTime> mAprDate;
        private Nullable<DateTime> mAprTime;
        /// <summary>
        /// Voucher date. It is the source of the yyyyMM period key that picks the reim_mas year
        /// range, the transdate of every inserted line, and the date shown in notifications and
        /// workflow details.
        /// </summary>
        private DateTime mVouchDate;
        /// <summary>
        /// Expense-line grid from the page. SaveReimTrans and the non-lapsed approval branch of
        /// SaveReimMaster read these controls from each row: the txtClaimedAmt, txtApproveAmt,
        /// txtDisApproveAmt and txtRemark text boxes, the lnkDoc1 link and the hdnQsheetIdVal
        /// hidden field. The column code is taken from cell 8 and the employee code from cell 10,
        /// so the grid layout must keep those positions.
        /// </summary>
        private GridView mExpTransGrid;
        /// <summary>
        /// Workflow engine instance, created anew by SaveReimMaster, DeleteReimVoucherEntry and
        /// GetEmp_ApprDetails. After AddWorkflowLog, its WorkflowCompleted flag and DsApproverList
        /// decide which notifications SaveReimMaster sends.
        /// </summary>
        private SpineWorkFlow.WorkFlowRules objWorkflow;
        #endregion
        #region Accessor Methods
        public GridView ExpTransGrid
        {
            get { return mExpTransGrid; }
            set { mExpTransGrid = value; }
        }

        /// <summary>
        /// Public face of mSrNo. A value of 0 means no header exists yet, which makes
        /// SaveReimMaster insert instead of update.
        /// </summary>
        public int SrNo
        {
            get { return mSrNo; }
            set { mSrNo = value; }
        }

        public System.DateTime AppDate
        {
            get { return mAppDate; }
            set { mAppDate = value; }
        }

        public System.DateTime AppTime
        {
            get { return mAppTime; }
            set { mAppTime = value; }
        }

        public int Emp_Code
        {
            get { return mEmp_Code; }
            set { mEmp_Code = value; }
        }

        public int Apr_Emp_Code
        {
            get { return mApr_Emp_Code; }
            set { mApr_Emp_Code = value; }
        }

        public string AppStatus
        {
           get { return mAppStatus; }
            set { mAppStatus = value; }
        }

        public string ApproveFlag
        {
            get { return mApproveFlag; }
            set { mApproveFlag = value; }
        }

        public int FinalApproverEmpCode
        {
            get { return mFinalApproverEmpCode; }
            set { mFinalApproverEmpCode = value; }
        }
        /// <summary>
        /// Stored as given in WebReimMast.IsEditable. The completion update forces N, and
        /// DataEditable treats N as no longer editable.
        /// </summary>
        public string IsEditable
        {
           get { return mIsEditable; }
            set { mIsEditable = value; }
        }
        public Nullable<DateTime> AprDate
        {
            get { return mAprDate; }
            set { mAprDate = value; }
        }
        public Nullable<DateTime> AprTime
        {
            get { return mAprTime; }
            set { mAprTime = value; }
        }
        /// <summary>
        /// Claimed total. On a lapsed approval SaveReimMaster copies it into TotApproveAmt, both in
        /// the database and in mTotApproveAmt for the mail text. It also feeds the Claimed Amt
        /// entry of the workflow details, formatted with two decimals.
        /// </summary>
        public Double TotAppAmt
        {
            get { return mTotAppAmt; }
            set { mTotAppAmt = value; }
        }

        public Double TotApproveAmt
        {
            get { return mTotApproveAmt; }
            set { mTotApproveAmt = value; }
        }

        public Double TotDisApproveAmt
        {
            get { return mTotDisApproveAmt; }
            set { mTotDisApproveAmt = value; }
        }

        /// <summary>
        /// Header narration, written to WebReimMast.Narration and shown as Narration in the
        /// workflow details, where null is sent as an empty text.
        /// </summary>
        public string MastNarration
        {
            get { return mMastNarration; }
            set { mMastNarration = value; }
        }

        public DateTime VouchDate
        {
            get { return mVouchDate; }
            set { mVouchDate = value; }
        }
        /// <summary>
        /// Approver remark. It is given to WorkFlowRules.Feedback_Apr, written to
        /// WebReimMast.Feedback_Apr on completion, and appended to the final mails.
        /// FillReimVoucherDetails fills it only in approver mode and clears it otherwise.
        /// </summary>
        public string ApproverFeedback
        {
            get; set;
        }
        /// <summary>
        /// Header attachment name, stored in WebReimMast.AttachDoc. GetReimUploadedDocument returns
        /// it together with each line's DocName.
        /// </summary>
        public string ReimVouch_Doc
        {
            get; set;
        }
        public string UserKey { get; set; }
        /// <summary>
        /// Set from each approver row while mailing, or from AdminEmailAdd on completion, where it
        /// becomes the sender of the employee's final mail.
        /// </summary>
        public string ApproverEmail { get; set; }
        public string ApproverName { get; set; }
        public string ApproverMobile { get; set; }
        public string ApproverTCode { get; set; }
        /// <summary>
        /// Employee contact details, loaded by FillReimVoucherDetails and refreshed from EmpInfo
        /// when the workflow completes. EmpEmail_WF is the sender of approver mails unless
        /// AdminEmailAdd replaces it.
        /// </summary>
        public string EmpEmail_WF{ get; set; }
        public string EmpName_WF { get; set; }
        public string EmpMobile_WF { get; set; }
        public string EmpTcode_WF { get; set; }
        public string MailUrl { get; set; }
        public string SendEmailToAppr { get; set; }
        public string SendSMSToAppr { get; set; }
        public string SendEmailToEmp { get; set; }
        public string SendSMSToEmp { get; set; }
        public int? QsheetId { get; set; }
        /// <summary>
        /// Identifier handed to QuestionSheet.SetQASApp_id when a new employee voucher carries a
        /// question sheet on any line.
        /// </summary>
        public string QASGuid { get; set; }
        public byte QASCompleted { get { return _QASCompleted; } set { _QASCompleted = value; } }
        public string mUniqueID { get; set; }

        #endregion

        #region Private Variables
        /// <summary>
        /// Current voucher key. SaveReimMaster replaces 0 with a new key from GetMaxID, so after a
        /// successful insert the instance holds the saved key.
        /// </summary>
        private int mSrNo = 0;
        private int mEmp_Code = 0;
        /// <summary>
        /// Acting approver, where 0 means none. SaveReimMaster passes 0 to the workflow as a null
        /// ActualApproverCode, and 0 also suppresses the same-stage approver mail.
        /// </summary>
        private int mApr_Emp_Code = 0;
        private string mIsEditable = "";
        private int mFinalApproverEmpCode = 0;
        private string mAppStatus = "";
        private string mApproveFlag = "";
        private double mTotAppAmt = 0;
        private double mTotApproveAmt = 0;
        private double mTotDisApproveAmt = 0;
        private string mMastNarration = "";
        /// <summary>
        /// Last reim_trans key taken from GetMaxID inside SaveReimTrans; each inserted line gets a
        /// fresh one.
        /// </summary>
        private int mtransno = 0;
        /// <summary>
        /// Database gateway built by SpineDatabaseFactory for the provider. Every query, reader and
        /// transaction in this class goes through it, and its ProviderName is copied onto bound
        /// SqlDataSource controls.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;
        private byte _QASCompleted = 0;
        #endregion

        /// <summary>
        /// When true, SaveReimMaster neither calls ValidateEssKey with the ModuleKey session value
        /// nor tries SendWhatsAPP. Callers that run without a page session should set it before
        /// saving.
        /// </summary>
        public bool IsCallfromUtility = false;
        /// <summary>
        /// Usual constructor: keeps the connection string and builds objDB for it. compCode and
        /// compName are not set on this path.
        /// </summary>
        public ReimVoucher(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// Reads the company code and name from session through a new Page. It then builds objDB
        /// with mProvider as it stands, since this constructor receives no connection string.
        /// </summary>
        public ReimVoucher()
        {
            Page tempPage = new Page();
            compCode = Convert.ToString(tempPage.Session["CompanyCode"]);
            compName = Convert.ToString(tempPage.Session["CompanyName"]);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
        }

        /// <summary>
        /// Builds the expense-line query and binds it to the page's SqlDataSource. transMode 1
        /// lists every eligible head for a new voucher. Otherwise, callByApprover selects the lines
        /// already saved under WebReimSrNo. The employee branch returns those saved lines plus,
        /// through a UNION, the eligible heads not yet on the voucher, with zero amounts. Eligible
        /// means three things: a reim_mas row whose year range contains the month of pAppDate, a
        /// positive OpBal+YearAmt, and a col_mast f_slab of R, XR or F1. Saved lines skip the
        /// f_slab check, and in approver mode also the balance check.
        /// </summary>
        public void FillReimVoucher(ref SqlDataSource mSqlDataSource1, int WebReimSrNo, int transMode, int empCode, bool callByApprover, DateTime pAppDate)
        {
            sb = new StringBuilder();
            string sPeriodDate = "";
            Parameter paramEmpCode = null;
            Parameter paramFromDate = null;
            Parameter paramToDate = null;
            Parameter paramWebReimSrNo = null;
            // Builds the yyyyMM period key. Single-digit months get a leading zero, so month 3
            // becomes 03 while month 11 stays 11. The key is the four-digit year followed by those
            // two digits, so a year YYYY with month 3 gives YYYY03.
            sPeriodDate = Convert.ToString(pAppDate.Month).Length > 1 ? Convert.ToString(pAppDate.Month) : "0" + Convert.ToString(pAppDate.Month);
            sPeriodDate = Convert.ToString(pAppDate.Year) + sPeriodDate;
            if (transMode == 1)
            {
                // transMode 1: no voucher exists yet, so every eligible head is listed with an
                // empty DocName and no saved amounts.
                sb.Append(" SELECT col_mast.col_code, col_mast.col_name, empinfo.emp_code,");
                sb.Append(" (reim_mas.OpBal+ reim_mas.YearAmt) AS OpeningBal, ");
                // Three dialects compute the same columns. AvailableClaimAmt is AvailableAmt, or
                // OpBal+YearAmt when AvailableAmt is 0. bamt subtracts the already approved
                // ReimApproveAmt.ApproveAmt, taken as 0 when no row joins. For example, with OpBal
                // 1000, YearAmt 5000, AvailableAmt 0 and ApproveAmt 1500, AvailableClaimAmt is
                // 6000 and bamt is 4500.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
                        sb.Append("  (case reim_mas.AvailableAmt when 0 then (reim_mas.OpBal+ reim_mas.YearAmt) else reim_mas.AvailableAmt end ) AS AvailableClaimAmt, ");
                        sb.Append(" reim_mas.SupportingAmt,   (case reim_mas.AvailableAmt when 0 then (reim_mas.OpBal+ reim_mas.YearAmt)   else reim_mas.AvailableAmt end ) ");
                        sb.Append(" - (case isnull(ReimApproveAmt.ApproveAmt,0) when 0 then 0 else ReimApproveAmt.ApproveAmt end) as bamt  ");
                        break;

                    // The Sybase branch differs from the MSSql one only in using IFNULL for the
                    // null test.
                    case (int)WebConnection.SpineGlobal.DatabaseType.Sybase:
                         sb.Append("  (case reim_mas.AvailableAmt when 0 then (reim_mas.OpBal+ reim_mas.YearAmt) else reim_mas.AvailableAmt end ) AS AvailableClaimAmt, ");
                        sb.Append(" reim_mas.SupportingAmt,   (case reim_mas.AvailableAmt when 0 then (reim_mas.OpBal+ reim_mas.YearAmt)   else reim_mas.AvailableAmt end ) ");
                        sb.Append(" - (case IFNULL(ReimApproveAmt.ApproveAmt,0) when 0 then 0 else ReimApproveAmt.ApproveAmt end) as bamt  ");
                        break;

                    // The Oracle branch expresses the same logic with decode and NVL.
                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                        sb.Append(" decode(reim_mas.AvailableAmt,0,(reim_mas.OpBal+ reim_mas.YearAmt),reim_mas.AvailableAmt) AS AvailableClaimAmt, reim_mas.SupportingAmt, ");
                        sb.Append("  decode(reim_mas.AvailableAmt,0,(reim_mas.OpBal+ reim_mas.YearAmt),reim_mas.AvailableAmt) - NVL(ReimApproveAmt.ApproveAmt,0) as bamt ");
                        break;
                }
                sb.Append(" ,reim_mas.AvailableAmt, ReimApproveAmt.ApproveAmt , '' DocName ");
                sb.Append(" ,col_mast.f_slab ");
                sb.Append(" ,reim_mas.year1,reim_mas.year2,cal ");
                sb.Append(" ,stdreim.Isattachmentmandatory  ");
                sb.Append(" FROM reim_mas INNER JOIN col_mast  ");
                sb.Append(" ON reim_mas.col_code = col_mast.col_code  ");
                sb.Append(" AND reim_mas.gr_code = col_mast.gr_code INNER JOIN empinfo  ");
                sb.Append(" ON col_mast.gr_code = empinfo.gr_code  ");
                // The LEFT OUTER JOIN keeps heads with nothing approved yet. Their ApproveAmt is
                // null, and bamt falls back to the full available amount.
                sb.Append(" AND reim_mas.emp_code = empinfo.emp_code LEFT OUTER JOIN ReimApproveAmt  ");
                sb.Append(" ON reim_mas.col_code = ReimApproveAmt.col_code  ");
                sb.Append(" AND reim_mas.emp_code = ReimApproveAmt.emp_code  ");
                sb.Append(" AND reim_mas.year1 = ReimApproveAmt.year1  ");
                sb.Append(" AND reim_mas.year2 = ReimApproveAmt.year2 ");
                // The stdreim join supplies Isattachmentmandatory for each head and group. A head
                // with no stdreim row for the group drops out of the list.
                sb.Append(" INNER JOIN stdreim ON stdreim.col_code = reim_mas.col_code AND reim_mas.gr_code = stdreim.gr_code ");
                // The same period key fills both year placeholders, so only the reim_mas row whose
                // year1..year2 range contains the voucher month matches. For example, a key of
                // YYYY06 matches a range from YYYY04 to the following year's 03.
                sb.Append(" Where empinfo.emp_code=? ");
                sb.Append(" AND reim_mas.year1<=? ");
                sb.Append(" AND reim_mas.year2>=? ");
                sb.Append(" AND (col_mast.f_slab='R' Or col_mast.f_slab='XR' Or col_mast.f_slab='F1') and (reim_mas.OpBal+ reim_mas.YearAmt)>0" );
                sb.Append(" ORDER BY col_mast.col_name");
                // OleDb binds ? placeholders by position, so the order of the Add calls, not the
                // parameter names, must follow the placeholders in the text: employee, year1,
                // year2.
                paramEmpCode = new Parameter("@empcode", TypeCode.Int32, empCode.ToString());
                paramFromDate = new Parameter("@year1", TypeCode.Int32, sPeriodDate.ToString());
                paramToDate = new Parameter("@year2", TypeCode.Int32, sPeriodDate.ToString());
                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add(paramEmpCode);
                mSqlDataSource1.SelectParameters.Add(paramFromDate);
                mSqlDataSource1.SelectParameters.Add(paramToDate);
            }
            else
            {
                if (callByApprover)
                {
                    // Approver view: the saved lines of the voucher joined to their balances,
                    // limited to heads of the employee's col_mast group.
                    sb.Append(" SELECT col_mast.col_code,col_mast.col_name,reim_trans.emp_code,");
                    sb.Append(" reim_trans.WebApplyAmt, reim_trans.Amt_Approve, reim_trans.WebDisApproveAmt,");
                    sb.Append(" reim_trans.Narration, reim_trans.WebReimSrNo,");
                    sb.Append(" (reim_mas.OpBal+reim_mas.YearAmt ) AS OpeningBal,");
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
                            sb.Append("  (case reim_mas.AvailableAmt when 0 then (reim_mas.OpBal+ reim_mas.YearAmt) else reim_mas.AvailableAmt end ) AS AvailableClaimAmt, ");
                            sb.Append(" reim_mas.SupportingAmt,   (case reim_mas.AvailableAmt when 0 then (reim_mas.OpBal+ reim_mas.YearAmt)   else reim_mas.AvailableAmt end ) ");
                            sb.Append(" - (case isnull(ReimApproveAmt.ApproveAmt,0) when 0 then 0 else ReimApproveAmt.ApproveAmt end) as bamt  ");
                            break;

                        case (int)WebConnection.SpineGlobal.DatabaseType.Sybase:
                            sb.Append("  (case reim_mas.AvailableAmt when 0 then (reim_mas.OpBal+ reim_mas.YearAmt) else reim_mas.AvailableAmt end ) AS AvailableClaimAmt, ");
                            sb.Append(" reim_mas.SupportingAmt,   (case reim_mas.AvailableAmt when 0 then (reim_mas.OpBal+ reim_mas.YearAmt)   else reim_mas.AvailableAmt end ) ");
                            sb.Append(" - (case IFNULL(ReimApproveAmt.ApproveAmt,0) when 0 then 0 else ReimApproveAmt.ApproveAmt end) as bamt  ");
                            break;

                        case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                            sb.Append(" decode(reim_mas.AvailableAmt,0,(reim_mas.OpBal+ reim_mas.YearAmt),reim_mas.AvailableAmt) AS AvailableClaimAmt, reim_mas.SupportingAmt, ");
                            sb.Append("  decode(reim_mas.AvailableAmt,0,(reim_mas.OpBal+ reim_mas.YearAmt),reim_mas.AvailableAmt) - NVL(ReimApproveAmt.ApproveAmt,0) as bamt ");
                            break;
                    }
                    sb.Append(" ,reim_mas.AvailableAmt, ReimApproveAmt.ApproveAmt, reim_trans.DocName ");
                    sb.Append(" ,col_mast.f_slab ");
                    sb.Append(" ,reim_mas.year1,reim_mas.year2,cal ");
                    sb.Append(" ,stdreim.Isattachmentmandatory  ");
                    sb.Append(" FROM reim_mas INNER JOIN col_mast  ");
                    sb.Append(" ON reim_mas.col_code = col_mast.col_code ");
                    // The INNER JOIN to reim_trans on employee and head, filtered below by
                    // WebReimSrNo, keeps only heads that appear on this voucher.
                    sb.Append(" AND reim_mas.gr_code = col_mast.gr_code INNER JOIN reim_trans ");
                    sb.Append(" ON reim_mas.emp_code = reim_trans.emp_code ");
                    sb.Append(" AND reim_mas.col_code=reim_trans.col_code  INNER JOIN empinfo  ");
                    sb.Append(" ON col_mast.gr_code = empinfo.gr_code  ");
                    sb.Append(" AND reim_mas.emp_code = empinfo.emp_code LEFT OUTER JOIN ReimApproveAmt  ");
                    sb.Append(" ON reim_mas.col_code = ReimApproveAmt.col_code  ");
                    sb.Append(" AND reim_mas.emp_code = ReimApproveAmt.emp_code  ");
                    sb.Append(" AND reim_mas.year1 = ReimApproveAmt.year1  ");
                    sb.Append(" AND reim_mas.year2 = ReimApproveAmt.year2 ");
                    sb.Append(" INNER JOIN stdreim ON stdreim.col_code = reim_mas.col_code AND reim_mas.gr_code = stdreim.gr_code ");
                    sb.Append(" Where reim_trans.WebReimSrNo=? ");
                    sb.Append(" And reim_mas.year1<=? And reim_mas.year2>=?");
                    // The subquery resolves the employee's gr_code, so heads from other groups are
                    // excluded even if a line points at them.
                    sb.Append(" And col_mast.gr_code In (Select gr_code from empinfo where emp_code=?) ");
                    // The parameter objects are built the same way for every listed database; only
                    // the order in which they are added differs below.
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                        case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
                        case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                        case (int)WebConnection.SpineGlobal.DatabaseType.Sybase:
                            paramWebReimSrNo = new Parameter("@WebReimSrNo1", TypeCode.Int32, WebReimSrNo.ToString());
                            paramFromDate = new Parameter("@Year1", TypeCode.Int32, sPeriodDate.ToString());
                            paramToDate = new Parameter("@Year2", TypeCode.Int32, sPeriodDate.ToString());
                            paramEmpCode = new Parameter("@emp_code1", TypeCode.Int32, empCode.ToString());
                            break;
                    }
                    mSqlDataSource1.SelectParameters.Clear();
                    // For MS Access the employee parameter goes first. For the other databases the
                    // parameters follow the placeholder order in the text: WebReimSrNo, year1,
                    // year2, employee.
                    if (SpineGlobal.GDatabaseType == (int)WebConnection.SpineGlobal.DatabaseType.MSAccess)
                    {
                        mSqlDataSource1.SelectParameters.Add(paramEmpCode);
                        mSqlDataSource1.SelectParameters.Add(paramWebReimSrNo);
                        mSqlDataSource1.SelectParameters.Add(paramFromDate);
                        mSqlDataSource1.SelectParameters.Add(paramToDate);
                    }
                    else
                    {
                        mSqlDataSource1.SelectParameters.Add(paramWebReimSrNo);
                        mSqlDataSource1.SelectParameters.Add(paramFromDate);
                        mSqlDataSource1.SelectParameters.Add(paramToDate);
                        mSqlDataSource1.SelectParameters.Add(paramEmpCode);
                    }
                }
                else
                {
                    // Employee edit view, first half: lines already saved on this voucher, with
                    // their amounts, narration and DocName, as long as the head still has a
                    // positive OpBal+YearAmt in the period.
                    sb.Append(" SELECT col_mast.col_code,col_mast.col_name,reim_trans.emp_code,");
                    sb.Append(" reim_trans.WebApplyAmt, reim_trans.Amt_Approve, reim_trans.WebDisApproveAmt, reim_trans.Narration,");
                    sb.Append(" reim_trans.WebReimSrNo, (reim_mas.OpBal+reim_mas.YearAmt) AS OpeningBal, ");
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
                            sb.Append("  (case reim_mas.AvailableAmt when 0 then (reim_mas.OpBal+ reim_mas.YearAmt) else reim_mas.AvailableAmt end ) AS AvailableClaimAmt, ");
                            sb.Append(" reim_mas.SupportingAmt,   (case reim_mas.AvailableAmt when 0 then (reim_mas.OpBal+ reim_mas.YearAmt)   else reim_mas.AvailableAmt end ) ");
                            sb.Append(" - (case isnull(ReimApproveAmt.ApproveAmt,0) when 0 then 0 else ReimApproveAmt.ApproveAmt end) as bamt  ");
                            break;

                        case (int)WebConnection.SpineGlobal.DatabaseType.Sybase:
                            sb.Append("  (case reim_mas.AvailableAmt when 0 then (reim_mas.OpBal+ reim_mas.YearAmt) else reim_mas.AvailableAmt end ) AS AvailableClaimAmt, ");
                            sb.Append(" reim_mas.SupportingAmt,   (case reim_mas.AvailableAmt when 0 then (reim_mas.OpBal+ reim_mas.YearAmt)   else reim_mas.AvailableAmt end ) ");
                            sb.Append(" - (case IFNULL(ReimApproveAmt.ApproveAmt,0) when 0 then 0 else ReimApproveAmt.ApproveAmt end) as bamt  ");
                            break;

                        case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                            sb.Append(" decode(reim_mas.AvailableAmt,0,(reim_mas.OpBal+ reim_mas.YearAmt),reim_mas.AvailableAmt) AS AvailableClaimAmt, reim_mas.SupportingAmt, ");
                            sb.Append("  decode(reim_mas.AvailableAmt,0,(reim_mas.OpBal+ reim_mas.YearAmt),reim_mas.AvailableAmt) - NVL(ReimApproveAmt.ApproveAmt,0) as bamt ");
                            break;
                    }
                    sb.Append(" ,reim_mas.AvailableAmt, ReimApproveAmt.ApproveAmt, reim_trans.DocName ");
                    sb.Append(" ,col_mast.f_slab ");
                    sb.Append(" ,reim_mas.year1,reim_mas.year2,cal ");
                    sb.Append(" ,stdreim.Isattachmentmandatory  ");
                    sb.Append(" FROM reim_mas INNER JOIN col_mast  ");
                    sb.Append(" ON reim_mas.col_code = col_mast.col_code ");
                    sb.Append(" AND reim_mas.gr_code = col_mast.gr_code INNER JOIN reim_trans ");
                    sb.Append(" ON reim_mas.emp_code = reim_trans.emp_code ");
                    sb.Append(" AND reim_mas.col_code=reim_trans.col_code  INNER JOIN empinfo  ");
                    sb.Append(" ON col_mast.gr_code = empinfo.gr_code  ");
                    sb.Append(" AND reim_mas.emp_code = empinfo.emp_code LEFT OUTER JOIN ReimApproveAmt  ");
                    sb.Append(" ON reim_mas.col_code = ReimApproveAmt.col_code  ");
                    sb.Append(" AND reim_mas.emp_code = ReimApproveAmt.emp_code  ");
                    sb.Append(" AND reim_mas.year1 = ReimApproveAmt.year1  ");
                    sb.Append(" AND reim_mas.year2 = ReimApproveAmt.year2 ");
                    sb.Append(" INNER JOIN stdreim ON stdreim.col_code = reim_mas.col_code AND reim_mas.gr_code = stdreim.gr_code ");
                    sb.Append(" Where col_mast.gr_code In (Select gr_code from empinfo where emp_code=?) ");
                    sb.Append(" And reim_trans.WebReimSrNo=?  And reim_mas.year1<=? And reim_mas.year2>=? ");
                    sb.Append(" and (reim_mas.OpBal+reim_mas.YearAmt) >0 ");
                    // Second half of the UNION: eligible heads not yet on this voucher, with zero
                    // amounts and an empty narration so the employee can fill them in. Both halves
                    // must keep column lists of the same length and order, or the UNION fails.
                    sb.Append(" Union ");
                    sb.Append(" SELECT col_mast.col_code, col_mast.col_name, empinfo.emp_code, 0, 0 , 0 , '' AS Narration,");
                    // The voucher key is written into the text as a number, so the WebReimSrNo
                    // column of this half carries the same value as the saved lines.
                    sb.Append(WebReimSrNo); 
                    sb.Append(" ,(reim_mas.OpBal+reim_mas.YearAmt) AS OpeningBal, ");
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
                            sb.Append(" (case reim_mas.AvailableAmt when 0 then (reim_mas.OpBal+ reim_mas.YearAmt) else reim_mas.AvailableAmt end ) AS AvailableClaimAmt, reim_mas.SupportingAmt, ");
                            // This half subtracts ISNULL(ApproveAmt,0) directly. That gives the
                            // same result as the first half's CASE form, since both yield 0 for a
                            // missing approval.
                            sb.Append("  (case reim_mas.AvailableAmt when 0 then (reim_mas.OpBal+ reim_mas.YearAmt) else reim_mas.AvailableAmt end )  - ISNULL(ReimApproveAmt.ApproveAmt,0) as bamt ");
                            break;

                        case (int)WebConnection.SpineGlobal.DatabaseType.Sybase:
                            sb.Append(" (case reim_mas.AvailableAmt when 0 then (reim_mas.OpBal+ reim_mas.YearAmt) else reim_mas.AvailableAmt end ) AS AvailableClaimAmt, reim_mas.SupportingAmt, ");
                            sb.Append("  (case reim_mas.AvailableAmt when 0 then (reim_mas.OpBal+ reim_mas.YearAmt) else reim_mas.AvailableAmt end )  - IFNULL(ReimApproveAmt.ApproveAmt,0) as bamt ");
                            break;

                        case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                            sb.Append(" decode(reim_mas.AvailableAmt,0,(reim_mas.OpBal+ reim_mas.YearAmt),reim_mas.AvailableAmt) AS AvailableClaimAmt, reim_mas.SupportingAmt, ");
                            sb.Append("  decode(reim_mas.AvailableAmt,0,(reim_mas.OpBal+ reim_mas.YearAmt),reim_mas.AvailableAmt) - NVL(ReimApproveAmt.ApproveAmt,0) as bamt ");
                            break;
                    }
                    sb.Append(" ,reim_mas.AvailableAmt, ReimApproveAmt.ApproveAmt, '' DocName ");
                    sb.Append(" ,col_mast.f_slab ");
                    sb.Append(" ,reim_mas.year1,reim_mas.year2,cal ");
                    sb.Append(" ,stdreim.Isattachmentmandatory  ");
                    sb.Append(" FROM reim_mas INNER JOIN col_mast  ");
                    sb.Append(" ON reim_mas.col_code = col_mast.col_code  ");
                    sb.Append(" AND reim_mas.gr_code = col_mast.gr_code INNER JOIN empinfo  ");
                    sb.Append(" ON col_mast.gr_code = empinfo.gr_code  ");
                    sb.Append(" AND reim_mas.emp_code = empinfo.emp_code LEFT OUTER JOIN ReimApproveAmt  ");
                    sb.Append(" ON reim_mas.col_code = ReimApproveAmt.col_code  ");
                    sb.Append(" AND reim_mas.emp_code = ReimApproveAmt.emp_code  ");
                    sb.Append(" AND reim_mas.year1 = ReimApproveAmt.year1  ");
                    sb.Append(" AND reim_mas.year2 = ReimApproveAmt.year2 ");
                    sb.Append(" INNER JOIN stdreim ON stdreim.col_code = reim_mas.col_code AND reim_mas.gr_code = stdreim.gr_code ");
                    // Not In removes heads that already have a line under this voucher, so no head
                    // appears in both halves of the UNION.
                    sb.Append(" Where col_mast.col_code Not In (SELECT reim_trans.col_code ");
                    sb.Append(" FROM reim_trans  Where reim_trans.WebReimSrNo=? )");
                    sb.Append(" And empinfo.emp_code = ? ");
                    sb.Append(" And (col_mast.f_slab='R' Or col_mast.f_slab='XR'  Or col_mast.f_slab='F1') ");
                    sb.Append(" And reim_mas.year1<=? And reim_mas.year2>=? and (reim_mas.OpBal+reim_mas.YearAmt)>0 ");
                    // Eight parameters in placeholder order. The first half takes employee,
                    // WebReimSrNo, year1 and year2; the second takes WebReimSrNo, employee, year1
                    // and year2.
                    paramEmpCode = new Parameter("@emp_code1", TypeCode.Int32, empCode.ToString());
                    paramWebReimSrNo = new Parameter("@WebReimSrNo1", TypeCode.Int32, WebReimSrNo.ToString());
                    paramFromDate = new Parameter("@Year1", TypeCode.Int32, sPeriodDate.ToString());
                    paramToDate = new Parameter("@Year2", TypeCode.Int32, sPeriodDate.ToString());
                    Parameter paramWebReimSrNo1 = new Parameter("@WebReimSrNo2", TypeCode.Int32, WebReimSrNo.ToString());
                    Parameter paramEmpCode1 = new Parameter("@empcode2", TypeCode.Int32, empCode.ToString());
                    Parameter paramYear1 = new Parameter("@Year3", TypeCode.Int32, sPeriodDate.ToString());
                    Parameter paramYear2 = new Parameter("@Year4", TypeCode.Int32, sPeriodDate.ToString());
                    mSqlDataSource1.SelectParameters.Clear();
                    mSqlDataSource1.SelectParameters.Add(paramEmpCode);
                    mSqlDataSource1.SelectParameters.Add(paramWebReimSrNo);
                    mSqlDataSource1.SelectParameters.Add(paramFromDate);
                    mSqlDataSource1.SelectParameters.Add(paramToDate);
                    mSqlDataSource1.SelectParameters.Add(paramWebReimSrNo1);
                    mSqlDataSource1.SelectParameters.Add(paramEmpCode1);
                    mSqlDataSource1.SelectParameters.Add(paramYear1);
                    mSqlDataSource1.SelectParameters.Add(paramYear2);
                }
            }
            // The finished text, the provider name from objDB and the connection string are set on
            // the data source, then it is handed to objDB.GetSqlDataSource. A later Select on the
            // data source runs this query.
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
 
        }


        #region Methods
        public string ErrorMsg { get; set; }

        /// <summary>
        /// Saves the voucher and moves it one step through the reimbursement workflow, inside one
        /// objDB transaction. A normal save writes the header from the fields, replaces all lines
        /// from ExpTransGrid and logs the action. An IsLapsed save writes neither header nor lines,
        /// but for status A it first requires every line's head to be current or carried forward.
        /// When the workflow completes, the final status, totals and reim_mas supporting amounts
        /// are updated before commit, and notifications follow the commit. A false result comes
        /// with ErrorMsg for the carry-forward and QAS checks, and with GlobalFunctions.gException
        /// for exceptions.
        /// </summary>
        public bool SaveReimMaster(int SrNo, bool IsLapsed = false, bool HRFinalAction = false)
        {
            DataTable dtReim = new DataTable();
            bool AddMode = false;
            sb = new StringBuilder();
            int curStage = 0;
            int AProveFlag = 0;
            bool IsSuccess = false;
            string sPeriodMonth = "";
            string sPeriodDate2 = "";
            mSrNo = SrNo;
            if (mAppStatus == "I")
            {
                AProveFlag = 0;
            }
            else if (mAppStatus == "O")
            {
                AProveFlag = 1;
            }
            else if (mAppStatus == "A")
            {
                AProveFlag = 2;
            }
            else if (mAppStatus == "R")
            {
                AProveFlag = 3;
            }
            else if (mAppStatus == "P" || mAppStatus == "L")
            {
                AProveFlag = 4;
            }
            try
            {
                // IsLapsed path: there is no page input, so the lines are read back from the
                // database instead of from the grid.
                if (IsLapsed)
                {
                    if (mAppStatus == "A" || mAppStatus == "R")
                    {
                        SqlDataSource SqlDataSourceReim = new SqlDataSource();

                        // Reloads the saved lines in approver mode for the voucher month. dtReim
                        // then supplies each line's head, year range, cal pattern and WebApplyAmt,
                        // and is reused later to raise reim_mas.supportingAmt.
                        FillReimVoucher(ref SqlDataSourceReim, mSrNo, 2, mEmp_Code, true, mVouchDate);
                        if (SqlDataSourceReim != null)
                        {
                            // Select with empty arguments returns a DataView here; it is converted
                            // to a DataTable so rows can be read by column name.
                            dtReim = ((DataView)SqlDataSourceReim.Select(DataSourceSelectArguments.Empty)).ToTable();

                            if (mAppStatus == "A")
                            {
                                string sPeriodCal = string.Empty;
                                string sPeriodYear1 = string.Empty;
                                string sPeriodYear2 = string.Empty;
                                string sColCode = string.Empty;
                                // All reim_mas year ranges of the employee, loaded once and
                                // searched for every line by IsReimHeadCarryForward.
                                DataTable dtReimEmpYear = FillReimEmpYear(mEmp_Code);
                                for (int i = 0; i < dtReim.Rows.Count; i++)
                                {
                                    sPeriodCal = Convert.ToString(dtReim.Rows[i]["cal"]);
                                    sPeriodYear1 = Convert.ToString(dtReim.Rows[i]["year1"]);
                                    sPeriodYear2 = Convert.ToString(dtReim.Rows[i]["year2"]);
                                    sColCode = Convert.ToString(dtReim.Rows[i]["col_code"]);

                                    // A single line whose head is neither in the current
                                    // reimbursement year nor carried forward into it blocks the
                                    // whole approval. The return happens before BeginTrans, so
                                    // nothing has been written.
                                    if (IsReimHeadCarryForward(sPeriodCal, sColCode, sPeriodYear1, sPeriodYear2, dtReimEmpYear) == false)
                                    {
                                        ErrorMsg = "* Can not approve application, As few records are locked";
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    // Only a fresh command is prepared on this path; no header statement is built.
                    SpineGlobal.GetCommand(ref mCmd1);
                }
                else
                {
                    SpineGlobal.GetCommand(ref mCmd1);
                    // The header's AppStatus is written from this I, so the stored status stays in
                    // process until the completion update writes the real letter.
                    mApproveFlag = "I";

                    // SrNo 0 means insert. The new key is taken from DbCommon.GetMaxID and kept in
                    // mSrNo, which the line inserts, the workflow log and the later updates all
                    // use.
                    if (mSrNo == 0)
                    {
                        AddMode = true;
                        sb.Append(" INSERT INTO WebReimMast ");
                        sb.Append(" (AppDate,AppTime,VouchDate, Emp_Code,Apr_Emp_Code,AppStatus,");
                        sb.Append(" TotAppAmt,TotApproveAmt,TotDisApproveAmt,Narration,AprDate,");
                        sb.Append(" AprTime, IsEditable, AttachDoc, SrNo) VALUES");
                        sb.Append(" (?,?,?,?,?,?,");
                        sb.Append(" ?,?,?,?,?,?,?,?,?)");
                        mSrNo = DbCommon.GetMaxID("WebReimMast", "SrNo", mProvider);
                    }
                    else
                    {
                        // Update path. AppDate and AppTime are rewritten only when AppStatus is I,
                        // so approver saves keep the original application stamp. The parameter
                        // list below follows the same condition, which keeps the positional
                        // placeholders aligned.
                        sb.Append(" UPDATE WebReimMast SET ");
                        if (mAppStatus == "I")
                        {
                            sb.Append(" AppDate=?, AppTime=?,");
                        }

                        sb.Append(" VouchDate=?, Emp_Code=?,Apr_Emp_Code=?, AppStatus=?,");
                        sb.Append(" TotAppAmt=?, TotApproveAmt=?, TotDisApproveAmt=?, Narration=?, AprDate=?, ");
                        sb.Append(" AprTime=?, IsEditable=?, AttachDoc=? Where SrNo=? ");
                        
                    }
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    if (mAppStatus == "I")
                    {
                        mCmd1.Parameters.Add("@AppDate", OleDbType.Date);
                        mCmd1.Parameters.Add("@AppTime", SpineGlobal.OleDbDateTime());
                    }
                    // Parameters are added in the same order as the column placeholders in the
                    // text, ending with SrNo for both INSERT and UPDATE.
                    mCmd1.Parameters.Add("@VouchDate", OleDbType.Date);
                    mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@TotAppAmt", OleDbType.Currency);
                    mCmd1.Parameters.Add("@TotApproveAmt", OleDbType.Currency);
                    mCmd1.Parameters.Add("@TotDisApproveAmt", OleDbType.Currency);
                    mCmd1.Parameters.Add("@Narrration", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@AprDate", OleDbType.Date);
                    mCmd1.Parameters.Add("@AprTime", SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@AttachDoc", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                    // AprDate and AprTime may carry DBNull while the voucher has no approval yet.
                    mCmd1.Parameters["@AprDate"].IsNullable  = true;
                    mCmd1.Parameters["@AprTime"].IsNullable = true;
                    if (mAppStatus == "I")
                    {
                        mCmd1.Parameters["@AppDate"].Value = mAppDate;
                        mCmd1.Parameters["@AppTime"].Value = mAppTime;
                    }

                    mCmd1.Parameters["@VouchDate"].Value = mVouchDate;
                    mCmd1.Parameters["@Emp_Code"].Value = mEmp_Code;
                    mCmd1.Parameters["@Apr_Emp_Code"].Value = mApr_Emp_Code;
                    mCmd1.Parameters["@AppStatus"].Value = mApproveFlag;
                    mCmd1.Parameters["@TotAppAmt"].Value = mTotAppAmt;
                    mCmd1.Parameters["@TotApproveAmt"].Value = mTotApproveAmt;
                    mCmd1.Parameters["@TotDisApproveAmt"].Value = mTotDisApproveAmt;
                    mCmd1.Parameters["@Narrration"].Value = mMastNarration;
                    // A null approval date or time becomes DBNull rather than a default DateTime.
                    if (mAprDate != null)
                    {
                        mCmd1.Parameters["@AprDate"].Value = mAprDate;
                    }
                    else
                    {
                        mCmd1.Parameters["@AprDate"].Value = DBNull.Value;
                    }
                    if (mAprTime != null)
                    {
                        mCmd1.Parameters["@AprTime"].Value = mAprTime;
                    }
                    else
                    {
                        mCmd1.Parameters["@AprTime"].Value = DBNull.Value;
                    }
                    mCmd1.Parameters["@IsEditable"].Value = mIsEditable;
                    mCmd1.Parameters["@AttachDoc"].Value = ReimVouch_Doc;
                    mCmd1.Parameters["@SrNo"].Value = mSrNo;
                }
                // The transaction starts only once the header statement is ready. Every ExecTrans
                // call up to CommitTrans or RollbackTrans runs after this point.
                objDB.BeginTrans();

                if (!IsLapsed)//if not call from utility
                {
                    // The header is written first. Then all existing lines of this voucher are
                    // deleted and rebuilt from the grid, so lines removed or zeroed on the page
                    // disappear and no line is duplicated across saves.
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    mCmd1.CommandText = "Delete from reim_trans where WebReimSrNo = ? ";
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@WebReimSrNo", OleDbType.Integer);
                    mCmd1.Parameters["@WebReimSrNo"].Value = mSrNo;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    // if app status I then CallByApprover =false else true;
                    bool CallByApp;
                    if (mAppStatus == "I")
                        CallByApp = false;
                    else
                        CallByApp = true;
                    // A false result leaves IsSuccess false and leads to the rollback below.
                    // SaveReimTrans may already have rolled back itself when the QAS link fails.
                    if (SaveReimTrans(mSrNo, ref mCmd1, CallByApp, AddMode))
                    {
                        IsSuccess = true;
                    }
                }
                // Lapsed saves have no header or line step, so they always continue to the
                // workflow log.
                if (IsLapsed)
                {
                    IsSuccess = true;
                }
                if (IsSuccess)
                {
                    // The workflow engine receives the same objDB, and its log write happens
                    // before CommitTrans or RollbackTrans is called below.
                    objWorkflow = new SpineWorkFlow.WorkFlowRules(objDB, mProvider);
                    // An acting approver code of 0 is passed as null.
                    if (mApr_Emp_Code == 0)
                        objWorkflow.ActualApproverCode = null;
                    else
                        objWorkflow.ActualApproverCode = mApr_Emp_Code;
                    objWorkflow.WorkModule_ID = (int)SpineWorkFlow.WorkFlowRules.Modules.Reimbursement;
                    objWorkflow.Feedback_Apr = ApproverFeedback;
                    // Current stage of this voucher in Workflow_Log; a result of 0 is raised to
                    // stage 1.
                    curStage = objWorkflow.GetMaxStage(objWorkflow.WorkModule_ID, mSrNo, "Workflow_Log", "", 0);
                    if (curStage == 0)
                    {
                        curStage = 1;
                    }
                    Dictionary<string, string> dOthFilters = null;
                    // App_Details is the formatted summary from GetWorkFlowAppDetails: voucher id,
                    // voucher date, claimed amount and narration. dOthFilters comes back mapping
                    // Voucher Date to Frdt and is passed along to the formatter.
                    objWorkflow.App_Details = SpineCommon.GlobalFunctions.FormatWorkFlowAppDetails(GetWorkFlowAppDetails(ref dOthFilters), dOthFilters);
                    // Logs the action with the mapped flag and the original application date. A
                    // false result here rolls back everything, header and lines included.
                    if (objWorkflow.AddWorkflowLog(mSrNo, mEmp_Code, objWorkflow.WorkModule_ID, AProveFlag, mAppDate, curStage, HRFinalAction))
                    {
                        if (objWorkflow.WorkflowCompleted == true)
                        {
                            // Completion update: writes the real status letter, IsEditable N, the
                            // approver, today's date, the time from getDateTimeNow, and the
                            // approver remark.
                            mCmd1.CommandText = "Update WebReimMast Set AppStatus=?,IsEditable=?,Apr_Emp_Code=?,AprDate=?,AprTime=?, Feedback_Apr=? Where SrNo=?";
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer);
                            mCmd1.Parameters.Add("@AprroveDate", OleDbType.Date);
                            mCmd1.Parameters.Add("@AprroveTime", SpineGlobal.OleDbDateTime());
                            mCmd1.Parameters.Add("@AprFeedback", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                            mCmd1.Parameters["@AppStatus"].Value = mAppStatus;
                            mCmd1.Parameters["@IsEditable"].Value = "N";
                            mCmd1.Parameters["@Apr_Emp_Code"].Value = mApr_Emp_Code;
                            mCmd1.Parameters["@AprroveDate"].Value = System.DateTime.Now.Date;
                            mCmd1.Parameters["@AprroveTime"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                            mCmd1.Parameters["@AprFeedback"].Value = ApproverFeedback;
                            mCmd1.Parameters["@SrNo"].Value = mSrNo;
                            objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                            // Lapsed decisions have no approver-entered amounts, so the whole
                            // claim is approved or refused. For A, TotApproveAmt becomes TotAppAmt
                            // and TotDisApproveAmt 0; for R it is the reverse. For example, a 2500
                            // claim approved this way stores 2500 approved and 0 refused.
                            if (mAppStatus == "A" || mAppStatus == "R")
                            {
                                if (IsLapsed)
                                {
                                    if (mAppStatus == "A")
                                    {
                                        mCmd1.CommandText = "UPDATE WebReimMast SET TotApproveAmt = TotAppAmt, TotDisApproveAmt = 0 WHERE SrNo = ? ";
                                    }
                                    else if (mAppStatus == "R")
                                    {
                                        mCmd1.CommandText = "UPDATE WebReimMast SET TotApproveAmt = 0, TotDisApproveAmt = TotAppAmt WHERE SrNo = ? ";
                                    }
                                    mCmd1.Parameters.Clear();
                                    mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                                    mCmd1.Parameters["@SrNo"].Value = mSrNo;
                                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                                    if (mAppStatus == "A")
                                    {
                                        // Line amounts follow the same rule. The SrNo parameter
                                        // set just above is reused, because this statement also
                                        // has a single placeholder.
                                        mCmd1.CommandText = "UPDATE reim_trans SET Amt_apply = WebApplyAmt, amt_approve = WebApplyAmt, WebDisApproveAmt = 0 WHERE WebReimSrNo = ? ";
                                    }
                                    else if (mAppStatus == "R")
                                    {
                                        mCmd1.CommandText = "UPDATE reim_trans SET Amt_Apply = 0, Amt_Approve = 0, WebDisApproveAmt = WebApplyAmt WHERE WebReimSrNo = ? ";
                                    }
                                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                                }
 
                            }

                            if (mAppStatus == "A")
                            {
                                // Period key of the voucher month, built as in FillReimVoucher,
                                // selecting the reim_mas row whose year range contains it.
                                sPeriodMonth = Convert.ToString(mVouchDate.Month).Length > 1 ? Convert.ToString(mVouchDate.Month) : "0" + Convert.ToString(mVouchDate.Month);
                                sPeriodDate2 = Convert.ToString(mVouchDate.Year) + sPeriodMonth;


                                //update mas used_amount
                                if (IsLapsed)
                                {
                                    // Lapsed approval: each line's WebApplyAmt is added to
                                    // supportingAmt on the matching head's reim_mas row.
                                    // String.Concat turns a DBNull cell into an empty text, which
                                    // Conversion.Val reads as 0.
                                    if (dtReim != null)
                                    {
                                        sb.Remove(0, sb.Length);
                                        sb.Append(" UPDATE reim_mas set supportingAmt = supportingAmt + ? ");
                                        sb.Append(" WHERE year1 <= ? AND year2 >= ? ");
                                        sb.Append(" AND reim_mas.col_code = ? AND reim_mas.emp_code = ? ");
                                        mCmd1.CommandText = sb.ToString();
                                        mCmd1.Parameters.Clear();
                                        mCmd1.Parameters.Add("@Amt_Approve", OleDbType.Currency);
                                        mCmd1.Parameters.Add("@year1", OleDbType.Integer);
                                        mCmd1.Parameters.Add("@year2", OleDbType.Integer);
                                        mCmd1.Parameters.Add("@col_code", OleDbType.VarChar);
                                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                                        for (int i = 0; i < dtReim.Rows.Count; i++)
                                        {
                                            mCmd1.Parameters["@Amt_Approve"].Value = Conversion.Val(String.Concat(dtReim.Rows[i]["WebApplyAmt"]));
                                            mCmd1.Parameters["@year1"].Value = Convert.ToInt32(sPeriodDate2);
                                            mCmd1.Parameters["@year2"].Value = Convert.ToInt32(sPeriodDate2);
                                            mCmd1.Parameters["@col_code"].Value = Convert.ToString(dtReim.Rows[i]["col_code"]);
                                            mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
                                            objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                                        }
                                    }
                                }
                                else
                                {
                                    // Grid approval: for each row the approved amount is added to
                                    // supportingAmt. Then the claimed and approved amounts are
                                    // copied into the reim_trans line, which SaveReimTrans
                                    // inserted with Amt_Apply and Amt_Approve of 0. Conversion.Val
                                    // takes the leading number of the text, so an empty box counts
                                    // as 0 and "120.5 " counts as 120.5.
                                    for (int i = 0; i < mExpTransGrid.Rows.Count; i++)
                                    {
                                        TextBox txtApproveAmt = (TextBox)mExpTransGrid.Rows[i].FindControl("txtApproveAmt");
                                        TextBox txtClaimedAmt = (TextBox)mExpTransGrid.Rows[i].FindControl("txtClaimedAmt");

                                        sb.Remove(0, sb.Length);
                                        sb.Append(" Update reim_mas set supportingAmt = supportingAmt + ? ");
                                        sb.Append(" Where year1 <= ? and year2 >= ? ");
                                        sb.Append(" and reim_mas.col_code = ? and reim_mas.emp_code = ?");

                                        mCmd1.CommandText = sb.ToString();
                                        mCmd1.Parameters.Clear();
                                        mCmd1.Parameters.Add("@Amt_Approve", OleDbType.Currency);
                                        mCmd1.Parameters.Add("@year1", OleDbType.Integer);
                                        mCmd1.Parameters.Add("@year2", OleDbType.Integer);
                                        mCmd1.Parameters.Add("@col_code", OleDbType.VarChar);
                                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                                        mCmd1.Parameters["@Amt_Approve"].Value = Conversion.Val(txtApproveAmt.Text);
                                        mCmd1.Parameters["@year1"].Value = Convert.ToInt32(sPeriodDate2);
                                        mCmd1.Parameters["@year2"].Value = Convert.ToInt32(sPeriodDate2);
                                        // Cell 8 carries the column code, the same cell
                                        // SaveReimTrans reads for the line's col_code.
                                        mCmd1.Parameters["@col_code"].Value = mExpTransGrid.Rows[i].Cells[8].Text;
                                        mCmd1.Parameters["@emp_code"].Value = mEmp_Code;

                                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                                        //on final approval copy the claimed and approved amounts into reim_trans
                                        sb.Remove(0, sb.Length);
                                        // The line is matched by voucher, employee and head. The
                                        // line query behind the grid gives each head at most one
                                        // row per voucher.
                                        sb.Append(" Update reim_trans set Amt_apply = ?,amt_approve=? ");
                                        sb.Append(" Where WebReimSrNo=? and emp_code=? and  col_code= ? ");
                                        mCmd1.CommandText = sb.ToString();
                                        mCmd1.Parameters.Clear();
                                        mCmd1.Parameters.Add("@Amt_apply", OleDbType.Double);
                                        mCmd1.Parameters.Add("@amt_approve", OleDbType.Double);
                                        mCmd1.Parameters.Add("@srNo", OleDbType.Integer);
                                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                                        mCmd1.Parameters.Add("@col_code", OleDbType.VarChar);
                                        mCmd1.Parameters["@Amt_apply"].Value = Conversion.Val(txtClaimedAmt.Text);
                                        mCmd1.Parameters["@amt_approve"].Value = Conversion.Val(txtApproveAmt.Text);
                                        mCmd1.Parameters["@srNo"].Value = mSrNo;
                                        mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
                                        mCmd1.Parameters["@col_code"].Value = mExpTransGrid.Rows[i].Cells[8].Text;

                                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                                    }
                                }
                            }
                        }
                        // Everything after this point is notification work done outside the
                        // transaction.
                        objDB.CommitTrans(true);
                        #region Mail
                        string User_Flag = string.Empty;
                        string Apprfeedback = "";
                        string emailto = "";
                        string mgetmessage = "";
                        string mBody = "";
                        string Subtype = "";
                        string externalurl = "";
                        string msubtype2 = "";
                        string emailto1 = string.Empty;
                        string mFinalMailSub = string.Empty;
                        // These three calls load the settings read below: EmailToApprReim,
                        // SMSToApprReim, EmailToEmpReim, SMSToEmpReim, EmailSameStgAppr_Remi,
                        // AdminEmailAdd, MailUrl and the SMS gateway credentials.
                        HRUserSetup.PayslipUserSetUp obj1 = new HRUserSetup.PayslipUserSetUp(mProvider);
                        BridaFen.EmpInfo obj2 = new BridaFen.EmpInfo(mProvider);
                        obj1.WebUserSetup();
                        obj1.GetOtherWebUserSetup();
                        obj1.GetReimWebSettings();
                        string newpwd = string.Empty;
                        // %0a is the percent-encoded line feed, used to break lines in the
                        // SendWhatsAPP text.
                        string message2 = "%0a";
                        string msgCancel = "";
                        Page objApprver1 = new Page();
                        SpineEssData.SpineEssData obj3  = new SpineEssData.SpineEssData();
                        if (IsCallfromUtility == false)
                        {
                            obj3.ValidateEssKey(Convert.ToString(objApprver1.Session["ModuleKey"]));
                        }
                        #region "Variable Declarations"
                        // Template parts: the heading, the employee name and code as body, the
                        // company name, and the mail link from the settings.
                        mgetmessage = "Reimbursement voucher";
                        mBody = EmpName_WF +" - "+ EmpTcode_WF;
                        msubtype2 = compName;
                        externalurl = obj1.MailUrl;
                        #endregion
                        // Workflow still open: each next-stage approver in DsApproverList is
                        // notified by email and/or SMS, as the settings allow. A failure for one
                        // approver is stored in ex, and the loop moves on to the next.
                        if (objWorkflow.WorkflowCompleted == false)
                        {
                            if (obj1.EmailToApprReim == "Y" || obj1.SMSToApprReim == "Y")
                            {

                                DataTable dtAppr1 = null;
                                // When DsApproverList is null, no approver is notified.
                                if (objWorkflow.DsApproverList != null)
                                {
                                    dtAppr1 =objWorkflow.DsApproverList.ToTable() ;
                                }
                                // For Mail Notification to Admin Emailadd in WebUserSetup
                                if (obj1.AdminEmailAdd != "")
                                {
                                    // When configured, AdminEmailAdd replaces EmpEmail_WF as the
                                    // sender and stays in that property for the rest of the call.
                                    EmpEmail_WF = obj1.AdminEmailAdd;
                                }

                                #region "Reimbursement Voucher - Mail Content"
                                // For Approver
                                Apprfeedback = EmpTcode_WF + " - " + EmpName_WF + " has applied Reimbursement voucher for the date " + SpineCommon.GlobalFunctions.FormatDate(mVouchDate, 6);
                                Subtype = " has applied Reimbursement voucher for the date " + SpineCommon.GlobalFunctions.FormatDate(mVouchDate, 6);
                                // One approve/reject template is built before the loop and sent
                                // unchanged to every approver.
                                emailto = SpineCommon.GlobalFunctions.GetEmailTemplate(mgetmessage,mBody, Subtype, externalurl,"","",msubtype2,"Approve_Reject");
                                #endregion
                                if (dtAppr1 != null)
                                {
                                    for (int i1 = 0; i1 < dtAppr1.Rows.Count; i1++)
                                    {
                                        try
                                        {
                                            ApproverEmail = string.Empty;
                                            ApproverMobile = string.Empty;

                                            if (obj1.EmailToApprReim == "Y")
                                            {
                                                ApproverEmail = Convert.ToString(dtAppr1.Rows[i1]["Email"]);
                                                // The subject gains [Auto escalated] only for lapsed
                                                // saves that are not an HR final action.
                                                SpineCommon.GlobalFunctions.SendEMail(EmpEmail_WF, ApproverEmail, "Reimbursement Voucher : " + EmpName_WF + (IsLapsed == true && HRFinalAction==false ? " [Auto escalated] " : ""), emailto, true);
                                            }
                                            if (obj1.SMSToApprReim == "Y")
                                            {
                                                ApproverMobile = Convert.ToString(dtAppr1.Rows[i1]["mob_tel"]);
                                                string mMessage=Apprfeedback;

                                                // GetSMSTemplate wraps the SMS text with the trimmed
                                                // mail link; a null link is treated as empty.
                                                mMessage = SpineCommon.GlobalFunctions.GetSMSTemplate((externalurl ?? "").Trim(),mMessage);
                                                SpineCommon.GlobalFunctions.SendSMS(obj1.SMSUrl, obj1.SMSSender, obj1.SMSUserId, obj1.SMSPassword, ApproverMobile, mMessage);
                                                // SendWhatsAPP runs only for page callers on clients
                                                // with isSaasClient and EnableWhatsAPP set. Its
                                                // errors are swallowed, so they never reach ex.
                                                try
                                                {
                                                    if (IsCallfromUtility == false)
                                                    {
                                                        if (obj3.isSaasClient == true)
                                                        {
                                                            if (obj3.EnableWhatsAPP == true)
                                                            {
                                                                newpwd = Apprfeedback + message2 + message2 + "Please do login with this link " +  externalurl;
                                                                obj3.SendWhatsAPP(newpwd, ApproverMobile, "WHATSAPP_SENDER_ID");
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception) { }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            this.ex = ex;
                                        }
                                    }
                                }
                            }
                        }
                        else if (objWorkflow.WorkflowCompleted == true)
                        {
                            // Workflow finished: the employee's contact details are reloaded from
                            // EmpInfo and overwrite the _WF properties before the final status
                            // mail.
                            obj2.CallFill_EmpInfo(mEmp_Code);
                            //For Employee
                            EmpEmail_WF = obj2.EmailAdd;
                            EmpMobile_WF = obj2.Mobile;
                            EmpName_WF = obj2.EmpName;

                            //For Mail Notification to Admin Emailadd in WebUserSetup
                            if (obj1.AdminEmailAdd != "")
                            {
                                // The admin address becomes the sender; without one, ApproverEmail
                                // keeps whatever value it already had.
                                ApproverEmail = obj1.AdminEmailAdd;
                            }

                            #region "Reimbursement Voucher - Final Status Mail Content"
                            // Final text. For example, a 2500 claim approved at 2000 reads "Your
                            // Reimbursement voucher of Rs. 2500 for the date ... has been
                            // Approved. Your Approved Amount is : 2000". Any status other than A
                            // or R is reported as Lapsed and leaves User_Flag empty.
                            Apprfeedback = "Your Reimbursement voucher of Rs. " + mTotAppAmt + " for the date " + SpineCommon.GlobalFunctions.FormatDate(mVouchDate, 6) + " has been ";
                            
                            // A lapsed approval grants the full claim, matching the database
                            // update above, so the mail shows the claimed amount as approved.
                            if (IsLapsed == true && mAppStatus=="A")
                            {
                                mTotApproveAmt = mTotAppAmt;
                            }
                            if (mAppStatus == "A")
                            {
                                Apprfeedback = Apprfeedback + "Approved. Your Approved Amount is : " + mTotApproveAmt;
                                User_Flag = "Approved";
                            }
                            else if (mAppStatus == "R")
                            {
                                Apprfeedback = Apprfeedback + "Rejected. ";
                                User_Flag = "Rejected";
                            }
                            else
                            {
                                Apprfeedback = Apprfeedback + "Lapsed. ";
                            }
                            // msgCancel keeps the text from before the remark is added; it is what
                            // the SendWhatsAPP message uses.
                            msgCancel = Apprfeedback;
                            Apprfeedback = Apprfeedback + "<br/>Approver Remark : " + ApproverFeedback;
                      
                            mgetmessage = "Reimbursement voucher";
                            Subtype = " "+Apprfeedback;
                            msubtype2 = compName;

                            emailto = SpineCommon.GlobalFunctions.GetEmailTemplate(mgetmessage, "", Subtype, externalurl, "", "", msubtype2, "FinalApp_Status");
                            // emailto1 carries the same status text for heads of department, with
                            // Your removed and the employee's name and code as body; mFinalMailSub
                            // is their subject.
                            emailto1=SpineCommon.GlobalFunctions.GetEmailTemplate(mgetmessage, obj2.EmpName + " - " + obj2.EmpTCode,Subtype.Replace("Your",""),externalurl ,"","",msubtype2,"FinalApp_Status");
                            mFinalMailSub =  "Final Approval " + User_Flag + " " + obj2.EmpName + " - " + obj2.EmpTCode + " Reimbursement voucher";
                            #endregion

                            try
                            {

                                if (obj1.EmailToEmpReim == "Y")
                                {
                                    SpineCommon.GlobalFunctions.SendEMail(ApproverEmail, EmpEmail_WF, "Re : Reimbursement voucher " + User_Flag + " " + (IsLapsed == true && HRFinalAction == false ? " [Auto escalated] " : ""), emailto, true);
                                }
                                if (obj1.SMSToEmpReim == "Y")
                                {
                                    Apprfeedback = SpineCommon.GlobalFunctions.GetSMSTemplate(externalurl, Apprfeedback);

                                    SpineCommon.GlobalFunctions.SendSMS(obj1.SMSUrl, obj1.SMSSender, obj1.SMSUserId, obj1.SMSPassword, EmpMobile_WF, Apprfeedback);
                                    try { 
                                        if (IsCallfromUtility == false)
                                        {
                                            if (obj3.isSaasClient == true)
                                            {
                                                if (obj3.EnableWhatsAPP == true)
                                                {
                                                    newpwd = msgCancel + message2 + message2 + "Please do login with this link " +  externalurl;
                                                    obj3.SendWhatsAPP(newpwd, EmpMobile_WF, "WHATSAPP_SENDER_ID");
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception) { }
                                }
                            }

                            catch (Exception ex)
                            {
                                this.ex = ex;
                            }

                            // Sent outside the inner try, with AdminEmailAdd, emailto1 and the
                            // final subject, for this employee's reimbursement module.
                            objWorkflow.SendMailAllHODFinalAppStatus(obj1.AdminEmailAdd, emailto1, mFinalMailSub + (IsLapsed == true && HRFinalAction == false ? " [Auto escalated] " : ""), (int)SpineWorkFlow.WorkFlowRules.Modules.Reimbursement, mEmp_Code, "", "N");
                        }
                        #region Sending Mail To Same Approver
                        // Other approvers of the same stage are told of the decision only when all
                        // three hold: EmailSameStgAppr_Remi is Y, the save is not lapsed, and an
                        // acting approver is named.
                        if (obj1.EmailSameStgAppr_Remi == "Y" && IsLapsed == false && mApr_Emp_Code!=0)
                        {
                            string msubject = "";
                            Subtype = "<b>" + mBody + "</b>";
                            Subtype = Subtype + " Reimbursement voucher request for the period " + SpineCommon.GlobalFunctions.FormatDate(mVouchDate, 6);
                            // User_Flag is set only for A and R; for other letters it keeps any
                            // value set earlier in this call.
                            if (mAppStatus == "A")
                            {
                                User_Flag = "Approved";
                            }
                            else if (mAppStatus == "R")
                            {
                                User_Flag = "Rejected";
                            }
                            Subtype = Subtype + " is ";
                            Subtype = Subtype + User_Flag;
                            // #ApproverName# stays in the text as a literal token and is passed on
                            // to SendEmailSameStageApprover together with the current stage.
                            Subtype = Subtype + " by <b> #ApproverName# </b>";
                            Subtype = Subtype + "<br/>Approver Remark : " + ApproverFeedback;

                            emailto = SpineCommon.GlobalFunctions.GetEmailTemplate(mgetmessage, "", Subtype, externalurl, "","", msubtype2, "FinalApp_Status");

                            msubject = "Reimbursement Voucher : " + mBody + "  is  " + User_Flag;
                            objWorkflow.SendEmailSameStageApprover(emailto, msubject, objWorkflow.WorkModule_ID, mEmp_Code, mApr_Emp_Code, curStage, obj1);
                        }
                        #endregion

                        #endregion
                        return true;

                    }
                    else
                    {
                        // AddWorkflowLog failed, so header and lines are rolled back.
                        objDB.RollbackTrans(true);
                        return false;
                    }
                }
                else
                {
                    // The header or line step failed, so nothing from this call is kept.
                    objDB.RollbackTrans(true);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception rolls back and is published through GlobalFunctions.gException
                // instead of being thrown.
                objDB.RollbackTrans(true);
                GlobalFunctions.gException = ex;
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Inserts one reim_trans line per grid row with a positive claimed amount, inside the
        /// transaction SaveReimMaster has open. Each line is linked to mSrNo, dated with mVouchDate
        /// and given a new transno. Every line gets these fixed values: 0 for Amt_Apply,
        /// Amt_Approve, Amt_Increment and Org_Increment; Y for ExmptFlag; P for Reim_TransMode; N
        /// for Reim_Process; and B for PaymentMode. Final approval later fills Amt_Apply and
        /// Amt_Approve. Returns false on any exception, leaving the rollback to the caller.
        /// </summary>
        private bool SaveReimTrans(int srNo, ref OleDbCommand mCmd1,bool callByApprover, bool AddMode=false)
        {
            OleDbCommand mCmd2 = null;
            OleDbCommand mCmd3 = null;
            SpineGlobal.GetCommand(ref mCmd2);
            SpineGlobal.GetCommand(ref mCmd3);
            TextBox txtResult, txtApproveAmt, txtDisApproveAmt, txtremark;
            HyperLink lnkDoc1;
            HiddenField hdnQsheetIdVal = null;
            sb = new StringBuilder();
            try
            {

                // This text is replaced inside the loop before any row is executed; what carries
                // over is the parameter list built next.
                sb.Remove(0, sb.Length);
                sb.Append(" INSERT INTO reim_trans ");
                sb.Append(" (transno,emp_code,transdate,col_code,Narration,");
                sb.Append(" Amt_Apply,Amt_Approve,Amt_Increment,Org_Increment,");
                sb.Append(" ExmptFlag,Reim_TransMode,Reim_Process,PaymentMode,");
                sb.Append(" WebApplyAmt,WebDisApproveAmt,");
                sb.Append(" WebReimSrNo");
                sb.Append(" (?, ?, ?, ?, ?, ?, ?, ?,");
                sb.Append(" ?, ?, ?, ?, ?, ?, ?, ?)");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // Eighteen parameters are added once, in the order of the loop's INSERT columns
                // from transno to Qsheet_id. Each row only changes their values, so this order
                // must match that column list.
                mCmd1.Parameters.Add("@transno", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@transdate", OleDbType.Date);
                mCmd1.Parameters.Add("@col_code", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Narration", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Amt_Apply", OleDbType.Currency);
                mCmd1.Parameters.Add("@Amt_Approve", OleDbType.Currency);
                mCmd1.Parameters.Add("@Amt_Increment", OleDbType.Currency);
                mCmd1.Parameters.Add("@Org_Increment", OleDbType.Currency);
                mCmd1.Parameters.Add("@ExmptFlag", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Reim_TransMode", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Reim_Process", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PaymentMode", OleDbType.VarChar);
                mCmd1.Parameters.Add("@WebApplyAmt", OleDbType.Currency);
                mCmd1.Parameters.Add("@WebDisApproveAmt", OleDbType.Currency);
                mCmd1.Parameters.Add("@WebReimSrNo", OleDbType.Integer);
                mCmd1.Parameters.Add("@DocName", OleDbType.VarChar);
                // DocName and QSheetID may carry DBNull.
                mCmd1.Parameters["@DocName"].IsNullable = true;
                mCmd1.Parameters.Add("@QSheetID", OleDbType.Integer);
                mCmd1.Parameters["@QSheetID"].IsNullable = true;


                // Controls are looked up by ID in each row; a row without txtClaimedAmt is
                // skipped.
                for (int i = 0; i < mExpTransGrid.Rows.Count; i++)
                {
                    txtResult = (TextBox)mExpTransGrid.Rows[i].FindControl("txtClaimedAmt");
                    txtApproveAmt = (TextBox)mExpTransGrid.Rows[i].FindControl("txtApproveAmt");
                    txtDisApproveAmt = (TextBox)mExpTransGrid.Rows[i].FindControl("txtDisApproveAmt");
                    txtremark = (TextBox)mExpTransGrid.Rows[i].FindControl("txtRemark");
                    lnkDoc1 = (HyperLink)mExpTransGrid.Rows[i].FindControl("lnkDoc1");
                    hdnQsheetIdVal = (HiddenField)mExpTransGrid.Rows[i].FindControl("hdnQsheetIdVal");

                    if (txtResult != null)
                    {
                        // Only positive claims become lines. An empty box, 0 or a negative value
                        // adds nothing, so zeroing a row on the page removes it from the voucher
                        // on the next save.
                        if (Conversion.Val(txtResult.Text) > 0)
                        {
                            // A new key per row from DbCommon.GetMaxID, queried through objDB.
                            mtransno = DbCommon.GetMaxID("reim_trans", "transno", objDB);

                            sb.Remove(0, sb.Length);
                            sb.Append(" INSERT INTO reim_trans ");
                            sb.Append(" (transno,emp_code,transdate,col_code,Narration,");
                            sb.Append(" Amt_Apply,Amt_Approve,Amt_Increment,Org_Increment,");
                            sb.Append(" ExmptFlag,Reim_TransMode,Reim_Process,PaymentMode,");
                            sb.Append(" WebApplyAmt,WebDisApproveAmt,");
                            sb.Append(" WebReimSrNo, DocName,Qsheet_id) Values");
                            sb.Append(" (?, ?, ?, ?, ?, ?, ?, ?, ?,");
                            sb.Append(" ?, ?, ?, ?, ?, ?, ?, ?,?)");
                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters["@transno"].Value = mtransno;
                            // Cell 10 must hold a numeric employee code; anything else throws, and
                            // the save returns false.
                            mCmd1.Parameters["@emp_code"].Value = Convert.ToInt32(mExpTransGrid.Rows[i].Cells[10].Text);
                            mCmd1.Parameters["@transdate"].Value = mVouchDate;
                            // BoundField cell text is HTML-encoded by default, so it is decoded
                            // before use, for example turning &amp; back into &.
                            mCmd1.Parameters["@col_code"].Value = HttpUtility.HtmlDecode(mExpTransGrid.Rows[i].Cells[8].Text);
                            if (txtremark != null)
                            {
                                // Remarks are HTML-decoded too; a row without txtRemark gets an
                                // empty narration.
                                mCmd1.Parameters["@Narration"].Value = HttpUtility.HtmlDecode(txtremark.Text);
                            }
                            else
                            {
                                mCmd1.Parameters["@Narration"].Value = "";
                            }
                            mCmd1.Parameters["@Amt_Apply"].Value = 0;
                            mCmd1.Parameters["@Amt_Approve"].Value = 0;
                            mCmd1.Parameters["@Amt_Increment"].Value = 0;
                            mCmd1.Parameters["@Org_Increment"].Value = 0;
                            mCmd1.Parameters["@ExmptFlag"].Value = "Y";
                            mCmd1.Parameters["@Reim_TransMode"].Value = "P";
                            mCmd1.Parameters["@Reim_Process"].Value = "N";
                            mCmd1.Parameters["@PaymentMode"].Value = "B";
                            if (txtResult != null)
                            {
                                mCmd1.Parameters["@WebApplyAmt"].Value = Conversion.Val(txtResult.Text);
                            }
                            else
                            {
                                mCmd1.Parameters["@WebApplyAmt"].Value = 0;
                            }
                            // A missing disapprove box counts as 0.
                            if (txtDisApproveAmt != null)
                            {
                                mCmd1.Parameters["@WebDisApproveAmt"].Value = Conversion.Val(txtDisApproveAmt.Text);
                            }
                            else
                            {
                                mCmd1.Parameters["@WebDisApproveAmt"].Value = 0;
                            }
                            mCmd1.Parameters["@WebReimSrNo"].Value = mSrNo;

                            // A positive question-sheet id is stored; 0 or empty text stores
                            // DBNull.
                            if (Convert.ToInt32(Conversion.Val(hdnQsheetIdVal.Value)) > 0)
                            {
                                mCmd1.Parameters["@QSheetID"].Value = Convert.ToInt32(hdnQsheetIdVal.Value); 
                            }
                            else 
                            {
                                mCmd1.Parameters["@QSheetID"].Value = DBNull.Value;
                            }

                            if (lnkDoc1 != null)
                            {
                                // The document name comes from the link's data-propname attribute.
                                // A missing attribute gives an empty name, and a missing link
                                // gives DBNull.
                                mCmd1.Parameters["@DocName"].Value = Convert.ToString(lnkDoc1.Attributes["data-propname"] ?? "");
                            }
                            else
                            {
                                mCmd1.Parameters["@DocName"].Value = DBNull.Value;
                            }
                            objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                            // The question-sheet answers are tied to the voucher only on the
                            // employee's first save of a new voucher, and only for rows with a
                            // question sheet. A failed link rolls back the transaction here and
                            // sets ErrorMsg.
                            if (Conversion.Val(hdnQsheetIdVal.Value) != 0 && callByApprover == false && AddMode ==true)
                            {
                                SpineWorkFlow.QuestionSheet objAppr = new SpineWorkFlow.QuestionSheet(mProvider);
                                if (objAppr.SetQASApp_id(mSrNo, mEmp_Code, Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Reimbursement), this.QASGuid, objDB) == false)
                                {
                                    ErrorMsg = "QAS Data is not saved, due to Transaction Mismatch, Cancel and Fill QAS Again";
                                    objDB.RollbackTrans(true);
                                    return false;
                                }
                            }
                        }//Conversion.Val(txtResult.Text) > 0
                    }//if (txtResult != null)
                }//for (int i = 0; i < mExpTransGrid.Rows.Count; i++)
                return true;
            }
            catch (Exception ex)
            {
                // Any exception gives false, and the caller then rolls back.
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Binds the employee's own vouchers to the data source, newest voucher date first, with a
        /// readable Status column. History returns every status; In Process, Rejected, Lapsed and
        /// Approved add an AppStatus filter of I, R, L and A.
        /// </summary>
        public void ReimVouchView(ref SqlDataSource mSqlDataSource1, int EmpCode,string reportType)
        {
            string sPeriodDate = "";
            // ReimMnthYear holds a yyyyMM value. When it is set, it becomes an MM/01/yyyy text
            // that keeps vouchers dated from the first day of that month on; for example YYYY06
            // gives 06/01/YYYY.
            if (BridaFen.ESSDataFilter.ReimMnthYear != 0)
            {
                sPeriodDate = Convert.ToString(BridaFen.ESSDataFilter.ReimMnthYear).Substring(4, 2) + "/01/" + Convert.ToString(BridaFen.ESSDataFilter.ReimMnthYear).Substring(0, 4);
            }

            sb = new StringBuilder();
            switch (SpineGlobal.GDatabaseType)
            {
                // MS Access has no CASE, so nested iif calls produce the same labels.
                case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                    sb.Append(" SELECT WebReimMast.SrNo,WebReimMast.VouchDate,WebReimMast.TotAppAmt,");
                    sb.Append(" WebReimMast.TotApproveAmt,WebReimMast.TotDisApproveAmt,WebReimMast.Narration,");
                    sb.Append(" iif(AppStatus='I','In Process',iif(AppStatus='A','Approved',");
                    sb.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='L','Lapsed')))) AS Status,AprDate, WebReimMast.Feedback_Apr ");
                     sb.Append(" , WebReimMast.AttachDoc ");
                    break;

                case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
                case (int)WebConnection.SpineGlobal.DatabaseType.Sybase:
                    sb.Append(" SELECT WebReimMast.SrNo,WebReimMast.VouchDate,WebReimMast.TotAppAmt,");
                    sb.Append(" WebReimMast.TotApproveAmt,WebReimMast.TotDisApproveAmt,WebReimMast.Narration,");
                    sb.Append(" CASE AppStatus ");
                    sb.Append(" WHEN 'I' THEN 'In Process' ");
                    sb.Append(" WHEN 'A' THEN 'Approved' ");
                    sb.Append(" WHEN 'R' THEN 'Rejected' ");
                    sb.Append(" WHEN 'L' THEN 'Lapsed'");
                    sb.Append(" END AS Status,AprDate , WebReimMast.Feedback_Apr");
                    sb.Append(" , WebReimMast.AttachDoc ");
                    break;

                case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                    sb.Append(" SELECT WebReimMast.SrNo,WebReimMast.VouchDate,WebReimMast.TotAppAmt,");
                    sb.Append(" WebReimMast.TotApproveAmt,WebReimMast.TotDisApproveAmt,WebReimMast.Narration,");
                    sb.Append("  DECODE (AppStatus, ");
                    sb.Append(" 'I','In Process', ");
                    sb.Append(" 'L','Lapsed', ");
                    sb.Append(" 'R','Rejected',");
                    sb.Append(" 'A','Approved') AS Status,AprDate, WebReimMast.Feedback_Apr ");
                    sb.Append(" , WebReimMast.AttachDoc ");
                    break;
            }

            // The employee code is the first placeholder in every variant; the status and date
            // parameters follow in the order their clauses are appended.
            mSqlDataSource1.SelectParameters.Clear();
            Parameter paramEmp_code = new Parameter("@Emp_code", TypeCode.Int32, EmpCode.ToString());
            mSqlDataSource1.SelectParameters.Add(paramEmp_code);
            // History adds no status condition, so vouchers of every status are listed.
            if (reportType == "History")
            {
                sb.Append(" FROM WebReimMast WHERE Emp_code=?");
            }
            else
            {
                sb.Append(" FROM WebReimMast WHERE Emp_code=? and AppStatus=?  ");
                Parameter paramAppStatus = new Parameter("@AppStatus", TypeCode.String);
                mSqlDataSource1.SelectParameters.Add(paramAppStatus);
                if (reportType == "In Process")
                {
                    paramAppStatus.DefaultValue = "I";
                }
                else if (reportType == "Rejected")
                {
                    paramAppStatus.DefaultValue = "R";
                }
                else if (reportType == "Lapsed")
                {
                    paramAppStatus.DefaultValue = "L";
                }
                else if (reportType == "Approved")
                {
                    paramAppStatus.DefaultValue = "A";
                }
            }
            // The date filter is appended after the status clause, matching the order in which its
            // parameter is added.
            if (sPeriodDate != "")
            {
                sb.Append(" And WebReimMast.VouchDate >= ? ");
                mSqlDataSource1.SelectParameters.Add("@FilterFromDate", DbType.Date, sPeriodDate);
            }
            sb.Append(" ORDER BY WebReimMast.VouchDate DESC");

            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Returns the SrNo of each reimbursement voucher of the employee that can no longer be
        /// edited. That means an approver has viewed it in Workflow_Log, IsEditable is N, or its
        /// status is no longer I. DISTINCT folds duplicates caused by several log rows. Errors
        /// return null.
        /// </summary>
        public DataSet DataEditable(int mEmpCode)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            DataSet ds = new DataSet();
            try
            {
                sb.Append("SELECT distinct WebReimMast.SrNo ");
                sb.Append(" FROM WebReimMast, WorkFlow_Log  ");
                sb.Append(" where WebReimMast.SrNo = WorkFlow_Log.App_ID ");
                sb.Append(" And WorkFlow_Log.WorkModule_ID = ? ");
                sb.Append(" And WebReimMast.Emp_code = ?  ");
                sb.Append(" And (WorkFlow_Log.Viewed_Flag='Y' OR WebReimMast.IsEditable='N' OR WebReimMast.AppStatus<>'I') ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@empcode", OleDbType.Integer);
                mCmd1.Parameters["@WorkModule_ID"].Value = Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Reimbursement);
                mCmd1.Parameters["@empcode"].Value = mEmpCode;
                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception)
            {
                ds = null;
                return null;
            }
        }

        //Delete Method
        public bool DeleteReimVoucherEntry(int SrNo)
        {
            int Emp_Code = 0;
            int Appr_Emp_Code = 0;
            string AppMsg = "";
            DataSet Ds_EmpAppDetail = null;

            // Employee, voucher date and approvers are read before the delete, because the rows
            // they come from are removed below.
            Ds_EmpAppDetail = GetEmp_ApprDetails(SrNo, ref Emp_Code, ref Appr_Emp_Code, ref AppMsg);
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            mSrNo = SrNo;
            try
            {
                mCmd1.CommandText = "Delete from reim_trans where WebReimSrNo= ? ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WebReimSrNo", OleDbType.Integer);
                mCmd1.Parameters["@WebReimSrNo"].Value = SrNo;
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                mCmd1.CommandText = " Delete from WebReimMast Where SrNo = ? ";
                // The header delete also has one placeholder, so the WebReimSrNo parameter set
                // above is reused.
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objWorkflow = new SpineWorkFlow.WorkFlowRules(objDB, mProvider);

                // Commit happens only when the workflow log is removed as well, so header, lines
                // and log go together.
                if (objWorkflow.DeleteWorkFlowLog((int)(SpineWorkFlow.WorkFlowRules.Modules.Reimbursement), SrNo))
                {
                    objDB.CommitTrans(true);
                    #region mail notification
                    HRUserSetup.PayslipUserSetUp obj1 = new HRUserSetup.PayslipUserSetUp(mProvider);
                    obj1.GetOtherWebUserSetup();
                    BridaFen.EmpInfo obj2 = new BridaFen.EmpInfo(mProvider);
                    obj2.CallFill_EmpInfo(Emp_Code);
                    obj1.GetReimWebSettings();
                    if (Convert.ToString(obj1.RevokeEmailReim) == "Y")
                    {
                        string status = " had applied an application for Reimbursement voucher for the date " + AppMsg + "<br/>has now been revoked.";
                        string Subj= "Reimbursement Voucher";
                        // One template serves all approvers. The sender is the admin address when
                        // set, otherwise the employee's own email.
                        string emailto = SpineCommon.GlobalFunctions.GetEmailTemplate(Subj, obj2.EmpName + " - " + obj2.EmpTCode, status, obj1.MailUrl, "", "", compName, "Delete");
                        if (Ds_EmpAppDetail != null)
                        {
                            if (Ds_EmpAppDetail.Tables.Count > 0)
                            {
                                for (int i = 0; i < Ds_EmpAppDetail.Tables[0].Rows.Count; i++)
                                {
                                    string approverEmail = string.Empty;
                                    approverEmail = Convert.ToString(Ds_EmpAppDetail.Tables[0].Rows[i]["Email"]);
                                    SpineCommon.GlobalFunctions.SendEMail(obj1.AdminEmailAdd != "" ? obj1.AdminEmailAdd : obj2.EmailAdd, approverEmail, obj2.EmpName + " "+ obj2.EmpTCode +" Application Revoked" , emailto, true);
                                }
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    objDB.RollbackTrans(true); 
                }
                return true;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                GlobalFunctions.gException = ex;
                return false;
            }
            finally
            {

            }

        }

        /// <summary>
        /// Collects the data needed to announce a revoke. It reads the employee and formatted
        /// voucher date from WebReimMast, and the approver and approval level from the voucher's
        /// reimbursement log row. The approvers of that level are returned as the DataSet. Only the
        /// first row of each reader is used. With no header row the employee code stays as passed
        /// in. On any error the ref values are reset and null is returned.
        /// </summary>
        public DataSet GetEmp_ApprDetails(int DelSrNo, ref int DelEmp_Code, ref int DelAppr_Emp_Code, ref string DelAppMsg)
        {
            DataSet Ds_WorkFlow = null;
            DbDataReader dr = null;
            try
            {
                string ModLeavecancel_Allow = string.Empty;
                StringBuilder strSql_5 = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                strSql_5.Remove(0, strSql_5.Length);
                strSql_5.Append("SELECT Emp_Code, VouchDate FROM WebReimMast WHERE SrNo = ? ");
                mCmd1.CommandText = strSql_5.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@SrNo"].Value = DelSrNo;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    DelEmp_Code = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["Emp_code"])));
                    DelAppMsg = SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dr["VouchDate"]), 6);
                }
                dr.Close();

                
                strSql_5.Clear();

                strSql_5.Append(" SELECT WorkFlow_Log.App_ID, WorkFlow_Log.WorkModule_ID, ");
                strSql_5.Append(" WorkFlow_Log.w_Stage, WorkFlow_Log.Apr_Emp_Code, WorkFlow_Rule.Apr_level_Id ");
                strSql_5.Append(" FROM WorkFlow_Log INNER JOIN WorkFlow_Rule ");
                strSql_5.Append(" ON WorkFlow_Log.w_Stage = WorkFlow_Rule.w_Stage ");
                strSql_5.Append(" AND WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                strSql_5.Append(" WHERE WorkFlow_Log.workmodule_id  = ? ");
                strSql_5.Append(" AND WorkFlow_Log.Emp_code = ? AND WorkFlow_Log.App_id = ? ");
                mCmd1.CommandText = strSql_5.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@App_ID", OleDbType.Integer);

                mCmd1.Parameters["@WorkModule_ID"].Value = (int)SpineWorkFlow.WorkFlowRules.Modules.Reimbursement;
                mCmd1.Parameters["@emp_code"].Value = DelEmp_Code;
                mCmd1.Parameters["@App_ID"].Value = DelSrNo;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    DelAppr_Emp_Code = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["Apr_Emp_Code"])));
                    // Apr_level_Id from WorkFlow_Rule names the approval level whose approvers are
                    // fetched.
                    ModLeavecancel_Allow = Convert.ToString(dr["Apr_level_Id"]).Trim();
                }
                dr.Close();
                // Without a level, no approver list is fetched and null is returned.
                if (ModLeavecancel_Allow.Trim() != string.Empty)
                {
                    //get same stage approvers

                    objWorkflow = new SpineWorkFlow.WorkFlowRules(mProvider);
                    // The level goes into the filter as an integer built with Conversion.Val, so
                    // only its numeric part reaches the SQL text.
                    Ds_WorkFlow = objWorkflow.GetApproverList((int)SpineWorkFlow.WorkFlowRules.Modules.Reimbursement, DelEmp_Code, " AND WorkFlowEmpInfo.apr_level_id=" + Convert.ToInt32(Conversion.Val(ModLeavecancel_Allow)), true);
                }
                return Ds_WorkFlow;
            }
            catch (Exception)
            {
                DelEmp_Code = 0;
                DelAppr_Emp_Code = 0;
                DelAppMsg = "";
                Ds_WorkFlow = null;
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Loads one voucher header into the fields and the employee _WF properties. Approver mode
        /// adds Feedback_Apr from the voucher's reimbursement Workflow_Log row. When no row
        /// matches, the fields keep their previous values. Exceptions go to
        /// GlobalFunctions.gException rather than to the caller.
        /// </summary>
        public void FillReimVoucherDetails(int SrNo, int AprEmpCode, bool callByApprover)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            DbDataReader dr = null;

            try
            {
                // Access, MSSql and Sybase use ANSI LEFT JOINs, parenthesised as Access requires;
                // Oracle uses the (+) outer-join form.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
                    case (int)WebConnection.SpineGlobal.DatabaseType.Sybase:
                        sb.Append(" SELECT WebReimMast.SrNo, WebReimMast.AppDate, WebReimMast.AppTime,");
                        sb.Append(" WebReimMast.VouchDate, WebReimMast.AppStatus, WebReimMast.TotAppAmt, ");
                        sb.Append(" WebReimMast.TotApproveAmt, WebReimMast.TotDisApproveAmt, WebReimMast.Narration,");
                        sb.Append(" WebReimMast.AprDate, WebReimMast.AprTime, Approver.emp_name  as ApproverName,  empinfo.emp_name, ");
                        sb.Append(" WebReimMast.Emp_Code, WebReimMast.Apr_Emp_Code, WebReimMast.AttachDoc ");
                        sb.Append(" ,empinfo.emp_t_code, empinfo.emp_name, empinfo.email, empinfo.mob_tel ");
                        if (callByApprover == true)
                        {
                            sb.Append(" , WorkFlow_Log.Feedback_Apr");
                        }
                        // Both empinfo joins are outer, so a header whose employee or approver row
                        // is missing still loads, with empty names.
                        sb.Append(" FROM (WebReimMast LEFT JOIN empinfo ");
                        sb.Append(" ON WebReimMast.Emp_Code = empinfo.emp_code) LEFT JOIN empinfo AS Approver ");
                        sb.Append(" ON WebReimMast.Apr_Emp_Code = Approver.emp_code ");
                        if (callByApprover == true)
                        {
                            sb.Append(" INNER JOIN WorkFlow_Log ON WorkFlow_Log.App_ID = WebReimMast.SrNo ");
                        }
                        sb.Append(" Where WebReimMast.SrNo=? ");
                        if (callByApprover == true)
                        {
                            sb.Append(" and WorkFlow_Log.WorkModule_ID=? ");
                        }
                        break;

                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                        sb.Append(" SELECT WebReimMast.SrNo, WebReimMast.AppDate, WebReimMast.AppTime,");
                        sb.Append(" WebReimMast.VouchDate, WebReimMast.AppStatus, WebReimMast.TotAppAmt, ");
                        sb.Append(" WebReimMast.TotApproveAmt, WebReimMast.TotDisApproveAmt, WebReimMast.Narration,");
                        sb.Append(" WebReimMast.AprDate, WebReimMast.AprTime, Approver.emp_name as ApproverName, empinfo.emp_name, ");
                        sb.Append(" WebReimMast.Emp_Code, WebReimMast.Apr_Emp_Code, WebReimMast.AttachDoc ");
                        sb.Append(" ,empinfo.emp_t_code, empinfo.emp_name, empinfo.email, empinfo.mob_tel ");
                        if (callByApprover == true)
                        {
                            sb.Append(" , WorkFlow_Log.Feedback_Apr");
                        }
                        sb.Append(" FROM WebReimMast,empinfo,empinfo Approver ");

                        if (callByApprover == true)
                        {
                            sb.Append(" ,Workflow_Log, WorkflowEmpinfo, WorkFlow_Rule ");
                        }
                        sb.Append(" Where WebReimMast.Emp_Code = empinfo.emp_code(+)");
                        sb.Append(" And WebReimMast.Apr_Emp_Code = Approver.emp_code(+)");

                       if (callByApprover == true)
                       {
                           sb.Append(" and Workflow_Log.App_ID=WebReimMast.SrNo(+) ");
                       }

                        sb.Append(" and WebReimMast.SrNo=?");

                        if (callByApprover == true)
                        {

                            sb.Append(" and WorkFlow_Log.WorkModule_ID=? ");
                        }

                        break;
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@SrNo"].Value = SrNo;
                if (callByApprover == true)
                {
                    mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                    mCmd1.Parameters["@WorkModule_ID"].Value = SpineWorkFlow.WorkFlowRules.Modules.Reimbursement;
                }
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows == true)
                {
                    // Only the first row is read. In approver mode several log rows for the
                    // voucher can match, and the first one supplies Feedback_Apr.
                    dr.Read();
                    mSrNo = SrNo;
                    mAppDate = Convert.ToDateTime(dr["AppDate"]);
                    mAppTime = Convert.ToDateTime(dr["AppTime"]);
                    mVouchDate = Convert.ToDateTime(dr["VouchDate"]);
                    mAppStatus = Convert.ToString(dr["AppStatus"]);
                    mApproveFlag = Convert.ToString(dr["AppStatus"]);
                    mTotAppAmt = Convert.ToDouble(dr["TotAppAmt"]);
                    mTotApproveAmt = Convert.ToDouble(dr["TotApproveAmt"]);
                    mTotDisApproveAmt = Convert.ToDouble(dr["TotDisApproveAmt"]);
                    mMastNarration = Convert.ToString(dr["Narration"]);
                    // A DBNull approval date or time is loaded as null, which SaveReimMaster later
                    // writes back as DBNull.
                    if (dr["AprDate"] != DBNull.Value)
                    {
                        mAprDate = Convert.ToDateTime(dr["AprDate"]);
                    }
                    else
                    {
                        mAprDate = null;
                    }
                    if (dr["AprTime"] != DBNull.Value)
                    {
                        mAprTime = Convert.ToDateTime(dr["AprTime"]);
                    }
                    else
                    {
                        mAprTime = null;
                    }
                    ApproverName = Convert.ToString(dr["ApproverName"]);
                    if (callByApprover == true)
                    {
                        ApproverFeedback = Convert.ToString(dr["Feedback_Apr"]);
                    }
                    else
                    {
                        ApproverFeedback = "";
                    }
                    this.ReimVouch_Doc = Convert.ToString(dr["AttachDoc"]);
                    // For Employee Details TCode, Name, Mobile, EmailAdd,
                    EmpName_WF = Convert.ToString(dr["emp_name"]);
                    EmpTcode_WF = Convert.ToString(dr["emp_T_code"]);
                    EmpEmail_WF = Convert.ToString(dr["email"]);
                    EmpMobile_WF = Convert.ToString(dr["mob_tel"]);
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false) dr.Close();
                }
            }
        }

        /// <summary>
        /// Binds an approver's reimbursement inbox or history. reportType picks the action id:
        /// Recent Applications 0, Approved 2, Rejected 3, Lapsed 4. Recent reads log rows where the
        /// approver is mapped through WorkflowEmpinfo and listed in AvlbApproverList. Approved,
        /// Rejected and Lapsed read rows where the approver is the log's Apr_Emp_Code or
        /// Apr_Emp_Code_Actual. History is the UNION of pending rows of the first kind and decided
        /// rows of the second.
        /// </summary>
        public void GetAdminSqlNew(ref SqlDataSource mSqlDataSource1, int EmpApproverCode, string reportType)
        {
            string sPeriodDate = "";
            if (BridaFen.ESSDataFilter.ReimMnthYear != 0)
            {
                sPeriodDate = Convert.ToString(BridaFen.ESSDataFilter.ReimMnthYear).Substring(4, 2) + "/01/" + Convert.ToString(BridaFen.ESSDataFilter.ReimMnthYear).Substring(0, 4);
            }

            sb = new StringBuilder();

             string actionid = "";
            // History does not use the action id, and other report names leave it empty.
            if (reportType == "Recent Applications")
            {
                actionid = "0";
            }
            else if (reportType == "Approved Applications")
            {
                actionid = "2";
            }
            else if (reportType == "Rejected Applications")
            {
                actionid = "3";
            }
            else if (reportType == "Lapsed Applications")
            {
                actionid = "4";
            }
            mSqlDataSource1.SelectParameters.Clear();
     // First SELECT: rows the approver can act on, joined through WorkflowEmpinfo and
     // WorkFlow_Rule at the log's stage.
     if (reportType == "Recent Applications" || reportType == "History")
     {
         switch (SpineGlobal.GDatabaseType)
         {
             case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                 sb.Append(" SELECT WebReimMast.Emp_Code,WebReimMast.Apr_Emp_Code,WebReimMast.SrNo,");
                 sb.Append(" empinfo.emp_T_Code as EmpTCode,empinfo.emp_name  as EmpName,WebReimMast.VouchDate, WebReimMast.TotAppAmt, ");
                 sb.Append(" WebReimMast.TotApproveAmt, WebReimMast.TotDisApproveAmt, WebReimMast.Narration,");
                 sb.Append(" WebReimMast.AprDate, WebReimMast.AprTime, ''  as ApproverName, ");
                 sb.Append(" iif(WorkFlow_log.action_id=0,'In Process',iif(WorkFlow_log.action_id=2,'Approved',");
                 sb.Append(" iif(WorkFlow_log.action_id=3,'Rejected',iif(WorkFlow_log.action_id=4,'Lapsed')))) AS Status ");
                 sb.Append(" , WebReimMast.AttachDoc, empinfo.emp_t_code, WorkFlow_Log.Action_ID ");
                 sb.Append(" From WebReimMast inner join empinfo ");
                 sb.Append(" on empinfo.emp_code = WebReimMast.Emp_Code inner join WorkFlow_Log ");
                 sb.Append(" on WorkFlow_Log.App_ID = WebReimMast.SrNo inner join WorkflowEmpinfo ");
                 sb.Append(" on WorkflowEmpinfo.emp_code = WorkFlow_Log.emp_code inner join WorkFlow_Rule ");
                 sb.Append(" on WorkFlow_Rule.Apr_level_Id = WorkflowEmpinfo.apr_level_id ");
                 sb.Append(" and WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                 sb.Append(" and WorkFlow_Rule.WorkModule_ID = WorkFlow_Log.WorkModule_ID ");
                 sb.Append(" WHERE WorkFlow_log.WorkModule_ID = ? ");
                 sb.Append(" And WorkflowEmpinfo.Apr_Emp_Code = ? ");
                 break;
             case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
             case (int)WebConnection.SpineGlobal.DatabaseType.Sybase:
                 sb.Append(" SELECT WebReimMast.Emp_Code,WebReimMast.Apr_Emp_Code,WebReimMast.SrNo,");
                 sb.Append(" empinfo.emp_T_Code as EmpTCode,empinfo.emp_name  as EmpName,WebReimMast.VouchDate, WebReimMast.TotAppAmt, ");
                 sb.Append(" WebReimMast.TotApproveAmt, WebReimMast.TotDisApproveAmt, WebReimMast.Narration,");
                        sb.Append(" WebReimMast.AprDate, ");
                        sb.Append(" CASE WorkFlow_log.action_id ");
                        sb.Append(" WHEN 0 THEN 'In Process' ");
                        sb.Append(" WHEN 2 THEN 'Approved' ");
                        sb.Append(" WHEN 3 THEN 'Rejected' ");
                        sb.Append(" WHEN 4 THEN 'Lapsed' ");
                        sb.Append(" END AS Status ");
                 sb.Append(" , WebReimMast.AttachDoc, empinfo.emp_t_code, WorkFlow_Log.Action_ID ");
                        sb.Append(" From WebReimMast inner join empinfo ");
                        sb.Append(" on empinfo.emp_code = WebReimMast.Emp_Code inner join WorkFlow_Log ");
                        sb.Append(" on WorkFlow_Log.App_ID = WebReimMast.SrNo inner join WorkflowEmpinfo ");
                        sb.Append(" on WorkflowEmpinfo.emp_code = WorkFlow_Log.emp_code inner join WorkFlow_Rule ");
                        sb.Append(" on WorkFlow_Rule.Apr_level_Id = WorkflowEmpinfo.apr_level_id ");
                        sb.Append(" and WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                        sb.Append(" and WorkFlow_Rule.WorkModule_ID = WorkFlow_Log.WorkModule_ID ");
                        sb.Append(" WHERE WorkFlow_log.WorkModule_ID = ? ");
                        sb.Append(" And WorkflowEmpinfo.Apr_Emp_Code = ? ");
                break;

             case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                 sb.Append(" SELECT WebReimMast.Emp_Code,WebReimMast.Apr_Emp_Code,WebReimMast.SrNo,");
                 sb.Append(" empinfo.emp_T_Code as EmpTCode,empinfo.emp_name  as EmpName,WebReimMast.VouchDate, WebReimMast.TotAppAmt, ");
                 sb.Append(" WebReimMast.TotApproveAmt, WebReimMast.TotDisApproveAmt, WebReimMast.Narration,");
                        sb.Append(" WebReimMast.AprDate, ");
                        sb.Append(" DECODE (WorkFlow_log.action_id, ");
                        sb.Append(" 0,'In Process', ");
                        sb.Append(" 2,'Approved',");
                        sb.Append(" 3,'Rejected',");
                        sb.Append(" 4,'Lapsed') AS Status ");
                 sb.Append(" , WebReimMast.AttachDoc, empinfo.emp_t_code, WorkFlow_Log.Action_ID ");
                        sb.Append(" From WebReimMast inner join empinfo ");
                        sb.Append(" on empinfo.emp_code = WebReimMast.Emp_Code inner join WorkFlow_Log ");
                        sb.Append(" on WorkFlow_Log.App_ID = WebReimMast.SrNo inner join WorkflowEmpinfo ");
                        sb.Append(" on WorkflowEmpinfo.emp_code = WorkFlow_Log.emp_code inner join WorkFlow_Rule ");
                        sb.Append(" on WorkFlow_Rule.Apr_level_Id = WorkflowEmpinfo.apr_level_id ");
                        sb.Append(" and WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                        sb.Append(" and WorkFlow_Rule.WorkModule_ID = WorkFlow_Log.WorkModule_ID ");
                        sb.Append(" WHERE WorkFlow_log.WorkModule_ID = ? ");
                        sb.Append(" And WorkflowEmpinfo.Apr_Emp_Code = ? ");
                break;
         }

         // Parameters are added in the order their placeholders appear in the final text, across
         // both halves of a UNION.
         mSqlDataSource1.SelectParameters.Add("@WorkModule_ID", TypeCode.Int32, Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Reimbursement).ToString());
         mSqlDataSource1.SelectParameters.Add("@Apr_Emp_Code", TypeCode.Int32, EmpApproverCode.ToString()); 

         // The approver code is written into a LIKE pattern between commas. A list such as ,12,45,
         // therefore matches code 45 but not 4 or 5.
         sb.Append(" AND WorkFlow_Log.AvlbApproverList ");
         sb.Append(" LIKE ");
         sb.Append(" '%,");
         sb.Append("" + Convert.ToString(EmpApproverCode) + "");
         sb.Append(",%' ");

         // History keeps only pending rows in this half and applies the month filter inside it;
         // the decided rows follow after the UNION.
         if (reportType == "History")
         {
             sb.Append(" AND WorkFlow_Log.Action_ID = 0 ");
             if (sPeriodDate != "")
             {
                 sb.Append(" And WebReimMast.VouchDate >= ? ");
                 mSqlDataSource1.SelectParameters.Add("@FilterFromDate", DbType.Date, sPeriodDate);
             }
          }
     }
     // Second SELECT, for every report except Recent: rows where the approver is named on the log,
     // either directly or as the actual approver.
     if (reportType != "Recent Applications")
     {
         if (reportType == "History")
         {
             sb.Append(" UNION ");
         }
         switch (SpineGlobal.GDatabaseType)
         {
             case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                 sb.Append(" SELECT WebReimMast.Emp_Code,WebReimMast.Apr_Emp_Code,WebReimMast.SrNo,");
                 sb.Append(" empinfo.emp_T_Code as EmpTCode,empinfo.emp_name  as EmpName,WebReimMast.VouchDate, WebReimMast.TotAppAmt, ");
                 sb.Append(" WebReimMast.TotApproveAmt, WebReimMast.TotDisApproveAmt, WebReimMast.Narration,");
                 sb.Append(" WebReimMast.AprDate, WebReimMast.AprTime, ''  as ApproverName, ");
                 sb.Append(" iif(WorkFlow_log.action_id=0,'In Process',iif(WorkFlow_log.action_id=2,'Approved',");
                 sb.Append(" iif(WorkFlow_log.action_id=3,'Rejected',iif(WorkFlow_log.action_id=4,'Lapsed')))) AS Status ");
                 sb.Append(" , WebReimMast.AttachDoc, empinfo.emp_t_code, WorkFlow_Log.Action_ID ");
                 sb.Append(" FROM WebReimMast, empinfo, WorkFlow_log ");
                 sb.Append(" Where WebReimMast.Emp_Code = empinfo.emp_code ");
                 sb.Append(" And WebReimMast.SrNo = WorkFlow_log.App_Id ");
                 sb.Append(" And WorkFlow_log.WorkModule_ID = ? ");
                 sb.Append(" And (WorkFlow_log.Apr_Emp_Code = ? or WorkFlow_log.Apr_Emp_Code_Actual = ? )");
                 break;

             case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
             case (int)WebConnection.SpineGlobal.DatabaseType.Sybase:
                 sb.Append(" SELECT WebReimMast.Emp_Code,WebReimMast.Apr_Emp_Code,WebReimMast.SrNo,");
                 sb.Append(" empinfo.emp_T_Code as EmpTCode,empinfo.emp_name  as EmpName,WebReimMast.VouchDate, WebReimMast.TotAppAmt, ");
                 sb.Append(" WebReimMast.TotApproveAmt, WebReimMast.TotDisApproveAmt, WebReimMast.Narration,");
                        sb.Append(" WebReimMast.AprDate, ");
                        sb.Append(" CASE WorkFlow_log.action_id ");
                        sb.Append(" WHEN 0 THEN 'In Process' ");
                        sb.Append(" WHEN 2 THEN 'Approved' ");
                        sb.Append(" WHEN 3 THEN 'Rejected' ");
                        sb.Append(" WHEN 4 THEN 'Lapsed' ");
                        sb.Append(" END AS Status ");
                        sb.Append(" , WebReimMast.AttachDoc, empinfo.emp_t_code, WorkFlow_Log.Action_ID ");
                        sb.Append(" FROM WebReimMast, empinfo, WorkFlow_log ");
                        sb.Append(" Where WebReimMast.Emp_Code = empinfo.emp_code ");
                        sb.Append(" And WebReimMast.SrNo = WorkFlow_log.App_Id ");
                        sb.Append(" And WorkFlow_log.WorkModule_ID = ? ");
                        sb.Append(" And (WorkFlow_log.Apr_Emp_Code = ? or WorkFlow_log.Apr_Emp_Code_Actual = ? )");
                 break;

             case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                 sb.Append(" SELECT WebReimMast.Emp_Code,WebReimMast.Apr_Emp_Code,WebReimMast.SrNo,");
                 sb.Append(" empinfo.emp_T_Code as EmpTCode,empinfo.emp_name  as EmpName,WebReimMast.VouchDate, WebReimMast.TotAppAmt, ");
                 sb.Append(" WebReimMast.TotApproveAmt, WebReimMast.TotDisApproveAmt, WebReimMast.Narration,");
                        sb.Append(" WebReimMast.AprDate, ");
                        sb.Append(" DECODE (WorkFlow_log.action_id, ");
                        sb.Append(" 0,'In Process', ");
                        sb.Append(" 2,'Approved',");
                        sb.Append(" 3,'Rejected',");
                        sb.Append(" 4,'Lapsed') AS Status ");
                        sb.Append(" , WebReimMast.AttachDoc, empinfo.emp_t_code, WorkFlow_Log.Action_ID ");
                        sb.Append(" FROM WebReimMast, empinfo, WorkFlow_log ");
                        sb.Append(" Where WebReimMast.Emp_Code = empinfo.emp_code ");
                        sb.Append(" And WebReimMast.SrNo = WorkFlow_log.App_Id ");
                        sb.Append(" And WorkFlow_log.WorkModule_ID = ? ");
                        sb.Append(" And (WorkFlow_log.Apr_Emp_Code = ? or WorkFlow_log.Apr_Emp_Code_Actual = ? )");
                 break;
         }

         // History keeps only decided rows, with action 2, 3 or 4, in this half.
         if (reportType == "History")
         {
             sb.Append(" AND (WorkFlow_Log.Action_ID = 2 OR WorkFlow_Log.Action_ID = 3 OR WorkFlow_Log.Action_ID = 4) ");
         }
         // Three parameters: the module and the two approver columns of this SELECT.
         mSqlDataSource1.SelectParameters.Add("@WorkModule_ID_his", TypeCode.Int32, Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Reimbursement).ToString());
         mSqlDataSource1.SelectParameters.Add("@Apr_Emp_Code_his", TypeCode.Int32, EmpApproverCode.ToString()); 
         mSqlDataSource1.SelectParameters.Add("@Apr_Emp_Code_Actual_his", TypeCode.Int32, EmpApproverCode.ToString());
     }

     // Non-history reports end with the action-id filter. For Recent it applies to the first
     // SELECT; for the others, to the second.
     if (reportType != "History")
     {
         sb.Append(" AND WorkFlow_Log.Action_ID = ? ");
         mSqlDataSource1.SelectParameters.Add("@Action_ID", DbType.Int32, actionid);
     }
     // Month filter on the last SELECT. For History this is the second half, since the first half
     // received its own filter.
     if (sPeriodDate != "")
     {
         sb.Append(" And WebReimMast.VouchDate >= ? ");
         mSqlDataSource1.SelectParameters.Add("@FilterFromDate1", DbType.Date, sPeriodDate);
     }

     // The extra empinfo condition from SetEmpCheckerFilter is appended after the last SELECT.
     sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));

     sb.Append(" ORDER BY VouchDate DESC");
     mSqlDataSource1.SelectCommand = sb.ToString();
     mSqlDataSource1.ProviderName = objDB.ProviderName;
     mSqlDataSource1.ConnectionString = mProvider;
     objDB.GetSqlDataSource(ref mSqlDataSource1);

        }

        /// <summary>
        /// Simpler approver list: log rows of the reimbursement module where the approver is
        /// Apr_Emp_Code. History takes every action; Rejected, Approved and Recent Applications add
        /// action id 3, 2 or 0. An optional month filter and newest-first order follow.
        /// </summary>
        public void GetAdminList(ref SqlDataSource mSqlDataSource1, int EmpApproverCode, string reportType)
        {
            string sPeriodDate = "";
           if (BridaFen.ESSDataFilter.ReimMnthYear != 0)
            {
                sPeriodDate = Convert.ToString(BridaFen.ESSDataFilter.ReimMnthYear).Substring(4, 2) + "/01/" + Convert.ToString(BridaFen.ESSDataFilter.ReimMnthYear).Substring(0, 4);
            }

            sb = new StringBuilder();

            switch (SpineGlobal.GDatabaseType)
            {
                case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                    sb.Append(" SELECT WebReimMast.Emp_Code,WebReimMast.Apr_Emp_Code,WebReimMast.SrNo,");
                    sb.Append(" empinfo.emp_name  as EmpName,WebReimMast.VouchDate, WebReimMast.TotAppAmt, ");
                    sb.Append(" WebReimMast.TotApproveAmt, WebReimMast.TotDisApproveAmt, WebReimMast.Narration,");
                    sb.Append(" WebReimMast.AprDate, WebReimMast.AprTime, ''  as ApproverName, ");
                    sb.Append(" iif(WorkFlow_log.action_id=0,'In Process',iif(WorkFlow_log.action_id=2,'Approved',");
                    sb.Append(" iif(WorkFlow_log.action_id=3,'Rejected',iif(WorkFlow_log.action_id=4,'Lapsed')))) AS Status ");
                    sb.Append(" , WebReimMast.AttachDoc, empinfo.emp_t_code ");
                    sb.Append(" FROM WebReimMast, empinfo, WorkFlow_log ");
                    sb.Append(" Where WebReimMast.Emp_Code = empinfo.emp_code ");
                    sb.Append(" And WebReimMast.SrNo = WorkFlow_log.App_Id ");
                    sb.Append(" And WorkFlow_log.WorkModule_ID = ? ");
                    break;

                case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
                case (int)WebConnection.SpineGlobal.DatabaseType.Sybase:
                    sb.Append(" SELECT WebReimMast.Emp_Code,WebReimMast.Apr_Emp_Code,WebReimMast.SrNo,");
                   sb.Append(" empinfo.emp_name  as EmpName,WebReimMast.VouchDate, WebReimMast.TotAppAmt, ");
                    sb.Append(" WebReimMast.TotApproveAmt, WebReimMast.TotDisApproveAmt, WebReimMast.Narration,");
                     sb.Append(" WebReimMast.AprDate, ");
                        sb.Append(" CASE WorkFlow_log.action_id ");
                        sb.Append(" WHEN 0 THEN 'In Process' ");
                        sb.Append(" WHEN 2 THEN 'Approved' ");
                        sb.Append(" WHEN 3 THEN 'Rejected' ");
                        sb.Append(" WHEN 4 THEN 'Lapsed' ");
                        sb.Append(" END AS Status ");
                        sb.Append(" , WebReimMast.AttachDoc, empinfo.emp_t_code ");
                        sb.Append(" FROM WebReimMast, empinfo, WorkFlow_log ");
                        sb.Append(" Where WebReimMast.Emp_Code = empinfo.emp_code ");
                        sb.Append(" And WebReimMast.SrNo = WorkFlow_log.App_Id ");
                        sb.Append(" And WorkFlow_log.WorkModule_ID = ? ");
                    break;

                case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                    sb.Append(" SELECT WebReimMast.Emp_Code,WebReimMast.Apr_Emp_Code,WebReimMast.SrNo,");
                    sb.Append(" empinfo.emp_name  as EmpName,WebReimMast.VouchDate, WebReimMast.TotAppAmt, ");
                    sb.Append(" WebReimMast.TotApproveAmt, WebReimMast.TotDisApproveAmt, WebReimMast.Narration,");
                    sb.Append(" WebReimMast.AprDate, WebReimMast.AprTime, ''  as ApproverName, ");
                    sb.Append(" DECODE (WorkFlow_log.action_id, ");
                    sb.Append(" 0,'In Process', ");
                    sb.Append(" 2,'Approved',");
                    sb.Append(" 3,'Rejected',");
                    sb.Append(" 4,'Lapsed') AS Status ");
                    sb.Append(" , WebReimMast.AttachDoc, empinfo.emp_t_code ");
                    sb.Append(" FROM WebReimMast, empinfo, WorkFlow_log ");
                    sb.Append(" Where WebReimMast.Emp_Code = empinfo.emp_code ");
                    sb.Append(" And WebReimMast.SrNo = WorkFlow_log.App_Id ");
                    sb.Append(" And WorkFlow_log.WorkModule_ID = ? ");
                    break;
            }

            mSqlDataSource1.SelectParameters.Clear();
            // Placeholders and parameters line up as module, approver, then action id and month
            // when present.
            Parameter paramWorkModule_ID = new Parameter("@WorkModule_ID", TypeCode.Int32, Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Reimbursement).ToString());
            mSqlDataSource1.SelectParameters.Add(paramWorkModule_ID);
            if (reportType == "History")
            {
                sb.Append(" And  WorkFlow_log.Apr_Emp_Code=? ");
                Parameter paramApr_Emp_Code = new Parameter("@Apr_Emp_Code", TypeCode.Int32, EmpApproverCode.ToString());
                mSqlDataSource1.SelectParameters.Add(paramApr_Emp_Code);
            }
            else
            {
                sb.Append(" And WorkFlow_log.Apr_Emp_Code= ? And WorkFlow_log.action_id= ?");
                Parameter paramApr_Emp_Code = new Parameter("@Apr_Emp_Code", TypeCode.Int32, EmpApproverCode.ToString());
                Parameter paramAppStatus = new Parameter("@AppStatus", TypeCode.String);
                if (reportType == "Rejected Applications")
                {
                    paramAppStatus.DefaultValue = "3";
                }
                else if (reportType == "Approved Applications")
                {
                    paramAppStatus.DefaultValue = "2";
                }
                else if (reportType == "Recent Applications")
                {
                    paramAppStatus.DefaultValue = "0";
                }
                mSqlDataSource1.SelectParameters.Add(paramApr_Emp_Code);
                mSqlDataSource1.SelectParameters.Add(paramAppStatus);
            }
            if (sPeriodDate != "")
            {
                sb.Append(" And WebReimMast.VouchDate >= ? ");
                mSqlDataSource1.SelectParameters.Add("@FilterFromDate", DbType.Date, sPeriodDate);
            }
            sb.Append(" ORDER BY VouchDate DESC");
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        public DataSet ReimClaimedVouchers(int EmpCode, int year1, int year2)
        {
            DataSet ds = new DataSet();
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            // The range runs from the first day of year1's month to the last day of year2's month.
            // Both arguments must be six-digit yyyyMM values, or Substring throws.
            DateTime FromDate = Convert.ToDateTime(year1.ToString().Substring(4, 2) + "/01/" + year1.ToString().Substring(0, 4));
            DateTime ToDate = SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(year2.ToString().Substring(4, 2)), Convert.ToInt32(year2.ToString().Substring(0, 4)));


            switch (SpineGlobal.GDatabaseType)
            {
                case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                    sb.Append(" Select ");
                    sb.Append(" iif(WebReimMast.AppStatus='I',sum(reim_trans.WEbApplyAmt),0) as TempAmt,");
                    sb.Append(" WebReimMast.emp_code,reim_trans.col_code ");
                    sb.Append(" from WebReimMast,reim_trans where ");
                    sb.Append(" WebReimMast.srno = reim_trans.WebReimSrNo and WebReimMast.emp_code=? ");
                    sb.Append(" And reim_trans.transdate >= ? and reim_trans.transdate <= ? ");
                    sb.Append(" group by WebReimMast.emp_code, reim_trans.col_code,WebReimMast.AppStatus ");
                    break;

                case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
                case (int)WebConnection.SpineGlobal.DatabaseType.Sybase:
                    sb.Append(" Select case WebReimMast.AppStatus when 'A' then 0 ");
                    sb.Append(" when 'I' then  sum(reim_trans.WEbApplyAmt) else 0  end as TempAmt,");
                    sb.Append(" WebReimMast.emp_code,reim_trans.col_code ");
                    sb.Append(" from WebReimMast,reim_trans where ");
                    sb.Append(" WebReimMast.srno = reim_trans.WebReimSrNo and WebReimMast.emp_code=? ");
                    sb.Append(" And reim_trans.transdate >= ? and reim_trans.transdate <= ? ");
                    sb.Append(" group by WebReimMast.emp_code, reim_trans.col_code,WebReimMast.AppStatus ");
                    break;

                case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                    sb.Append(" Select DECODE(WebReimMast.AppStatus,'A', 0,");
                    sb.Append(" 'I',sum(reim_trans.WEbApplyAmt))as TempAmt,");
                    sb.Append(" WebReimMast.emp_code,reim_trans.col_code ");
                    sb.Append(" from WebReimMast,reim_trans where ");
                    sb.Append(" WebReimMast.srno = reim_trans.WebReimSrNo and WebReimMast.emp_code=? ");
                    sb.Append(" And reim_trans.transdate >= ? and reim_trans.transdate <= ? ");
                    sb.Append(" group by WebReimMast.emp_code, reim_trans.col_code,WebReimMast.AppStatus ");
                    break;
            }

            mCmd1.Parameters.Clear();
            mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
            mCmd1.Parameters.Add("@FromDt", OleDbType.DBDate);
            mCmd1.Parameters.Add("@ToDt", OleDbType.DBDate);
            mCmd1.Parameters["@emp_code"].Value = EmpCode;
            mCmd1.Parameters["@FromDt"].Value = FromDate;
            mCmd1.Parameters["@ToDt"].Value = ToDate;
            mCmd1.CommandText = sb.ToString();
            ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            return ds;
        }

        /// <summary>
        /// Summary of approved amounts per employee and head, with the voucher status. reim_mas
        /// ranges must fall inside year1..year2, and line dates inside fromDate..toDate. An
        /// approval date range is added only when both texts are non-empty, and mFilterCond is
        /// appended as SQL text as given. strEmpStatus 1 keeps employees with Do_resign on or after
        /// today and do_join on or before today; 2 keeps those with Do_resign on or before today.
        /// Errors store ex and return null.
        /// </summary>
        public DataSet ReimVoucherSummaryReport(int year1, int year2, DateTime fromDate, DateTime toDate, string AprfromDate, string AprtoDate, string mFilterCond, string strEmpStatus)
        {
            DataSet ds = new DataSet();
            sb = new StringBuilder();
            try{
            SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();

                            sb.Append(" SELECT empinfo.emp_t_code as Employee_Code, empinfo.emp_name as Employee_Name, ");
                            sb.Append(" col_mast.col_name as For_Column,col_mast.col_code, ");
                            sb.Append(" Reim_trans.Amt_Approve as Approved_Amount ");
                            sb.Append(" , WebReimMast.Appstatus ");
                            sb.Append(" FROM empinfo INNER JOIN reim_mas ");
                            sb.Append(" ON empinfo.emp_code = reim_mas.emp_code INNER JOIN col_mast ");
                            sb.Append(" ON col_mast.gr_code = reim_mas.gr_code ");
                            sb.Append(" AND col_mast.col_code = reim_mas.col_code INNER JOIN reim_trans ");
                            sb.Append(" ON reim_trans.col_code = reim_mas.col_code ");
                            // WebReimMast is LEFT JOINed, so lines with no web voucher still
                            // appear, with a null status.
                            sb.Append(" AND reim_trans.emp_code = reim_mas.emp_code LEFT JOIN WebReimMast ");
                            sb.Append(" ON reim_trans.WebReimSrNo=WebReimMast.SrNo ");
                            sb.Append(" WHERE reim_mas.year1 >=?  AND reim_mas.year2 <=? ");
                            sb.Append(" AND Reim_trans.transDate >=? AND Reim_trans.transDate <=?  ");
                            if (AprfromDate != "" && AprtoDate != "")
                            {
                                sb.Append(" AND WebReimMast.AprDate >=? AND WebReimMast.AprDate <=? ");
                            }
                            sb.Append(mFilterCond);
                            if (strEmpStatus == "1")
                            {
                                sb.Append(" and empinfo.Do_resign >= ? and empinfo.do_join <= ? ");
                            }
                            else if (strEmpStatus == "2")
                            {
                                sb.Append(" and empinfo.Do_resign <= ?  ");
                            }
                            sb.Append(" ORDER BY empinfo.emp_t_code ");

                            mCmd1.CommandText = sb.ToString();
                            // Parameters follow the placeholder order: years, line dates, optional
                            // approval dates, then the employee-status dates. mFilterCond sits
                            // between them as plain text.
                            mCmd1.Parameters.Add("@Year1", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Year2", OleDbType.Integer);
                            mCmd1.Parameters.Add("@FromDate", OleDbType.Date);
                            mCmd1.Parameters.Add("@ToDate", OleDbType.Date);
                            if (AprfromDate != "" && AprtoDate != "")
                            {
                                mCmd1.Parameters.Add("@FromAprDate", OleDbType.Date);
                                mCmd1.Parameters.Add("@ToAprDate", OleDbType.Date);
                            }
                            if (strEmpStatus == "1")
                            {
                                mCmd1.Parameters.Add("@Do_resign", OleDbType.DBDate);
                                mCmd1.Parameters.Add("@do_join", OleDbType.DBDate);
                            }
                            else if (strEmpStatus == "2")
                            {
                                mCmd1.Parameters.Add("@Do_resign", OleDbType.DBDate);
                            }
                            mCmd1.Parameters["@Year1"].Value = year1;
                            mCmd1.Parameters["@Year2"].Value = year2;
                            mCmd1.Parameters["@FromDate"].Value = fromDate;
                            mCmd1.Parameters["@ToDate"].Value = toDate;
                            if (AprfromDate != "" && AprtoDate != "")
                            {
                                mCmd1.Parameters["@FromAprDate"].Value = Convert.ToDateTime(AprfromDate);
                                mCmd1.Parameters["@ToAprDate"].Value = Convert.ToDateTime(AprtoDate);
                            }
                            if (strEmpStatus == "1")
                            {
                                // Both employee-status dates are today's date without a time part.
                                mCmd1.Parameters["@Do_resign"].Value = System.DateTime.Today.Date;
                                mCmd1.Parameters["@do_join"].Value = System.DateTime.Today.Date;
                            }
                            else if (strEmpStatus == "2")
                            {
                                mCmd1.Parameters["@Do_resign"].Value = System.DateTime.Today.Date;
                            }
                            ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                            return ds;
        }
        catch (Exception ex) 
        { 
        this.ex = ex; 
        ds = null;
        return null; 
        }
        }

        /// <summary>
        /// Line-level version of the summary. Each approved line appears with its date, header and
        /// line narration, voucher key, application and approval dates, approver name and status,
        /// ordered by employee, head and line date. Filters and employee-status rules match
        /// ReimVoucherSummaryReport.
        /// </summary>
        public DataSet ReimVoucherDetailReport(int year1, int year2, DateTime fromDate, DateTime toDate, string AprfromDate, string AprtoDate, string mFilterCond, string strEmpStatus)
        {
            DataSet ds = new DataSet();
            sb = new StringBuilder();
            try
            {
            SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();

                            sb.Append(" SELECT empinfo.emp_t_code as Employee_Code, empinfo.emp_name as Employee_Name, ");
                            sb.Append(" col_mast.col_name as For_Column, reim_Trans.TransDate, ");
                            sb.Append(" WebReimMast.Narration, Reim_trans.Amt_Approve as Approved_Amount, ");
                            sb.Append(" WebReimMast.SrNo, WebReimMast.AppDate, Approver.emp_name AprName, ");
                            sb.Append(" WebReimMast.AprDate, WebReimMast.AppStatus, reim_Trans.Narration Remarks");
                            sb.Append(" FROM empinfo INNER JOIN reim_mas ");
                            sb.Append(" ON empinfo.emp_code = reim_mas.emp_code INNER JOIN col_mast ");
                            sb.Append(" ON col_mast.gr_code = reim_mas.gr_code ");
                            sb.Append(" AND col_mast.col_code = reim_mas.col_code INNER JOIN reim_trans ");
                            sb.Append(" ON reim_trans.col_code = reim_mas.col_code ");
                            sb.Append(" AND reim_trans.emp_code = reim_mas.emp_code LEFT JOIN WebReimMast ");
                            // The approver name comes from a second, outer-joined empinfo, so
                            // lines without an approver still appear.
                            sb.Append(" ON WebReimMast.SrNo=reim_trans.WebReimSrNo LEFT JOIN empinfo Approver ");
                            sb.Append(" ON WebReimMast.Apr_Emp_Code = Approver.emp_code ");
                            sb.Append(" WHERE reim_mas.year1 >= ?  AND reim_mas.year2 <= ? ");
                            sb.Append(" AND Reim_trans.transDate >= ? AND Reim_trans.transDate <=? ");
                            if (AprfromDate != "" && AprtoDate != "")
                            {
                                sb.Append(" AND WebReimMast.AprDate >= ? AND WebReimMast.AprDate <=? ");
                            }
                            sb.Append(mFilterCond);
                            if (strEmpStatus == "1")
                            {
                                sb.Append(" and empinfo.Do_resign >= ? and empinfo.do_join <= ? ");
                            }
                            else if (strEmpStatus == "2")
                            {
                                sb.Append(" and empinfo.Do_resign <= ?  ");
                            }
                            sb.Append(" Order By empinfo.emp_code, col_mast.col_code, reim_Trans.TransDate ");

                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Add("@Year1", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Year2", OleDbType.Integer);
                            mCmd1.Parameters.Add("@FromDate", OleDbType.Date);
                            mCmd1.Parameters.Add("@ToDate", OleDbType.Date);
                            if (AprfromDate != "" && AprtoDate != "")
                            {
                                mCmd1.Parameters.Add("@AprFromDate", OleDbType.Date);
                                mCmd1.Parameters.Add("@AprToDate", OleDbType.Date);
                            }
                            if (strEmpStatus == "1")
                            {
                                mCmd1.Parameters.Add("@Do_resign", OleDbType.DBDate);
                                mCmd1.Parameters.Add("@do_join", OleDbType.DBDate);
                            }
                            else if (strEmpStatus == "2")
                            {
                                mCmd1.Parameters.Add("@Do_resign", OleDbType.DBDate);
                            }
                            mCmd1.Parameters["@Year1"].Value = year1;
                            mCmd1.Parameters["@Year2"].Value = year2;
                            mCmd1.Parameters["@FromDate"].Value = fromDate;
                            mCmd1.Parameters["@ToDate"].Value = toDate;
                            if (AprfromDate != "" && AprtoDate != "")
                            {
                                mCmd1.Parameters["@AprFromDate"].Value = Convert.ToDateTime(AprfromDate);
                                mCmd1.Parameters["@AprToDate"].Value = Convert.ToDateTime(AprtoDate);
                            }
                            if (strEmpStatus == "1")
                            {
                                mCmd1.Parameters["@Do_resign"].Value = System.DateTime.Today.Date;
                                mCmd1.Parameters["@do_join"].Value = System.DateTime.Today.Date;
                            }
                            else if (strEmpStatus == "2")
                            {
                                mCmd1.Parameters["@Do_resign"].Value = System.DateTime.Today.Date;
                            }
                            ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                            return ds;
        }
        catch (Exception ex) 
        {
        this.ex = ex; 
        ds = null;
        return null; 
        }
        }

        /// <summary>
        /// Returns the current reimbursement year as yyyyMM bounds. The first cal value found in
        /// stdreim picks the pattern: 0 or no row gives an April-to-March year, and any other value
        /// the calendar year. In months 1 to 3 of year Y the April year is (Y-1)04 to Y03; from
        /// month 4 it is Y04 to (Y+1)03; the calendar year is Y01 to Y12. Errors set both bounds to
        /// 0, which the chart methods treat as no year.
        /// </summary>
        public void GetReimYear(ref int pYear1, ref int pYear2)
        {
            DbDataReader dr = null;
            try
            {
                int pCalequatio = 0;
                string pFromYear = "";
                string pToYear = "";
                sb = new StringBuilder();
                sb.Append("SELECT DISTINCT cal FROM stdreim");

                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    // Only the first row is read. Conversion.Val turns a null or non-numeric cal
                    // into 0, which selects the April-to-March pattern.
                    pCalequatio = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["cal"])));
                }
                dr.Close();

                if (pCalequatio == 0)
                {
                    // Months 1 to 3 still belong to the April year that began in the previous
                    // calendar year.
                    if (System.DateTime.Now.Date.Month < 4)
                    {
                        pFromYear = System.DateTime.Now.Date.AddYears(-1).Year + "04";
                        pToYear = System.DateTime.Now.Date.AddYears(-0).Year + "03";
                    }
                    else
                    {
                        pFromYear = System.DateTime.Now.Date.Year + "04";
                        pToYear = System.DateTime.Now.Date.AddYears(1).Year + "03";
                    }
                }
                else
                {
                    pFromYear = System.DateTime.Now.Date.Year + "01";
                    pToYear = System.DateTime.Now.Date.Year + "12";
                }

                pYear1 = Convert.ToInt32(Conversion.Val(pFromYear));
                pYear2 = Convert.ToInt32(Conversion.Val(pToYear));
            }
            catch (Exception)
            {
                pYear1 = 0;
                pYear2 = 0;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Chart data with two rows over reim_mas rows for exactly the current reimbursement year:
        /// Year Amount is SUM(YearAmt + OpBal), and Used Amount is SUM(used_amount). pFilterCond is
        /// appended as given. The HOD caller is limited to employees mapped to pApr_emp_code at
        /// approval level above 1 in the reimbursement module. Returns null when no year is known
        /// or on error.
        /// </summary>
        public DataTable GetYearly_UsedAmtChart(string pFilterCond, string pCallFrom="", int pApr_emp_code = 0)
        {
            int pYear1 = 0, pYear2 = 0;
            DataTable pdt = new DataTable();
            try
            {
                GetReimYear(ref pYear1, ref pYear2);
                if (pYear1 != 0 && pYear2 != 0)
                {
                    sb = new StringBuilder();
                    sb.Append(" SELECT 'Year Amount' AS col_name1, SUM(YearAmt + OpBal) AS col_amount1 ");
                    sb.Append(" FROM reim_mas INNER JOIN empinfo ");
                    sb.Append(" ON reim_mas.emp_code = empinfo.emp_code ");
                    sb.Append(" WHERE year1 = ? AND year2 = ? ");
                    // The same filters go into both halves of the UNION ALL, so both totals cover
                    // the same employees.
                    sb.Append(pFilterCond);
                    // The HOD subquery embeds the approver code and module id as numbers in the
                    // text.
                    if (pCallFrom == "HOD")
                    {
                        sb.Append(" AND empinfo.emp_code in ( ");
                        sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                        sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                        sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                        sb.Append(pApr_emp_code);
                        sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                        sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Reimbursement);
                        sb.Append(" ) ");
                    }
                    sb.Append( SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                    sb.Append(" UNION ALL ");
                    sb.Append(" SELECT 'Used Amount' AS col_name1, SUM(used_amount) AS col_amount1 ");
                    sb.Append(" FROM reim_mas INNER JOIN empinfo ");
                    sb.Append(" ON reim_mas.emp_code = empinfo.emp_code ");
                    sb.Append(" WHERE year1 = ? AND year2 = ? ");
                    sb.Append(pFilterCond);
                    if (pCallFrom == "HOD")
                    {
                        sb.Append(" AND empinfo.emp_code in ( ");
                        sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                        sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                        sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                        sb.Append(pApr_emp_code);
                        sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                        sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Reimbursement);
                        sb.Append(" ) ");
                    }
                    sb.Append( SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                    SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@year1", OleDbType.Integer);
                    mCmd1.Parameters.Add("@year2", OleDbType.Integer);
                    // Four year parameters are needed because each half has its own pair of
                    // placeholders.
                    mCmd1.Parameters.Add("@year11", OleDbType.Integer);
                    mCmd1.Parameters.Add("@year21", OleDbType.Integer);
                    mCmd1.Parameters["@year1"].Value = pYear1;
                    mCmd1.Parameters["@year2"].Value = pYear2;
                    mCmd1.Parameters["@year11"].Value = pYear1;
                    mCmd1.Parameters["@year21"].Value = pYear2;
                    pdt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                    return pdt;
                }
                else
                {
                    pdt = null;
                    return null;
                }
            }
            catch (Exception)
            {
                pdt = null;
                return null;
            }

        }

        /// <summary>
        /// Per-head version of the yearly chart: allocated and used totals grouped by column name
        /// for the current reimbursement year, with the same filters and the same null results.
        /// </summary>
        public DataTable GetReimType_UsedAmtChart(string pFilterCond, string pCallFrom="", int pApr_emp_code = 0)
        {
            int pYear1 = 0, pYear2 = 0;
            DataTable pdt = new DataTable();
            try
            {
                GetReimYear(ref pYear1, ref pYear2);
                if (pYear1 != 0 && pYear2 != 0)
                {
                    sb = new StringBuilder();
                    sb.Append(" SELECT DISTINCT col_mast.col_name, ");
                    sb.Append(" SUM(reim_mas.YearAmt + reim_mas.OpBal) AS YearAmt, SUM(reim_mas.used_amount) AS UsedAmt ");
                    sb.Append(" FROM reim_mas INNER JOIN empinfo ");
                    sb.Append(" ON reim_mas.emp_code = empinfo.emp_code INNER JOIN col_mast ");
                    sb.Append(" ON reim_mas.col_code = col_mast.col_code ");
                    sb.Append(" AND reim_mas.gr_code = col_mast.gr_code ");
                    sb.Append(" WHERE reim_mas.year1 = ? AND reim_mas.year2 = ? ");
                    sb.Append(pFilterCond);
                    if (pCallFrom == "HOD")
                    {
                        sb.Append(" AND empinfo.emp_code in ( ");
                        sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                        sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                        sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                        sb.Append(pApr_emp_code);
                        sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                        sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Reimbursement);
                        sb.Append(" ) ");
                    }
                    sb.Append( SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                    sb.Append(" GROUP BY col_mast.col_name ");
                    SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@year1", OleDbType.Integer);
                    mCmd1.Parameters.Add("@year2", OleDbType.Integer);
                    mCmd1.Parameters["@year1"].Value = pYear1;
                    mCmd1.Parameters["@year2"].Value = pYear2;
                    pdt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                    return pdt;
                }
                else
                {
                    pdt = null;
                    return null;
                }
            }
            catch (Exception)
            {
                pdt = null;
                return null;
            }
        }

        /// <summary>
        /// Used amounts over five reimbursement years ending with the current one, grouped by head
        /// when ChartFor is ReimType, or by the year part of year1 when ChartFor is Year.
        /// </summary>
        public DataTable GetReimType_UsedAmt5YrChart(string ChartFor, string pFilterCond, string pCallFrom="", int pApr_emp_code = 0)
        {
            int pYear1 = 0, pYear2 = 0;
            DataTable pdt = new DataTable();
            string pFromYear = "";
            string pToYear = "";
            try
            {
                GetReimYear(ref pYear1, ref pYear2);
                if (pYear1 != 0 && pYear2 != 0)
                {
                    // Moves the start four years back from the end year and keeps the start month.
                    // Y04..(Y+1)03 becomes (Y-3)04..(Y+1)03, and Y01..Y12 becomes (Y-4)01..Y12,
                    // five years either way.
                    if (Convert.ToString(pYear1).Length == 6)
                    {
                        pFromYear = Convert.ToString(pYear2).Substring(0, 4);
                        pToYear = Convert.ToString(pYear1).Substring(4, 2);

                        pYear1 = Convert.ToInt32(pFromYear) - 4;
                        pFromYear = pYear1 + pToYear;

                        pYear1 = Convert.ToInt32(pFromYear);
                    }

                    sb = new StringBuilder();
                    if (ChartFor == "ReimType")
                    {
                        sb.Append(" SELECT DISTINCT col_mast.col_name, SUM(reim_mas.used_amount) AS UsedAmt ");
                        sb.Append(" FROM reim_mas INNER JOIN empinfo ");
                        sb.Append(" ON reim_mas.emp_code = empinfo.emp_code INNER JOIN col_mast ");
                        sb.Append(" ON reim_mas.col_code = col_mast.col_code ");
                        sb.Append(" AND reim_mas.gr_code = col_mast.gr_code ");
                        sb.Append(" WHERE reim_mas.year1 >= ? AND reim_mas.year2 <= ? ");
                        sb.Append(pFilterCond);
                        if (pCallFrom == "HOD")
                        {
                            sb.Append(" AND empinfo.emp_code in ( ");
                            sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                            sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                            sb.Append(pApr_emp_code);
                            sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                            sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Reimbursement);
                            sb.Append(" ) ");
                        }
                        sb.Append( SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                        sb.Append(" GROUP BY col_mast.col_name ");
                    }
                    else if (ChartFor == "Year")
                    {
                        switch (SpineGlobal.GDatabaseType)
                        {
                            case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
                            case (int)WebConnection.SpineGlobal.DatabaseType.Sybase:
                                // LEFT(year1,4) takes the year part of a yyyyMM value for the
                                // label.
                                sb.Append(" SELECT DISTINCT LEFT(reim_mas.year1,4) AS Year, SUM(reim_mas.used_amount) AS UsedAmt ");
                                sb.Append(" FROM reim_mas INNER JOIN empinfo ");
                                sb.Append(" ON reim_mas.emp_code = empinfo.emp_code ");
                                sb.Append(" WHERE reim_mas.year1 >= ? AND reim_mas.year2 <= ? ");
                                sb.Append(pFilterCond);
                                if (pCallFrom == "HOD")
                                {
                                    sb.Append(" AND empinfo.emp_code in ( ");
                                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                                    sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                                    sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                                    sb.Append(pApr_emp_code);
                                    sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                                    sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Reimbursement);
                                    sb.Append(" ) ");
                                }
                                sb.Append( SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                                sb.Append(" GROUP BY reim_mas.year1 ");
                                break;

                            case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                                // Oracle SUBSTR treats start position 0 as 1, so this also takes
                                // the first four digits.
                                sb.Append(" SELECT DISTINCT SUBSTR(reim_mas.year1,0,4) AS Year, SUM(reim_mas.used_amount) AS UsedAmt ");
                                sb.Append(" FROM reim_mas INNER JOIN empinfo ");
                                sb.Append(" ON reim_mas.emp_code = empinfo.emp_code ");
                                sb.Append(" WHERE reim_mas.year1 >= ? AND reim_mas.year2 <= ? ");
                                sb.Append(pFilterCond);
                                if (pCallFrom == "HOD")
                                {
                                    sb.Append(" AND empinfo.emp_code in ( ");
                                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                                    sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                                    sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                                    sb.Append(pApr_emp_code);
                                    sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                                    sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Reimbursement);
                                    sb.Append(" ) ");
                                }
                                sb.Append( SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                                sb.Append(" GROUP BY reim_mas.year1 ");
                                break;
                        }
                    }
                    SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@year1", OleDbType.Integer);
                    mCmd1.Parameters.Add("@year2", OleDbType.Integer);
                    mCmd1.Parameters["@year1"].Value = pYear1;
                    mCmd1.Parameters["@year2"].Value = pYear2;
                    pdt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                    return pdt;
                }
                else
                {
                    pdt = null;
                    return null;
                }
            }
            catch (Exception)
            {
                pdt = null;
                return null;
            }
        }

        /// <summary>
        /// Counts vouchers by AppDate within the current reimbursement year, one row each for
        /// total, pending (I), approved (A) and rejected (R). It uses the same optional filters as
        /// the charts.
        /// </summary>
        public DataTable GetReimbursementStatics(string pFilterCond, string pCallFrom="", int pApr_emp_code = 0)
        {
            int pYear1 = 0, pYear2 = 0;
            string pFromYear = "";
            string pToYear = "";
            DataTable pdt = new DataTable();
            try
            {
                GetReimYear(ref pYear1, ref pYear2);
                if (pYear1 != 0 && pYear2 != 0)
                {
                    // Bounds are built as dd-MMM-yyyy text with the abbreviated month name: day 01
                    // of year1's month and day 31 of year2's month. Both year patterns end in
                    // month 03 or 12, which have 31 days, so the end date is valid.
                    pFromYear = "01-" + Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(pYear1).Substring(4, 2)), true) + "-" + Convert.ToString(pYear1).Substring(0, 4);
                    pToYear = "31-" + Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(pYear2).Substring(4, 2)), true) + "-" + Convert.ToString(pYear2).Substring(0, 4);
                    
                    sb = new StringBuilder();
                    sb.Append(" SELECT 'Total Applications' AS TotApps, COUNT(SrNo) AS TotCount ");
                    sb.Append(" FROM WebReimMast INNER JOIN empinfo ");
                    sb.Append(" ON WebReimMast.Emp_Code = empinfo.emp_code ");
                    sb.Append(" WHERE AppDate >= ? AND AppDate <= ? ");
                    sb.Append(pFilterCond);
                    if (pCallFrom == "HOD")
                    {
                        sb.Append(" AND empinfo.emp_code in ( ");
                        sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                        sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                        sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                        sb.Append(pApr_emp_code);
                        sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                        sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Reimbursement);
                        sb.Append(" ) ");
                    }
                    sb.Append( SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                    sb.Append(" UNION ALL ");
                    sb.Append(" SELECT 'Pending Applications' AS TotApps, COUNT(SrNo) AS TotCount ");
                    sb.Append(" FROM WebReimMast INNER JOIN empinfo ");
                    sb.Append(" ON WebReimMast.Emp_Code = empinfo.emp_code ");
                    sb.Append(" WHERE AppStatus = 'I' ");
                    sb.Append(" AND AppDate >= ? AND AppDate <= ? ");
                    sb.Append(pFilterCond);
                    if (pCallFrom == "HOD")
                    {
                        sb.Append(" AND empinfo.emp_code in ( ");
                        sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                        sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                        sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                        sb.Append(pApr_emp_code);
                        sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                        sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Reimbursement);
                        sb.Append(" ) ");
                    }
                    sb.Append( SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                    sb.Append(" UNION ALL ");
                    sb.Append(" SELECT 'Approved Applications' AS TotApps, COUNT(SrNo) AS TotCount ");
                    sb.Append(" FROM WebReimMast INNER JOIN empinfo ");
                    sb.Append(" ON WebReimMast.Emp_Code = empinfo.emp_code ");
                    sb.Append(" WHERE AppStatus = 'A' ");
                    sb.Append(" AND AppDate >= ? AND AppDate <= ? ");
                    sb.Append(pFilterCond);
                    if (pCallFrom == "HOD")
                    {
                        sb.Append(" AND empinfo.emp_code in ( ");
                        sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                        sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                        sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                        sb.Append(pApr_emp_code);
                        sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                        sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Reimbursement);
                        sb.Append(" ) ");
                    }
                    sb.Append( SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                    sb.Append(" UNION ALL ");
                    sb.Append(" SELECT 'Rejected Applications' AS TotApps, COUNT(SrNo) AS TotCount ");
                    sb.Append(" FROM WebReimMast INNER JOIN empinfo ");
                    sb.Append(" ON WebReimMast.Emp_Code = empinfo.emp_code ");
                    sb.Append(" WHERE AppStatus = 'R' ");
                    sb.Append(" AND AppDate >= ? AND AppDate <= ? ");
                    sb.Append(pFilterCond);
                    if (pCallFrom == "HOD")
                    {
                        sb.Append(" AND empinfo.emp_code in ( ");
                        sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                        sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                        sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                        sb.Append(pApr_emp_code);
                        sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                        sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Reimbursement);
                        sb.Append(" ) ");
                    }
                    sb.Append( SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                    SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    // Eight date parameters, one from/to pair for each of the four SELECTs.
                    mCmd1.Parameters.Add("@AppDate1", OleDbType.Date);
                    mCmd1.Parameters.Add("@AppDate2", OleDbType.Date);
                    mCmd1.Parameters.Add("@AppDate3", OleDbType.Date);
                    mCmd1.Parameters.Add("@AppDate4", OleDbType.Date);
                    mCmd1.Parameters.Add("@AppDate5", OleDbType.Date);
                    mCmd1.Parameters.Add("@AppDate6", OleDbType.Date);
                    mCmd1.Parameters.Add("@AppDate7", OleDbType.Date);
                    mCmd1.Parameters.Add("@AppDate8", OleDbType.Date);
                    mCmd1.Parameters["@AppDate1"].Value = Convert.ToDateTime(pFromYear);
                    mCmd1.Parameters["@AppDate2"].Value = Convert.ToDateTime(pToYear);
                    mCmd1.Parameters["@AppDate3"].Value = Convert.ToDateTime(pFromYear);
                    mCmd1.Parameters["@AppDate4"].Value = Convert.ToDateTime(pToYear);
                    mCmd1.Parameters["@AppDate5"].Value = Convert.ToDateTime(pFromYear);
                    mCmd1.Parameters["@AppDate6"].Value = Convert.ToDateTime(pToYear);
                    mCmd1.Parameters["@AppDate7"].Value = Convert.ToDateTime(pFromYear);
                    mCmd1.Parameters["@AppDate8"].Value = Convert.ToDateTime(pToYear);
                    pdt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                    return pdt;
                }
                else
                {
                    pdt = null;
                    return null;
                }
            }
            catch (Exception)
            {
                pdt = null;
                return null;
            }
        }

        //Method to reset fields.
        public void ResetFields()
        {

            SrNo = 0;
            AppDate = SpineCommon.GlobalFunctions.getDateTimeNow();
            AppTime = SpineCommon.GlobalFunctions.getDateTimeNow();
            VouchDate = SpineCommon.GlobalFunctions.getDateTimeNow();
            Emp_Code = 0;
            Apr_Emp_Code = 0;
            AppStatus = string.Empty;
            TotAppAmt = 0;
            TotApproveAmt = 0;
            TotDisApproveAmt = 0;
            MastNarration = string.Empty;
            AprDate = null;
            AprTime = null;
            IsEditable = string.Empty;
            ApproverFeedback = string.Empty;
            ReimVouch_Doc = string.Empty;
        }

        /// <summary>
        /// HR list of vouchers with a readable Status. HRFilterCond is appended only when isHR is
        /// true. The application date, approval date and status filters are added only when their
        /// texts are non-empty, each with its parameters in placeholder order. Errors store ex and
        /// return null.
        /// </summary>
        public DataSet GetHRSql_Reim(bool isHR, string HRFilterCond, string appFromDate, string appToDate, string ApproveFromDate, string ApproveToDate, string AppStatus)
        {
            DataSet ds;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, WebReimMast.SrNo,WebReimMast.VouchDate,");
                sb.Append(" WebReimMast.TotAppAmt,WebReimMast.TotApproveAmt,WebReimMast.TotDisApproveAmt,WebReimMast.Narration,");
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                        sb.Append(" iif(AppStatus='I','In Process',iif(AppStatus='A','Approved',");
                        sb.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='L','Lapsed')))) AS Status,AprDate, WebReimMast.Feedback_Apr ");
                        break;

                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
                    case (int)WebConnection.SpineGlobal.DatabaseType.Sybase:
                        sb.Append(" CASE AppStatus ");
                        sb.Append(" WHEN 'I' THEN 'In Process' ");
                        sb.Append(" WHEN 'A' THEN 'Approved' ");
                        sb.Append(" WHEN 'R' THEN 'Rejected' ");
                        sb.Append(" WHEN 'L' THEN 'Lapsed'");
                        sb.Append(" END AS Status,AprDate , WebReimMast.Feedback_Apr");
                        break;

                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                        sb.Append("  DECODE (AppStatus, ");
                        sb.Append(" 'I','In Process', ");
                        sb.Append(" 'L','Lapsed', ");
                        sb.Append(" 'R','Rejected',");
                        sb.Append(" 'A','Approved') AS Status,AprDate, WebReimMast.Feedback_Apr ");
                        break;
                }
                 sb.Append(" , WebReimMast.AttachDoc ");
                sb.Append(" FROM WebReimMast,empinfo WHERE empinfo.Emp_code=WebReimMast.Emp_code ");
                if (isHR)
                {
                    sb.Append(HRFilterCond);
                }
                if (appFromDate != "" && appToDate != "")
                {
                    sb.Append(" And WebReimMast.AppDate >= ? And WebReimMast.AppDate <= ? ");
                    mCmd1.Parameters.Add("@appFromDate", OleDbType.Date).Value = Convert.ToDateTime(appFromDate);
                    mCmd1.Parameters.Add("@appToDate", OleDbType.Date).Value = Convert.ToDateTime(appToDate);
                }
                if (ApproveFromDate != "" && ApproveToDate != "")
                {
                    sb.Append(" And WebReimMast.AprDate >= ? And WebReimMast.AprDate <= ? ");
                    mCmd1.Parameters.Add("@ApproveFromDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveFromDate);
                    mCmd1.Parameters.Add("@ApproveToDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveToDate);
                }
                if (AppStatus != "")
                {
                    sb.Append(" and AppStatus=? ");
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
                }
                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// Lists every stored document name for a voucher: the header's AttachDoc first, then each
        /// line's DocName. Blank values are skipped and names are trimmed. Errors return null.
        /// </summary>
        public System.Collections.Generic.List<string> GetReimUploadedDocument(int pSrNo)
        {
            System.Data.Common.DbDataReader dr = null;
            try
            {
                System.Collections.Generic.List<string> lstDoc = new System.Collections.Generic.List<string>();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT AttachDoc FROM WebReimMast ");
                sb.Append(" WHERE SrNo = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = pSrNo;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    while (dr.Read())
                    {
                        if (Convert.ToString(dr["AttachDoc"]).Trim() != string.Empty)
                        {
                            lstDoc.Add(Convert.ToString(dr["AttachDoc"]).Trim());
                        }
                    }
                    dr.Close();
                }

                //get the document name from reim_trans table also
                sb.Clear();
                sb.Append("SELECT DocName FROM reim_trans ");
                sb.Append(" WHERE WebReimSrNo = ? ");
                mCmd1.CommandText = sb.ToString();
                // The second query also has one placeholder, so the SrNo parameter of the first is
                // reused.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    while (dr.Read())
                    {
                        if (Convert.ToString(dr["DocName"]).Trim() != string.Empty)
                        {
                            lstDoc.Add(Convert.ToString(dr["DocName"]).Trim());
                        }
                    }
                    dr.Close();
                }
                
                return lstDoc;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Summary shown with the workflow entry: voucher id, voucher date, claimed amount with two
        /// decimals (2500 becomes 2500.00) and narration. dFilter tells the formatter that Voucher
        /// Date maps to Frdt. On error null is returned, and dFilter keeps whatever the caller
        /// passed.
        /// </summary>
        private Dictionary<string, string> GetWorkFlowAppDetails(ref Dictionary<string, string> dFilter)
        {
            try
            {
                Dictionary<string, string> dApDetails = new Dictionary<string, string>();
                dApDetails.Add("Vouch.Id", Convert.ToString(mSrNo));
                dApDetails.Add("Voucher Date", SpineCommon.GlobalFunctions.FormatDate(mVouchDate, 6));
                dApDetails.Add("Claimed Amt", string.Format("{0:0.00}", Conversion.Val(Convert.ToString(TotAppAmt))));
                dApDetails.Add("Narration", Convert.ToString(mMastNarration ?? ""));

                dFilter = new Dictionary<string, string>();
                dFilter.Add("Voucher Date", "Frdt");

                return dApDetails;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Voucher list report. It returns one row per voucher whose AppDate falls in the range and
        /// which has at least one line under a head of the employee's group. DISTINCT folds the
        /// per-line join back to one row per voucher. Approval dates are filtered only when both
        /// texts are non-empty, and the newest voucher comes first.
        /// </summary>
        public DataSet ReimVoucherListReports(string AprfromDate, string AprtoDate, DateTime fromDate, DateTime toDate, string mFilterCond, string strEmpStatus)
        {
            DataSet ds = new DataSet();
            sb = new StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb.Append(" SELECT DISTINCT SrNo, AppDate, empinfo.Emp_t_Code, empinfo.emp_name, TotAppAmt, ");
                sb.Append(" TotApproveAmt, TotDisApproveAmt, Approver.emp_name AprName, ");
                sb.Append(" AprDate, AppStatus,WebReimMast.Narration ");
                        sb.Append(" FROM WebReimMast INNER JOIN empinfo ");
                        sb.Append(" ON WebReimMast.emp_code=empinfo.emp_code LEFT JOIN empinfo Approver ");
                        sb.Append(" ON WebReimMast.Apr_Emp_Code = Approver.emp_code INNER JOIN Reim_trans ");
                        sb.Append(" ON WebReimMast.SrNo=Reim_trans.WebReimSrNo ");
                        sb.Append(" AND empinfo.emp_code=Reim_trans.emp_code INNER JOIN col_mast ");
                        sb.Append(" ON col_mast.col_code=Reim_trans.col_code ");
                        // The master tables joined from here on add no columns, so only conditions
                        // in mFilterCond or from SetEmployeeStatus use them.
                        sb.Append(" AND col_mast.gr_code=empinfo.gr_code LEFT JOIN DesigMaster  ");
                        sb.Append(" ON DesigMaster.DesigId=empinfo.DesigId LEFT JOIN empgroup ");
                        sb.Append(" ON empgroup.GroupID=empinfo.GroupID LEFT JOIN empdept ");
                        sb.Append(" ON empdept.dept=empinfo.dept LEFT JOIN empgrade ");
                        sb.Append(" ON empgrade.grade=empinfo.gr_code  LEFT JOIN empbranch ");
                        sb.Append(" ON empbranch.Branch=empinfo.br_code LEFT JOIN divisionmaster ");
                        sb.Append(" ON divisionmaster.DivisionId=empinfo.DivisionId LEFT JOIN empunit ");
                        sb.Append(" ON empunit.UnitID=empinfo.UnitID LEFT JOIN empcategory ");
                        sb.Append(" ON empcategory.CategoryID=empinfo.CategoryID ");
                        sb.Append(" WHERE AppDate >=? and AppDate <= ? ");
                        if (AprfromDate != "" && AprtoDate != "")
                        {
                            sb.Append(" AND AprDate >=? AND AprDate <=? ");
                        }
                        mCmd1.Parameters.Add("@FromDate", OleDbType.Date);
                        mCmd1.Parameters.Add("@ToDate", OleDbType.Date);
                        if (AprfromDate != "" && AprtoDate != "")
                        {
                            mCmd1.Parameters.Add("@AprFromDate", OleDbType.Date);
                            mCmd1.Parameters.Add("@AprToDate", OleDbType.Date);
                        }
                        mCmd1.Parameters["@FromDate"].Value = fromDate;
                        mCmd1.Parameters["@ToDate"].Value = toDate;
                        if (AprfromDate != "" && AprtoDate != "")
                        {
                            mCmd1.Parameters["@AprFromDate"].Value = Convert.ToDateTime(AprfromDate);
                            mCmd1.Parameters["@AprToDate"].Value = Convert.ToDateTime(AprtoDate);
                        }
                        // SetEmployeeStatus receives the command and builder by reference after
                        // the date parameters exist, so any placeholder it appends follows them in
                        // order.
                        SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                        sb.Append(mFilterCond);
                        sb.Append(" ORDER BY SrNo desc ");
                mCmd1.CommandText = sb.ToString();

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                ds = null;
                return null;
            }
        }
        /// <summary>
        /// Active question sheets of a workflow module, ordered by id; IsActive must be 1. Errors
        /// store ex and return null.
        /// </summary>
        public System.Data.DataSet GetQASListForModule(int WorkModuleId)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            sb = new StringBuilder();
            try
            {                
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT Qsheet_id,Qtitle FROM QuestionSheet WHERE WorkModule_Id = ? and IsActive = 1 ");
                sb.Append(" ORDER BY Qsheet_id ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModuleID", System.Data.OleDb.OleDbType.Integer).Value = WorkModuleId;
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                ds = null;
                return null;
            }
        }

         /// <summary>
         /// All year ranges and heads from the employee's reim_mas rows, used by SaveReimMaster for
         /// the carry-forward check. On error it returns null.
         /// </summary>
         public DataTable FillReimEmpYear(int EmpCode)
         {
             sb = new StringBuilder();
             DataTable dt= null;
             try
             {

                 SpineGlobal.GetCommand(ref mCmd1);
                 sb.Append(" select year1,year2,col_code from reim_mas where emp_code = ? ");
                 mCmd1.CommandText = sb.ToString();
                 mCmd1.Parameters.Clear();
                 mCmd1.Parameters.Add("@empCode", OleDbType.Integer).Value = EmpCode;
                 dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                 return dt;
             }
             catch (Exception ex)
             {
                 string ss = ex.Message;
                 return dt;
             }

        }


         /// <summary>
         /// Decides whether a voucher line may still be approved. It returns true when the line's
         /// reim_mas range equals the current reimbursement year, or when dt holds a row for the
         /// same head whose range contains the current year's start. CalYearPattern 1 means the
         /// calendar year, any other non-empty value the April-to-March year, and an empty value
         /// returns false. Example: in month 5 of year Y, a line from (Y-1)04..Y03 is accepted only
         /// if the head has a row covering Y04.
         /// </summary>
         private bool IsReimHeadCarryForward(string CalYearPattern, string colCode, string vouchYear1, string vouchYear2, DataTable dt)
         {
             bool success = false;
             string currentYear1 = "";
             string currentYear2 = "";

             if (CalYearPattern != string.Empty)
             {
                 if (CalYearPattern == "1")
                 {
                     currentYear1 = System.DateTime.Now.Year + "01";
                     currentYear2 = System.DateTime.Now.Year + "12";
                 }
                 else
                 {
                     if (System.DateTime.Now.Date.Month < 4)
                     {
                         currentYear1 = System.DateTime.Now.Date.AddYears(-1).Year + "04";
                         currentYear2 = System.DateTime.Now.Date.AddYears(-0).Year + "03";
                     }
                     else
                     {
                         currentYear1 = System.DateTime.Now.Date.Year + "04";
                         currentYear2 = System.DateTime.Now.Date.AddYears(1).Year + "03";
                     }

                 }
                 // The year bounds are compared as text, so the vouchYear values must use the same
                 // six-digit form.
                 if (vouchYear1 == currentYear1 && vouchYear2 == currentYear2)
                 {
                     success = true;
                 }
                 else
                 {
                     //for locked head, the vouching is in locked
                     //so check if vouching year is present in current year
                     if (dt.AsEnumerable().Any(x => Convert.ToString(x["col_code"]) == colCode && Convert.ToInt32(x["year1"]) <= Convert.ToInt32(currentYear1) && Convert.ToInt32(x["year2"]) >= Convert.ToInt32(currentYear1)))
                     {
                         success = true;
                     }
                 }

             }
             return success;
         }
        #endregion
    }
}
