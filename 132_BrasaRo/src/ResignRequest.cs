/*
 * Holds the data of one resignation request as plain properties: the employee, the proposed,
 * resignation and last working dates, the reasons for leaving, the new employer, the approval and
 * revocation state, the exit questionnaire and clearance state, and contact details for workflow
 * notifications. The constructor takes a provider name and builds the database object from it
 * through SpineDatabaseFactory. Nearly every property reads and writes one backing field or
 * auto-property, with no validation or side effects, so callers fill an instance and then pass it
 * on as a whole.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.UI;

using WebConnection;
using SpineDBCommon.Interface;

namespace BrasaRo
{
	public partial class ResignRequest : SpineWorkFlow.IEmail
	{
		#region Declaration
		private System.Data.OleDb.OleDbCommand mCmd1;
		private System.Data.OleDb.OleDbCommand mCmd2;
		private System.Data.OleDb.OleDbConnection mCon;
		private System.Text.StringBuilder sb;
		/// <summary>
		/// A public field, so any holder of the instance can read or replace it directly; it starts
		/// as null.
		/// </summary>
		public System.Exception ex = null;
		#endregion

		#region Constructor
		string mProvider = "";
		SpineDBCommon.Interface.IDatabase objDB = null;
		/// <summary>
		/// The provider is stored before the factory call because the call reads it back through
		/// this.mProvider; swapping the two statements would pass the empty initial value instead.
		/// </summary>
		public ResignRequest(string mProvider)
		{
			this.mProvider = mProvider;
			objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
		}
		#endregion

		#region Properties
		/// <summary>
		/// An auto-property with no initializer, so it starts as null, while most string properties
		/// here start as an empty string.
		/// </summary>
		public string UserKey
		{
			get;
			set;
		}

		private int _SrNo = 0;
		public int SrNo
		{
			get
			{
				return _SrNo;
			}
			set
			{
				_SrNo = value;
			}
		}

		private int _emp_code = 0;
		public int Emp_code
		{
			get
			{
				return _emp_code;
			}
			set
			{
				_emp_code = value;
			}
		}


		/// <summary>
		/// These DateTime fields have no initializer, so each reads as DateTime.MinValue until it
		/// is set. ApprovedDt is nullable and starts as null instead.
		/// </summary>
		private DateTime _ResigPropDt ;
		public DateTime ResigPropDt
		{
			get
			{
				return _ResigPropDt;
			}
			set
			{
				_ResigPropDt = value;
			}
		}

		private DateTime _ResigDt ;
		public DateTime ResigDt
		{
			get
			{
				return _ResigDt;
			}
			set
			{
				_ResigDt = value;
			}
		}

		private DateTime _LastWorkingDt ;
		public DateTime LastWorkingDt
		{
			get
			{
				return _LastWorkingDt;
			}
			set
			{
				_LastWorkingDt = value;
			}
		}

		private string _RasonOfLeave = "";
		public string RasonOfLeave
		{
			get
			{
				return _RasonOfLeave;
			}
			set
			{
				_RasonOfLeave = value;
			}
		}

		private string _NewOrgName = "";
		public string NewOrgName
		{
			get
			{
				return _NewOrgName;
			}
			set
			{
				_NewOrgName = value;
			}
		}

		private string _NewOrgDesig = "";
		public string NewOrgDesig
		{
			get
			{
				return _NewOrgDesig;
			}
			set
			{
				_NewOrgDesig = value;
			}
		}

		private double _NewSal ;
		public double NewSal
		{
			get
			{
				return _NewSal;
			}
			set
			{
				_NewSal = value;
			}
		}

		/// <summary>
		/// A byte with a default of 0. No values are defined or checked here, so the allowed range
		/// comes only from callers.
		/// </summary>
		private byte _ApproveFlag = 0;
		public byte ApproveFlag
		{
			get
			{
				return _ApproveFlag;
			}
			set
			{
				_ApproveFlag = value;
			}
		}

		private string _ExitAppStatus = "";
		public string ExitAppStatus
		{
			get
			{
				return _ExitAppStatus;
			}
			set
			{
				_ExitAppStatus = value;
			}
		}

		private int _HeadEmp_code = 0;
		public int HeadEmp_code
		{
			get
			{
				return _HeadEmp_code;
			}
			set
			{
				_HeadEmp_code = value;
			}
		}

		private Nullable< DateTime> _ApprovedDt ;
		public Nullable<DateTime> ApprovedDt
		{
			get
			{
				return _ApprovedDt;
			}
			set
			{
				_ApprovedDt = value;
			}
		}

		private string _Hrcomments = "";
		public string Hrcomments
		{
			get
			{
				return _Hrcomments;
			}
			set
			{
				_Hrcomments = value;
			}
		}

		private string _emp_name = "";
		public string Emp_name
		{
			get
			{
				return _emp_name;
			}
			set
			{
				_emp_name = value;
			}
		}

		private string _Heademp_name = "";
		public string Heademp_name
		{
			get
			{
				return _Heademp_name;
			}
			set
			{
				_Heademp_name = value;
			}
		}


		private byte _ExitInterview = 0;
		public byte ExitInterview
		{
			get
			{
				return _ExitInterview;
			}
			set
			{
				_ExitInterview = value;
			}
		}
		private byte _JoinCompetitor = 0;
		public byte JoinCompetitor
		{
			get
			{
				return _JoinCompetitor;
			}
			set
			{
				_JoinCompetitor = value;
			}
		}

		private string _empstatus = "";

		public string EmpDept { get; set; }

		/// <summary>
		/// The field sits next to the RasonOfLeave2 property, yet RasonOfLeave2 uses _RasonOfLeave2
		/// and RasonOfLeave1 uses _RasonOfLeave1. Each property still maps to the field with its
		/// own number.
		/// </summary>
		private string _RasonOfLeave1 = "";
		public string RasonOfLeave2
		{
			get
			{
				return _RasonOfLeave2;
			}
			set
			{
				_RasonOfLeave2 = value;
			}
		}
		private string _RasonOfLeave2 = "";
		public string RasonOfLeave1
		{
			get
			{
				return _RasonOfLeave1;
			}
			set
			{
				_RasonOfLeave1 = value;
			}
		}

		/// <summary>
		/// Nullable, so it starts as null rather than 0, which sets an unset reason apart from any
		/// stored id.
		/// </summary>
		public int? ExitReasonId { get; set; }

		private byte _QASCompleted = 0;
		public byte QASCompleted
		{
			get
			{
				return _QASCompleted;
			}
			set
			{
				_QASCompleted = value;
			}
		}

        /// <summary>
        /// IsRevoke defaults to 0. The revoke date, employee code, remark and name stay null until
        /// they are assigned.
        /// </summary>
        public byte IsRevoke { get; set; }

        public DateTime? RevokeDt { get; set; }

        public int? Revoke_empcode { get; set; }

        public string Revoke_remark { get; set; }

        public string EIComments { get; set; }

        public string Revoke_EmpName { get; set; }

		/// <summary>
		/// Both questionnaire ids are nullable and start as null.
		/// </summary>
		private int? _QsheetId;
		public int? QsheetId
		{
			get { return _QsheetId; }
			set { _QsheetId = value; }
		}

		private int? _PostQsheetId;
		public int? PostQsheetId
		{
			get { return _PostQsheetId; }
			set { _PostQsheetId = value; }
		}

		public string QASGuid { get; set; }

		/// <summary>
		/// Starts at 0. Nothing here limits which stage numbers are allowed.
		/// </summary>
		private int _ClearanceStage = 0;
		public int ClearanceStage
		{
			get { return _ClearanceStage; }
			set { _ClearanceStage = value; }
		}

		public string ResigDoc { get; set; }

		private int? _HODEmpCode;
		public int? HODEmpCode
		{
			get { return _HODEmpCode; }
			set { _HODEmpCode = value; }
		}

		/// <summary>
		/// The public field and the property share one storage location, so a write through either
		/// one is seen by both.
		/// </summary>
		public bool _IsCallFromHOD = false;
		public bool IsCallFromHOD
		{
			get { return _IsCallFromHOD; }
			set { _IsCallFromHOD = value; }
		}

		/// <summary>
		/// These contact details and send flags are all strings that start as null. The Send*
		/// values are kept as text, not as bool.
		/// </summary>
		public string ApproverEmail { get; set; }
		public string ApproverName { get; set; }
		public string ApproverMobile { get; set; }
		public string ApproverTCode { get; set; }
		public string EmpEmail_WF { get; set; }
		public string EmpName_WF { get; set; }
		public string EmpMobile_WF { get; set; }
		public string EmpTcode_WF { get; set; }
		public string MailUrl { get; set; }
		public string SendEmailToAppr { get; set; }
		public string SendSMSToAppr { get; set; }
		public string SendEmailToEmp { get; set; }
		public string SendSMSToEmp { get; set; }


		#endregion		

		#region <Report>
		/// <summary>
		/// Distinct byte codes from 1 to 9. As const values they are compiled into every caller
		/// that uses them, so a changed number needs those callers rebuilt.
		/// </summary>
		public const byte aEmpName = 1;
		public const byte aResigPropDt = 2;
		public const byte aLastWorkingDt = 3;
		public const byte aRasonOfLeave = 4;
		public const byte aApproveFlag = 5;
		public const byte aApprovedDt = 6;
		public const byte aSrNo = 7;
		public const byte aHeadEmpCode = 8;
		public const byte aEmpCode = 9;
		#endregion
	}
}
