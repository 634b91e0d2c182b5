/*
 * Reads and writes control layout, web menu personalisation and area-wise allow/restrict settings,
 * using positional '?' parameters and the shared class fields sb, mCmd1, objDB and mProvider.
 * Query methods either bind SQL to a SqlDataSource (select text, objDB's provider name, mProvider
 * as connection string) for a data-bound control, or run it through objDB and return a DataTable.
 * Write methods run ExecNonQuery and report success as a bool. Where SQL dialects differ, a switch
 * on SpineGlobal.GDatabaseType picks the text. The save methods are upserts: they call
 * MenuRecordExists first, then call SpineGlobal.GetCommand again and build UPDATE or INSERT text,
 * with CallFromAdminUser redirecting menu personalisation to the admin tables.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using SpineCommon;
using WebConnection;
using SpineDBCommon;
using DatabaseType = WebConnection.SpineGlobal.DatabaseType;
namespace BridaFen
{
    public partial class HomePageComp
    {
        #region "Master Controls"
        /// <summary>
        /// Marks this approver's unread, not-yet-emailed notifications as emailed, limited to those
        /// added from the start of the day two days ago through the end of today. Returns true once
        /// the update runs and false on any exception, so a caller cannot tell zero matched rows
        /// from rows updated.
        /// </summary>
        public bool UpdateEmailFlagApproverWise(int empCode)
        {
            sb = new System.Text.StringBuilder();
            DateTime FromDate;
            DateTime ToDate;

            // Window example: called at any time on day D, FromDate is D-2 at 00:00 and ToDate
            // (after the next two lines) is D at 23:59:59, covering three calendar days.
            FromDate = DateTime.Today.AddDays(-2);
            ToDate = DateTime.Now.Date;
            // Widens ToDate to the last whole second of today so rows added later today still pass
            // the <= test.
            ToDate = new DateTime(ToDate.Year, ToDate.Month, ToDate.Day, 23, 59, 59);
            try
            {

                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Update NotificationMast set EmailFlag = 1 ");
                // Only rows still at EmailFlag 0 and IsViewed 0 change, so a second run over the
                // same window touches nothing already flagged.
                sb.Append(" Where	EmailFlag = 0 And IsViewed = 0 And Apr_Emp_Code = ? And AddedDate >= ? And AddedDate <= ? ");

                // The ? placeholders are matched by position, so the parameters must be added in
                // the order empCode, FromDate, ToDate.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@empcode", OleDbType.Integer).Value = empCode;
                mCmd1.Parameters.Add("@FromDate", OleDbType.DBTimeStamp);
                mCmd1.Parameters["@FromDate"].Value = FromDate;
                mCmd1.Parameters.Add("@ToDate", OleDbType.DBTimeStamp);
                mCmd1.Parameters["@ToDate"].Value = ToDate;

                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;

            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Binds mSqlDataSource1 to the ControlMast rows of one module, ordered by OrderNo. The
        /// constant '' OriginalName gives every row an empty column of that name. Errors are stored
        /// in GlobalFunctions.gException instead of thrown, leaving the data source in whatever
        /// state it had reached.
        /// </summary>
        public void FillControlList(ref SqlDataSource mSqlDataSource1, int mModuleId, bool GCClic = true)
        {
            sb = new System.Text.StringBuilder();
            try
            {
                sb.Append("Select ControlID,ModuleID,ControlName, '' OriginalName, DisplayName, ");
                sb.Append("DataTypeID,WebFlag,OrderNo,AtRow,AtCol ");
                sb.Append("From ControlMast Where ModuleID=? ");
                // For module 6 with GCClic false, the listed UAE-specific controls are left out;
                // any other module, or GCClic true (the default), returns all of the module's
                // controls.
                if (mModuleId == 6 && GCClic == false)
                {
                    sb.Append(" and ControlName not in ('SponsorId_UAE','EmiratesId_UAE','CardNumber_UAE','IssueDate_UAE','ExpiryDate_UAE','PayMode_UAE', ");
                    sb.Append(" 'ExitType_UAE','MotherName_UAE','ContractType_UAE') ");
                }
                sb.Append("Order By OrderNo ");

                mSqlDataSource1.SelectParameters.Clear();
                // Sole parameter, matched to the single ? in the WHERE clause by position; the
                // module id is passed as its string form with TypeCode.Int32.
                mSqlDataSource1.SelectParameters.Add("@Module_ID", TypeCode.Int32, mModuleId.ToString());
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
        }

        /// <summary>
        /// Writes each row of gv back to ControlMast as one UPDATE per row, keyed by the ModuleID
        /// and ControlID read from that row. Cells read: 0 ControlID, 1 ModuleID, 2 ControlName, 4
        /// txtDispName text box, 5 DataTypeID, 6 chkFlag check box, 7 OrderNo, 8 txtRow, 9 txtCol.
        /// The first exception ends the loop, so later rows are not written, and is stored in both
        /// this.ex and GlobalFunctions.gException.
        /// </summary>
        public void UpdateControlMast()
        {
            try
            {
                sb = new System.Text.StringBuilder();
                // Created once before the loop; used only for rows of module 17.
                var objb = new EmpInfoEdit(mProvider);
                SpineGlobal.GetCommand(ref mCmd1);
                for (int i = 0; i <= gv.Rows.Count - 1; i++)
                {
                    // Clears the builder so each row starts from the same UPDATE text instead of
                    // appending to the previous row's.
                    sb.Remove(0, sb.Length);
                    sb.Append("Update ControlMast Set ControlName=?,DisplayName=?, ");
                    sb.Append("DataTypeID=?,WebFlag=?,OrderNo=?,AtRow=?,AtCol=? ");
                    sb.Append("Where ModuleID=? And ControlID=? ");
                    mCmd1.CommandText = sb.ToString();
                    // Parameters are rebuilt per row in the order of the ? marks: the seven SET
                    // values, then ModuleID, then ControlID.
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@ControlName", OleDbType.VarChar);
                    mCmd1.Parameters["@ControlName"].Value = (gv.Rows[i].Cells[2].Text);
                    mCmd1.Parameters.Add("@DisplayName", OleDbType.VarChar);

                    // Module 17 display names pass through GetMasterFieldSaveLebel before saving;
                    // every other module saves the text box value as typed.
                    if (Convert.ToInt32(gv.Rows[i].Cells[1].Text) == 17)
                    {
                        mCmd1.Parameters["@DisplayName"].Value = objb.GetMasterFieldSaveLebel(Convert.ToString(((TextBox)gv.Rows[i].Cells[4].FindControl("txtDispName")).Text ?? ""));
                    }
                    else
                    {
                        mCmd1.Parameters["@DisplayName"].Value = (Convert.ToString(((TextBox)gv.Rows[i].Cells[4].FindControl("txtDispName")).Text ?? ""));
                    }

                    mCmd1.Parameters.Add("@DataTypeID", OleDbType.Integer);
                    // Convert.ToInt32 throws on empty or non-numeric cell text, which jumps to the
                    // catch and stops the loop at this row.
                    mCmd1.Parameters["@DataTypeID"].Value = (Convert.ToInt32(gv.Rows[i].Cells[5].Text));

                    mCmd1.Parameters.Add("@WebFlag", OleDbType.Integer);
                    // The check box is stored as 1 when checked and 0 otherwise.
                    if ((((CheckBox)gv.Rows[i].Cells[6].FindControl("chkFlag")).Checked))
                        mCmd1.Parameters["@WebFlag"].Value = 1;
                    else
                        mCmd1.Parameters["@WebFlag"].Value = 0;

                    mCmd1.Parameters.Add("@OrderNo", OleDbType.Integer);
                    mCmd1.Parameters["@OrderNo"].Value = (Convert.ToInt32(gv.Rows[i].Cells[7].Text));

                    mCmd1.Parameters.Add("@AtRow", OleDbType.Integer);
                    mCmd1.Parameters["@AtRow"].Value = (Convert.ToInt32(((TextBox)gv.Rows[i].Cells[8].FindControl("txtRow")).Text));

                    mCmd1.Parameters.Add("@AtCol", OleDbType.Integer);
                    mCmd1.Parameters["@AtCol"].Value = (Convert.ToInt32(((TextBox)gv.Rows[i].Cells[9].FindControl("txtCol")).Text));


                    mCmd1.Parameters.Add("@ModuleID", OleDbType.Integer);
                    mCmd1.Parameters["@ModuleID"].Value = (Convert.ToInt32(gv.Rows[i].Cells[1].Text));
                    mCmd1.Parameters.Add("@ControlID", OleDbType.Integer);
                    mCmd1.Parameters["@ControlID"].Value = (Convert.ToInt32(gv.Rows[i].Cells[0].Text));
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
                GlobalFunctions.gException = ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes ControlMast rows by module id through objDB.ExecNonQuery; returns true once the
        /// statement runs and false on any exception.
        /// </summary>
        public bool DeleteControlMast(int mModuleId)
        {

            try
            {
                sb.Append("Delete From ControlMast Where ModuleID=? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ModuleID", OleDbType.VarChar);
                mCmd1.Parameters["@ModuleID"].Value = ModuleId;
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception ex)
            {

                return false;
            }
        }
        #endregion

        #region "Web Menu"
        /// <summary>
        /// Written as-is to the MenuIds column by saveusermenu.
        /// </summary>
        public string MenuIds { get; set; }
        /// <summary>
        /// Written to the EmpRemark column by saveusermenu.
        /// </summary>
        public string MenuRemark { get; set; }
        /// <summary>
        /// Passed to ValidateEssKey in GetMenuList; the counts it yields decide whether menu 762 is
        /// listed.
        /// </summary>
        public string EssKey { get; set; }

        /// <summary>
        /// Binds mSqlDataSource1 to menu_info rows ordered by menu_order, narrowed by an optional
        /// two-character id prefix, the admin role flag, ESS counts and a fixed set of excluded
        /// SrId values. Nothing here catches exceptions, so database or ESS-key failures reach the
        /// caller.
        /// </summary>
        public void GetMenuList(ref SqlDataSource mSqlDataSource1, string mfilter)
        {
            sb = new System.Text.StringBuilder();
            Page pg = new Page();
            bool IsWebPayrollDB = false;
            // The web payroll flag defaults to false when the session has no such entry.
            if (pg.Session["IsWebPayrollDB"] != null)
                IsWebPayrollDB = Convert.ToBoolean(pg.Session["IsWebPayrollDB"]);
            sb.Append("SELECT SrId, menu_id, menu_title, sub_menu_id FROM menu_info ");
            sb.Append(" WHERE 1=1 ");

            // An empty mfilter skips both the prefix condition and its parameters.
            if (mfilter != "")
            {
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)DatabaseType.SQLServer:
                    case (int)DatabaseType.MySQL:
                    case (int)DatabaseType.Oracle:
                        // Compares the first two characters of menu_id or sub_menu_id with
                        // mfilter; for example mfilter "05" matches menu_id "0512" or sub_menu_id
                        // "0503".
                        sb.Append("  and ( LEFT(menu_id, 2)=? or LEFT(sub_menu_id, 2)=? ) ");
                        break;
                    case (int)DatabaseType.Firebird:
                        // Firebird form of the same test, taking two characters from position 1.
                        sb.Append("  and ( SubStr(menu_id, 1, 2)=? or SubStr(sub_menu_id, 1, 2)=? ) ");
                        break;
                }

                mSqlDataSource1.SelectParameters.Clear();

                // The filter value is added twice because the condition holds two ? marks, one per
                // column, in menu_id then sub_menu_id order.
                if (mfilter != "")
                    mSqlDataSource1.SelectParameters.Add("@menu_id", TypeCode.String, mfilter);
                if (mfilter != "")
                    mSqlDataSource1.SelectParameters.Add("@sub_menu_id", TypeCode.String, mfilter);
            }

            if (CallFromAdminUser == 1)
            {
                // Admin users see only menus whose Role2 is 'Y'.
                sb.Append(" AND  Role2='Y' ");
            }

            SpineEssData.SpineEssData clsessData = new SpineEssData.SpineEssData();
            clsessData.ValidateEssKey(EssKey);
            // Menu 762 stays listed only when empCount_REIM or empCount_PMS is non-zero after
            // validating EssKey.
            if (clsessData.empCount_REIM == 0 && clsessData.empCount_PMS == 0)
            {
                sb.Append(" AND menu_info.SrId not in(762) ");
            }
            // Menus 609 and 802 are excluded for every caller, admin or not.
            sb.Append(" AND menu_info.SrId not in(609) ");// NRA/NRI
            sb.Append(" AND menu_info.SrId not in(802) ");// HRMS NRA
            // For web payroll databases, the text returned by GetWebPayrollDBRestrictedMenusStr is
            // appended directly into the WHERE clause before ORDER BY.
            if (IsWebPayrollDB)
                sb.Append(SpineCommon.GlobalFunctions.GetWebPayrollDBRestrictedMenusStr());// GSubscription Type should be Web Payroll Only

            sb.Append(" order by menu_order");

            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Binds mSqlDataSource1 to the people whose menus can be personalised, with their saved
        /// MenuIds, or null MenuIds where the LEFT JOIN finds no personalisation row. Admin mode
        /// lists web users from the users table; otherwise EmpInfo employees are listed, filtered
        /// by strEmpStatus. mfilter is spliced in as raw SQL after the WHERE conditions, so it must
        /// be empty or begin with AND.
        /// </summary>
        public void GetMenuEmployee(ref SqlDataSource mSqlDataSource1, string mfilter, string strEmpStatus)
        {
            sb = new System.Text.StringBuilder();
            mSqlDataSource1.SelectParameters.Clear();
            if (CallFromAdminUser == 1)
            {
                // Rewrites table references in the caller's filter so a condition written against
                // EmpWebPersonalize names the admin table joined below.
                mfilter = mfilter.Replace("EmpWebPersonalize", "EmpWebPersonalizeAdmin");
                // Aliases user columns to emp_code and emp_name and returns NULL as emp_t_code so
                // both branches give bound controls the same column names.
                sb.Append(" SELECT User_Code emp_code , User_Name emp_name, NULL emp_t_code,EmpWebPersonalizeAdmin.MenuIds ");
                sb.Append(" FROM users LEFT JOIN EmpWebPersonalizeAdmin ");
                sb.Append(" ON users.User_Code = EmpWebPersonalizeAdmin.Emp_Code ");
                // Only web users appear, and the user named super is always left out.
                sb.Append(" WHERE IsWebUser=1 AND users.User_name<>'super' ");
                sb.Append(mfilter);
                sb.Append(" ORDER BY User_Name ");
            }
            else
            {
                sb.Append("Select EmpInfo.emp_code, EmpInfo.emp_name, EmpInfo.emp_t_code, ");
                sb.Append(" EmpWebPersonalize.MenuIds ");
                sb.Append(" from EmpInfo LEFT JOIN EmpWebPersonalize ");
                sb.Append(" ON EmpInfo.emp_code= EmpWebPersonalize.emp_code where 1=1 ");
                sb.Append(mfilter);
                // The status condition goes after mfilter and before ORDER BY, with the data
                // source and builder both passed by reference.
                GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, strEmpStatus, "empinfo");
                sb.Append(" ORDER BY EmpInfo.emp_code");
            }

            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Reports whether a personalisation row exists for ecode, in EmpWebPersonalizeAdmin when
        /// CallFromAdminUser is 1, otherwise in EmpWebPersonalize. An exception also returns false,
        /// which sends the save methods down their insert path. It replaces the shared sb and
        /// rewrites mCmd1's text and parameters, so callers must run it before building their own
        /// statement.
        /// </summary>
        private bool MenuRecordExists(int ecode)
        {
            sb = new System.Text.StringBuilder();
            DbDataReader dR = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Remove(0, sb.Length);
                sb.Append("Select Emp_code from EmpWebPersonalize where Emp_code=?");
                if (CallFromAdminUser == 1)
                {
                    // Swaps the table name after the SELECT is built; StringBuilder.Replace edits
                    // the builder in place and returns it.
                    sb = sb.Replace("EmpWebPersonalize", "EmpWebPersonalizeAdmin");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                mCmd1.Parameters["@Emp_code"].Value = ecode;
                dR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // Only presence matters; no value is read from the reader.
                if (dR.HasRows == true)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {

                return false;
            }
            finally
            {

                // Runs on every exit, including both returns in the try and the one in the catch,
                // so an opened reader is closed however the method leaves.
                if (dR != null)
                    if (!dR.IsClosed)
                        dR.Close();
            }
        }

        /// <summary>
        /// Returns menu_info rows that have a TopMenuId, ordered by it, limited to Role2 'Y' for
        /// admin users; returns null if anything throws.
        /// </summary>
        public DataTable getModuleNames()
        {
            sb = new System.Text.StringBuilder();
            dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)DatabaseType.SQLServer:
                    case (int)DatabaseType.MySQL:
                    case (int)DatabaseType.Oracle:
                        // DISTINCT applies to the whole selected row, not only menu_title, so rows
                        // are unique by title, TopMenuId and SrId together.
                        sb.Append("select distinct(menu_title), TopMenuId, SrId from menu_info where TopMenuId <> ''");
                        if (CallFromAdminUser == 1)
                        {
                            sb.Append(" AND  Role2='Y' ");
                        }
                        sb.Append(" order by TopMenuId");

                        break;
                    case (int)DatabaseType.Firebird:
                        // Firebird tests TopMenuId with IS NOT NULL where the other databases
                        // compare it with an empty string.
                        sb.Append("select distinct(menu_title), TopMenuId, SrId from menu_info where TopMenuId is not null");
                        if (CallFromAdminUser == 1)
                        {
                            sb.Append(" AND  Role2='Y' ");
                        }
                        sb.Append(" order by TopMenuId");
                        break;
                }
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception ex)
            {

                dt = null;
            }

            return dt;
        }

        /// <summary>
        /// Saves MenuIds and MenuRemark for mEmpCode, updating the existing row or inserting a new
        /// one, in the admin table when CallFromAdminUser is 1. Returns true once the statement
        /// runs, false on any exception.
        /// </summary>
        public bool saveusermenu()
        {
            sb = new System.Text.StringBuilder();
            bool ExistFlag = false;
            try
            {
                // Must come first: MenuRecordExists replaces sb and reuses mCmd1, so both are
                // reset right after it.
                ExistFlag = MenuRecordExists(mEmpCode);
                SpineGlobal.GetCommand(ref mCmd1);
                if (ExistFlag == true)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("Update EmpWebPersonalize set MenuIds=?, EmpRemark=? where Emp_code=?");
                }
                else
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("Insert into EmpWebPersonalize(MenuIds,EmpRemark,Emp_code) values(?,?,?)");
                }

                // Uses the same admin redirect as MenuRecordExists, so the existence check and the
                // write look at the same table.
                if (CallFromAdminUser == 1)
                {
                    sb = sb.Replace("EmpWebPersonalize", "EmpWebPersonalizeAdmin");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // One parameter list serves both statements because UPDATE and INSERT both place
                // their ? marks in the order MenuIds, EmpRemark, Emp_code.
                mCmd1.Parameters.Add("@MenuIds", OleDbType.VarChar);
                mCmd1.Parameters.Add("@EmpRemark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                mCmd1.Parameters["@MenuIds"].Value = MenuIds;
                mCmd1.Parameters["@EmpRemark"].Value = MenuRemark;
                mCmd1.Parameters["@Emp_code"].Value = mEmpCode;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
            }
        }
        #endregion

        #region "area wise allow/restrict -Mantis#51064"
        /// <summary>
        /// Returns employees with area-wise allow or restrict settings and all fourteen Allow and
        /// Restrict columns, ordered by name. mEmp_Code 0 returns every such employee; any other
        /// value returns only that employee. Returns null when anything throws.
        /// </summary>
        public DataTable dispAreaWiseAllowRestEmp(int mEmp_Code)
        {
            sb = new System.Text.StringBuilder();
            dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)DatabaseType.SQLServer:
                    case (int)DatabaseType.MySQL:
                    case (int)DatabaseType.Oracle:
                        sb.Append("SELECT empinfo.emp_code, emp_name, emp_t_code,");
                        sb.Append(" AllowGR, AllowBR, AllowDEPT, AllowDIV, AllowGRP, AllowUNIT, AllowCAT,");
                        sb.Append(" RestrictGR, RestrictBR, RestrictDEPT, RestrictDIV, RestrictGRP, RestrictUNIT, RestrictCAT");
                        // Implicit inner join, so only employees with an EmpWebPersonalize row can
                        // appear.
                        sb.Append(" FROM empinfo, EmpWebPersonalize");
                        sb.Append(" Where empinfo.Emp_Code = EmpWebPersonalize.Emp_Code ");
                        
                        // WebUserGroupIds test traced: "2" passes (one character, not '1'); "1"
                        // fails; a three-character value fails only when its third character is
                        // '2', so "1,2" fails and "1,3" passes; anything longer than three passes;
                        // length 2 never passes.
                        sb.Append(" AND ((LEN(WebUserGroupIds) = 1  AND (SUBSTRING(WebUserGroupIds,1,1) <> '1'))  OR ((LEN(WebUserGroupIds) = 3) ");
                        sb.Append(" AND (SUBSTRING(WebUserGroupIds,3,1) <> '2'))  OR (LEN(WebUserGroupIds) > 3)) ");
                        
                        sb.Append(" AND ((AllowGR <> '' OR AllowGR <> null) OR (AllowBR <> '' OR AllowBR <> null) OR (AllowDEPT <> '' OR AllowDEPT <> null) ");
                        sb.Append(" OR (AllowDIV <> '' OR AllowDIV <> null) OR (AllowGRP <> '' OR AllowGRP <> null) OR (AllowUNIT <> '' OR AllowUNIT <> null) ");
                        sb.Append(" OR (AllowCAT <> '' OR AllowCAT <> null) OR (RestrictGR <> '' OR RestrictGR <> null) OR (RestrictBR <> '' OR RestrictBR <> null) ");
                        sb.Append(" OR (RestrictDEPT <> '' OR RestrictDEPT <> null) OR (RestrictDIV <> '' OR RestrictDIV <> null) OR (RestrictGRP <> '' OR RestrictGRP <> null) ");
                        sb.Append(" OR (RestrictUNIT <> '' OR RestrictUNIT <> null) OR (RestrictCAT <> '' OR RestrictCAT <> null) ) ");

                        // Cleared before the optional employee parameter so that one ? is the only
                        // parameter bound.
                        mCmd1.Parameters.Clear();

                        // Zero skips both the employee condition and its parameter.
                        if (mEmp_Code != 0)
                        {
                            sb.Append(" AND EmpWebPersonalize.Emp_Code = ? ");
                            mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                            mCmd1.Parameters["@Emp_Code"].Value = mEmp_Code;
                        }

                        // The checker filter text is appended after the employee condition and
                        // before ORDER BY.
                        sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                        sb.Append(" ORDER by empinfo.emp_name");
                        break;

                    case (int)DatabaseType.Firebird:
                        sb.Append("SELECT empinfo.emp_code, emp_name, emp_t_code,");
                        sb.Append(" AllowGR, AllowBR, AllowDEPT, AllowDIV, AllowGRP, AllowUNIT, AllowCAT,");
                        sb.Append(" RestrictGR, RestrictBR, RestrictDEPT, RestrictDIV, RestrictGRP, RestrictUNIT, RestrictCAT");
                        sb.Append(" FROM empinfo, EmpWebPersonalize");
                        sb.Append(" Where empinfo.Emp_Code = EmpWebPersonalize.Emp_Code ");
                        // Firebird uses LENGTH and SUBSTR for the same group-id test as the other
                        // databases.
                        sb.Append(" AND ((LENGTH(WebUserGroupIds) = 1  AND (SUBSTR(WebUserGroupIds,1,1) <> '1'))  OR ((LENGTH(WebUserGroupIds) = 3) ");
                        sb.Append(" AND (SUBSTR(WebUserGroupIds,3,1) <> '2'))  OR (LENGTH(WebUserGroupIds) > 3)) ");
                        sb.Append(" AND (Not (AllowGR IS NULL) OR (AllowBR  IS NULL) OR (AllowDEPT IS NULL) OR (AllowDIV IS NULL) OR (AllowGRP IS NULL) OR (AllowUNIT IS NULL)");
                        sb.Append(" OR (AllowCAT  IS NULL) OR (RestrictGR IS NULL) OR (RestrictBR IS NULL) OR (RestrictDEPT IS NULL) OR (RestrictDIV IS NULL) ");
                        sb.Append(" OR (RestrictGRP IS NULL) OR (RestrictUNIT IS NULL) OR (RestrictCAT <> NULL) ) ");

                        mCmd1.Parameters.Clear();

                        if (mEmp_Code != 0)
                        {
                            sb.Append(" AND EmpWebPersonalize.Emp_Code = ? ");
                            mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                            mCmd1.Parameters["@Emp_Code"].Value = mEmp_Code;
                        }

                        sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));

                        sb.Append(" ORDER by empinfo.emp_name");
                        break;
                }
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception ex)
            {
                dt = null;
            }

            return dt;
        }

        /// <summary>
        /// Binds mSqlDataSource1 to employees with their gr_code, br_code, dept, division, unit,
        /// category and group, as a UNION of two SELECTs with identical columns. The first half
        /// takes approvers in workflow_empinfo at a level other than 1; the second takes employees
        /// whose WebUserGroupIds is longer than one character. mfilter and the status filter go
        /// into both halves, and UNION drops rows repeated across them. Exceptions are stored in
        /// this.ex.
        /// </summary>
        public void getAreaWiseAllowRestEmp(ref SqlDataSource mSqlDataSource1, string mfilter, string strEmpStatus)
        {
            sb = new System.Text.StringBuilder();
            try
            {
                mSqlDataSource1.SelectParameters.Clear();

                sb.Append("SELECT distinct emp_t_code, emp_name, empinfo.emp_code, gr_code, ");
                sb.Append(" br_code, dept,  DivisionMaster.DivisionId, DivisionMaster.DivisionName, ");
                sb.Append(" EmpUnit.UnitID, EmpUnit.UnitName, EmpCategory.CategoryID, ");
                sb.Append(" EmpCategory.CategoryName, EmpGroup.GroupId, EmpGroup.GroupName ");
                // Left joins keep employees with no division, unit, category or group, giving
                // nulls in those columns.
                sb.Append(" FROM empinfo left join DivisionMaster ");
                sb.Append(" on empinfo.DivisionId=DivisionMaster.DivisionId left Join EmpUnit ");
                sb.Append(" on empinfo.UnitID=EmpUnit.UnitID  left join EmpCategory ");
                sb.Append(" on empinfo.CategoryID=EmpCategory.CategoryID  left join EmpGroup ");
                // This inner join keeps only employees listed as approvers in workflow_empinfo.
                sb.Append(" on empinfo.GroupId=EmpGroup.GroupId inner join workflow_empinfo ");
                sb.Append(" on empinfo.emp_code=workflow_empinfo.apr_emp_code ");
                sb.Append(" where 1=1 and Apr_Level_Id<>1 "); //QC5045 on 18/08/19
                sb.Append(mfilter);
                GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, strEmpStatus, "empinfo");
                sb.Append(" Union ");
                sb.Append("SELECT distinct emp_t_code, emp_name, empinfo.emp_code, gr_code, ");
                sb.Append(" br_code, dept,  DivisionMaster.DivisionId, DivisionMaster.DivisionName, ");
                sb.Append(" EmpUnit.UnitID, EmpUnit.UnitName, EmpCategory.CategoryID, ");
                sb.Append(" EmpCategory.CategoryName, EmpGroup.GroupId, EmpGroup.GroupName ");
                sb.Append(" FROM empinfo left join DivisionMaster ");
                sb.Append(" on empinfo.DivisionId=DivisionMaster.DivisionId left Join EmpUnit ");
                sb.Append(" on empinfo.UnitID=EmpUnit.UnitID  left join EmpCategory ");
                sb.Append(" on empinfo.CategoryID=EmpCategory.CategoryID  left join EmpGroup ");
                sb.Append(" on empinfo.GroupId=EmpGroup.GroupId ");
                sb.Append(" where 1=1 ");//QC5045 on 18/08/19
                // SQL Server and Oracle use len and MySQL uses length for the same group-id length
                // test.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)DatabaseType.SQLServer:
                    case (int)DatabaseType.Oracle:
                        sb.Append(" And len(WebUserGroupIds)>1 ");
                        break;
                    case (int)DatabaseType.MySQL:
                        sb.Append(" And length(WebUserGroupIds)>1 ");
                        break;
                }
                // The filter and status condition are repeated so the second half is narrowed the
                // same way as the first.
                sb.Append(mfilter);
                GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, strEmpStatus, "empinfo");
                // ORDER BY follows the last SELECT and sorts the combined UNION result.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)DatabaseType.SQLServer:
                    case (int)DatabaseType.Oracle:
                        sb.Append(" ORDER BY empinfo.emp_name ");
                        break;
                    case (int)DatabaseType.MySQL:
                        sb.Append(" ORDER BY emp_name ");
                        break;
                }

                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }

        }

        /// <summary>
        /// Saves the seven Allow values for mEmpCode into EmpWebPersonalize, updating the existing
        /// row or inserting one; returns true once the statement runs, false on any exception.
        /// </summary>
        public bool SaveAreaWiseAllowEmp()
        {
            sb = new System.Text.StringBuilder();
            bool ExistFlag = false;
            DbDataReader dR = null;

            try
            {
                // The existence check runs first because it replaces sb and rewrites mCmd1 before
                // the statement below is built.
                ExistFlag = MenuRecordExists(mEmpCode);
                SpineGlobal.GetCommand(ref mCmd1);
                if (ExistFlag == true)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("Update EmpWebPersonalize set AllowGR=?, AllowBR=?, AllowDEPT=?,");
                    sb.Append(" AllowDIV=?, AllowGRP=?, AllowUNIT=?, AllowCAT=? ");
                    sb.Append(" where Emp_code=?");
                }
                else
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("Insert into EmpWebPersonalize(MenuIds, AllowGR, AllowBR, AllowDEPT, AllowDIV,");
                    sb.Append(" AllowGRP, AllowUNIT, AllowCAT, Emp_code) values(?,?,?,?,?,?,?,?,?)");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Only the INSERT lists MenuIds first, so that parameter is added only on that
                // path to keep positions aligned: insert binds MenuIds, the seven Allow values,
                // Emp_code; update binds the seven Allow values, Emp_code.
                if (ExistFlag == false)
                {
                    mCmd1.Parameters.Add("@MenuIds", OleDbType.VarChar);
                    // New rows get MenuIds "0".
                    mCmd1.Parameters["@MenuIds"].Value = "0";
                }
                mCmd1.Parameters.Add("@AllowGR", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AllowBR", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AllowDEPT", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AllowDIV", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AllowGRP", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AllowUNIT", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AllowCAT", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                mCmd1.Parameters["@AllowGR"].Value = AllowGR;
                mCmd1.Parameters["@AllowBR"].Value = AllowBR;
                mCmd1.Parameters["@AllowDEPT"].Value = AllowDEPT;
                mCmd1.Parameters["@AllowDIV"].Value = AllowDIV;
                mCmd1.Parameters["@AllowGRP"].Value = AllowGRP;
                mCmd1.Parameters["@AllowUNIT"].Value = AllowUNIT;
                mCmd1.Parameters["@AllowCAT"].Value = AllowCAT;
                mCmd1.Parameters["@Emp_code"].Value = mEmpCode;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception ex)
            {

                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same flow as SaveAreaWiseAllowEmp but for the seven Restrict columns; an update leaves
        /// the Allow columns untouched and an insert does not set them.
        /// </summary>
        public bool SaveAreaWiseRestrictEmp()
        {
            sb = new System.Text.StringBuilder();
            bool ExistFlag = false;
            DbDataReader dR = null;

            try
            {
                ExistFlag = MenuRecordExists(mEmpCode);
                SpineGlobal.GetCommand(ref mCmd1);
                if (ExistFlag == true)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("Update EmpWebPersonalize set RestrictGR=?, RestrictBR=?, RestrictDEPT=?,");
                    sb.Append(" RestrictDIV=?, RestrictGRP=?, RestrictUNIT=?, RestrictCAT=?");
                    sb.Append(" where Emp_code=?");
                }
                else
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("Insert into EmpWebPersonalize(MenuIds, RestrictGR, RestrictBR, RestrictDEPT, RestrictDIV,");
                    sb.Append(" RestrictGRP, RestrictUNIT, RestrictCAT, Emp_code) values(?,?,?,?,?,?,?,?,?)");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // As in the allow save, MenuIds is bound only on the insert path, here as an empty
                // string, so the Restrict values and Emp_code keep the positions of their ? marks.
                if (ExistFlag == false)
                {
                    mCmd1.Parameters.Add("@MenuIds", OleDbType.VarChar);
                    mCmd1.Parameters["@MenuIds"].Value = "";
                }
                mCmd1.Parameters.Add("@RestrictGR", OleDbType.VarChar);
                mCmd1.Parameters.Add("@RestrictBR", OleDbType.VarChar);
                mCmd1.Parameters.Add("@RestrictDEPT", OleDbType.VarChar);
                mCmd1.Parameters.Add("@RestrictDIV", OleDbType.VarChar);
                mCmd1.Parameters.Add("@RestrictGRP", OleDbType.VarChar);
                mCmd1.Parameters.Add("@RestrictUNIT", OleDbType.VarChar);
                mCmd1.Parameters.Add("@RestrictCAT", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                mCmd1.Parameters["@RestrictGR"].Value = RestrictGR;
                mCmd1.Parameters["@RestrictBR"].Value = RestrictBR;
                mCmd1.Parameters["@RestrictDEPT"].Value = RestrictDEPT;
                mCmd1.Parameters["@RestrictDIV"].Value = RestrictDIV;
                mCmd1.Parameters["@RestrictGRP"].Value = RestrictGRP;
                mCmd1.Parameters["@RestrictUNIT"].Value = RestrictUNIT;
                mCmd1.Parameters["@RestrictCAT"].Value = RestrictCAT;
                mCmd1.Parameters["@Emp_code"].Value = mEmpCode;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception ex)
            {

                return false;
            }
            finally
            {
            }
        }
        #endregion
    }
}
