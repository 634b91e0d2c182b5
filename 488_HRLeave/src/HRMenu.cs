/*
 * Builds an HR navigation menu by passing the nodes of a TreeView, or the items of a Menu control,
 * to display routines together with a row filter and a list of enabled module codes. Each
 * constructor picks a database provider, either given by the caller or read from the session, and
 * creates the database object from it. Set Empcode and UserKey before calling a display method.
 * The display methods call SetMenuWiseRights with the employee code (DisplayMenu only when
 * IsPayUser is 0), and two of them validate UserKey to decide which module codes go into a
 * comma-wrapped list.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;

namespace HRLeave
{
    public partial class HRMenu
    {
        private OleDbCommand mCmd1;
        private OleDbConnection mCon;
        private StringBuilder sb;
        private string mProvider = "";
        private long mempCode;
        /// <summary>
        /// Defaults to an always-true SQL predicate.
        /// </summary>
        private string g_Restrict_Menu = " 1=1 ";
        /// <summary>
        /// Passed to ValidateEssKey by the six-argument DisplayMenuFile and by DisplayMenu, so its
        /// value decides which module codes those menus get; it is empty until set.
        /// </summary>
        private string mUserKey = "";

        public string UserKey
        {
            get { return mUserKey; }
            set { mUserKey = value; }
        }

        /// <summary>
        /// Takes the provider from the caller and does not read the session, unlike the
        /// parameterless constructor.
        /// </summary>
        public HRMenu(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
        }

        private SpineDBCommon.Interface.IDatabase objDB;

        public HRMenu()
        {
            // A Page is created here only to reach Session, so this constructor needs the session
            // to hold a Provider value.
            var f = new System.Web.UI.Page();
            mProvider = Conversions.ToString(f.Session["Provider"]);

            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
        }

        public int Empcode
        {
            // The checked cast throws OverflowException if the stored long is outside the int
            // range. Values set through this property's int setter always fit.
            get { return checked((int)mempCode); }
            set { mempCode = value; }
        }

        private bool mIsPinToStartMenuCall = false;

        public bool IsPinToStartMenuCall
        {
            get { return mIsPinToStartMenuCall; }
            set { mIsPinToStartMenuCall = value; }
        }

        private bool _IsSettings = false;
        private bool _IsContactEdit = false;
        private bool _IsPersonalEdit = false;
        private bool _IsImmigrationEdit = false;
        private bool _IsDrivingLicenseEdit = false;
        private bool _IsViewPlanner = false;
        private bool _IsMyAttendance = false;
        private bool _IsSelfService = false;
        private bool _IsQuickInfo = false;
        private bool _IsESSMWorkflow = false;
        private bool _IsMyDocument = false;
        private bool _IsMyTrainingList = false;

        private int mQuickLnk_Id;
        private int mEmp_Code;
        private int mMenu_SrId;
        private string mUserLink;
        private string mUserCaption;
        private string mMenu_Title;

        public bool IsSettings
        {
            get => _IsSettings;
            set => _IsSettings = value;
        }

        public bool IsContactEdit
        {
            get => _IsContactEdit;
            set => _IsContactEdit = value;
        }

        public bool IsPersonalEdit
        {
            get => _IsPersonalEdit;
            set => _IsPersonalEdit = value;
        }

        public bool IsImmigrationEdit
        {
            get => _IsImmigrationEdit;
            set => _IsImmigrationEdit = value;
        }

        public bool IsDrivingLicenseEdit
        {
            get => _IsDrivingLicenseEdit;
            set => _IsDrivingLicenseEdit = value;
        }

        public bool IsViewPlanner
        {
            get => _IsViewPlanner;
            set => _IsViewPlanner = value;
        }

        public bool IsMyAttendance
        {
            get => _IsMyAttendance;
            set => _IsMyAttendance = value;
        }

        public bool IsSelfService
        {
            get => _IsSelfService;
            set => _IsSelfService = value;
        }

        public bool IsQuickInfo
        {
            get => _IsQuickInfo;
            set => _IsQuickInfo = value;
        }

        public bool IsESSMWorkflow
        {
            get => _IsESSMWorkflow;
            set => _IsESSMWorkflow = value;
        }

        public bool IsMyDocument
        {
            get => _IsMyDocument;
            set => _IsMyDocument = value;
        }

        public bool IsMyTrainingList
        {
            get => _IsMyTrainingList;
            set => _IsMyTrainingList = value;
        }

        /// <summary>
        /// Wraps the output of DisplayNode in a ul element and returns it through menuList;
        /// avlbPageList is handed to DisplayNode by reference, so DisplayNode can change the
        /// caller's copy.
        /// </summary>
        public void DisplayMenuFile(ref TreeView tvw, string mFilter, string mUserType, bool mCheckRights, ref string ErrMsg, string ModuleID, ref string avlbPageList, ref string menuList)
        {
            var objMsg = new StringBuilder();
            // Rights are set for the current employee before any node is visited, with false as
            // the second argument.
            SetMenuWiseRights(checked((int)mempCode), false);

            objMsg.Append(menuList);
            objMsg.Append(" <ul> ");
            menuList = objMsg.ToString();
            DisplayNode(tvw.Nodes, mFilter, mUserType, mCheckRights, ref ErrMsg, ModuleID, ref avlbPageList, ref menuList);
            // Trace: if menuList comes in as "M", the builder holds "M <ul> ". If DisplayNode
            // leaves "N" in menuList, the result is "M <ul> N </ul> ".
            objMsg.Append(menuList);
            objMsg.Append(" </ul> ");
            menuList = objMsg.ToString();
        }


        /// <summary>
        /// Uses the caller's filter and page list unchanged. avlbPageList goes to DisplayNodeNew by
        /// value, so the caller's string keeps its value, and the menu and link strings stay local
        /// to this call.
        /// </summary>
        public void DisplayMenuFile(ref TreeView tvw, string mFilter, string mUserType, bool mCheckRights, ref string ErrMsg, string ModuleID, ref string avlbPageList) 
        {
            SetMenuWiseRights(checked((int)mempCode), false);
            string mMenuStr = "";
            string mHrefStr = "";
            DisplayNodeNew(tvw.Nodes, mFilter, mUserType, mCheckRights, ref ErrMsg, ModuleID, avlbPageList, ref mMenuStr, ref mHrefStr);
        }

        /// <summary>
        /// Ignores the caller's filter and page list, and builds both here.
        /// </summary>
        public void DisplayMenuFile(ref TreeView tvw, string mFilter, string mUserType, bool mCheckRights, ref string ErrMsg, string ModuleID)
        {
            var objMsg = new StringBuilder();
            SetMenuWiseRights(checked((int)mempCode), false);

            // The filter is always replaced. Database type 3 uses IS NOT NULL and every other type
            // compares with the empty string, so both keep only rows with a top menu id.
            if (WebConnection.SpineGlobal.GDatabaseType != 3)
            {
                mFilter = " (TopMenuId <>'') ";
            }
            else
            {
                mFilter = " TopMenuId is not null ";
            }

            SpineEssData.SpineEssData objSpineEss = new SpineEssData.SpineEssData();
            // Sets the licence flags that are read below from the stored user key, so UserKey must
            // be assigned first.
            objSpineEss.ValidateEssKey(mUserKey);
            // ADMIN is added whatever the key holds, and every code is written with a leading
            // comma.
            objMsg.Append(",ADMIN");
            if (objSpineEss.ess == true) objMsg.Append(",ESS");
            if (objSpineEss.onlyAtten == true) objMsg.Append(",ESSADV");
            if (objSpineEss.Exitmgmt == true) objMsg.Append(",EXITREQ,EMPCONFIRM");
            if (objSpineEss.leave == true) objMsg.Append(",LEAVE");
            if (objSpineEss.training == true) objMsg.Append(",TRAINING");
            if (objSpineEss.expensehr == true) objMsg.Append(",EXPENSE");
            // One flag adds three codes: ATTENDENCE, OT and SWIPE.
            if (objSpineEss.attenhr == true) objMsg.Append(",ATTENDENCE" + ",OT,SWIPE");
            if (objSpineEss.TimeSheet == true) objMsg.Append(",TIMESHEET");
            if (objSpineEss.pms == true) objMsg.Append(",PMS");
            if (objSpineEss.reim == true) objMsg.Append(",REIM,FLEXI");
            if (objSpineEss.querymgmt == true) objMsg.Append(",QUERYHR");
            if (objSpineEss.Recruitments == true) objMsg.Append(",RECRUITMENT");
            if (objSpineEss.TravelDesk == true) objMsg.Append(",TRAVELDESK");
            if (objSpineEss.RequestDesk == true) objMsg.Append(",REQUESTDESK");
            if (objSpineEss.Visitormgmt == true) objMsg.Append(",VISITORMGMT");
            if (objSpineEss.incentiveHR == true) objMsg.Append(",INCENTIVEHR");
            if (objSpineEss.OTapprov == true) objMsg.Append(",DISCUSSBOARD");


            // The same onlyAtten flag that added ESSADV also adds PAYROLL and three more entries
            // below, two of which contain spaces.
            if (objSpineEss.onlyAtten == true) objMsg.Append(",PAYROLL");
            if (objSpineEss.onlyAtten == true) objMsg.Append(",CUSTOM,Lumpsum Conveyance_LB,Compensatory Off_LB");

            if (objSpineEss.chkKey115 == true) objMsg.Append(",ASSETBOOKING");
            if (objSpineEss.chkKey128 == true) objMsg.Append(",PRODUCTIONBENEFITS");

            // The closing comma wraps every entry in commas. For example, with only ess and leave
            // set, the list is ",ADMIN,ESS,LEAVE,".
            objMsg.Append(",");


            string mMenuStr = "";
            string mHrefStr = "";
            // The module list is passed in the page-list position of DisplayNodeNew.
            DisplayNodeNew(tvw.Nodes, mFilter, mUserType, mCheckRights, ref ErrMsg, ModuleID, objMsg.ToString(), ref mMenuStr, ref mHrefStr);

        }

        /// <summary>
        /// Menu-control version of the six-argument DisplayMenuFile. A nonzero IsPayUser skips
        /// SetMenuWiseRights, and the default of 0 runs it.
        /// </summary>
        public void DisplayMenu(ref Menu tvw, string mFilter, string mUserType, bool mCheckRights, ref string ErrMsg, string ModuleID, int IsPayUser = 0)
        {
            var objMsg = new StringBuilder();
            if (IsPayUser == 0)
                SetMenuWiseRights(checked((int)mempCode), false);

            if (WebConnection.SpineGlobal.GDatabaseType != 3)
            {
                mFilter = " (TopMenuId <>'') ";
            }
            else
            {
                mFilter = " TopMenuId is not null ";
            }

            SpineEssData.SpineEssData objSpineEss = new SpineEssData.SpineEssData();
            objSpineEss.ValidateEssKey(mUserKey);
            objMsg.Append(",ADMIN");
            if (objSpineEss.ess == true) objMsg.Append(",ESS");
            if (objSpineEss.onlyAtten == true) objMsg.Append(",ESSADV");
            if (objSpineEss.Exitmgmt == true) objMsg.Append(",EXITREQ,EMPCONFIRM");
            if (objSpineEss.leave == true) objMsg.Append(",LEAVE");
            if (objSpineEss.training == true) objMsg.Append(",TRAINING");
            if (objSpineEss.expensehr == true) objMsg.Append(",EXPENSE");
            if (objSpineEss.attenhr == true) objMsg.Append(",ATTENDENCE" + ",OT,SWIPE");
            if (objSpineEss.TimeSheet == true) objMsg.Append(",TIMESHEET");
            if (objSpineEss.pms == true) objMsg.Append(",PMS");
            if (objSpineEss.reim == true) objMsg.Append(",REIM,FLEXI");
            if (objSpineEss.querymgmt == true) objMsg.Append(",QUERYHR");
            if (objSpineEss.Recruitments == true) objMsg.Append(",RECRUITMENT");
            if (objSpineEss.TravelDesk == true) objMsg.Append(",TRAVELDESK");
            if (objSpineEss.RequestDesk == true) objMsg.Append(",REQUESTDESK");
            if (objSpineEss.Visitormgmt == true) objMsg.Append(",VISITORMGMT");
            if (objSpineEss.incentiveHR == true) objMsg.Append(",INCENTIVEHR");
            if (objSpineEss.OTapprov == true) objMsg.Append(",DISCUSSBOARD");

            // Unlike DisplayMenuFile, this list gets no CUSTOM, _LB, ASSETBOOKING or
            // PRODUCTIONBENEFITS entries, even when the matching flags are set.
            if (objSpineEss.onlyAtten == true) objMsg.Append(",PAYROLL");

            objMsg.Append(",");


            string mMenuStr = "";
            string mHrefStr = "";
            // Walks the Menu control's items rather than tree nodes, with the same filter and
            // comma-wrapped module list.
            DisplayMenuItem(tvw.Items, mFilter, mUserType, mCheckRights, ref ErrMsg, ModuleID, objMsg.ToString(), ref mMenuStr, ref mHrefStr);

        }
    }
}
