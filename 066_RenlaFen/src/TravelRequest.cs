/*
 * Holds one travel request as a data object, with fields for the request, its travel options,
 * cancellation, cities and a linked tour, plus private database and workflow handles. Both
 * constructors set the provider string and build the database object from it through the
 * SpineDBCommon factory. The parameterless constructor takes the provider, company code and name,
 * and the approver flag from the web session. The provider-only constructor reads no session
 * values, so company fields stay empty and the approver flag stays false.
 */
using System;
using System.Text;
using System.Data.OleDb;

namespace RenlaFen
{
    public partial class TravelRequest
    {
        #region Properties

        /// <summary>
        /// Request fields; nullable dates such as ApproveDate and CancelDate can be null instead of
        /// a placeholder date.
        /// </summary>
        public int TravelReqId { get; set; }
        public int emp_code { get; set; }
        public DateTime FromDate { get; set; }
        public string FromTime { get; set; }
        public DateTime ToDate { get; set; }
        public string ToTime { get; set; }
        public string TravelLocation { get; set; }
        public string TravelPurpose { get; set; }
        public string Remark { get; set; }
        public byte PreferedMode { get; set; }
        public string AppStatus { get; set; }
        public string IsEditable { get; set; }
        public DateTime ReqDate { get; set; }
        public DateTime ReqTime { get; set; }
        public string AdminFeedback { get; set; }
        public DateTime? ApproveDate { get; set; }
        public int FinalApproverEmpCode { get; set; }
        public string ErrMsg { get; set; }

        public int TvlReqTravelCategoryId { get; set; }
        public int TvlReqTravelModeId { get; set; }
        public int TvlReqTravelAccoId { get; set; }
        public byte JourneyMode { get; set; }
        public byte TvlReqIsAccReq { get; set; }
        public byte TvlReqIsPickReq { get; set; }
        public byte TvlReqIsDropReq { get; set; }
        public byte TvlReqIsAdvanceReq { get; set; }
        public decimal AdvanceInRs { get; set; }
        public decimal AdvanceInForeign { get; set; }
        public DateTime? ReportInDate { get; set; }
        public DateTime? ReportOutDate { get; set; }
        public DateTime? ODFromDate { get; set; }
        public DateTime? ODToDate { get; set; }
        public string Attachment { get; set; }

        public string CurrType { get; set; }
        public int? ActualApproverCode { get; set; }

        public int CancelByEmp_code { get; set; }
        public DateTime? CancelDate { get; set; }
        public string CancelRemark { get; set; }
        public byte IsCancel { get; set; }
        public byte IsCompleted { get; set; }


        public int CityID { get; set; }
        public int TravelTypeID { get; set; }
        public string CityName { get; set; }
        public string TravelType { get; set; }
        public int FromCityID { get; set; }
        public string FromCityName { get; set; }

        public int TourId { get; set; }
        public int Tour_emp_code { get; set; }
        public string TourCode { get; set; }
        public DateTime Tour_FromDate { get; set; }
        public DateTime Tour_Todate { get; set; }
        public string TourRemark { get; set; }

       
        public string strEmpStatus { get; set; }
        public string GUID { get; set; }

        /// <summary>
        /// Data-access and working fields shared by this partial class; none is set by the
        /// constructors shown, so they start as null.
        /// </summary>
        private OleDbConnection Connection = null;
        private OleDbCommand mCmd = null;
        private OleDbCommand mCmd1 = null;
        private OleDbDataAdapter DataAdapter = null;
        private System.Data.Common.DbDataReader Reader = null;
        /// <summary>
        /// Public, so callers can read it.
        /// </summary>
        public Exception LastException = null;
        StringBuilder Builder = null;
        String mProvider = "";
        String compCode = "";
        String compName = "";
        SpineWorkFlow.WorkFlowRules objWorkflow = null;
        /// <summary>
        /// Only the parameterless constructor sets this; the provider-only constructor leaves it
        /// false.
        /// </summary>
        Boolean IsCalledByApprover = false;
        Boolean AddMode = false;
        public Boolean IsCallfromMobile = false;
        public Boolean IsCallfromUtility = false;

        #endregion Properties

        SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// Uses the given provider and never touches the web session, so it also works with no web
        /// request.
        /// </summary>
        public TravelRequest(String mProvider)
        {

            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);            

        }

        /// <summary>
        /// Needs a live web session, since every value is read through a Page's Session.
        /// </summary>
        public TravelRequest()
        {
          
            System.Web.UI.Page objUtil = new System.Web.UI.Page();
            // Appending an empty string turns a missing session value into "" rather than null
            // before it is passed to the factory.
            mProvider = Convert.ToString(objUtil.Session["Provider"] + "");
            compCode = Convert.ToString(objUtil.Session["CompanyCode"]);
            compName = Convert.ToString(objUtil.Session["CompanyName"]);
            
            // A missing key converts to "", so a request with no "TravelEntryCallFrom" value
            // counts as not called by an approver.
            if (Convert.ToString(objUtil.Session[ "TravelEntryCallFrom"]) == "Approver")
            {
                IsCalledByApprover = true;
            }
            else
            {
                IsCalledByApprover = false;
            }

            // Built last, after mProvider has been read from the session.
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);

        }
   
    }
}
