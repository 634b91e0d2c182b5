// Written for the build (BridaFen's EmpInfo was not shipped): the members of EmpInfo that only the TelneVia
// tool (269_TelneVia) calls, worked out from its calls: the employees' cost-centre columns, the approver
// levels an employee holds, and the holders of several web roles as one list.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace BridaFen
{
    public partial class EmpInfo
    {
        /// <summary>
        /// Each employee's code and cost-centre columns (Dept, br_code, gr_code, Desig, Division, Unit, Category,
        /// EmpGroup) keyed by emp_t_code, for the columns TelneVia adds to its mail tables.
        /// </summary>
        public DataTable GetEmpCCData()
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " Select emp_code, emp_t_code, Dept, br_code, gr_code, Desig, Division, Unit, Category, EmpGroup From empinfo ";
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            return (ds != null && ds.Tables.Count > 0) ? ds.Tables[0] : null;
        }

        /// <summary>
        /// The approver levels held by the employees in pEmpCodes (a comma list of emp_code): one row a level
        /// with apr_emp_code, WorkModule_Name and Apr_level_Name.
        /// </summary>
        public DataSet GetLevelDetails(string pEmpCodes)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" Select Distinct WorkFlow_EmpInfo.Apr_Emp_Code as apr_emp_code, WorkModule_Mast.WorkModule_Name, Aprlevel_Mast.Apr_level_Name ");
            sb.Append(" From WorkFlow_EmpInfo Inner Join WorkFlow_Rule On WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
            sb.Append(" Inner Join Aprlevel_Mast On WorkFlow_Rule.Apr_level_Id = Aprlevel_Mast.Apr_level_Id ");
            sb.Append(" Inner Join WorkModule_Mast On WorkFlow_Rule.WorkModule_ID = WorkModule_Mast.WorkModule_ID ");
            string[] codes = (pEmpCodes ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            sb.Append(" Where WorkFlow_EmpInfo.Apr_Emp_Code in (");
            if (codes.Length == 0)
            {
                sb.Append("0");
            }
            for (int i = 0; i < codes.Length; i++)
            {
                sb.Append(i == 0 ? "?" : ",?");
                cmd.Parameters.Add("@Apr_Emp_Code" + i, OleDbType.Integer).Value = Convert.ToInt32(codes[i].Trim());
            }
            sb.Append(") Order By WorkModule_Mast.WorkModule_Name ");
            cmd.CommandText = sb.ToString();
            return objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
        }

        /// <summary>The active holders of any of the web roles in pRoleIds (a comma list) who have an e-mail address, as one table.</summary>
        public DataTable HRMultiEmpList_Utility(string pRoleIds)
        {
            DataSet ds = RoleList(pRoleIds, 0, true, "");
            return (ds != null && ds.Tables.Count > 0) ? ds.Tables[0] : null;
        }
        /// <summary>Web role ids of the pages whose users TelneVia mails (HREmpList_Utility takes them): the daily status page is the HR role's.</summary>
        public enum PageId
        {
            DailyStatus = 3
        }

        /// <summary>
        /// The HR recipients of TelneVia's lists: the active holders of the web roles in pRoleIds (a comma list)
        /// with an e-mail address (emp_code, Emp_t_Code, Emp_Name, Email), in a table named "HR"; each of them is
        /// mailed with the lists his own role rights allow.
        /// </summary>
        public DataSet HREmpList_Utility(string pRoleIds)
        {
            DataSet ds = RoleList(pRoleIds, 0, true, "");
            if (ds != null && ds.Tables.Count > 0)
            {
                ds.Tables[0].TableName = "HR";
            }
            return ds;
        }

        /// <summary>
        /// The employees a reminder of the given kind is due for, with emp_code, emp_t_code, emp_name, Email, br_code,
        /// dept, DesigName and DispDate (the date the reminder is about): a date within the next pDays days
        /// (today included) for the expiry and due kinds, yesterday's date for YESTERDAYJOINED / YESTERDAYLEFT.
        /// PASSPORTEXPIRED adds MemName (Self or the family member), POLICYEXPIRED PolicyName, ReqDeskPendingRem
        /// gives each employee's count of request-desk applications waiting for his confirmation (PendingCount),
        /// TrainingReminderToEmployee the trainings starting within pDays days (TR_NAME, TR_REMARK, TopicName,
        /// TrainingTime). pFilter is a further condition on empinfo (" AND ..."), "" for none.
        /// </summary>
        public DataSet GetReminderEmpList(string pCallFor, int pDays, string pFilter)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            string kind = Convert.ToString(pCallFor).Trim().ToUpper();
            string dateCol = "";
            string extraCols = "";
            string joins = "";
            bool activeOnly = true;
            DateTime fromDt = DateTime.Today;
            DateTime toDt = DateTime.Today.AddDays(pDays);
            switch (kind)
            {
                case "RETIRED": dateCol = "empinfo.do_retire"; break;
                case "CONFIRM": dateCol = "empinfo.ConfirmDate"; break;
                case "ASSESTDUE":
                    dateCol = "AssetIssue.ExpReturnDate";
                    joins = " INNER JOIN AssetIssue ON empinfo.emp_code = AssetIssue.emp_code AND AssetIssue.ReturnDate IS NULL ";
                    break;
                case "ONBOARDMAILSETTINGS": dateCol = "empinfo.do_join"; break;
                case "PASSPORTEXPIRED":
                    dateCol = "Passport_Self_FamDetails.ExpiryDate";
                    extraCols = ", Passport_Self_FamDetails.MemName ";
                    joins = " INNER JOIN Passport_Self_FamDetails ON empinfo.emp_code = Passport_Self_FamDetails.emp_code ";
                    break;
                case "DRIVINGLICEXPIRED":
                    dateCol = "PersonalDetail.DrivingLicExpDate";
                    joins = " INNER JOIN PersonalDetail ON empinfo.emp_code = PersonalDetail.emp_code ";
                    break;
                case "QIDEXPIRED":
                    dateCol = "empinfo_int.QIdExpiryDate";
                    joins = " INNER JOIN empinfo_int ON empinfo.emp_code = empinfo_int.emp_code ";
                    break;
                case "IQAMA":
                    dateCol = "empinfo_int.Iqama_ExpDate";
                    joins = " INNER JOIN empinfo_int ON empinfo.emp_code = empinfo_int.emp_code ";
                    break;
                case "ARAMCOID":
                    dateCol = "empinfo_int.AramcoId_ExpDate";
                    joins = " INNER JOIN empinfo_int ON empinfo.emp_code = empinfo_int.emp_code ";
                    break;
                case "ARAMCOCARSTICKER":
                    dateCol = "empinfo_int.AramcoCar_ExpDate";
                    joins = " INNER JOIN empinfo_int ON empinfo.emp_code = empinfo_int.emp_code ";
                    break;
                case "VISAEXPIRED":
                    dateCol = "VisaMaster.ExpDate";
                    joins = " INNER JOIN VisaMaster ON empinfo.emp_code = VisaMaster.emp_code ";
                    break;
                case "POLICYEXPIRED":
                    dateCol = "Policies.LastDate";
                    extraCols = ", Policies.CoName AS PolicyName ";
                    joins = " INNER JOIN Policies ON empinfo.emp_code = Policies.emp_code ";
                    break;
                case "YESTERDAYJOINED":
                    dateCol = "empinfo.do_join";
                    fromDt = toDt = DateTime.Today.AddDays(-1);
                    break;
                case "YESTERDAYLEFT":
                    dateCol = "empinfo.do_left";
                    fromDt = toDt = DateTime.Today.AddDays(-1);
                    activeOnly = false;
                    break;
                case "REQDESKPENDINGREM":
                    sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.Email, COUNT(RequestDesk.TransNo) AS PendingCount ");
                    sb.Append(" FROM empinfo INNER JOIN RequestDesk ON empinfo.emp_code = RequestDesk.emp_code ");
                    sb.Append(" WHERE empinfo.EmpStatus = 'A' AND RequestDesk.AppStatus = 'P' ");
                    sb.Append(pFilter ?? "");
                    sb.Append(" GROUP BY empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.Email ");
                    break;
                case "TRAININGREMINDERTOEMPLOYEE":
                    sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.Email, TrainingMast.TR_NAME, TrainingMast.TR_REMARK, ");
                    sb.Append(" TrainingTopics.TopicName, TrainingMast.TrainingTime, TrainingMast.FromDate AS DispDate ");
                    sb.Append(" FROM empinfo INNER JOIN TrainingEmp ON empinfo.emp_code = TrainingEmp.emp_code ");
                    sb.Append(" INNER JOIN TrainingMast ON TrainingEmp.TR_ID = TrainingMast.TR_ID ");
                    sb.Append(" LEFT JOIN TrainingTopics ON TrainingMast.TopicId = TrainingTopics.TopicId ");
                    sb.Append(" WHERE empinfo.EmpStatus = 'A' AND TrainingMast.FromDate >= ? AND TrainingMast.FromDate <= ? ");
                    cmd.Parameters.Add("@FromDt", OleDbType.Date).Value = fromDt;
                    cmd.Parameters.Add("@ToDt", OleDbType.Date).Value = toDt;
                    sb.Append(pFilter ?? "");
                    sb.Append(" ORDER BY TrainingMast.FromDate, empinfo.emp_name ");
                    break;
                default:
                    return null;
            }
            if (dateCol != "")
            {
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.Email, empinfo.br_code, empinfo.dept, ");
                sb.Append(" DesigMaster.DesigName, " + dateCol + " AS DispDate " + extraCols);
                sb.Append(" FROM empinfo LEFT JOIN DesigMaster ON empinfo.DesigID = DesigMaster.DesigID " + joins);
                sb.Append(" WHERE " + dateCol + " >= ? AND " + dateCol + " <= ? ");
                cmd.Parameters.Add("@FromDt", OleDbType.Date).Value = fromDt;
                cmd.Parameters.Add("@ToDt", OleDbType.Date).Value = toDt;
                if (activeOnly)
                {
                    sb.Append(" AND empinfo.EmpStatus = 'A' ");
                }
                sb.Append(pFilter ?? "");
                sb.Append(" ORDER BY " + dateCol + ", empinfo.emp_name ");
            }
            cmd.CommandText = sb.ToString();
            return objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
        }
        /// <summary>
        /// The active employees whose birthday, marriage anniversary or work anniversary falls on the day and month given,
        /// for the HR reminder: emp_code, emp_t_code, emp_name, Email, br_code, dept, DesigName, DispDate (the date of the
        /// occasion) and mType (the occasion: "Birthday", "Marriage Anniversary", "Work Anniversary"). pFilter is a
        /// further condition on empinfo (" AND ..."), "" for none.
        /// </summary>
        public DataSet BirthdayToday(int pDay, int pMonth, string pFilter)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            string[,] parts = new string[,]
            {
                { "empinfo.do_birth", "Birthday", "" },
                { "PersonalDetail.AnvDt", "Marriage Anniversary", " INNER JOIN PersonalDetail ON empinfo.emp_code = PersonalDetail.emp_code " },
                { "empinfo.do_join", "Work Anniversary", "" }
            };
            for (int i = 0; i < parts.GetLength(0); i++)
            {
                if (i > 0)
                {
                    sb.Append(" UNION ALL ");
                }
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.Email, empinfo.br_code, empinfo.dept, ");
                sb.Append(" DesigMaster.DesigName, " + parts[i, 0] + " AS DispDate, '" + parts[i, 1] + "' AS mType ");
                sb.Append(" FROM empinfo LEFT JOIN DesigMaster ON empinfo.DesigID = DesigMaster.DesigID " + parts[i, 2]);
                sb.Append(" WHERE empinfo.EmpStatus = 'A' AND DAY(" + parts[i, 0] + ") = ? AND MONTH(" + parts[i, 0] + ") = ? ");
                if (parts[i, 1] == "Work Anniversary")
                {
                    sb.Append(" AND YEAR(" + parts[i, 0] + ") < ? ");
                }
                sb.Append(pFilter ?? "");
                cmd.Parameters.Add("@Day" + i, OleDbType.Integer).Value = pDay;
                cmd.Parameters.Add("@Month" + i, OleDbType.Integer).Value = pMonth;
                if (parts[i, 1] == "Work Anniversary")
                {
                    cmd.Parameters.Add("@Year" + i, OleDbType.Integer).Value = DateTime.Today.Year;
                }
            }
            cmd.CommandText = sb.ToString();
            return objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
        }
    }
}
