// Timesheet periods (weeks) as the definition page keeps them (table PTMDefMast: SheetId, FromDt, ToDt, SheetDesc,
// IsActive): list, one period, save, delete, overlap check, the next free date and the sheets entered for a period.
// Written from the page Atten/TimeSheet/TSDefMast.aspx that calls them.
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.UI.WebControls;
using SpineDBCommon.Factory;
using WebConnection;

namespace SpineAttendance
{
    public partial class TimeSheet
    {
        public int SheetId { get; set; }
        public DateTime FromDt { get; set; }
        public DateTime ToDt { get; set; }
        public string SheetDesc { get; set; } = "";
        public byte IsActive { get; set; }

        /// <summary>For the signed-in company: the provider is the session's "Provider".</summary>
        public TimeSheet() : this(HttpContext.Current == null || HttpContext.Current.Session == null ? "" : Convert.ToString(HttpContext.Current.Session["Provider"]))
        {
        }

        /// <summary>The periods for the grid: FromDt, ToDt, remark (the description), IsActive, SheetId; the latest first.</summary>
        public void TimeSheetDefList(ref SqlDataSource pSqlDataSource)
        {
            try
            {
                pSqlDataSource.SelectParameters.Clear();
                pSqlDataSource.SelectCommand = " SELECT FromDt, ToDt, SheetDesc AS remark, IsActive, SheetId FROM PTMDefMast ORDER BY FromDt DESC ";
                pSqlDataSource.ProviderName = objDB.ProviderName;
                pSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref pSqlDataSource);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>Loads the period pSheetId into FromDt, ToDt, SheetDesc and IsActive.</summary>
        public void fillTimeSheetDef(int pSheetId)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " SELECT SheetId, FromDt, ToDt, SheetDesc, IsActive FROM PTMDefMast WHERE SheetId = ? ";
                mCmd1.Parameters.Add("@SheetId", OleDbType.Integer).Value = pSheetId;
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    SheetId = Convert.ToInt32(dr["SheetId"]);
                    FromDt = Convert.ToDateTime(dr["FromDt"]);
                    ToDt = Convert.ToDateTime(dr["ToDt"]);
                    SheetDesc = Convert.ToString(dr["SheetDesc"]);
                    IsActive = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["IsActive"])));
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>Adds the period (pSheetId 0) or updates the period pSheetId from FromDt, ToDt, SheetDesc, IsActive.</summary>
        public void SaveTimeSheetDef(int pSheetId)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = pSheetId == 0
                    ? " INSERT INTO PTMDefMast (FromDt, ToDt, SheetDesc, IsActive) VALUES (?, ?, ?, ?) "
                    : " UPDATE PTMDefMast SET FromDt = ?, ToDt = ?, SheetDesc = ?, IsActive = ? WHERE SheetId = ? ";
                mCmd1.Parameters.Add("@FromDt", OleDbType.Date).Value = FromDt;
                mCmd1.Parameters.Add("@ToDt", OleDbType.Date).Value = ToDt;
                mCmd1.Parameters.Add("@SheetDesc", OleDbType.VarChar).Value = SheetDesc ?? "";
                mCmd1.Parameters.Add("@IsActive", OleDbType.UnsignedTinyInt).Value = IsActive;
                if (pSheetId != 0) mCmd1.Parameters.Add("@SheetId", OleDbType.Integer).Value = pSheetId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// True when pDate falls in no other period than pSheetId and no other period lies inside pFromDt to pToDt.
        /// </summary>
        public bool ValidateTimeSheetPeriod(DateTime pDate, DateTime pFromDt, DateTime pToDt, int pSheetId)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " SELECT SheetId FROM PTMDefMast WHERE SheetId <> ? AND ((? BETWEEN FromDt AND ToDt) OR (FromDt BETWEEN ? AND ?)) ";
                mCmd1.Parameters.Add("@SheetId", OleDbType.Integer).Value = pSheetId;
                mCmd1.Parameters.Add("@Date", OleDbType.Date).Value = pDate;
                mCmd1.Parameters.Add("@FromDt", OleDbType.Date).Value = pFromDt;
                mCmd1.Parameters.Add("@ToDt", OleDbType.Date).Value = pToDt;
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }

        /// <summary>
        /// Deletes the periods of the list "id,id,..." that no employee's sheet (TimeSheetMast) refers to; returns how many it deleted.
        /// </summary>
        public int DeleteTimeSheetDef(string pIds)
        {
            int count = 0;
            foreach (string s in Convert.ToString(pIds ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int id;
                if (!int.TryParse(s.Trim(), out id)) continue;
                try
                {
                    SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " DELETE FROM PTMDefMast WHERE SheetId = ? AND NOT EXISTS (SELECT 1 FROM TimeSheetMast WHERE TimeSheetMast.SheetId = ?) ";
                    mCmd1.Parameters.Add("@SheetId", OleDbType.Integer).Value = id;
                    mCmd1.Parameters.Add("@RefSheetId", OleDbType.Integer).Value = id;
                    count += objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters) > 0 ? 1 : 0;
                }
                catch (Exception ex)
                {
                    this.ex = ex;
                }
            }
            return count;
        }

        /// <summary>The first date after the last period (today when none is defined).</summary>
        public DateTime GetTimeSheetMaxDate()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " SELECT MAX(ToDt) AS MaxDt FROM PTMDefMast ";
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["MaxDt"] != DBNull.Value)
                    return Convert.ToDateTime(ds.Tables[0].Rows[0]["MaxDt"]).Date.AddDays(1);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            return DateTime.Today;
        }

        /// <summary>
        /// How many sheets entered for the period pSheetId are in process (I), approved (A), rejected (R) and lapsed (L):
        /// InprocessCount, ApprovedCount, RejectedCount, LapsedCount; pFilterCond is a further condition on TimeSheetMast.
        /// </summary>
        public DataTable GetTimeSheetDefApplicationStatus(int pSheetId, string pFilterCond)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " SELECT SUM(CASE WHEN AppStatus = 'I' THEN 1 ELSE 0 END) AS InprocessCount, "
                    + " SUM(CASE WHEN AppStatus = 'A' THEN 1 ELSE 0 END) AS ApprovedCount, "
                    + " SUM(CASE WHEN AppStatus = 'R' THEN 1 ELSE 0 END) AS RejectedCount, "
                    + " SUM(CASE WHEN AppStatus = 'L' THEN 1 ELSE 0 END) AS LapsedCount "
                    + " FROM TimeSheetMast WHERE SheetId = ? " + pFilterCond;
                mCmd1.Parameters.Add("@SheetId", OleDbType.Integer).Value = pSheetId;
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }
    }
}
