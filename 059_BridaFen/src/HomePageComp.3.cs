/*
 * Reads employee reminder and holiday data from the database behind the home page. GetHolidayImage
 * looks up the holiday image for one employee's calendar on a given day and, failing that, picks a
 * greeting image from a fixed list of days. BirthDayReminders1 and BirthDayReminders build a
 * birthday and anniversary query whose SQL text depends on the configured database type, then bind
 * today's date once for each half of a UNION ALL. Each method returns a fallback value ("" or
 * null) instead of letting a database exception reach the caller.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineDBCommon;

namespace BridaFen
{
    public partial class HomePageComp
    {

        /// <summary>
        /// Returns the HolidayImage of the first holidays row whose EmpCalendar matches the
        /// employee's EmpCalendar and whose dt equals mdt. When no row exists, it tries a chain of
        /// fixed calendar days checked against today's date. It returns "" when neither source
        /// matches and also when any exception is thrown.
        /// </summary>
        public string GetHolidayImage(int mEmpCode, DateTime mdt)
        {
            OleDbCommand objCmd = null;
            System.Data.Common.DbDataReader reader = null;
            string mImage = "";
            try
            {
                // GetCommand only supplies a command whose CommandText and Parameters collection
                // carry the query. The command object is never executed itself; objDB receives its
                // text and parameters.
                WebConnection.SpineGlobal.GetCommand(ref objCmd);
                objCmd.CommandText = "Select HolidayImage from holidays,Empinfo where holidays.EmpCalendar=empinfo.EmpCalendar and empinfo.emp_code=? and dt=?";
                objCmd.Parameters.Clear();
                objCmd.Parameters.Add("@empcode", OleDbType.Integer);
                objCmd.Parameters.Add("@dt", OleDbType.DBDate);
                objCmd.Parameters["@empcode"].Value = mEmpCode;
                objCmd.Parameters["@dt"].Value = mdt;
                // The two ? placeholders are positional, so the parameters must stay in this
                // order: employee code first, then the date.
                reader = objDB.ExecReader(objCmd.CommandText, objCmd.Parameters);

                // Only the first row is read. If the employee's calendar has several holidays rows
                // for mdt, the rest are ignored.
                if (reader.HasRows)
                {
                    reader.Read();
                    mImage = reader["HolidayImage"].ToString();
                }
                else
                {
                    // This fallback compares against System.DateTime.Today, not mdt, so it depends
                    // on the day the page is rendered. The branches are tested in order and the
                    // first matching day sets the image. A day that matches no branch leaves
                    // mImage as "".
                    if ((Convert.ToDateTime("09/09/2013").Date ==  System.DateTime.Today ) || (Convert.ToDateTime("09/08/2013").Date == System.DateTime.Today ))
                    {
                        mImage = "GaneshChaturthi.jpg";
                    }
                    else if ((Convert.ToDateTime("10/02/2013").Date == System.DateTime.Today ) || (Convert.ToDateTime("10/01/2013").Date == System.DateTime.Today ) || (Convert.ToDateTime("09/30/2013").Date == System.DateTime.Today))
                    {
                        mImage = "GandhiJayanti.jpg";
                    }
                    else if ((Convert.ToDateTime("10/13/2013").Date == System.DateTime.Today ) || (Convert.ToDateTime("10/12/2013").Date == System.DateTime.Today ) || (Convert.ToDateTime("10/11/2013").Date == System.DateTime.Today ))
                    {
                        mImage = "dussehra.jpg";
                    }
                    else if ((Convert.ToDateTime("11/03/2013").Date == System.DateTime.Today ) || (Convert.ToDateTime("11/02/2013").Date == System.DateTime.Today ) || (Convert.ToDateTime("11/01/2013").Date == System.DateTime.Today ) || (Convert.ToDateTime("11/04/2013").Date == System.DateTime.Today ) || (Convert.ToDateTime("11/05/2013").Date == System.DateTime.Today ))
                    {
                        mImage = "HappyDiwali.jpg";
                    }
                    else if ((Convert.ToDateTime("12/24/2013").Date == System.DateTime.Today ) || (Convert.ToDateTime("12/25/2013").Date == System.DateTime.Today ))
                    {
                        mImage = "MerryChristmas.jpg";
                    }
                    else if ((Convert.ToDateTime("12/31/2013").Date == System.DateTime.Today ) || (Convert.ToDateTime("01/01/2014").Date == System.DateTime.Today ))
                    {
                        mImage = "HappyNewYear.jpg";
                    }
                    else if ((Convert.ToDateTime("01/26/2013").Date == System.DateTime.Today ) || (Convert.ToDateTime("01/25/2013").Date == System.DateTime.Today))
                    {
                        mImage = "HappyRepublic.jpg";
                    }
                    else if ((Convert.ToDateTime("03/27/2013").Date == System.DateTime.Today ) || (Convert.ToDateTime("03/26/2013").Date == System.DateTime.Today))
                    {
                        mImage = "HappyHoli.jpg";
                    }
                    else if ((Convert.ToDateTime("08/15/2013").Date == System.DateTime.Today ) || (Convert.ToDateTime("08/14/2013").Date == System.DateTime.Today) || (Convert.ToDateTime("08/13/2013").Date == System.DateTime.Today))
                    {
                        mImage = "HappyIndependence.jpg";
                    }
                }
                // The reader is closed here on the normal path. The finally block then finds
                // IsClosed true and skips a second Close.
                reader.Close();
                return mImage;
            }
            catch (Exception)
            {
                // Any failure returns whatever mImage held at that point. That is usually "", or a
                // value already read if the exception came later, so callers cannot tell an error
                // from "no holiday".
                return mImage;
            }
            finally
            {
                // The reader is still null if ExecReader threw, hence the null check. It is still
                // open if an exception happened between ExecReader and the Close in the try block.
                if (reader != null)
                {
                    if (!reader.IsClosed)
                    {
                        reader.Close();
                    }
                }
            }
        }


        /// <summary>
        /// Returns one DataSet holding two kinds of rows in a UNION ALL: birthdays (mType 'B',
        /// RemDate = do_birth) and anniversaries (mType 'A', RemDate = AnvDt). It covers employees
        /// whose do_resign is today or later. mfilter is raw SQL appended after each half's
        /// do_resign condition, so it must continue a WHERE clause, for example by starting with an
        /// AND. On any exception the method returns null rather than an empty DataSet.
        /// </summary>
        public DataSet BirthDayReminders1(string mfilter = "")
        {
            OleDbCommand objCmd = null;
            StringBuilder objstr = new StringBuilder();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref objCmd);
                objstr = new StringBuilder();
                DataSet ds = new DataSet();
                // The result of SetEmpCheckerFilter is appended to the caller's filter, and the
                // combined text goes into both halves of the union. Any condition therefore
                // applies to birthdays and anniversaries alike.
                mfilter += SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo");
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (byte)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                        objstr.Append(" Select empinfo.emp_code,emp_t_code,emp_name,do_birth as RemDate,'B' as mType, ");
                        // The Access form of mday is built as text: the month, then the day
                        // zero-padded to two digits. For example, 5 March gives month "3" and day
                        // "5" (length 1), so the result is "3"+"0"+"5" = "305". For 12 December it
                        // gives "1212".
                        objstr.Append(" iif( ");
                        objstr.Append(" len(cstr(day(do_birth)))=1, ");
                        objstr.Append(" cstr(month(do_birth))+'0'+ cstr(day(do_birth)), ");
                        objstr.Append(" cstr(month(do_birth))+ cstr(day(do_birth))) as mday ");
                        objstr.Append(" from empinfo Where ");
                        objstr.Append(" do_resign>=? ");
                        objstr.Append(mfilter);
                        objstr.Append(" Union All ");
                        objstr.Append(" Select empinfo.emp_code,emp_t_code,emp_name,AnvDt as RemDate,'A' as mType, ");
                        objstr.Append(" iif( ");
                        objstr.Append(" len(cstr(day(AnvDt)))=1, ");
                        objstr.Append(" cstr(month(AnvDt))+'0'+ cstr(day(AnvDt)), ");
                        objstr.Append(" cstr(month(AnvDt))+ cstr(day(AnvDt))) as mday ");
                        objstr.Append(" from empinfo, PersonalDetail ");
                        // Only the anniversary half filters on EmpStatus='A' and requires a
                        // non-null AnvDt. The birthday half keeps every employee whose do_resign
                        // is on or after today.
                        objstr.Append(" where empinfo.emp_code = PersonalDetail.emp_code and AnvDt is not null and ");
                        objstr.Append(" do_resign>=? ");
                        objstr.Append(" and empinfo.EmpStatus='A' ");
                        objstr.Append(mfilter);
                        break;
                    case (byte)WebConnection.SpineGlobal.DatabaseType.MSSqlServer:
                        objstr.Append(" Select empinfo.emp_code,emp_t_code,emp_name,do_birth as RemDate,'B' as mType, ");
                        // Style 101 begins with the two-digit month and style 103 with the
                        // two-digit day, so truncating each to VARCHAR(2) yields "MM" and "DD".
                        // For 5 March this gives "03"+"05" = "0305", which becomes the integer
                        // 305. Sorting by mday therefore orders rows by month, then day, whatever
                        // the year.
                        objstr.Append(" CONVERT(INT, CONVERT(VARCHAR(2), do_birth, 101) + CONVERT(VARCHAR(2), do_birth, 103)) ");
                        objstr.Append(" as  mday, ");
                        objstr.Append(" empinfo.photo, DesigMaster.DesigName, empinfo.dept ");
                        objstr.Append(" ,MONTH(do_birth) as MonthID ");
                        objstr.Append(" ,empinfo.br_code ");
                        objstr.Append(" from empinfo LEFT JOIN DesigMaster ");
                        objstr.Append(" ON empinfo.DesigId = DesigMaster.DesigId ");
                        // The inner join to empuserlogin drops employees without a login row from
                        // both halves on this database type.
                        objstr.Append(" INNER JOIN empuserlogin ON empinfo.emp_code=empuserlogin.emp_code ");
                        objstr.Append(" Where ");
                        objstr.Append(" do_resign>=? ");
                        objstr.Append(mfilter);
                        objstr.Append(" Union All ");
                        objstr.Append(" Select empinfo.emp_code,emp_t_code,emp_name,AnvDt as RemDate,'A' as mType, ");
                        objstr.Append(" CONVERT(INT, CONVERT(VARCHAR(2), AnvDt, 101) + CONVERT(VARCHAR(2), AnvDt, 103)) ");
                        objstr.Append(" as  mday, ");
                        objstr.Append(" empinfo.photo, DesigMaster.DesigName, empinfo.dept ");
                        objstr.Append(" ,MONTH(AnvDt) as MonthID ");
                        objstr.Append(" ,empinfo.br_code ");
                        objstr.Append(" from empinfo INNER JOIN PersonalDetail ");
                        objstr.Append(" ON empinfo.emp_code = PersonalDetail.emp_code LEFT JOIN DesigMaster ");
                        objstr.Append(" ON empinfo.DesigId = DesigMaster.DesigId ");
                        objstr.Append(" INNER JOIN empuserlogin ON empinfo.emp_code=empuserlogin.emp_code ");
                        objstr.Append(" WHERE AnvDt is not null and ");
                        objstr.Append(" do_resign>=? ");
                        objstr.Append(" and empinfo.EmpStatus='A' ");
                        objstr.Append(mfilter);
                        break;
                    case (byte)WebConnection.SpineGlobal.DatabaseType.MySql:
                        objstr.Append(" Select empinfo.emp_code,emp_t_code,emp_name,do_birth as RemDate,'B' as mType, ");
                        // MySQL builds the same month-then-day number: date_format '%m' and '%d'
                        // give "03" and "05" for 5 March, and the cast to UNSIGNED yields 305.
                        objstr.Append(" CAST(CONCAT(date_format(do_birth, '%m'), date_format(do_birth, '%d')) as UNSIGNED) as  mday, ");
                        objstr.Append(" empinfo.photo, DesigMaster.DesigName, empinfo.dept ");
                        objstr.Append(" ,MONTH(do_birth) as MonthID ");
                        objstr.Append(" from empinfo LEFT JOIN DesigMaster ");
                        objstr.Append(" ON empinfo.DesigId = DesigMaster.DesigId ");
                        objstr.Append(" INNER JOIN empuserlogin ON empinfo.emp_code=empuserlogin.emp_code ");
                        objstr.Append(" Where ");
                        objstr.Append(" do_resign>=? ");
                        objstr.Append(mfilter);
                        objstr.Append(" Union All ");
                        objstr.Append(" Select empinfo.emp_code,emp_t_code,emp_name,AnvDt as RemDate,'A' as mType, ");
                        // This anniversary half, unlike its birthday half, has no join to
                        // empuserlogin, and no br_code column is selected on this database type.
                        objstr.Append(" CAST(CONCAT(date_format(AnvDt, '%m'), date_format(AnvDt, '%d')) as UNSIGNED) as  mday, ");
                        objstr.Append(" empinfo.photo, DesigMaster.DesigName, empinfo.dept ");
                        objstr.Append(" ,MONTH(AnvDt) as MonthID ");
                        objstr.Append(" from empinfo INNER JOIN PersonalDetail ");
                        objstr.Append(" ON empinfo.emp_code = PersonalDetail.emp_code LEFT JOIN DesigMaster ");
                        objstr.Append(" ON empinfo.DesigId = DesigMaster.DesigId ");
                        objstr.Append(" WHERE AnvDt is not null and ");
                        objstr.Append(" do_resign>=? ");
                        objstr.Append(" and empinfo.EmpStatus='A' ");
                        objstr.Append(mfilter);
                        break;
                    case (byte)WebConnection.SpineGlobal.DatabaseType.Oracle:
                        objstr.Append(" Select empinfo.emp_code,emp_t_code,emp_name,do_birth as RemDate,'B' as mType, ");
                        // Oracle concatenates the 'mm' and 'dd' strings and converts the result to
                        // a number, so 5 March again gives 305.
                        objstr.Append(" to_number(to_char(to_char(do_birth,'mm'))||to_char(to_char(do_birth,'dd'))) as mday, ");
                        objstr.Append(" empinfo.photo, DesigMaster.DesigName, empinfo.dept ");
                        // MonthID is produced by to_char with 'mm', so on Oracle it is a
                        // two-character string such as "03". The other server branches use
                        // MONTH(), which returns a number.
                        objstr.Append(" ,to_char(to_date(do_birth,'dd-mon-yy'),'mm') as MonthID ");
                        objstr.Append(" from empinfo LEFT JOIN DesigMaster ");
                        objstr.Append(" ON empinfo.DesigId = DesigMaster.DesigId ");
                        objstr.Append(" INNER JOIN empuserlogin ON empinfo.emp_code=empuserlogin.emp_code ");
                        objstr.Append(" Where ");
                        objstr.Append(" do_resign>=? ");
                        objstr.Append(mfilter);
                        objstr.Append(" Union All ");
                        objstr.Append(" Select empinfo.emp_code,emp_t_code,emp_name,AnvDt as RemDate,'A' as mType, ");
                        objstr.Append(" to_number(to_char(to_char(AnvDt,'mm'))||to_char(to_char(AnvDt,'dd'))) as mday, ");
                        objstr.Append(" empinfo.photo, DesigMaster.DesigName, empinfo.dept ");
                        objstr.Append(" ,to_char(to_date(AnvDt,'dd-mon-yy'),'mm') as MonthID ");
                        objstr.Append(" from empinfo INNER JOIN PersonalDetail ");
                        objstr.Append(" ON empinfo.emp_code = PersonalDetail.emp_code LEFT JOIN DesigMaster ");
                        objstr.Append(" ON empinfo.DesigId = DesigMaster.DesigId ");
                        objstr.Append(" INNER JOIN empuserlogin ON empinfo.emp_code=empuserlogin.emp_code ");
                        objstr.Append(" where AnvDt is not null and ");
                        objstr.Append(" do_resign>=? ");
                        objstr.Append(" and empinfo.EmpStatus='A' ");
                        objstr.Append(mfilter);
                        break;
                }

                // There are exactly two ? placeholders, one per union half, so exactly two date
                // parameters are added. Adding a ? to either half, or to mfilter, would require
                // another parameter in the matching position.
                objCmd.Parameters.Clear();
                objCmd.Parameters.Add("@do_resign", OleDbType.DBDate);
                objCmd.Parameters.Add("@do_resign1", OleDbType.DBDate);

                // Both placeholders receive today's date, so employees whose do_resign is exactly
                // today are still included.
                objCmd.Parameters["@do_resign"].Value = System.DateTime.Today.Date;
                objCmd.Parameters["@do_resign1"].Value = System.DateTime.Today.Date;

                objCmd.CommandText = objstr.ToString();
                // The DataSet created earlier is replaced by the one objDB returns. If
                // GDatabaseType matched no case above, objstr is still empty and an empty command
                // text is sent.
                ds = objDB.ExecDataSet(objCmd.CommandText, objCmd.Parameters);
                return ds;
            }
            catch (Exception)
            {
                // Callers must handle a null result, since any exception during building or
                // execution ends up here.
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Older form of the reminder query. It takes no filter, limits rows by do_left instead of
        /// do_resign, applies no EmpStatus check and selects no photo, designation, department or
        /// MonthID columns. Like BirthDayReminders1 it returns null on any exception.
        /// </summary>
        public DataSet BirthDayReminders()
        {
            OleDbCommand objCmd = null;
            StringBuilder objstr = new StringBuilder();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref objCmd);
                objstr = new StringBuilder();
                DataSet ds = new DataSet();
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (byte)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                        objstr.Append(" Select empinfo.emp_code,emp_t_code,emp_name,do_birth as RemDate,'B' as mType, ");
                        objstr.Append(" iif( ");
                        objstr.Append(" len(cstr(day(do_birth)))=1, ");
                        objstr.Append(" cstr(month(do_birth))+'0'+ cstr(day(do_birth)), ");
                        objstr.Append(" cstr(month(do_birth))+ cstr(day(do_birth))) as mday ");
                        // Access mday here is the same unpadded-month text as in
                        // BirthDayReminders1: 5 March gives "305".
                        objstr.Append(" from empinfo Where do_left>=?   ");
                        objstr.Append(" Union All ");
                        objstr.Append(" Select empinfo.emp_code,emp_t_code,emp_name,AnvDt as RemDate,'A' as mType, ");
                        objstr.Append(" iif( ");
                        objstr.Append(" len(cstr(day(AnvDt)))=1, ");
                        objstr.Append(" cstr(month(AnvDt))+'0'+ cstr(day(AnvDt)), ");
                        objstr.Append(" cstr(month(AnvDt))+ cstr(day(AnvDt))) as mday ");
                        objstr.Append(" from empinfo, PersonalDetail ");
                        objstr.Append(" where empinfo.emp_code = PersonalDetail.emp_code and AnvDt is not null and do_left>=?   ");
                        break;
                    case (byte)WebConnection.SpineGlobal.DatabaseType.MSSqlServer:
                    case (byte)WebConnection.SpineGlobal.DatabaseType.MySql:
                        objstr.Append(" Select empinfo.emp_code,emp_t_code,emp_name,do_birth as RemDate,'B' as mType, ");
                        // The MSSqlServer and MySql cases share this text. It is built with
                        // datepart, convert and nvarchar casts. The day is zero-padded only when
                        // it has one digit, and the month is never padded, so 5 March gives the
                        // string "305" and 12 December gives "1212".
                        objstr.Append(" case len(cast( datepart(day,convert(datetime,do_birth,103)) as nvarchar)) when ");
                        objstr.Append(" 1 then ");
                        objstr.Append(" cast(datepart(month,convert(datetime, do_birth,103)) as nvarchar) ");
                        objstr.Append(" + '0'+ cast( datepart(day,convert(datetime,do_birth,103)) as nvarchar) ");
                        objstr.Append(" else   ");
                        objstr.Append(" cast(datepart(month,convert(datetime, do_birth,103)) as nvarchar) ");
                        objstr.Append(" + cast( datepart(day,convert(datetime,do_birth,103)) as nvarchar) ");
                        objstr.Append(" end ");
                        objstr.Append(" as  mday ");
                        objstr.Append(" from empinfo Where do_left>=?  ");
                        objstr.Append(" Union All ");
                        objstr.Append(" Select empinfo.emp_code,emp_t_code,emp_name,AnvDt as RemDate,'A' as mType, ");
                        objstr.Append(" case len(cast( datepart(day,convert(datetime,AnvDt,103)) as nvarchar)) when ");
                        objstr.Append(" 1 then ");
                        objstr.Append(" cast(datepart(month,convert(datetime, AnvDt,103)) as nvarchar) ");
                        objstr.Append(" + '0'+ cast( datepart(day,convert(datetime,AnvDt,103)) as nvarchar) ");
                        objstr.Append(" else   ");
                        objstr.Append(" cast(datepart(month,convert(datetime, AnvDt,103)) as nvarchar) ");
                        objstr.Append(" + cast( datepart(day,convert(datetime,AnvDt,103)) as nvarchar) ");
                        objstr.Append(" end ");
                        objstr.Append(" as  mday ");
                        objstr.Append(" from empinfo , PersonalDetail ");
                        objstr.Append(" where empinfo.emp_code = PersonalDetail.emp_code and AnvDt is not null and do_left>=?   ");
                        break;
                    case (byte)WebConnection.SpineGlobal.DatabaseType.Oracle:
                        objstr.Append(" Select empinfo.emp_code,emp_t_code,emp_name,do_birth as RemDate,'B' as mType, ");
                        // The Oracle mday in this method stays a string with both parts two digits
                        // wide, so 5 March gives "0305". The other database types return "305"
                        // here.
                        objstr.Append(" to_char(to_char(do_birth,'mm'))||to_char(to_char(do_birth,'dd')) as mday from empinfo where do_left>=?   ");
                        objstr.Append(" Union All ");
                        objstr.Append(" Select empinfo.emp_code,emp_t_code,emp_name,AnvDt as RemDate,'A' as mType, ");
                        objstr.Append(" to_char(to_char(AnvDt,'mm'))||to_char(to_char(AnvDt,'dd')) as mday ");
                        objstr.Append(" from empinfo , PersonalDetail ");
                        objstr.Append(" where empinfo.emp_code = PersonalDetail.emp_code and AnvDt is not null and do_left>=? ");
                        break;
                }

                // As above, the two parameters match the two do_left placeholders in order, one
                // for each half of the union.
                objCmd.Parameters.Clear();
                objCmd.Parameters.Add("@do_left", OleDbType.DBDate);
                objCmd.Parameters.Add("@do_left1", OleDbType.DBDate);

                objCmd.Parameters["@do_left"].Value = System.DateTime.Today.Date;
                objCmd.Parameters["@do_left1"].Value = System.DateTime.Today.Date;

                objCmd.CommandText = objstr.ToString();
                // Both halves compare do_left with today's date, so the rows cover employees whose
                // do_left is today or later.
                ds = objDB.ExecDataSet(objCmd.CommandText, objCmd.Parameters);
                return ds;
            }
            catch (Exception)
            {
                // Any failure, including an unrecognised database type that leaves the command
                // text empty and makes execution fail, yields null.
                return null;
            }
            finally
            {
            }
        }
    }
}
