using System;
using System.Data.OleDb;
using System.Web;
using SpineDBCommon.Interface;

namespace WebConnection
{
    /// <summary>
    /// One entry of the users' activity log (table UserWebLog): who did what in which menu and module,
    /// when and from which address. The pages fill the fields and call saveUserWebLog.
    /// </summary>
    public partial class UserWebLog
    {
        private readonly string mProvider;

        /// <summary>Logs to the signed-in company's database (Session["Provider"]).</summary>
        public UserWebLog()
        {
        }

        /// <summary>Logs to the given database.</summary>
        public UserWebLog(string pProvider)
        {
            mProvider = pProvider;
        }

        public int Emp_code { get; set; }
        public int UserType { get; set; }
        public string TopMenuName { get; set; }
        public string ModuleName { get; set; }
        public string LogDesc { get; set; }
        public DateTime LogDate { get; set; }
        public int ActionId { get; set; }
        public string UserIP { get; set; }

        /// <summary>
        /// Writes the entry; false when it could not be written. pOutsideWeb: called from outside a web
        /// request (the provider given to the constructor is used, no session is read).
        /// </summary>
        public bool saveUserWebLog(bool pOutsideWeb = false)
        {
            try
            {
                string provider = mProvider;
                if (string.IsNullOrEmpty(provider) && !pOutsideWeb)
                {
                    HttpContext context = HttpContext.Current;
                    if (context != null && context.Session != null)
                        provider = Convert.ToString(context.Session["Provider"]);
                }
                if (string.IsNullOrEmpty(provider))
                    return false;

                IDatabase objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(provider);
                OleDbCommand cmd = null;
                SpineGlobal.GetCommand(ref cmd);
                cmd.CommandText = " INSERT INTO UserWebLog (Emp_code, UserType, TopMenuName, ModuleName, LogDesc, LogDate, ActionId, UserIP) VALUES (?, ?, ?, ?, ?, ?, ?, ?) ";
                cmd.Parameters.Add("@Emp_code", OleDbType.Integer).Value = Emp_code;
                cmd.Parameters.Add("@UserType", OleDbType.Integer).Value = UserType;
                cmd.Parameters.Add("@TopMenuName", OleDbType.VarChar).Value = (object)TopMenuName ?? "";
                cmd.Parameters.Add("@ModuleName", OleDbType.VarChar).Value = (object)ModuleName ?? "";
                cmd.Parameters.Add("@LogDesc", OleDbType.VarChar).Value = (object)LogDesc ?? "";
                cmd.Parameters.Add("@LogDate", OleDbType.Date).Value = LogDate == DateTime.MinValue ? DateTime.Now : LogDate;
                cmd.Parameters.Add("@ActionId", OleDbType.Integer).Value = ActionId;
                cmd.Parameters.Add("@UserIP", OleDbType.VarChar).Value = (object)UserIP ?? "";
                objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
