/*
 * Holds the state of one leave application and the employee's leave figures as private fields
 * behind properties, and builds a database access object (objDB) from a provider name. The
 * parameterless constructor reads the provider, company code and company name from the web
 * session. The other constructor takes the provider string directly. Both then call
 * SpineDatabaseFactory.CreateFactory with that provider. Application fields such as dates, leave
 * type, approvers and status have get and set, while the balance groups and employee details are
 * get-only, so only members of this class can fill them. Each balance group keeps one field per
 * leave code: PL, CL, SL, CO, OTH and L1 to L5.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using System.Web.UI;

using System.Data.SqlClient;
using System.Resources;
namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        /// <summary>
        /// The OleDb command, the connection and the string builder start null. Neither constructor
        /// assigns them, so any member that uses them must create them first.
        /// </summary>
        OleDbCommand mCmd1;
        private OleDbConnection mCon;
        private StringBuilder sb;
        private int mTransNo;
        private int mEmpCode;
        /// <summary>
        /// Nullable, so null stands for "no month-year value". Mnth_Year returns that null as it
        /// is, and callers must check HasValue before reading a number.
        /// </summary>
        private Nullable<int> mMnthYear;
        private DateTime mAppDate;
        /// <summary>
        /// A float, so the day count can carry fractions such as 0.5 or 1.5 and is not limited to
        /// whole days.
        /// </summary>
        private float mAppDay;
        private string mLeaveType;
        private string mTransType;
        private DateTime mFromDate;
        private DateTime mToDate;
        private string mRemarks;
        private string mAppFlag;
        /// <summary>
        /// Null means no code has been set. A plain int here would default to 0 instead.
        /// </summary>
        private Nullable<int> mAppCode;

        /// <summary>
        /// Each type field pairs with a half-type field. Type1 with HalfType1 and Type2 with
        /// HalfType2 expose the two pairs, and each property reads and writes only its own field.
        /// </summary>
        private string mtype1;
        private string mhalftype1;

        private string mtype2;
        private string mhalftype2;

        private string mAppStatus;
        /// <summary>
        /// Backs IsEditable. It is held as a string, not a bool, so its values are text and not
        /// true/false.
        /// </summary>
        private string mIsEditale;
        /// <summary>
        /// Admin ids and review dates are nullable for each of the two levels. Null means no value
        /// was recorded for that level, where DateTime or int alone would give a default value
        /// instead.
        /// </summary>
        private Nullable<int> mAdminId1;
        private Nullable<DateTime> mReviewDate1;
        private Nullable<int> mAdminId2;
        private Nullable<DateTime> mReviewDate2;


        // TotalAppBal
        private float mCO;
        private float mOTH;
        private float mCL;
        private float mSL;
        private float mPL;
        private float mLWP;
        private float mCOPlus;
        /// <summary>
        /// L1 to L5 in this group are double and start at 0 explicitly, while the other totals here
        /// are float. Copying them into the float L1 to L5 fields of the later groups needs an
        /// explicit cast and may lose precision.
        /// </summary>
        private double mL1 = 0;
        private double mL2 = 0;
        private double mL3 = 0;
        private double mL4 = 0;
        private double mL5 = 0;
        /// <summary>
        /// Equals the number of numbered leave slots, L1 through L5, that each balance group in
        /// this class carries.
        /// </summary>
        private const int LMax = 5;



        private string mAdminFeedback;
        private Nullable<DateTime> mApprovedDate;
        /// <summary>
        /// The admin names and the employee detail fields below are exposed only through get-only
        /// properties. Outside code can read them but cannot set them, so they keep their defaults
        /// until a member of this class fills them.
        /// </summary>
        private string mAdmin1Name;
        private string mAdmin2Name;
        private string mEmpName;
        private string mEmpTCode;
        private string mGrade;
        private string mBranch;
        private string mDepartment;
        private string mDesig;
        private string mCategory;
        private string mGroup;
        private string mUnit;
        private string mDivision;

        //AppAccruedBal                               
        private float mBalPL;
        /// <summary>
        /// These accrued-balance fields are float and default to 0. The matching Bal properties are
        /// get-only, so a caller reading them before any member of the class assigns them gets 0
        /// and not an error.
        /// </summary>
        private float mBalCL;
        private float mBalSL;
        private float mBalCO;
        private float mBalOTH;
        private float mBalL1;
        private float mBalL2;
        private float mBalL3;
        private float mBalL4;
        private float mBalL5;

        //AppEnchBal
        private float mEnch_AdjPL;
        /// <summary>
        /// These encashment/adjustment fields, like the other balance groups, are exposed only
        /// through get-only Ench_Adj properties. They default to 0 until a member of this class
        /// sets them.
        /// </summary>
        private float mEnch_AdjCL;
        private float mEnch_AdjSL;
        private float mEnch_AdjCO;
        private float mEnch_AdjOTH;
        private float mEnch_AdjL1;
        private float mEnch_AdjL2;
        private float mEnch_AdjL3;
        private float mEnch_AdjL4;
        private float mEnch_AdjL5;


        // TotalAppBalFoeCurrAccruDate

        private float mAppPL;
        /// <summary>
        /// One float per leave code, read through get-only App properties. The values stay 0 until
        /// a member of the class sets them.
        /// </summary>
        private float mAppCL;
        private float mAppSL;
        private float mAppCO;
        private float mAppOTH;
        private float mAppL1;
        private float mAppL2;
        private float mAppL3;
        private float mAppL4;
        private float mAppL5;


        // TotalAppLFUntilOffDay
        private float mUsedPL;
        /// <summary>
        /// One float per leave code for the used amounts. The Used properties expose them without
        /// setters.
        /// </summary>
        private float mUsedCL;
        private float mUsedSL;
        private float mUsedCO;
        private float mUsedOTH;
        private float mUsedL1;
        private float mUsedL2;
        private float mUsedL3;
        private float mUsedL4;
        private float mUsedL5;

        // AppIncrBal
        private float mIncrPL;
        /// <summary>
        /// One float per leave code for the increment amounts, read-only from outside through the
        /// Incr properties.
        /// </summary>
        private float mIncrCL;
        private float mIncrSL;
        private float mIncrCO;
        private float mIncrOTH;
        private float mIncrL1;
        private float mIncrL2;
        private float mIncrL3;
        private float mIncrL4;
        private float mIncrL5;
        /// <summary>
        /// A byte and not a bool. IsCancel passes the byte through unchanged, so any value from 0
        /// to 255 can be stored.
        /// </summary>
        private byte mIsCancel;
        /// <summary>
        /// Nullable, but the RefTransNo property exposes it as a plain int. Reading it before a
        /// value is set fails.
        /// </summary>
        private Nullable<int> mRefTransNo;


        /// <summary>
        /// A byte read and written through SLMode without any range check.
        /// </summary>
        private byte mSLMode;
        public byte SLMode
        {
            get { return mSLMode; }
            set { mSLMode = value; }
        }
        private string mAppType;
        public string AppType
        {
            get { return mAppType; }
            set { mAppType = value; }
        }

        private string mSLHalfMode;
        public string SLHalfMode
        {
            get { return mSLHalfMode; }
            set { mSLHalfMode = value; }
        }
        string mUserAppType;
        public string UserAppType
        {
            get { return mUserAppType; }
            set { mUserAppType = value; }
        }

        private string mProvider;
        /// <summary>
        /// compCode, mGUID and mComapnyName start as empty strings and not null. The parameterless
        /// constructor overwrites compCode and mComapnyName from the session, while the
        /// provider-only constructor leaves them empty.
        /// </summary>
        private string compCode = "";
        private string mGUID = "";
        private string mComapnyName = "";
        public string GUID
        {
            get { return mGUID; }
            set { mGUID = value; }
        }

        /// <summary>
        /// Reads and writes compCode, not the separate mcompCode field declared further down.
        /// </summary>
        public string CompanyCode
        {
            get
            {
                return compCode;
            }
            set
            {
                compCode = value;
            }
        }


        /// <summary>
        /// Setting Provider changes only mProvider. objDB was built from the provider given at
        /// construction time and is not rebuilt when this setter runs.
        /// </summary>
        public string Provider
        {
            get
            {
                return mProvider;
            }
            set
            {
                mProvider = value;
            }
        }
        /// <summary>
        /// Get-only. EmpName and the other employee detail properties that follow return null until
        /// a member of this class assigns their fields.
        /// </summary>
        public string EmpName
        {
            get
            {
                return mEmpName;
            }
        }

        public string EmpTcode
        {
            get
            {
                return mEmpTCode;
            }
        }

        public string Grade
        {
            get
            {
                return mGrade;
            }
        }

        public string Branch
        {
            get
            {
                return mBranch;
            }
        }
        public string Department
        {
            get
            {
                return mDepartment;
            }
        }

        public string Designation
        {
            get
            {
                return mDesig;
            }
        }

        public string Category
        {
            get
            {
                return mCategory;
            }
        }
        public string Group
        {
            get
            {
                return mGroup;
            }
        }

        public string Unit
        {
            get
            {
                return mUnit;
            }
        }
        public string Division
        {
            get
            {
                return mDivision;
            }
        }

        // TransNo
        public int TransNo
        {
            get
            {
                return mTransNo;
            }
            set
            {
                mTransNo = value;
            }
        }

        //EmpCode
        public int EmpCode
        {
            get
            {
                return mEmpCode;
            }
            set
            {
                mEmpCode = value;
            }
        }
        private int mFinalApproverEmpCode;
        /// <summary>
        /// A plain int, so it reads 0 when never set. Unlike AppCode or the admin ids, it has no
        /// null state to mean "none".
        /// </summary>
        public int FinalApproverEmpCode
        {
            get
            {
                return mFinalApproverEmpCode;
            }
            set
            {
                mFinalApproverEmpCode = value;
            }
        }

        //Mnth_Year
        public Nullable<int> Mnth_Year
        {
            get
            {
                return mMnthYear;
            }
            set
            {
                mMnthYear = value;
            }
        }

        //AppDate 
        public DateTime AppDate
        {
            get
            {
                return mAppDate;
            }
            set
            {
                mAppDate = value;
            }
        }

        //AppDay 
        public float AppDay
        {
            get
            {
                return mAppDay;
            }
            set
            {
                mAppDay = value;
            }
        }

        //LeaveType 
        public string LeaveType
        {
            get
            {
                return mLeaveType;
            }
            set
            {
                mLeaveType = value;
            }
        }

        //TransType 
        public string TransType
        {
            get
            {
                return mTransType;
            }
            set
            {
                mTransType = value;
            }
        }

        //LeaveFromDate
        public DateTime LeaveFromDate
        {
            get
            {
                return mFromDate;
            }
            set
            {
                mFromDate = value;
            }
        }

        //LeaveToDate
        public DateTime LeaveToDate
        {
            get
            {
                return mToDate;
            }
            set
            {
                mToDate = value;
            }
        }

        //Remarks
        public string Remarks
        {
            get
            {
                return mRemarks;
            }
            set
            {
                mRemarks = value;
            }
        }

        //AppFlag 
        public string AppFlag
        {
            get
            {
                return mAppFlag;
            }
            set
            {
                mAppFlag = value;
            }
        }

        //AppCode 
        public Nullable<int> AppCode
        {
            get
            {
                return mAppCode;
            }
            set
            {
                mAppCode = value;
            }
        }

        //Type1 
        public string Type1
        {
            get
            {
                return mtype1;
            }
            set
            {
                mtype1 = value;
            }
        }

        //HalfType1
        public string HalfType1
        {
            get
            {
                return mhalftype1;
            }
            set
            {
                mhalftype1 = value;
            }
        }

        //Type2 
        public string Type2
        {
            get
            {
                return mtype2;
            }
            set
            {
                mtype2 = value;
            }
        }

        //HalfType2
        public string HalfType2
        {
            get
            {
                return mhalftype2;
            }
            set
            {
                mhalftype2 = value;
            }
        }

        //AppStatus
        public string AppStatus
        {
            get
            {
                return mAppStatus;
            }
            set
            {
                mAppStatus = value;
            }
        }

        //IsEditable
        public string IsEditable
        {
            get
            {
                return mIsEditale;
            }
            set
            {
                mIsEditale = value;
            }
        }

        //AdminId1
        public Nullable<int> AdminId1
        {
            get
            {
                return mAdminId1;
            }
            set
            {
                mAdminId1 = value;
            }
        }

        //AdminId2
        public Nullable<int> AdminId2
        {
            get
            {
                return mAdminId2;
            }
            set
            {
                mAdminId2 = value;
            }
        }
        //ReviewDate1
        public Nullable<DateTime> ReviewDate1
        {
            get
            {
                return mReviewDate1;
            }
            set
            {
                mReviewDate1 = value;
            }
        }
        //ReviewDate2
        public Nullable<DateTime> ReviewDate2
        {
            get
            {
                return mReviewDate2;
            }
            set
            {
                mReviewDate2 = value;
            }
        }
        // TotalAppBal

        //CO 
        public float CO
        {
            get
            {
                return mCO;
            }
            set
            {
                mCO = value;
            }
        }

        //OTH
        public float OTH
        {
            get
            {
                return mOTH;
            }
            set
            {
                mOTH = value;
            }
        }

        //CL 
        public float CL
        {
            get
            {
                return mCL;
            }
            set
            {
                mCL = value;
            }
        }

        //SL
        public float SL
        {
            get
            {
                return mSL;
            }
            set
            {
                mSL = value;
            }
        }

        //PL
        public float PL
        {
            get
            {
                return mPL;
            }
            set
            {
                mPL = value;
            }
        }

        //LWP 
        public float LWP
        {
            get
            {
                return mLWP;
            }
            set
            {
                mLWP = value;
            }
        }

        //COPlus
        public float COPlus
        {
            get
            {
                return mCOPlus;
            }
            set
            {
                mCOPlus = value;
            }
        }


        public double L1
        {
            get
            {
                return mL1;
            }
            set
            {
                mL1 = value;
            }
        }

        public double L2
        {
            get
            {
                return mL2;
            }
            set
            {
                mL2 = value;
            }
        }

        public double L3
        {
            get
            {
                return mL3;
            }
            set
            {
                mL3 = value;
            }
        }
        public double L4
        {
            get
            {
                return mL4;
            }
            set
            {
                mL4 = value;
            }
        }
        public double L5
        {
            get
            {
                return mL5;
            }
            set
            {
                mL5 = value;
            }
        }



        //AdminFeedback
        public string AdminFeedback
        {
            get
            {
                return mAdminFeedback;
            }
            set
            {
                mAdminFeedback = value;
            }
        }

        //ApprovedDate
        public Nullable<DateTime> ApprovedDate
        {
            get
            {
                return mApprovedDate;
            }
            set
            {
                mApprovedDate = value;
            }
        }

        //Admin1Name
        public string Admin1Name
        {
            get
            {
                return mAdmin1Name;
            }
        }

        //Admin2Name
        public string Admin2Name
        {
            get
            {
                return mAdmin2Name;
            }
        }

        //BalSL
        public float BalSL
        {
            get
            {
                return mBalSL;
            }
        }

        //BalPL 
        public float BalPL
        {
            get
            {
                return mBalPL;
            }
        }


        //BalCL
        public float BalCL
        {
            get
            {
                return mBalCL;
            }
        }

        //BalCO 
        public float BalCO
        {
            get
            {
                return mBalCO;
            }
        }

        //BalOTH
        public float BalOTH
        {
            get
            {
                return mBalOTH;
            }
        }



        public float BalL1
        {
            get
            {
                return mBalL1;
            }
        }

        public float BalL2
        {
            get
            {
                return mBalL2;
            }
        }

        public float BalL3
        {
            get
            {
                return mBalL3;
            }
        }
        public float BalL4
        {
            get
            {
                return mBalL4;
            }
        }

        public float BalL5
        {
            get
            {
                return mBalL5;
            }
        }

        //Ench_AdjPL
        public float Ench_AdjPL
        {
            get
            {
                return mEnch_AdjPL;
            }
        }

        //Ench_AdjCL 
        public float Ench_AdjCL
        {
            get
            {
                return mEnch_AdjCL;
            }
        }

        //Ench_AdjSL 
        public float Ench_AdjSL
        {
            get
            {
                return mEnch_AdjSL;
            }
        }

        //Ench_AdjCO 
        public float Ench_AdjCO
        {
            get
            {
                return mEnch_AdjCO;
            }
        }

        //Ench_AdjOTH
        public float Ench_AdjOTH
        {
            get
            {
                return mEnch_AdjOTH;
            }
        }


        //Ench_AdjL1
        public float Ench_AdjL1
        {
            get
            {
                return mEnch_AdjL1;
            }
        }

        //Ench_AdjL2
        public float Ench_AdjL2
        {
            get
            {
                return mEnch_AdjL2;
            }
        }

        //Ench_AdjL3
        public float Ench_AdjL3
        {
            get
            {
                return mEnch_AdjL3;
            }
        }

        //Ench_AdjL4
        public float Ench_AdjL4
        {
            get
            {
                return mEnch_AdjL4;
            }
        }

        //Ench_AdjL5
        public float Ench_AdjL5
        {
            get
            {
                return mEnch_AdjL5;
            }
        }
        // TotalAppBalFoeCurrAccruDate

        //AppSL
        public float AppSL
        {
            get
            {
                return mAppSL;
            }
        }

        //AppPL
        public float AppPL
        {
            get
            {
                return mAppPL;
            }
        }

        //AppCL
        public float AppCL
        {
            get
            {
                return mAppCL;
            }
        }

        //AppCO 
        public float AppCO
        {
            get
            {
                return mAppCO;
            }
        }

        //AppOTH
        public float AppOTH
        {
            get
            {
                return mAppOTH;
            }
        }


        public float AppL1
        {
            get
            {
                return mAppL1;
            }
        }

        public float AppL2
        {
            get
            {
                return mAppL2;
            }
        }

        public float AppL3
        {
            get
            {
                return mAppL3;
            }
        }
        public float AppL4
        {
            get
            {
                return mAppL4;
            }
        }

        public float AppL5
        {
            get
            {
                return mAppL5;
            }
        }

        // TotalAppLFUntilOffDay

        //UsedSL
        public float UsedSL
        {
            get
            {
                return mUsedSL;
            }
        }

        //UsedPL 
        public float UsedPL
        {
            get
            {
                return mUsedPL;
            }
        }


        //UsedCL
        public float UsedCL
        {
            get
            {
                return mUsedCL;
            }
        }

        //UsedCO
        public float UsedCO
        {
            get
            {
                return mUsedCO;
            }
        }

        //UsedOTH
        public float UsedOTH
        {
            get
            {
                return mUsedOTH;
            }
        }


        public float UsedL1
        {
            get
            {
                return mUsedL1;
            }
        }

        public float UsedL2
        {
            get
            {
                return mUsedL2;
            }
        }

        public float UsedL3
        {
            get
            {
                return mUsedL3;
            }
        }
        public float UsedL4
        {
            get
            {
                return mUsedL4;
            }
        }

        public float UsedL5
        {
            get
            {
                return mUsedL5;
            }
        }

        // AppIncrBal

        //IncrSL
        public float IncrSL
        {
            get
            {
                return mIncrSL;
            }
        }

        //IncrPL 
        public float IncrPL
        {
            get
            {
                return mIncrPL;
            }
        }


        //IncrCL
        public float IncrCL
        {
            get
            {
                return mIncrCL;
            }
        }

        //IncrCO 
        public float IncrCO
        {
            get
            {
                return mIncrCO;
            }
        }

        //IncrOTH
        public float IncrOTH
        {
            get
            {
                return mIncrOTH;
            }
        }

        public float IncrL1
        {
            get
            {
                return mIncrL1;
            }
        }

        public float IncrL2
        {
            get
            {
                return mIncrL2;
            }
        }

        public float IncrL3
        {
            get
            {
                return mIncrL3;
            }
        }
        public float IncrL4
        {
            get
            {
                return mIncrL4;
            }
        }

        public float IncrL5
        {
            get
            {
                return mIncrL5;
            }
        }

        //RefTransNo
        public int RefTransNo
        {
            get
            {
                // mRefTransNo starts null, and .Value throws InvalidOperationException when it has
                // no value. Reading RefTransNo before any set therefore throws.
                return mRefTransNo.Value;
            }
            set
            {
                // The int converts implicitly to int?. After any set, the getter returns that
                // number.
                mRefTransNo = value;
            }
        }

        //IsCancel
        public byte IsCancel
        {
            get
            {
                return mIsCancel;
            }
            set
            {
                mIsCancel = value;
            }
        }
      
        /// <summary>
        /// A second company-code field, separate from compCode. The CompanyCode property and both
        /// constructors use compCode and never touch this one.
        /// </summary>
        private string mcompCode="";
       

        /// <summary>
        /// A public field that starts null. Any code holding this object can read or replace the
        /// exception stored here.
        /// </summary>
        public System.Exception ex = null;

        /// <summary>
        /// Starts at 0, and no property exposes it.
        /// </summary>
        private int mActionID = 0;
     
        /// <summary>
        /// These public auto-properties are also wrapped by GCC_LastWrkDate and GCC_ResumpDate
        /// below. Both names read and write the same stored value, so a set through one is visible
        /// through the other.
        /// </summary>
        public DateTime? mGCC_LastWrkDate { get; set; }

        public DateTime? mGCC_ResumpDate { get; set; }
        /// <summary>
        /// Forwards to the mGCC_LastWrkDate auto-property and adds no check or conversion.
        /// </summary>
        public DateTime? GCC_LastWrkDate
        {
            get { return mGCC_LastWrkDate; }
            set { mGCC_LastWrkDate = value; }
        }

        public DateTime? GCC_ResumpDate
        {
            get { return mGCC_ResumpDate; }
            set { mGCC_ResumpDate = value; }
        }

        /// <summary>
        /// Public boolean fields that start false. Callers set them directly, since no property or
        /// constructor wraps them.
        /// </summary>
        public bool IsCallfromMobile = false;
        public bool IsCallfromUtility = false;
        /// <summary>
        /// A plain public field defaulting to false, set directly by callers like the two flags
        /// above.
        /// </summary>
        public bool ShwLeaveBalForVirtualLvAppDt = false;
        /// <summary>
        /// Declared before its backing field mQASGuid. Member order inside a C# class does not
        /// affect which field the property uses.
        /// </summary>
        public string QASGuid
        {
            get { return mQASGuid; }
            set { mQASGuid = value; }
        }

        private string mLeaveReason;
        /// <summary>
        /// Nullable so that "no sheet" is null and not 0. QsheetId exposes it without conversion.
        /// </summary>
        private int? mQsheetId;
        private string mQASGuid;
        private int? mLeaveReasonId;
        /// <summary>
        /// A plain int defaulting to 0, while the reason id beside it is nullable. The two cannot
        /// both signal "not set" the same way.
        /// </summary>
        private int mLeaveReasonWorkModule_ID;
        private string mLeaveReasonType;
        /// <summary>
        /// Nullable date exposed by COAdjDate. Null means no adjustment date has been given.
        /// </summary>
        private DateTime? mCOAdjDate;
        private string mAppDocs;

        public Nullable<int> QsheetId
        {
            get { return mQsheetId; }
            set { mQsheetId = value; }
        }

        public string LeaveReason
          {
            get { return mLeaveReason; }
            set { mLeaveReason = value; }
          }
        public Nullable<int> LeaveReasonId
            {
                get { return mLeaveReasonId; }
                set { mLeaveReasonId = value; }
            }

            public int LeaveReasonWorkModule_ID
            {
                get { return mLeaveReasonWorkModule_ID; }
                set { mLeaveReasonWorkModule_ID = value; }
            }
      
           public string LeaveReasonType
                {
                    get { return mLeaveReasonType;}
                    set {mLeaveReasonType = value;}
                }

            public DateTime? COAdjDate
                 {
                     get{return mCOAdjDate;}
                     set {mCOAdjDate = value;}
                 }

    


#region AppDocs
            //********* AppDocs
            public string AppDocs
            {
                get { return mAppDocs; }
                set { mAppDocs = value; }
            }
        
#endregion


            /// <summary>
            /// Both team-member flags default to false, and their properties store whatever is
            /// assigned without side effects.
            /// </summary>
            private bool mTeamMemberAsFirstApprover = false;
            public bool TeamMemberAsFirstApprover
            {
                get { return mTeamMemberAsFirstApprover; }
                set { mTeamMemberAsFirstApprover = value; }
            }

            private bool mCallByTeamMemberAsAppr = false;
            public bool CallByTeamMemberAsAppr
            {
                get { return mCallByTeamMemberAsAppr; }
                set { mCallByTeamMemberAsAppr = value; }
            }
            #region "AltEmp_code"

            /// <summary>
            /// Nullable, so a missing alternate employee is null and not 0.
            /// </summary>
            private Nullable<Int32> mAltEmp_code;
            //AltEmp_code
            public Nullable<Int32> AltEmp_code
            {
                get
                {
                    return mAltEmp_code;
                }
                set
                {
                    mAltEmp_code = value;
                }
            }
            #endregion

            #region "AltStatus"

            /// <summary>
            /// Nullable byte. Null means no status has been recorded, which is distinct from a
            /// status of 0.
            /// </summary>
            private Nullable<byte> mAltStatus;
            //AltStatus
            public Nullable<Byte> AltStatus
            {
                get
                {
                    return mAltStatus;
                }
                set
                {
                    mAltStatus = value;
                }
            }
            #endregion

            #region "AltRemark"

            private string mAltRemark;
            //AltRemark
            public string AltRemark
            {
                get
                {
                    return mAltRemark;
                }
                set
                {
                    mAltRemark = value;
                }
            }
            #endregion

            #region "AltActionDate"

            private Nullable<DateTime> mAltActionDate;
            //AltActionDate
            public Nullable<DateTime> AltActionDate
            {
                get
                {
                    return mAltActionDate;
                }
                set
                {
                    mAltActionDate = value;
                }
            }
            /// <summary>
            /// Defaults to false, and LeaveSandGrace reads and writes it directly.
            /// </summary>
            private bool mleaveSandGrace;
            public bool LeaveSandGrace
            {
                get
                {
                    return mleaveSandGrace;
                }
                set
                {
                    mleaveSandGrace = value;
                }
            }

            /// <summary>
            /// Defaults to false, and CallFromCancelLeaveByHR stores only what is assigned.
            /// </summary>
            private bool mCallFromCancelLeaveByHR = false;
            public bool CallFromCancelLeaveByHR
            {
                get { return mCallFromCancelLeaveByHR; }
                set { mCallFromCancelLeaveByHR = value; }
            }

            /// <summary>
            /// These email-related properties come before their backing fields, which are declared
            /// after HideApprCancelRecords. All four default to 0 or null until set.
            /// </summary>
            public float AvalBalforEmail
            {
                get { return mAvalBalforEmail; }
                set { mAvalBalforEmail = value; }
            }
            public float LeaveAppliedforEmail
            {
                get { return mLeaveAppliedforEmail; }
                set { mLeaveAppliedforEmail = value; }
            }
            public float ClosingBalforEmail
            {
                get { return mClosingBalforEmail; }
                set { mClosingBalforEmail = value; }
            }
            public string LeaveAppTypefoEmail
            {
                get { return mLeaveAppTypefoEmail; }
                set { mLeaveAppTypefoEmail = value; }
            }

            /// <summary>
            /// Defaults to false, and IsSendEmailforCO stores only what is assigned.
            /// </summary>
            private bool mIsSendEmailforCO = false;
            public bool IsSendEmailforCO
            {
                get { return mIsSendEmailforCO; }
                set { mIsSendEmailforCO = value; }
            }

            /// <summary>
            /// A string flag and not a bool, starting as "N". Callers assign text to it directly
            /// because it is a public field.
            /// </summary>
            public string HideApprCancelRecords = "N";
            

            private float mAvalBalforEmail;
            private float mLeaveAppliedforEmail;
            private float mClosingBalforEmail;
            private string mLeaveAppTypefoEmail;
            #endregion

            #region "year1"
            /// <summary>
            /// Builds the object from the web session. Provider, CompanyCode and CompanyName are
            /// converted to strings, and the provider then decides which database implementation
            /// objDB gets.
            /// </summary>
            public EmpLeaveApp()
            {
                // A new Page is created here to reach its Session property. The three values read
                // through it feed mProvider, compCode and mComapnyName.
                System.Web.UI.Page f = new System.Web.UI.Page();
                // mProvider has to be filled before the factory call at the end of this
                // constructor, because CreateFactory builds objDB from it.
                mProvider = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(f.Session["Provider"]);
                compCode = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(f.Session["CompanyCode"]);
                mComapnyName = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(f.Session["CompanyName"]);
                // objDB is the only one of the database and setup objects at the end of the class
                // that either constructor assigns.
                objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);

            }

            #region "Constructor"
            /// <summary>
            /// Takes the provider directly and does not read the session. compCode and mComapnyName
            /// keep their empty-string defaults, and CompanyCode can set compCode afterwards.
            /// </summary>
            public EmpLeaveApp(string mProvider)
            {
                // The parameter has the same name as the field, so this. is needed. Without it the
                // assignment would write the parameter to itself and leave the field null.
                this.mProvider = mProvider;

                // Uses this.mProvider, the field just set, so objDB matches the provider passed
                // in.
                objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);

            }
            #endregion
            /// <summary>
            /// year1, Year2 and yearCount are all held as strings, not numbers. Any arithmetic on
            /// them needs a parse first.
            /// </summary>
            private string mYear1;
            public string year1
            {
                get
                {
                    return mYear1;
                }
                set
                {
                    mYear1 = value;
                }
            }
            #endregion
            #region "Year2"
            private string mYear2;
            public string Year2
            {
                get
                {
                    return mYear2;
                }
                set
                {
                    mYear2 = value;
                }
            }
            #endregion
            #region "YearCount"
            private string mYearCount;
            public string yearCount
            {
                get
                {
                    return mYearCount;
                }
                set
                {
                    mYearCount = value;
                }
            }
            #endregion
            #region "MonthlyInstMacro"
            /// <summary>
            /// This float and the per-leave-code floats that follow default to 0. Each property
            /// stores what is assigned without a check.
            /// </summary>
            private float _MonthlyInstMacro;
            public float MonthlyInstMacro
            {
                get { return _MonthlyInstMacro; }
                set { _MonthlyInstMacro = value; }
            }
            #endregion
            #region "PLMonthlyMacro"
            private float _PLMonthlyMacro;
            public float PLMonthlyMacro
            {
                get { return _PLMonthlyMacro; }
                set { _PLMonthlyMacro = value; }
            }
            #endregion
            #region "CLMonthlyMacro"
            private float _CLMonthlyMacro;
            public float CLMonthlyMacro
            {
                get { return _CLMonthlyMacro; }
                set { _CLMonthlyMacro = value; }
            }
            #endregion
            #region "SLMonthlyMacro"
            private float _SLMonthlyMacro;
            public float SLMonthlyMacro
            {
                get { return _SLMonthlyMacro; }
                set { _SLMonthlyMacro = value; }
            }
            #endregion
            #region "OLMonthlyMacro"
            private float _OLMonthlyMacro;
            public float OLMonthlyMacro
            {
                get { return _OLMonthlyMacro; }
                set { _OLMonthlyMacro = value; }
            }
            #endregion
            #region "COMonthlyMacro"
            private float _COMonthlyMacro;
            public float COMonthlyMacro
            {
                get { return _COMonthlyMacro; }
                set { _COMonthlyMacro = value; }
            }
            #endregion
            #region "L1MonthlyMacro"
            private float _L1MonthlyMacro;
            public float L1MonthlyMacro
            {
                get { return _L1MonthlyMacro; }
                set { _L1MonthlyMacro = value; }
            }
            #endregion
            #region "L2MonthlyMacro"
            private float _L2MonthlyMacro;
            public float L2MonthlyMacro
            {
                get { return _L2MonthlyMacro; }
                set { _L2MonthlyMacro = value; }
            }
            #endregion
            #region "L3MonthlyMacro"
            private float _L3MonthlyMacro;
            public float L3MonthlyMacro
            {
                get { return _L3MonthlyMacro; }
                set { _L3MonthlyMacro = value; }
            }
            #endregion
            #region "L4MonthlyMacro"
            private float _L4MonthlyMacro;
            public float L4MonthlyMacro
            {
                get { return _L4MonthlyMacro; }
                set { _L4MonthlyMacro = value; }
            }
            #endregion
            #region "L5MonthlyMacro"
            private float _L5MonthlyMacro;
            public float L5MonthlyMacro
            {
                get { return _L5MonthlyMacro; }
                set { _L5MonthlyMacro = value; }
            }
            #endregion
            #region "IsCallForArchive"
            /// <summary>
            /// Defaults to false, and IsCallForArchive reads and writes it directly.
            /// </summary>
            private bool _IsCallForArchive;
            public bool IsCallForArchive
            {
                get { return _IsCallForArchive; }
                set { _IsCallForArchive = value; }
            }
            #endregion

            /// <summary>
            /// Eleven leave codes, each in single quotes and separated by commas, which is the form
            /// an SQL IN (...) list takes. A code added here must keep the quotes, or the list text
            /// will no longer match that form.
            /// </summary>
            private const string strLeaveType = "'PL','CL','SL','CO-','OL', 'L1', 'L2', 'L3', 'L4', 'L5', 'LWP'";

            /// <summary>
            /// One DataSet per leave code, matching PL, SL, CL, CO, OL and L1 to L5. Each starts
            /// null until a member of the class fills it.
            /// </summary>
            private DataSet _dataPL;
            private DataSet _dataSL;
            private DataSet _dataCL;
            private DataSet _dataCO;
            private DataSet _dataOL;
            private DataSet _dataL1;
            private DataSet _dataL2;
            private DataSet _dataL3;
            private DataSet _dataL4;
            private DataSet _dataL5;


            #region "ActualApproverCode"
            /// <summary>
            /// Nullable, but ActualApproverCode exposes it as a plain int.
            /// </summary>
            private Nullable<int> mActualApproverCode;
            public int ActualApproverCode
            {
                // Throws InvalidOperationException if read before any value is set, because the
                // field starts null.
                get { return mActualApproverCode.Value; }
                set { mActualApproverCode = value; }
            }
            #endregion
            /// <summary>
            /// Starts null, and Userkey reads and writes it directly.
            /// </summary>
            private string mUserkey;

            public string Userkey
            {
                get { return mUserkey; }
                set { mUserkey = value; }
            }

            /// <summary>
            /// Defaults to false, and IsLeaveCancelAutoApprove stores only what is assigned.
            /// </summary>
            private bool mIsLeaveCancelAutoApprove = false;

            public bool IsLeaveCancelAutoApprove
            {
                get { return mIsLeaveCancelAutoApprove; }
                set { mIsLeaveCancelAutoApprove = value; }
            }

            #region "Condition"

            /// <summary>
            /// CoAdjustfortype1 and CoAdjustForhalftype1 form a type/half-type pair like Type1 and
            /// HalfType1. Both start null.
            /// </summary>
            private string mCoAdjustfortype1;
            public string CoAdjustfortype1
            {
                get { return mCoAdjustfortype1; }
                set { mCoAdjustfortype1 = value; }
            }

            private string mCoAdjustForhalftype1;
            public string CoAdjustForhalftype1
            {
                get { return mCoAdjustForhalftype1; }
                set { mCoAdjustForhalftype1 = value; }
            }

            /// <summary>
            /// An auto-property float that starts at 0.
            /// </summary>
            public float LeaveVirtualConsumedBalance_PL { get; set; }
            #endregion





            #region "Class Level Variable"
            /// <summary>
            /// Rule fields that no property in this class exposes. They start at 0 or null.
            /// </summary>
            private int mRuleId;
            private string mSpineLeaveType;
            private string mUserLeaveType;
            private string mRuleName;
            private string mRuleDesc;
            private string mRuleCondition;
            private string mRuleMsgUser;
            /// <summary>
            /// mAllowLeave and mSelLeaveType are short here. The nested SugestionRule keeps its own
            /// AllowLeave as a bool, so moving a value between them needs a comparison such as !=
            /// 0.
            /// </summary>
            private short mAllowLeave;
            private short mSelLeaveType;
            private int mOrderNo;
            private string mRuleCriteria;
            #endregion

            /// <summary>
            /// The setter comes before the getter here. Accessor order has no effect, and the
            /// property simply stores and returns the int.
            /// </summary>
            int mHODEmpCode;
            public int HODEmpCode
            {
                set { mHODEmpCode = value; }
                get { return mHODEmpCode; }
            }


            /// <summary>
            /// Defaults to false, exposed through IsCallFromHOD.
            /// </summary>
            bool mIsCallFromHOD;
            public bool IsCallFromHOD
            {
                set { mIsCallFromHOD = value; }
                get { return mIsCallFromHOD; }
            }
            /// <summary>
            /// Pairs a message with an allow/deny flag. The constructor sets both, and both stay
            /// settable afterwards.
            /// </summary>
            public class SugestionRule
            {
                private String mMessage;
                private bool mAllowLeave;

                public bool AllowLeave
                {
                    set { mAllowLeave = value; }
                    get { return mAllowLeave; }
                }
                public String Message
                {
                    set { mMessage = value; }
                    get { return mMessage; }
                }

                /// <summary>
                /// The parameters share names with the fields, so this. picks the fields. Without
                /// it both assignments would write the parameters to themselves.
                /// </summary>
                public SugestionRule(String mMessage, bool mAllowLeave)
                {
                    this.mMessage = mMessage;
                    this.mAllowLeave = mAllowLeave;
                }
            }
            /// <summary>
            /// objDB is set by both constructors. objWorkflow, objLeaveSetup, objUserSetup and
            /// objShifts are not assigned by either constructor and start null.
            /// </summary>
            SpineDBCommon.Interface.IDatabase objDB;
             SpineWorkFlow.WorkFlowRules objWorkflow;
            HRUserSetup.WebSetUp objLeaveSetup;
            HRUserSetup.PayslipUserSetUp objUserSetup;
            SpineAttendance.Shifts objShifts;
        }
    }
