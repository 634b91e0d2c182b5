/*
 * Upgrades the database schema and data to release 6.0.8 and then records the new version. After a
 * session key check, the method picks an SQL Server or an Oracle script from the global database
 * type. It runs each DDL or DML statement separately and ignores any error, so a rerun skips
 * objects that already exist and carries on. Every statement goes through the class fields sb,
 * mCmd1, objDB and dt: sb is cleared, the SQL text is built, mCmd1 receives it with no parameters,
 * and objDB executes it. After the script the method rewrites the config, runs a service upgrade
 * and stores the version, returning 608 or -1.
 */
using System;
using System.Data;

using WebConnection;

namespace SpineWorkFlow
{
	public partial class WebUpgrade
	{
        /// <summary>
        /// Returns 608 only when the service upgrade and the version update both succeed, and -1
        /// otherwise. errMsg is passed by ref, so the caller sees the message written here: an
        /// exception text, a fixed version-update message, or an empty string. Schema steps never
        /// affect the return value, because each one swallows its own error.
        /// </summary>
        public int UpgradeWeb608(ref string errMsg, string Previous_MajorVer)
        {
          // This outer try catches anything that no step catches itself: the session lookup, the
          // key check, the config write, the service step and the version calls. If any of these
          // throws, errMsg gets the exception message and -1 is returned. When that happens before
          // the switch, no schema statement runs, and the version is not recorded either way.
          try
          {
            #region "Initial"
                string verCtrl = "6.0.8";
                // Worked example: "6.0.8" with its dots removed is "608", and Convert.ToInt32
                // makes that 608, the value returned on success. The conversion just joins the
                // digits, so "6.0.10" would give 6010.
                int verNo = Convert.ToInt32(verCtrl.Replace(".",""));
                // saveFlag is cleared only when the service upgrade near the end reports failure.
                // No ALTER, CREATE, UPDATE or DELETE in the script touches it, so a failed schema
                // statement never makes the method return -1.
                bool saveFlag = true;
                // currIncrVer is passed, together with verCtrl, only to UpdateUser_Info at the
                // end. No statement in the script reads it.
                int currIncrVer = 6822 ; //== current version always update after copy file to the webserver
            #endregion

                              
              SpineEssData.SpineEssData objFillCombo = new SpineEssData.SpineEssData();
            // The session's "ModuleKey" entry goes through Convert.ToString, which turns a missing
            // (null) entry into an empty string instead of throwing. This check runs before any
            // database change. HttpContext.Current is only set inside a web request, so calling
            // this method outside a request throws here, and the outer catch returns -1 with the
            // exception message.
            objFillCombo.ValidateEssKey(Convert.ToString(System.Web.HttpContext.Current.Session["ModuleKey"]));

            // errMsg is cleared after the key check and before the script. That way the success
            // path and the service-failure path both end with an empty message, unless the version
            // update fails and writes its own.
            errMsg = string.Empty;
                      
            #region "Upgrade Table/Column/Condition/Insert"
            // Both SQL Server kinds share one script; Oracle has its own, using Number, varchar2,
            // date, double-quoted aliases and no dbo prefix. Any other database type matches no
            // case, so no schema statement runs, but the config write, service step and version
            // update still run and can return 608. A schema change added to one script needs its
            // counterpart in the other.
            switch (WebConnection.SpineGlobal.GDatabaseType)
            {                           
                case (int)WebConnection.Connection.Databases.MSSQL_Database:
                case (int)WebConnection.Connection.Databases.LocalMSSQL_Database:

                    // Every step follows this order: clear sb so the previous statement's text is
                    // not prepended, copy the text into mCmd1.CommandText, clear mCmd1.Parameters
                    // so no earlier parameter goes along, then execute inside a try with an empty
                    // catch. Adding a column that already exists therefore fails quietly and the
                    // next step still runs. Any other error is also dropped, and nothing is logged
                    // or returned for it.
                    sb.Clear();
                    // Adds TaxRegime_2526 to EmpFlagSett_req as a nullable tinyint with no
                    // default. Existing rows therefore hold NULL, and the copy step further down
                    // depends on that to find rows it has not filled yet.
                    sb.Append(" alter table dbo.EmpFlagSett_req add TaxRegime_2526 tinyint ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Adds the same nullable column to EmpUserLogin. A later step sets its NULLs
                    // to 1.
                    sb.Append(" alter table dbo.EmpUserLogin add TaxRegime_2526 tinyint ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Looks for a module 17 control already named TaxRegime_2526. When one exists,
                    // the rename below is skipped, so rerunning the upgrade cannot rename a second
                    // record.
                    sb.Append(" select * from dbo.controlmast where controlname='TaxRegime_2526' and Moduleid=17 ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        dt = new DataTable();
                        // getDataTable turns the DataSet from ExecDataSet into a table. If the
                        // query itself throws, the outer catch of this block skips the rename
                        // entirely.
                        dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                        // A null table counts the same as an empty one, and both lead to the
                        // rename. Worked example: on a first run no TaxRegime_2526 row exists, so
                        // the module 17 control named Taxregime_2425 is renamed and keeps its
                        // other settings. On a rerun the renamed row is found, the count is 1, and
                        // nothing happens. If neither name exists, the update matches no row.
                        if (dt==null || dt.Rows.Count == 0)
                        {                            
                            sb.Clear();
                            sb.Append(" update dbo.ControlMast set ControlName='TaxRegime_2526' where Moduleid=17 and ControlName='Taxregime_2425' ");
                            mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                            // The inner try swallows a failed rename, so that error never reaches
                            // the outer catch around the query.
                            try
                            {
                                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            }
                            catch (Exception) { }
                        }
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Copies the old regime value into the new column, but only for rows with
                    // ApproveFlag 'P' whose new column is still NULL. Rows with any other flag
                    // keep NULL, and rows already filled are not overwritten on a rerun. If the
                    // ADD above had failed for a reason other than the column existing, this
                    // update fails too and is ignored.
                    sb.Append(" Update EmpflagSett_req Set TaxRegime_2526 = Taxregime_2425 Where ApproveFlag = 'P' And TaxRegime_2526 Is Null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Sets TaxRegime_2526 to 1 in every EmpUserLogin row that has no value. Rows
                    // already set keep their value, so a rerun changes nothing.
                    sb.Append(" Update dbo.EmpUserLogin Set TaxRegime_2526 = 1 Where TaxRegime_2526 Is Null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Adds IsEmpAccRequire as a nullable tinyint with no default constraint.
                    sb.Append(" alter table dbo.CompPolicyDocs add   IsEmpAccRequire tinyint ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Backfills 0 only where the value is NULL, so existing documents read 0
                    // instead of NULL. Because no default is added, a later insert that omits the
                    // column still stores NULL.
                    sb.Append(" update dbo.CompPolicyDocs set IsEmpAccRequire=0 where IsEmpAccRequire is null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Creates PolicyDocAcceptance. srno has no identity or default, so every
                    // insert must supply it, and the primary key added next requires it to be
                    // unique. ipaddress is the only nullable column, so emp_code, docId and
                    // AccDatetime must always be given.
                    sb.Append(" Create Table dbo.PolicyDocAcceptance ( ");
                    sb.Append(" srno Int Not Null,  ");
                    sb.Append(" emp_code Int Not Null,  ");
                    sb.Append(" docId Int Not Null,  ");
                    sb.Append(" ipaddress	nvarchar(25) Null, ");
                    sb.Append(" AccDatetime	datetime Not Null, ");
                    sb.Append(" ) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // The key is added in its own step. If the table already existed, the create
                    // above failed quietly, and this step then fails on the existing constraint
                    // name and is ignored as well.
                    sb.Append(" Alter Table dbo.PolicyDocAcceptance Add Constraint pk_PolicyDocAcceptance Primary Key(srno) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }



                    sb.Clear();
                    // Adds a nullable nvarchar(255) column AprConfDocname to ConfRequestTrans.
                    // Existing rows get NULL, and no backfill follows.
                    sb.Append(" Alter table dbo.ConfRequestTrans add   AprConfDocname nvarchar(255) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Adds VouchPayBillDoc as nullable nvarchar(255) to TravelExpenseTrans. The
                    // next step adds the same column to MobTravelExpenseTrans, so both tables
                    // carry it.
                    sb.Append(" alter table dbo.TravelExpenseTrans add VouchPayBillDoc nvarchar(255) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    sb.Append(" alter table dbo.MobTravelExpenseTrans add VouchPayBillDoc nvarchar(255) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Changes IsPromot's type in place to nvarchar(50). The column keeps its
                    // existing data, converted to the new type.
                    sb.Append(" Alter table dbo.PastAppraisalInfo Alter Column IsPromot Nvarchar(50) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }
                    
                    sb.Clear();
                    // IsLock is added as nullable with no default, so every existing row starts as
                    // NULL. That is why the backfill to 0 runs next.
                    sb.Append(" Alter Table dbo.TravelExpenseTrans Add IsLock tinyint Null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Backfills 0 for rows where IsLock is NULL. This step must come after the
                    // ADD; on a rerun it touches only rows that are still NULL.
                    sb.Append(" Update dbo.TravelExpenseTrans Set IsLock = 0 Where IsLock Is Null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Adds LockRemark as a nullable nvarchar(255). It stays NULL for every
                    // existing row.
                    sb.Append(" Alter Table dbo.TravelExpenseTrans Add LockRemark nvarchar(255) Null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // The default constraint only affects inserts that omit IsLock from now on;
                    // existing rows were already filled by the backfill above. The constraint name
                    // is fixed, so on a rerun this step fails on the duplicate name and is
                    // ignored.
                    sb.Append(" alter table dbo.TravelExpenseTrans add constraint DF_TravelExpenseTrans_IsLock  default 0 for IsLock ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // The view is dropped first because CREATE VIEW fails when the name already
                    // exists. If the view is missing, the drop fails quietly and the create still
                    // runs. Between the two steps the view does not exist, and if the create
                    // fails, its error is ignored too and the view stays absent.
                    sb.Append(" Drop View dbo.DailyAttenArchiveListView ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    sb.Append(" Create View dbo.DailyAttenArchiveListView As ");
                    // The view splits each day into up to two rows. The first row carries DAType1
                    // with Portion, the second DAType2 with 1 - Portion, and any half whose type
                    // is '---' is left out. Worked example: Portion 0.5 with two real codes gives
                    // two rows of 0.5 each. Portion 1 with DAType2 '---' gives one row of 1. UNION
                    // ALL keeps both halves even when their values match.
                    sb.Append(" select srno, emp_code,Dt, ShiftId,Portion,DAType1 as DAType, UDAType1 as UDAType,  InTime,  OutTime, ShiftInTime, ShiftOutTime,AF2  from dbo.DailyAttenArchiveList where DAType1<>'---' union all  ");
                    sb.Append(" select srno, emp_code,Dt, ShiftId,(1 - Portion) Portion,DAType2 as DAType,  UDAType2 as UDAType, InTime, OutTime,  ShiftInTime, ShiftOutTime,AF2  from dbo.DailyAttenArchiveList where DAType2<>'---'  ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Adds ClaimType to the mobile expense lines as a nullable tinyint. Existing
                    // rows hold NULL until the backfill two steps later.
                    sb.Append(" alter table dbo.MobTravelExpenseTrans add ClaimType tinyint ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // The default of 0 applies only to future inserts that omit ClaimType, so the
                    // rows already present still need the explicit update that follows.
                    sb.Append(" alter table dbo.MobTravelExpenseTrans add constraint DF_MobTravelExpenseTrans_ClaimType  default 0 for ClaimType ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Sets every NULL ClaimType to 0, so the next step can find candidate rows by
                    // testing for 0.
                    sb.Append(" Update dbo.MobTravelExpenseTrans Set ClaimType = 0 Where ClaimType Is Null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Raises ClaimType to 1 only for rows still at 0 whose VouchNo belongs to a
                    // TravelExpenseMast voucher with ClaimType 1. Worked example: if voucher V has
                    // ClaimType 1 in the master, V's mobile lines go from 0 to 1, while lines of
                    // vouchers with any other master ClaimType stay 0.
                    sb.Append(" Update dbo.MobTravelExpenseTrans Set ClaimType = 1 Where ClaimType = 0 And VouchNo In (Select VouchNo From dbo.TravelExpenseMast  Where ClaimType = 1 ) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Adds ExitAppStatus as a nullable two-character code to EmpExitReq.
                    sb.Append(" alter table dbo.EmpExitReq add ExitAppStatus nvarchar(2) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // First pass: every request with no status gets 'I'. The three updates that
                    // follow may overwrite it, and each one overwrites whatever the one before it
                    // wrote.
                    sb.Append(" Update dbo.EmpExitReq Set ExitAppStatus = 'I' Where ExitAppStatus Is Null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Sets 'A' for every row with ApproveFlag 1, whatever status the row had
                    // before. Because this update does not test for NULL, it rewrites these rows
                    // on every rerun.
                    sb.Append(" Update dbo.EmpExitReq Set ExitAppStatus = 'A' Where ApproveFlag = 1 ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Sets 'A' for any row with HeadEmp_Code above 0, including rows whose
                    // ApproveFlag is 0.
                    sb.Append(" Update dbo.EmpExitReq Set ExitAppStatus = 'A' Where HeadEmp_Code > 0  ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Last pass, so its result wins. A row with ApproveFlag 0 whose Srno appears
                    // as App_ID in Workflow_Log with Workmodule_Id 7 and Action_ID 3 gets 'R'.
                    // Worked example: a request with ApproveFlag 0 and HeadEmp_Code 5 goes I, then
                    // A, then R if it has such a log entry; without one it stays A.
                    sb.Append(" Update dbo.EmpExitReq Set ExitAppStatus = 'R' Where ApproveFlag = 0 And Srno in (Select App_ID From dbo.Workflow_Log Where Workmodule_Id = 7 And Action_ID = 3) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // This drop has no dbo prefix, so it works on the caller's default schema. The
                    // create below names dbo explicitly.
                    sb.Append(" drop view ExpenseJVView ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // The view produces journal lines for approved expenses. Each group of
                    // voucher, date, employee and expense attributes yields two rows, one from
                    // each half of the UNION, with ledger codes and debit and credit placement
                    // swapped between the halves. On SQL Server the column aliases are written in
                    // single quotes.
                    sb.Append(" create View dbo.ExpenseJVView as ( ");
                    sb.Append(" Select TravelExpenseMast.VouchNo As 'Vouch No',TravelExpenseTrans.ExpenseDt 'Date',empinfo.Emp_T_code 'Employee Code', ");
                    sb.Append(" empinfo.Emp_Name 'Employee Name', DesigMaster.DesigName 'Designation', EmpGrade.Grade 'Grade',OtherExpense.ExpenseName 'Expense Name',  ");
                    // The ledger code depends on the sign of the summed ApproveAmt. Zero or
                    // positive uses OtherExpense.AccCode in this half; negative uses OppAccCode.
                    // The second half makes the opposite choice.
                    sb.Append(" LeaveReasons.Remark 'Expense Category',(Case When Sum(TravelExpenseTrans.ApproveAmt)>=0 THEN OtherExpense.AccCode ELSE OtherExpense.OppAccCode END) AS 'Ledger Code', ");
                    sb.Append(" Sum(TravelExpenseTrans.ApproveAmt * TravelExpenseTrans.ConvRate) AS Amount , ");
                    // Worked example: two lines with ApproveAmt 100 and 50 at ConvRate 2 sum to
                    // 150 approved, which is zero or more. Amount is 300, this row gets DR 300
                    // with CR NULL, and the second half's row gets CR 300 with DR NULL. The sign
                    // test uses ApproveAmt alone, while the amounts use ApproveAmt * ConvRate.
                    sb.Append(" (Case When Sum(TravelExpenseTrans.ApproveAmt)>=0 THEN Sum(TravelExpenseTrans.ApproveAmt * TravelExpenseTrans.ConvRate) ELSE null END) AS DR ,  ");
                    sb.Append(" (Case When Sum(TravelExpenseTrans.ApproveAmt)>=0 THEN null ELSE Sum(TravelExpenseTrans.ApproveAmt * TravelExpenseTrans.ConvRate) END) AS CR , ");
                    sb.Append(" empGroup.GroupName 'Project', EmpBranch.Branch,EmpUnit.UnitName 'Unit',EmpCategory.CategoryName 'Category',TravelExpenseMast.Narrration, ");
                    // The three Custom Field columns are NULL in both halves, so they never carry
                    // data from any table.
                    sb.Append(" empinfo.bank_acno 'Bank Account Number', null as 'Custom Field 1',null as 'Custom Field 2',null as 'Custom Field 3' ");
                    sb.Append(" ,VendorName, Location ,GSTNo, GST_GrossAmt, IGSTAmt, SGSTAmt, CGSTAmt, UGSTAmt ");
                    sb.Append(" ,DivisionMaster.DivisionName ");
                    sb.Append(" , empinfo.AltBankAccNo,empinfo.AltBankAccNo1,empinfo.AltBankAccNo2 ");
                    sb.Append(" , TravelExpenseMast.AprroveDate ");
                    sb.Append(" , TravelExpenseTrans.JobID ");
                    sb.Append(" , OtherExpense.AddAccountCode ");
                    sb.Append(" , EmpGroup.JVAccCode 'Project JV Code'  ");
                    // The INNER JOINs keep only expense lines that have a master, an EmpInfo row,
                    // an OtherExpense row and an EmpUserLogin row. An employee without a login row
                    // never appears in the view.
                    sb.Append(" From TravelExpenseMast INNER JOIN TravelExpenseTrans  ");
                    sb.Append(" ON TravelExpenseMast.VouchNo=TravelExpenseTrans.VouchNo INNER JOIN EmpInfo  ");
                    sb.Append(" ON EmpInfo.Emp_code=TravelExpenseMast.Emp_Code INNER JOIN OtherExpense  ");
                    sb.Append(" ON OtherExpense.ExpenseID=TravelExpenseTrans.ExpenseID  INNER JOIN EmpUserLogin  ");
                    // The LEFT JOINs keep the line even when grade, branch, department,
                    // designation, unit, category, project group, reason or division has no match;
                    // those columns are then NULL. EmpDept is joined, but none of its columns is
                    // selected.
                    sb.Append(" ON EmpUserLogin.Emp_code = empinfo.emp_code LEFT JOIN EmpGrade  ");
                    sb.Append(" ON empinfo.gr_code=EmpGrade.Grade LEFT JOIN EmpBranch  ");
                    sb.Append(" ON empinfo.br_Code=EmpBranch.Branch LEFT JOIN EmpDept ");
                    sb.Append(" ON empinfo.dept=EmpDept.Dept LEFT JOIN DesigMaster ");
                    sb.Append(" ON EmpInfo.DesigId=DesigMaster.DesigId LEFT JOIN EmpUnit  ");
                    sb.Append(" ON EmpInfo.UnitID= EmpUnit.UnitID LEFT JOIN EmpCategory ");
                    sb.Append(" ON EmpInfo.CategoryID= EmpCategory.CategoryID LEFT JOIN EmpGroup  ");
                    sb.Append(" ON TravelExpenseTrans.GroupID= EmpGroup.GroupID LEFT JOIN LeaveReasons  ");
                    sb.Append(" ON TravelExpenseMast.ReasonID= LeaveReasons.ReasonID ");
                    sb.Append(" LEFT JOIN DivisionMaster ON empinfo.DivisionId = DivisionMaster.DivisionId ");
                    // Only masters with ApproveFlag 'A' and employees with checker 'Y' are
                    // included. Both halves use the same filter, so every group gets both of its
                    // journal rows.
                    sb.Append(" WHERE TravelExpenseMast.ApproveFlag='A' ");
                    sb.Append(" and empinfo.checker = 'Y'  ");
                    // The grouping also includes EmpInfo.AccountCode, which is not selected. Two
                    // groups that differ only there give rows that look the same but come from
                    // separate sums.
                    sb.Append(" Group By  TravelExpenseMast.VouchNo,TravelExpenseTrans.ExpenseDt,empinfo.Emp_T_code,empinfo.Emp_Name, ");
                    sb.Append(" OtherExpense.ExpenseName,empGroup.GroupName,EmpBranch.Branch,LeaveReasons.Remark, ");
                    sb.Append(" TravelExpenseMast.Narrration,EmpGrade.Grade,EmpUnit.UnitName,EmpCategory.CategoryName,DesigMaster.DesigName, ");
                    sb.Append(" empinfo.bank_acno, EmpInfo.AccountCode,OtherExpense.AccCode, OtherExpense.OppAccCode , LeaveReasons.Remark ");
                    sb.Append(" ,VendorName, Location ,GSTNo, GST_GrossAmt, IGSTAmt, SGSTAmt, CGSTAmt, UGSTAmt ");
                    sb.Append(" ,DivisionMaster.DivisionName ");
                    sb.Append(" , empinfo.AltBankAccNo,empinfo.AltBankAccNo1,empinfo.AltBankAccNo2 ");
                    sb.Append(" , TravelExpenseMast.AprroveDate ");
                    sb.Append(" , TravelExpenseTrans.JobID ");
                    sb.Append(" , OtherExpense.AddAccountCode ");
                    sb.Append(" , EmpGroup.JVAccCode  ");
                    // UNION drops rows that are identical across the halves. A pair from one group
                    // always differs in where DR and CR sit, so both rows of the pair survive.
                    sb.Append(" UNION  ");

                    // This half aliases the first column 'Voucher No', but a union view takes its
                    // column names from the first SELECT. The view's column is therefore 'Vouch
                    // No'.
                    sb.Append(" Select TravelExpenseMast.VouchNo 'Voucher No',TravelExpenseTrans.ExpenseDt 'Date',empinfo.Emp_T_code 'Employee Code', ");
                    sb.Append(" empinfo.Emp_Name 'Employee Name',DesigMaster.DesigName 'Designation',EmpGrade.Grade,OtherExpense.ExpenseName 'Expense Name',  ");
                    // This is the mirror choice: OppAccCode when the approved sum is zero or more,
                    // AccCode when it is negative. The two rows of a group therefore post to
                    // opposite ledgers.
                    sb.Append(" LeaveReasons.Remark 'Expense Category', (Case When Sum(TravelExpenseTrans.ApproveAmt)>=0 THEN OtherExpense.OppAccCode ELSE OtherExpense.AccCode END) AS 'Ledger Code', ");
                    sb.Append(" Sum(TravelExpenseTrans.ApproveAmt * TravelExpenseTrans.ConvRate) AS Amount, ");
                    // DR and CR are swapped relative to the first half. Worked example: an
                    // approved sum of -40 at rate 1 puts CR -40 in the first half and DR -40 here.
                    sb.Append(" (Case When Sum(TravelExpenseTrans.ApproveAmt)>=0 THEN null ELSE Sum(TravelExpenseTrans.ApproveAmt * TravelExpenseTrans.ConvRate) END) AS DR , ");
                    sb.Append(" (Case When Sum(TravelExpenseTrans.ApproveAmt)>=0 THEN Sum(TravelExpenseTrans.ApproveAmt * TravelExpenseTrans.ConvRate) ELSE null END) AS CR , ");
                    sb.Append(" empGroup.GroupName 'Project', EmpBranch.Branch, EmpUnit.UnitName  'Unit', EmpCategory.CategoryName 'Category', TravelExpenseMast.Narrration, ");
                    sb.Append(" empinfo.bank_acno 'Bank Account Number', null as 'Custom Field 1',null as 'Custom Field 2',null as 'Custom Field 3' ");
                    sb.Append(" ,VendorName, Location ,GSTNo, GST_GrossAmt, IGSTAmt, SGSTAmt, CGSTAmt, UGSTAmt ");
                    sb.Append(" ,DivisionMaster.DivisionName ");
                    sb.Append(" , empinfo.AltBankAccNo,empinfo.AltBankAccNo1,empinfo.AltBankAccNo2 ");
                    sb.Append(" , TravelExpenseMast.AprroveDate ");
                    sb.Append(" , TravelExpenseTrans.JobID ");
                    sb.Append(" , OtherExpense.AddAccountCode ");
                    sb.Append(" , EmpGroup.JVAccCode 'Project JV Code'  ");
                    sb.Append(" From TravelExpenseMast INNER JOIN TravelExpenseTrans  ");
                    sb.Append(" ON TravelExpenseMast.VouchNo=TravelExpenseTrans.VouchNo INNER JOIN EmpInfo  ");
                    sb.Append(" ON EmpInfo.Emp_code=TravelExpenseMast.Emp_Code INNER JOIN OtherExpense  ");
                    sb.Append(" ON OtherExpense.ExpenseID=TravelExpenseTrans.ExpenseID  INNER JOIN EmpUserLogin ");
                    sb.Append(" ON EmpUserLogin.Emp_code = empinfo.emp_code LEFT JOIN EmpGrade  ");
                    sb.Append(" ON empinfo.gr_code=EmpGrade.Grade LEFT JOIN EmpBranch ");
                    sb.Append(" ON empinfo.br_Code=EmpBranch.Branch LEFT JOIN EmpDept  ");
                    sb.Append(" ON empinfo.dept=EmpDept.Dept LEFT JOIN DesigMaster  ");
                    sb.Append(" ON EmpInfo.DesigId=DesigMaster.DesigId LEFT JOIN EmpUnit ");
                    sb.Append(" ON EmpInfo.UnitID= EmpUnit.UnitID LEFT JOIN EmpCategory ");
                    sb.Append(" ON EmpInfo.CategoryID= EmpCategory.CategoryID LEFT JOIN EmpGroup ");
                    sb.Append(" ON TravelExpenseTrans.GroupID= EmpGroup.GroupID LEFT JOIN LeaveReasons ");
                    sb.Append(" ON TravelExpenseMast.ReasonID= LeaveReasons.ReasonID  ");
                    sb.Append(" LEFT JOIN DivisionMaster ON empinfo.DivisionId = DivisionMaster.DivisionId ");
                    sb.Append(" WHERE TravelExpenseMast.ApproveFlag='A' ");
                    sb.Append(" and empinfo.checker = 'Y'  ");
                    sb.Append(" Group By  TravelExpenseMast.VouchNo,TravelExpenseTrans.ExpenseDt,empinfo.Emp_T_code,empinfo.Emp_Name,OtherExpense.ExpenseName, ");
                    sb.Append(" empGroup.GroupName,EmpBranch.Branch,LeaveReasons.Remark,TravelExpenseMast.Narrration,EmpGrade.Grade,EmpUnit.UnitName, ");
                    sb.Append(" EmpCategory.CategoryName,DesigMaster.DesigName,empinfo.bank_acno, ");
                    sb.Append(" EmpInfo.AccountCode,OtherExpense.AccCode, OtherExpense.OppAccCode , LeaveReasons.Remark ");
                    sb.Append(" ,VendorName, Location ,GSTNo, GST_GrossAmt, IGSTAmt, SGSTAmt, CGSTAmt, UGSTAmt ");
                    sb.Append(" ,DivisionMaster.DivisionName ");
                    sb.Append(" , empinfo.AltBankAccNo,empinfo.AltBankAccNo1,empinfo.AltBankAccNo2 ");
                    sb.Append(" , TravelExpenseMast.AprroveDate ");
                    sb.Append(" , TravelExpenseTrans.JobID ");
                    sb.Append(" , OtherExpense.AddAccountCode ");
                    sb.Append(" , EmpGroup.JVAccCode ");
                    sb.Append(" ) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Changes menu_asp on menu_info to nvarchar(500).
                    sb.Append(" alter table menu_info alter column menu_asp nvarchar(500)  ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // The archive list view is recreated after DailyAttenArchiveListView above,
                    // which reads from it. The order of these steps decides which definition that
                    // view reads when both are created in the same run.
                    sb.Append(" Drop View dbo.DailyAttenArchiveList ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // The first part includes every row of the current DailyAtten table
                    // unconditionally. The history and yearly parts below only add rows for days
                    // the current table does not hold.
                    sb.Append(" Create View dbo.DailyAttenArchiveList As ");
                    sb.Append(" Select  srno,emp_code,Dt,ShiftId,ShiftInTime,ShiftOutTime,InTime,OutTime,TotHrs,LateHrs,EarlyHrs,ExtraHrs,OtHrs,DAType1 ");
                    sb.Append(" ,Portion,DAType2,Remarks,VehicleID,LateMark,gr_code,br_code,dept,CardPunch,InTimeApprov,OutTimeApprov,InOTApprov ");
                    sb.Append(" ,OutOTApprov,nOtHrs,UploadId,UDAType1,UDAType2,IsTransferred,ActOTHrs,EffectiveHrs,mnth_year,BusRouteId,EffectiveHrsOT ");
                    sb.Append(" ,EffectiveHrsShift,CompMinHrs,LatemarkIn,LatemarkOut,DayLock,Co_plus_credit,LM_ABS,InLateMark,OutLateMark,emp_code_HR ");
                    sb.Append(" ,ModDate,IsWO,IsPH,IsLeave,ISSwipe,IsFirstHalfDP,IsSecondHalfDP,CutOffRollOverTime,OldDaType1,OldDaType2,AF1,AT1,AF2,AT2 ");
                    sb.Append(" ,AF3,AT3,AF4,AT4,AF5,AT5,AF6,AT6,AF7,AT7,AF8,AT8,AF9,AT9,AF10,AT10,GradeId,BranchId,DeptId,BodyTemp  ");
                    sb.Append(" From	DailyAtten ");

                    sb.Append(" union ");

                    sb.Append(" Select  srno,emp_code,Dt,ShiftId,ShiftInTime,ShiftOutTime,InTime,OutTime,TotHrs,LateHrs,EarlyHrs,ExtraHrs,OtHrs,DAType1 ");
                    sb.Append(" ,Portion,DAType2,Remarks,VehicleID,LateMark,gr_code,br_code,dept,CardPunch,InTimeApprov,OutTimeApprov,InOTApprov ");
                    sb.Append(" ,OutOTApprov,nOtHrs,UploadId,UDAType1,UDAType2,IsTransferred,ActOTHrs,EffectiveHrs,mnth_year,BusRouteId,EffectiveHrsOT ");
                    sb.Append(" ,EffectiveHrsShift,CompMinHrs,LatemarkIn,LatemarkOut,DayLock,Co_plus_credit,LM_ABS,InLateMark,OutLateMark,emp_code_HR ");
                    sb.Append(" ,ModDate,IsWO,IsPH,IsLeave,ISSwipe,IsFirstHalfDP,IsSecondHalfDP,CutOffRollOverTime,OldDaType1,OldDaType2,AF1,AT1,AF2,AT2 ");
                    sb.Append(" ,AF3,AT3,AF4,AT4,AF5,AT5,AF6,AT6,AF7,AT7,AF8,AT8,AF9,AT9,AF10,AT10,GradeId,BranchId,DeptId,BodyTemp  ");
                    sb.Append(" From	DailyAttenhis ");
                    // A history row is left out when its srno is among the history srnos that
                    // share emp_code and dt with a DailyAtten row. So when an employee and date
                    // exist in both tables, the DailyAtten row appears and the history row does
                    // not.
                    sb.Append(" Where srno Not In ( Select	DailyAttenHis.srno From	DailyAttenHis Inner Join DailyAtten On DailyAtten.emp_code = DailyAttenHis.emp_code");
                    sb.Append(" And DailyAtten.dt = DailyAttenHis.dt) ");


                    sb.Append(" union ");
                    sb.Append(" Select  srno,emp_code,Dt,ShiftId,ShiftInTime,ShiftOutTime,InTime,OutTime,TotHrs,LateHrs,EarlyHrs,ExtraHrs,OtHrs,DAType1 ");
                    sb.Append(" ,Portion,DAType2,Remarks,VehicleID,LateMark,gr_code,br_code,dept,CardPunch,InTimeApprov,OutTimeApprov,InOTApprov ");
                    sb.Append(" ,OutOTApprov,nOtHrs,UploadId,UDAType1,UDAType2,IsTransferred,ActOTHrs,EffectiveHrs,mnth_year,BusRouteId,EffectiveHrsOT ");
                    sb.Append(" ,EffectiveHrsShift,CompMinHrs,LatemarkIn,LatemarkOut,DayLock,Co_plus_credit,LM_ABS,InLateMark,OutLateMark,emp_code_HR ");
                    sb.Append(" ,ModDate,IsWO,IsPH,IsLeave,ISSwipe,IsFirstHalfDP,IsSecondHalfDP,CutOffRollOverTime,OldDaType1,OldDaType2,AF1,AT1,AF2,AT2 ");
                    sb.Append(" ,AF3,AT3,AF4,AT4,AF5,AT5,AF6,AT6,AF7,AT7,AF8,AT8,AF9,AT9,AF10,AT10,GradeId,BranchId,DeptId,BodyTemp ");
                    // DailyAtten_2024 follows the same rule against DailyAtten. It is not compared
                    // with DailyAttenhis, so a day held in both the history table and the yearly
                    // table but not the current one appears from both, unless the rows are
                    // identical and UNION merges them.
                    sb.Append(" From DailyAtten_2024  ");
                    sb.Append(" Where srno Not In ( Select	DailyAtten_2024.srno From	DailyAtten_2024 Inner Join DailyAtten On DailyAtten.emp_code = DailyAtten_2024.emp_code  ");
                    sb.Append(" And DailyAtten.dt = DailyAtten_2024.dt) ");

                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Dropped before being recreated below, because CREATE VIEW fails when the
                    // name exists. A missing view just makes this drop fail quietly.
                    sb.Append(" Drop View dbo.AttendenceArchiveList ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Here the precedence is the reverse of the daily view above. Current
                    // Attendence rows are filtered against history, while AttendenceHis rows are
                    // all included.
                    sb.Append(" Create View dbo.AttendenceArchiveList As ");
                    sb.Append(" Select	srno,emp_code,Dt,ShiftId,In_Out,Entry_Time,OfficeWork,OriIn_out,SwipeUsed,Swipedt,EntryDateTime ");
                    sb.Append(" ,UserIPAdd,UserMacName,LoginSysUser,AprCode,AprDateTime,MobEmpRemark,MobApprRemark,Timezoneid,BodyTemp ");
                    sb.Append(" ,ReqFrom,AltSwipeDt  ");
                    sb.Append(" From	Attendence  ");
                    // An Attendence row is dropped when its srno equals the srno of an
                    // AttendenceHis row that shares emp_code and dt with an Attendence row. Worked
                    // example: Attendence srno 500 and AttendenceHis srno 500, both for employee
                    // 10 on day D, leave only the history row.
                    sb.Append(" Where srno Not In ( Select	AttendenceHis.srno From	AttendenceHis Inner Join Attendence On Attendence.emp_code = AttendenceHis.emp_code  ");
                    sb.Append(" And Attendence.dt = AttendenceHis.dt)  ");
                    sb.Append(" Union ");

                    // Every AttendenceHis row is included, with no condition.
                    sb.Append(" Select	srno,emp_code,Dt,ShiftId,In_Out,Entry_Time,OfficeWork,OriIn_out,SwipeUsed,Swipedt,EntryDateTime ");
                    sb.Append(" ,UserIPAdd,UserMacName,LoginSysUser,AprCode,AprDateTime,MobEmpRemark,MobApprRemark,Timezoneid,BodyTemp ");
                    sb.Append(" ,ReqFrom,AltSwipeDt  ");
                    sb.Append(" From	AttendenceHis  ");
                    sb.Append(" Union ");
                    sb.Append(" Select	srno,emp_code,Dt,ShiftId,In_Out,Entry_Time,OfficeWork,OriIn_out,SwipeUsed,Swipedt,EntryDateTime ");
                    sb.Append(" ,UserIPAdd,UserMacName,LoginSysUser,AprCode,AprDateTime,MobEmpRemark,MobApprRemark,Timezoneid,BodyTemp ");
                    sb.Append(" ,ReqFrom,AltSwipeDt  ");
                    sb.Append(" From	Attendence_2024 ");
                    // An Attendence_2024 row is dropped when its employee and date appear in
                    // Attendence. Worked example: a day present in all three tables shows only the
                    // history rows, because the current rows lose to history and the 2024 rows
                    // lose to current.
                    sb.Append(" Where srno Not In ( Select	Attendence_2024.srno From	Attendence_2024 Inner Join Attendence On Attendence.emp_code = Attendence_2024.emp_code ");
                    sb.Append(" And Attendence.dt = Attendence_2024.dt)	 ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Changes DailyAttenHis.Remarks to nvarchar(255).
                    sb.Append(" Alter Table DailyAttenHis Alter Column Remarks nvarchar(255)  ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Changes Attendence.UserIPAdd to NVarchar(100).
                    sb.Append(" Alter Table Attendence Alter Column UserIPAdd NVarchar(100) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Deletes every row of this table, with no WHERE clause, each time the method
                    // runs on either database. A rerun empties the table again, including any rows
                    // added since the last run.
                    sb.Append(" Delete From UD_8a6b29ab23b1433fbe741a70 ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Creates a key/value setup table. SetupValue may be NULL and hold up to 2500
                    // characters, while SetupType and DisplayValue are required.
                    sb.Append(" Create Table dbo.ExpenseJVUserSetup ( ");
                    sb.Append(" SetupType nvarchar(100) Not Null,  ");
                    sb.Append(" SetupValue nvarchar(2500) Null,  ");
                    sb.Append(" DisplayValue nvarchar(100) Not Null ");
                    sb.Append(" ) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // The unique constraint allows a DisplayValue to repeat under different
                    // SetupTypes but not within one type. Inserting the same pair twice fails.
                    sb.Append(" ALTER TABLE dbo.ExpenseJVUserSetup ADD CONSTRAINT uk_ExpenseJVUserSetup UNIQUE(SetupType,DisplayValue ) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Adds IsRetire to GoalCategory as a nullable tinyint.
                    sb.Append(" alter table dbo.GoalCategory add   IsRetire tinyint ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Backfills 0 for existing categories. No default is set, so new rows that
                    // omit IsRetire still get NULL.
                    sb.Append(" update dbo.GoalCategory set IsRetire=0 where IsRetire is null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Looks up module 3's PF_joindt control. The insert below runs only if it is
                    // absent, so a rerun never adds a second copy.
                    sb.Append(" select ControlID from controlmast where controlname='PF_joindt' and Moduleid=3 ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        dt = new DataTable();
                        dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                        if (dt==null || dt.Rows.Count == 0)
                        {                            
                            sb.Clear();
                            // The new control goes at the end of module 3: ControlID, orderno and
                            // AtRow are each the current maximum plus 1, and AtCol is 1. Worked
                            // example: maxima of 40, 55 and 12 give 41, 56 and 13. If module 3 has
                            // no rows, each maximum is NULL and NULL + 1 stays NULL.
                            sb.Append(" Insert Into ControlMast(ControlID,ModuleID,ControlName,DisplayName,DataTypeID,webFlag,orderno, AtRow,AtCol) ");
                            sb.Append(" values ( (select max(controlid) from controlmast where Moduleid=3) + 1 ,3,'PF_joindt','PF Join Date',2,1, ");
                            sb.Append(" (select max(orderno) from controlmast where Moduleid=3) + 1, (select (max(AtRow) + 1) from controlmast where Moduleid = 3), 1 ) ");
                            mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                            try
                            {
                                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            }
                            catch (Exception) { }
                        }
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Dropped first so the create below can reuse the name. If the view is
                    // missing, this drop fails quietly.
                    sb.Append(" Drop View dbo.WorkFlow_EmpInfo_datalist ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Lists each employee's approvers together with the employee's and the
                    // approver's codes and names and the approval level's name. EmpInfo is joined
                    // twice, the second time as Apr_empinfo for the approver.
                    sb.Append(" CREATE VIEW dbo.WorkFlow_EmpInfo_datalist AS( ");
                    sb.Append(" SELECT WorkFlow_EmpInfo.Emp_Code, empinfo.emp_t_code, empinfo.emp_name, ");
                    sb.Append(" WorkFlow_EmpInfo.Apr_Level_Id, WorkFlow_EmpInfo.Apr_Emp_Code, Apr_empinfo.emp_t_code Apr_emp_t_code, ");
                    sb.Append(" Apr_empinfo.emp_name Apr_emp_name, WorkFlow_EmpInfo.ServiceFlag,user_info.compcode ");
                    sb.Append(" , Aprlevel_Mast.Apr_level_Name ");
                    // The INNER JOINs drop any workflow row whose employee, approver or level is
                    // missing. The LEFT JOIN to user_info keeps the row and leaves compcode NULL
                    // when no company matches. Only rows with ServiceFlag 0 are listed.
                    sb.Append(" FROM WorkFlow_EmpInfo INNER JOIN empinfo ON WorkFlow_EmpInfo.Emp_Code = empinfo.emp_code  ");
                    sb.Append(" INNER JOIN empinfo Apr_empinfo ON WorkFlow_EmpInfo.Apr_Emp_Code = Apr_empinfo.emp_code  ");
                    sb.Append(" INNER JOIN Aprlevel_Mast ON WorkFlow_EmpInfo.Apr_Level_Id = Aprlevel_Mast.Apr_Level_Id  ");
                    sb.Append(" LEFT JOIN user_info  ON user_info.compId = empinfo.compid ");
                    sb.Append(" WHERE WorkFlow_EmpInfo.ServiceFlag = 0 ");
                    sb.Append(" ) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Adds VisitorEmail, a nullable nvarchar(80), to VisitorReg. The next step
                    // adds the same column to VisiterLog, under that table name as it stands.
                    sb.Append(" alter table dbo.VisitorReg add VisitorEmail nvarchar(80)  ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    sb.Append(" alter table dbo.VisiterLog  add VisitorEmail nvarchar(80)  ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Dropped first so the create below can reuse the name. A missing view only
                    // makes this drop fail quietly.
                    sb.Append(" Drop View dbo.WebStatsArchiveList ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Merges the current, 2024 and history page-visit tables with no precedence
                    // rule. UNION removes exact duplicate rows, so a visit copied unchanged into
                    // two tables appears once.
                    sb.Append(" Create View dbo.WebStatsArchiveList As ");
                    sb.Append(" Select	temp_code,dt,UrlName,VisitTime,PageDesc,HODEmpCode,UserIP From	WebStats Union ");
                    sb.Append(" Select	temp_code,dt,UrlName,VisitTime,PageDesc,HODEmpCode,UserIP From	WebStats_2024 Union ");
                    sb.Append(" Select	temp_code,dt,UrlName,VisitTime,PageDesc,HODEmpCode,UserIP From	WebStatsHis ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Creates the training category master. Its id has no identity or default, so
                    // every insert must supply it.
                    sb.Append(" Create Table dbo.TrainingCategoryMast ( ");
                    sb.Append(" TrCategoryId Int Not Null,  ");
                    sb.Append(" TrCategoryName	nvarchar(100) Not Null, ");
                    sb.Append(" TrCategoryDesc	nvarchar(255) Null, ");
                    sb.Append(" ) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // The primary key is required before the foreign key from TRAININGMAST further
                    // down can reference TrCategoryId.
                    sb.Append(" Alter Table dbo.TrainingCategoryMast Add Constraint pk_TrainingCategoryMast Primary Key(TrCategoryId) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // The unique constraint makes category names distinct, so inserting an
                    // existing name fails.
                    sb.Append(" ALTER TABLE dbo.TrainingCategoryMast ADD CONSTRAINT uk_TrainingCategoryMast UNIQUE(TrCategoryName) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // The category column on TRAININGMAST is nullable, so existing trainings stay
                    // valid with no category and pass the foreign key check added next.
                    sb.Append(" Alter Table TRAININGMAST add TrCategoryId Int Null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // This constraint needs both the new column and the master's primary key to
                    // exist, which is why it runs last. A category referenced by a training cannot
                    // then be deleted.
                    sb.Append(" Alter Table TRAININGMAST add Constraint fk_TRAININGMAST_TrCategoryId foreign key (TrCategoryId) references TrainingCategoryMast(TrCategoryId) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    // Ends the SQL Server script, so none of the Oracle statements below run for
                    // either SQL Server type.
                    break;

  
                // The Oracle script follows the same order as the SQL Server one. It uses
                // Number(3) where SQL Server uses tinyint, Number(10) for int, varchar2 for
                // nvarchar and date for datetime. Table names carry no schema prefix, so objects
                // are resolved in the connected user's schema.
                case (int)WebConnection.Connection.Databases.Oracle_Database:

                    sb.Clear();
                    // Adds TaxRegime_2526 to EmpFlagSett_req as a nullable Number(3), matching the
                    // SQL Server tinyint. Its NULLs are what the copy step looks for.
                    sb.Append(" alter table EmpFlagSett_req add TaxRegime_2526 Number(3) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Adds the same column to EmpUserLogin. A later step fills its NULLs with 1.
                    sb.Append(" alter table EmpUserLogin add TaxRegime_2526 Number(3) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Checks for an already renamed module 17 control, so the rename below happens
                    // at most once across reruns.
                    sb.Append(" select * from controlmast where controlname='TaxRegime_2526' and Moduleid=17 ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        dt = new DataTable();
                        dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                        // A null or empty result triggers the rename. A failed query skips it
                        // through the outer catch, and a failed update is swallowed by the inner
                        // one.
                        if (dt==null || dt.Rows.Count == 0)
                        {
                            sb.Clear();
                            // Renames the control row named TaxRegime_2425 in module 17 to the new
                            // name, keeping its other settings.
                            sb.Append(" update ControlMast set ControlName='TaxRegime_2526' where Moduleid=17 and ControlName='TaxRegime_2425' ");
                            mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                            try
                            {
                                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            }
                            catch (Exception) { }
                        }
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Copies the old regime into the new column only for pending 'P' rows whose
                    // new value is still NULL. Rows already filled are not overwritten on a rerun.
                    sb.Append(" Update EmpflagSett_req Set TaxRegime_2526 = Taxregime_2425 Where ApproveFlag = 'P' And TaxRegime_2526 Is Null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Sets 1 wherever the login row has no regime value yet.
                    sb.Append(" Update EmpUserLogin Set TaxRegime_2526 = 1 Where TaxRegime_2526 Is Null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    sb.Append(" alter table EmpFlagSett_req add TaxRegime_2526 Number(3) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Adds the acceptance flag as Number(3). The next step backfills 0 for
                    // existing documents.
                    sb.Append(" alter table CompPolicyDocs add   IsEmpAccRequire Number(3) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Turns only the NULLs into 0 and leaves every other value unchanged.
                    sb.Append(" update CompPolicyDocs set IsEmpAccRequire=0 where IsEmpAccRequire is null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }



                    sb.Clear();
                    // Creates the acceptance table with Number(10) keys and a date column. As on
                    // SQL Server, srno must be supplied by the inserter and must be unique once
                    // the key below is added.
                    sb.Append(" Create Table PolicyDocAcceptance ( ");
                    sb.Append(" srno Number(10) Not Null,  ");
                    sb.Append(" emp_code Number(10) Not Null,  ");
                    sb.Append(" docId Number(10) Not Null,  ");
                    sb.Append(" ipaddress	varchar2(25) Null, ");
                    sb.Append(" AccDatetime	date  Not Null ");
                    sb.Append(" ) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Adds the primary key in a separate step. When the table already exists, this
                    // fails on the existing constraint name and is ignored.
                    sb.Append(" Alter Table PolicyDocAcceptance Add Constraint pk_PolicyDocAcceptance Primary Key(srno) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }



                    sb.Clear();
                    // Adds AprConfDocname, a nullable varchar2(255), to ConfRequestTrans.
                    sb.Append(" Alter table ConfRequestTrans add   AprConfDocname varchar2(255) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Adds VouchPayBillDoc as varchar2(255) to TravelExpenseTrans. The next step
                    // adds the same column to MobTravelExpenseTrans.
                    sb.Append(" alter table TravelExpenseTrans add VouchPayBillDoc varchar2(255) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    sb.Append(" alter table MobTravelExpenseTrans add VouchPayBillDoc varchar2(255) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    sb.Append(" Alter table PastAppraisalInfo Alter Column IsPromot varchar2(50) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }
                    
                    
                    sb.Clear();
                    // Adds IsLock as Number(3). Existing rows hold NULL until the backfill that
                    // follows.
                    sb.Append(" Alter Table TravelExpenseTrans Add IsLock Number(3) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Backfills 0 into IsLock wherever it is NULL.
                    sb.Append(" Update TravelExpenseTrans Set IsLock = 0 Where IsLock Is Null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Adds LockRemark, a varchar2(255) that is NULL for every existing row.
                    sb.Append(" Alter Table TravelExpenseTrans Add LockRemark varchar2(255) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    sb.Append(" alter table TravelExpenseTrans add Constraint DF_TravelExpenseTrans_IsLock  default((0)) for IsLock ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Dropped so the view can be recreated. A missing view only makes this fail
                    // quietly.
                    sb.Append(" Drop View DailyAttenArchiveListView ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Same split as the SQL Server view: a DAType1 row with Portion and a DAType2
                    // row with 1 - Portion, leaving out any half marked '---'.
                    sb.Append(" Create View DailyAttenArchiveListView As ");
                    sb.Append(" select srno, emp_code,Dt, ShiftId,Portion,DAType1 as DAType, UDAType1 as UDAType,  InTime,  OutTime, ShiftInTime, ShiftOutTime,AF2  from DailyAttenArchiveList where DAType1<>'---' union all  ");
                    sb.Append(" select srno, emp_code,Dt, ShiftId,(1 - Portion) Portion,DAType2 as DAType,  UDAType2 as UDAType, InTime, OutTime,  ShiftInTime, ShiftOutTime,AF2  from DailyAttenArchiveList where DAType2<>'---'  ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Adds ClaimType as Number(3). The following steps set its default and
                    // backfill existing rows.
                    sb.Append(" alter table MobTravelExpenseTrans add ClaimType Number(3) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    sb.Append(" alter table MobTravelExpenseTrans add constraint DF_MobTravelExpenseTrans_ClaimType  default((0)) for ClaimType ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Sets every NULL ClaimType to 0, so the next update can find candidate rows
                    // by testing for 0.
                    sb.Append(" Update MobTravelExpenseTrans Set ClaimType = 0 Where ClaimType Is Null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Raises rows still at 0 to 1 when their voucher's master has ClaimType 1.
                    // Rows of other vouchers stay 0.
                    sb.Append(" Update MobTravelExpenseTrans Set ClaimType = 1 Where ClaimType = 0 And VouchNo In (Select VouchNo From TravelExpenseMast  Where ClaimType = 1 ) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Adds ExitAppStatus as a varchar(2) code on EmpExitReq.
                    sb.Append(" alter table EmpExitReq add ExitAppStatus varchar(2) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Starts every request with no status at 'I'. The later passes may overwrite
                    // it, in the same order as on SQL Server.
                    sb.Append(" Update EmpExitReq Set ExitAppStatus = 'I' Where ExitAppStatus Is Null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Sets 'A' for every row with ApproveFlag 1, rewriting it on each rerun.
                    sb.Append(" Update EmpExitReq Set ExitAppStatus = 'A' Where ApproveFlag = 1 ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Sets 'A' for any row with HeadEmp_Code above 0.
                    sb.Append(" Update EmpExitReq Set ExitAppStatus = 'A' Where HeadEmp_Code > 0  ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Runs last, so 'R' overrides an 'A' from the previous passes for unapproved
                    // rows with a matching Workflow_Log entry.
                    sb.Append(" Update EmpExitReq Set ExitAppStatus = 'R' Where ApproveFlag = 0 And Srno in (Select App_ID From Workflow_Log Where Workmodule_Id = 7 And Action_ID = 3) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Dropped so the journal view can be recreated under the same name.
                    sb.Append(" drop view ExpenseJVView ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Same two-half journal view as on SQL Server. Here the aliases are in double
                    // quotes, which makes names with spaces such as "Vouch No" exact,
                    // case-sensitive column names that queries must quote the same way.
                    sb.Append(" create View ExpenseJVView as ( ");
                    sb.Append(" Select TravelExpenseMast.VouchNo As \"Vouch No\",TravelExpenseTrans.ExpenseDt \"Date\",empinfo.Emp_T_code \"Employee Code\", ");
                    sb.Append(" empinfo.Emp_Name \"Employee Name\", DesigMaster.DesigName \"Designation\", EmpGrade.Grade \"Grade\",OtherExpense.ExpenseName \"Expense Name\",  ");
                    // The ledger code again depends on the sign of the summed ApproveAmt: AccCode
                    // when it is zero or more, OppAccCode when it is negative.
                    sb.Append(" LeaveReasons.Remark \"Expense Category\",(Case When Sum(TravelExpenseTrans.ApproveAmt)>=0 THEN OtherExpense.AccCode ELSE OtherExpense.OppAccCode END) AS \"Ledger Code\", ");
                    sb.Append(" Sum(TravelExpenseTrans.ApproveAmt * TravelExpenseTrans.ConvRate) AS Amount , ");
                    // DR gets the converted sum when the approved sum is zero or more, and CR gets
                    // it when the sum is negative. The second half swaps both the ledger codes and
                    // the debit and credit sides.
                    sb.Append(" (Case When Sum(TravelExpenseTrans.ApproveAmt)>=0 THEN Sum(TravelExpenseTrans.ApproveAmt * TravelExpenseTrans.ConvRate) ELSE null END) AS DR ,  ");
                    sb.Append(" (Case When Sum(TravelExpenseTrans.ApproveAmt)>=0 THEN null ELSE Sum(TravelExpenseTrans.ApproveAmt * TravelExpenseTrans.ConvRate) END) AS CR , ");
                    sb.Append(" empGroup.GroupName \"Project\", EmpBranch.Branch,EmpUnit.UnitName \"Unit\",EmpCategory.CategoryName \"Category\",TravelExpenseMast.Narrration, ");
                    sb.Append(" empinfo.bank_acno \"Bank Account Number\", null as \"Custom Field 1\",null as \"Custom Field 2\",null as \"Custom Field 3\" ");
                    sb.Append(" ,VendorName, Location ,GSTNo, GST_GrossAmt, IGSTAmt, SGSTAmt, CGSTAmt, UGSTAmt ");
                    sb.Append(" ,DivisionMaster.DivisionName ");
                    sb.Append(" , empinfo.AltBankAccNo,empinfo.AltBankAccNo1,empinfo.AltBankAccNo2 ");
                    sb.Append(" , TravelExpenseMast.AprroveDate ");
                    sb.Append(" , TravelExpenseTrans.JobID ");
                    sb.Append(" , OtherExpense.AddAccountCode ");
                    sb.Append(" , EmpGroup.JVAccCode \"Project JV Code\"  ");
                    sb.Append(" From TravelExpenseMast INNER JOIN TravelExpenseTrans  ");
                    sb.Append(" ON TravelExpenseMast.VouchNo=TravelExpenseTrans.VouchNo INNER JOIN EmpInfo  ");
                    sb.Append(" ON EmpInfo.Emp_code=TravelExpenseMast.Emp_Code INNER JOIN OtherExpense  ");
                    sb.Append(" ON OtherExpense.ExpenseID=TravelExpenseTrans.ExpenseID  INNER JOIN EmpUserLogin  ");
                    sb.Append(" ON EmpUserLogin.Emp_code = empinfo.emp_code LEFT JOIN EmpGrade  ");
                    sb.Append(" ON empinfo.gr_code=EmpGrade.Grade LEFT JOIN EmpBranch  ");
                    sb.Append(" ON empinfo.br_Code=EmpBranch.Branch LEFT JOIN EmpDept ");
                    sb.Append(" ON empinfo.dept=EmpDept.Dept LEFT JOIN DesigMaster ");
                    sb.Append(" ON EmpInfo.DesigId=DesigMaster.DesigId LEFT JOIN EmpUnit  ");
                    sb.Append(" ON EmpInfo.UnitID= EmpUnit.UnitID LEFT JOIN EmpCategory ");
                    sb.Append(" ON EmpInfo.CategoryID= EmpCategory.CategoryID LEFT JOIN EmpGroup  ");
                    sb.Append(" ON TravelExpenseTrans.GroupID= EmpGroup.GroupID LEFT JOIN LeaveReasons  ");
                    sb.Append(" ON TravelExpenseMast.ReasonID= LeaveReasons.ReasonID ");
                    sb.Append(" LEFT JOIN DivisionMaster ON empinfo.DivisionId = DivisionMaster.DivisionId ");
                    sb.Append(" WHERE TravelExpenseMast.ApproveFlag='A' ");
                    sb.Append(" and empinfo.checker = 'Y'  ");
                    sb.Append(" Group By  TravelExpenseMast.VouchNo,TravelExpenseTrans.ExpenseDt,empinfo.Emp_T_code,empinfo.Emp_Name, ");
                    sb.Append(" OtherExpense.ExpenseName,empGroup.GroupName,EmpBranch.Branch,LeaveReasons.Remark, ");
                    sb.Append(" TravelExpenseMast.Narrration,EmpGrade.Grade,EmpUnit.UnitName,EmpCategory.CategoryName,DesigMaster.DesigName, ");
                    sb.Append(" empinfo.bank_acno, EmpInfo.AccountCode,OtherExpense.AccCode, OtherExpense.OppAccCode , LeaveReasons.Remark ");
                    sb.Append(" ,VendorName, Location ,GSTNo, GST_GrossAmt, IGSTAmt, SGSTAmt, CGSTAmt, UGSTAmt ");
                    sb.Append(" ,DivisionMaster.DivisionName ");
                    sb.Append(" , empinfo.AltBankAccNo,empinfo.AltBankAccNo1,empinfo.AltBankAccNo2 ");
                    sb.Append(" , TravelExpenseMast.AprroveDate ");
                    sb.Append(" , TravelExpenseTrans.JobID ");
                    sb.Append(" , OtherExpense.AddAccountCode ");
                    sb.Append(" , EmpGroup.JVAccCode ");
                    // UNION keeps both rows of each group because the debit and credit placement
                    // differs between them. The view's column names come from this first SELECT.
                    sb.Append(" UNION  ");

                    sb.Append(" Select TravelExpenseMast.VouchNo \"Voucher No\",TravelExpenseTrans.ExpenseDt \"Date\",empinfo.Emp_T_code \"Employee Code\", ");
                    sb.Append(" empinfo.Emp_Name \"Employee Name\",DesigMaster.DesigName \"Designation\",EmpGrade.Grade,OtherExpense.ExpenseName \"Expense Name\",  ");
                    // This is the mirror of the first half: OppAccCode when the sum is zero or
                    // more, AccCode when it is negative.
                    sb.Append(" LeaveReasons.Remark \"Expense Category\", (Case When Sum(TravelExpenseTrans.ApproveAmt)>=0 THEN OtherExpense.OppAccCode ELSE OtherExpense.AccCode END) AS \"Ledger Code\", ");
                    sb.Append(" Sum(TravelExpenseTrans.ApproveAmt * TravelExpenseTrans.ConvRate) AS Amount, ");
                    sb.Append(" (Case When Sum(TravelExpenseTrans.ApproveAmt)>=0 THEN null ELSE Sum(TravelExpenseTrans.ApproveAmt * TravelExpenseTrans.ConvRate) END) AS DR , ");
                    sb.Append(" (Case When Sum(TravelExpenseTrans.ApproveAmt)>=0 THEN Sum(TravelExpenseTrans.ApproveAmt * TravelExpenseTrans.ConvRate) ELSE null END) AS CR , ");
                    sb.Append(" empGroup.GroupName \"Project\", EmpBranch.Branch, EmpUnit.UnitName  \"Unit\", EmpCategory.CategoryName \"Category\", TravelExpenseMast.Narrration, ");
                    sb.Append(" empinfo.bank_acno \"Bank Account Number\", null as \"Custom Field 1\",null as \"Custom Field 2\",null as \"Custom Field 3\" ");
                    sb.Append(" ,VendorName, Location ,GSTNo, GST_GrossAmt, IGSTAmt, SGSTAmt, CGSTAmt, UGSTAmt ");
                    sb.Append(" ,DivisionMaster.DivisionName ");
                    sb.Append(" , empinfo.AltBankAccNo,empinfo.AltBankAccNo1,empinfo.AltBankAccNo2 ");
                    sb.Append(" , TravelExpenseMast.AprroveDate ");
                    sb.Append(" , TravelExpenseTrans.JobID ");
                    sb.Append(" , OtherExpense.AddAccountCode ");
                    sb.Append(" , EmpGroup.JVAccCode \"Project JV Code\"  ");
                    sb.Append(" From TravelExpenseMast INNER JOIN TravelExpenseTrans  ");
                    sb.Append(" ON TravelExpenseMast.VouchNo=TravelExpenseTrans.VouchNo INNER JOIN EmpInfo  ");
                    sb.Append(" ON EmpInfo.Emp_code=TravelExpenseMast.Emp_Code INNER JOIN OtherExpense  ");
                    sb.Append(" ON OtherExpense.ExpenseID=TravelExpenseTrans.ExpenseID  INNER JOIN EmpUserLogin ");
                    sb.Append(" ON EmpUserLogin.Emp_code = empinfo.emp_code LEFT JOIN EmpGrade  ");
                    sb.Append(" ON empinfo.gr_code=EmpGrade.Grade LEFT JOIN EmpBranch ");
                    sb.Append(" ON empinfo.br_Code=EmpBranch.Branch LEFT JOIN EmpDept  ");
                    sb.Append(" ON empinfo.dept=EmpDept.Dept LEFT JOIN DesigMaster  ");
                    sb.Append(" ON EmpInfo.DesigId=DesigMaster.DesigId LEFT JOIN EmpUnit ");
                    sb.Append(" ON EmpInfo.UnitID= EmpUnit.UnitID LEFT JOIN EmpCategory ");
                    sb.Append(" ON EmpInfo.CategoryID= EmpCategory.CategoryID LEFT JOIN EmpGroup ");
                    sb.Append(" ON TravelExpenseTrans.GroupID= EmpGroup.GroupID LEFT JOIN LeaveReasons ");
                    sb.Append(" ON TravelExpenseMast.ReasonID= LeaveReasons.ReasonID  ");
                    sb.Append(" LEFT JOIN DivisionMaster ON empinfo.DivisionId = DivisionMaster.DivisionId ");
                    sb.Append(" WHERE TravelExpenseMast.ApproveFlag='A' ");
                    sb.Append(" and empinfo.checker = 'Y'  ");
                    sb.Append(" Group By  TravelExpenseMast.VouchNo,TravelExpenseTrans.ExpenseDt,empinfo.Emp_T_code,empinfo.Emp_Name,OtherExpense.ExpenseName, ");
                    sb.Append(" empGroup.GroupName,EmpBranch.Branch,LeaveReasons.Remark,TravelExpenseMast.Narrration,EmpGrade.Grade,EmpUnit.UnitName, ");
                    sb.Append(" EmpCategory.CategoryName,DesigMaster.DesigName,empinfo.bank_acno, ");
                    sb.Append(" EmpInfo.AccountCode,OtherExpense.AccCode, OtherExpense.OppAccCode , LeaveReasons.Remark ");
                    sb.Append(" ,VendorName, Location ,GSTNo, GST_GrossAmt, IGSTAmt, SGSTAmt, CGSTAmt, UGSTAmt ");
                    sb.Append(" ,DivisionMaster.DivisionName ");
                    sb.Append(" , empinfo.AltBankAccNo,empinfo.AltBankAccNo1,empinfo.AltBankAccNo2 ");
                    sb.Append(" , TravelExpenseMast.AprroveDate ");
                    sb.Append(" , TravelExpenseTrans.JobID ");
                    sb.Append(" , OtherExpense.AddAccountCode ");
                    sb.Append(" , EmpGroup.JVAccCode ");
                    sb.Append(" ) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    sb.Append(" alter table menu_info alter column menu_asp varchar2(500)  ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Dropped so the archive list can be rebuilt. If it is missing, the drop fails
                    // quietly.
                    sb.Append(" Drop View DailyAttenArchiveList ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Same precedence as the SQL Server view: every DailyAtten row appears, and
                    // history or 2024 rows appear only for employee and date pairs that the
                    // current table does not hold.
                    sb.Append(" Create View DailyAttenArchiveList As ");
                    sb.Append(" Select  srno,emp_code,Dt,ShiftId,ShiftInTime,ShiftOutTime,InTime,OutTime,TotHrs,LateHrs,EarlyHrs,ExtraHrs,OtHrs,DAType1 ");
                    sb.Append(" ,Portion,DAType2,Remarks,VehicleID,LateMark,gr_code,br_code,dept,CardPunch,InTimeApprov,OutTimeApprov,InOTApprov ");
                    sb.Append(" ,OutOTApprov,nOtHrs,UploadId,UDAType1,UDAType2,IsTransferred,ActOTHrs,EffectiveHrs,mnth_year,BusRouteId,EffectiveHrsOT ");
                    sb.Append(" ,EffectiveHrsShift,CompMinHrs,LatemarkIn,LatemarkOut,DayLock,Co_plus_credit,LM_ABS,InLateMark,OutLateMark,emp_code_HR ");
                    sb.Append(" ,ModDate,IsWO,IsPH,IsLeave,ISSwipe,IsFirstHalfDP,IsSecondHalfDP,CutOffRollOverTime,OldDaType1,OldDaType2,AF1,AT1,AF2,AT2 ");
                    sb.Append(" ,AF3,AT3,AF4,AT4,AF5,AT5,AF6,AT6,AF7,AT7,AF8,AT8,AF9,AT9,AF10,AT10,GradeId,BranchId,DeptId,BodyTemp  ");
                    sb.Append(" From	DailyAtten ");

                    sb.Append(" union ");

                    sb.Append(" Select  srno,emp_code,Dt,ShiftId,ShiftInTime,ShiftOutTime,InTime,OutTime,TotHrs,LateHrs,EarlyHrs,ExtraHrs,OtHrs,DAType1 ");
                    sb.Append(" ,Portion,DAType2,Remarks,VehicleID,LateMark,gr_code,br_code,dept,CardPunch,InTimeApprov,OutTimeApprov,InOTApprov ");
                    sb.Append(" ,OutOTApprov,nOtHrs,UploadId,UDAType1,UDAType2,IsTransferred,ActOTHrs,EffectiveHrs,mnth_year,BusRouteId,EffectiveHrsOT ");
                    sb.Append(" ,EffectiveHrsShift,CompMinHrs,LatemarkIn,LatemarkOut,DayLock,Co_plus_credit,LM_ABS,InLateMark,OutLateMark,emp_code_HR ");
                    sb.Append(" ,ModDate,IsWO,IsPH,IsLeave,ISSwipe,IsFirstHalfDP,IsSecondHalfDP,CutOffRollOverTime,OldDaType1,OldDaType2,AF1,AT1,AF2,AT2 ");
                    sb.Append(" ,AF3,AT3,AF4,AT4,AF5,AT5,AF6,AT6,AF7,AT7,AF8,AT8,AF9,AT9,AF10,AT10,GradeId,BranchId,DeptId,BodyTemp  ");
                    sb.Append(" From	DailyAttenhis ");
                    sb.Append(" Where srno Not In ( Select	DailyAttenHis.srno From	DailyAttenHis Inner Join DailyAtten On DailyAtten.emp_code = DailyAttenHis.emp_code");
                    sb.Append(" And DailyAtten.dt = DailyAttenHis.dt) ");


                    sb.Append(" union ");
                    sb.Append(" Select  srno,emp_code,Dt,ShiftId,ShiftInTime,ShiftOutTime,InTime,OutTime,TotHrs,LateHrs,EarlyHrs,ExtraHrs,OtHrs,DAType1 ");
                    sb.Append(" ,Portion,DAType2,Remarks,VehicleID,LateMark,gr_code,br_code,dept,CardPunch,InTimeApprov,OutTimeApprov,InOTApprov ");
                    sb.Append(" ,OutOTApprov,nOtHrs,UploadId,UDAType1,UDAType2,IsTransferred,ActOTHrs,EffectiveHrs,mnth_year,BusRouteId,EffectiveHrsOT ");
                    sb.Append(" ,EffectiveHrsShift,CompMinHrs,LatemarkIn,LatemarkOut,DayLock,Co_plus_credit,LM_ABS,InLateMark,OutLateMark,emp_code_HR ");
                    sb.Append(" ,ModDate,IsWO,IsPH,IsLeave,ISSwipe,IsFirstHalfDP,IsSecondHalfDP,CutOffRollOverTime,OldDaType1,OldDaType2,AF1,AT1,AF2,AT2 ");
                    sb.Append(" ,AF3,AT3,AF4,AT4,AF5,AT5,AF6,AT6,AF7,AT7,AF8,AT8,AF9,AT9,AF10,AT10,GradeId,BranchId,DeptId,BodyTemp ");
                    sb.Append(" From DailyAtten_2024  ");
                    sb.Append(" Where srno Not In ( Select	DailyAtten_2024.srno From	DailyAtten_2024 Inner Join DailyAtten On DailyAtten.emp_code = DailyAtten_2024.emp_code  ");
                    sb.Append(" And DailyAtten.dt = DailyAtten_2024.dt) ");

                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Dropped so the view below can reuse the name.
                    sb.Append(" Drop View AttendenceArchiveList ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    // Same rules as on SQL Server: all AttendenceHis rows appear, Attendence rows
                    // are filtered against history by srno, and Attendence_2024 rows are filtered
                    // against Attendence.
                    sb.Append(" Create View AttendenceArchiveList As ");
                    sb.Append(" Select	srno,emp_code,Dt,ShiftId,In_Out,Entry_Time,OfficeWork,OriIn_out,SwipeUsed,Swipedt,EntryDateTime ");
                    sb.Append(" ,UserIPAdd,UserMacName,LoginSysUser,AprCode,AprDateTime,MobEmpRemark,MobApprRemark,Timezoneid,BodyTemp ");
                    sb.Append(" ,ReqFrom,AltSwipeDt  ");
                    sb.Append(" From	Attendence  ");
                    sb.Append(" Where srno Not In ( Select	AttendenceHis.srno From	AttendenceHis Inner Join Attendence On Attendence.emp_code = AttendenceHis.emp_code  ");
                    sb.Append(" And Attendence.dt = AttendenceHis.dt)  ");
                    sb.Append(" Union ");

                    sb.Append(" Select	srno,emp_code,Dt,ShiftId,In_Out,Entry_Time,OfficeWork,OriIn_out,SwipeUsed,Swipedt,EntryDateTime ");
                    sb.Append(" ,UserIPAdd,UserMacName,LoginSysUser,AprCode,AprDateTime,MobEmpRemark,MobApprRemark,Timezoneid,BodyTemp ");
                    sb.Append(" ,ReqFrom,AltSwipeDt  ");
                    sb.Append(" From	AttendenceHis  ");
                    sb.Append(" Union ");
                    sb.Append(" Select	srno,emp_code,Dt,ShiftId,In_Out,Entry_Time,OfficeWork,OriIn_out,SwipeUsed,Swipedt,EntryDateTime ");
                    sb.Append(" ,UserIPAdd,UserMacName,LoginSysUser,AprCode,AprDateTime,MobEmpRemark,MobApprRemark,Timezoneid,BodyTemp ");
                    sb.Append(" ,ReqFrom,AltSwipeDt  ");
                    sb.Append(" From	Attendence_2024 ");
                    sb.Append(" Where srno Not In ( Select	Attendence_2024.srno From	Attendence_2024 Inner Join Attendence On Attendence.emp_code = Attendence_2024.emp_code ");
                    sb.Append(" And Attendence.dt = Attendence_2024.dt)	 ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    sb.Append(" Alter Table DailyAttenHis Alter Column Remarks varchar2(255)  ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    sb.Append(" Alter Table Attendence Alter Column UserIPAdd varchar2(100) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Empties this table on every run of the Oracle path as well.
                    sb.Append(" Delete From UD_8a6b29ab23b1433fbe741a70 ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Creates the setup table with varchar2 columns. Only SetupValue may be NULL.
                    sb.Append(" Create Table ExpenseJVUserSetup ( ");
                    sb.Append(" SetupType varchar2(100) Not Null,  ");
                    sb.Append(" SetupValue varchar2(2500) Null,  ");
                    sb.Append(" DisplayValue varchar2(100) Not Null ");
                    sb.Append(" ) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Makes each SetupType and DisplayValue pair unique, as on SQL Server.
                    sb.Append(" ALTER TABLE ExpenseJVUserSetup ADD CONSTRAINT uk_ExpenseJVUserSetup UNIQUE(SetupType, DisplayValue) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Adds IsRetire as Number(3). The next step backfills 0 for existing
                    // categories.
                    sb.Append(" alter table GoalCategory add   IsRetire Number(3) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Turns the NULLs into 0 only.
                    sb.Append(" update GoalCategory set IsRetire=0 where IsRetire is null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Looks up module 3's PF_joindt control so the insert below runs only when it
                    // is absent.
                    sb.Append(" select ControlID from controlmast where controlname='PF_joindt' and Moduleid=3 ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        dt = new DataTable();
                        dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                        if (dt==null || dt.Rows.Count == 0)
                        {                            
                            sb.Clear();
                            sb.Append(" Insert Into ControlMast(ControlID,ModuleID,ControlName,DisplayName,DataTypeID,webFlag,orderno, AtRow,AtCol) ");
                            // Places the control at the end of module 3: the ControlID, orderno
                            // and AtRow maxima each plus 1, and AtCol 1. In Oracle, too, the
                            // maximum of an empty set is NULL, and NULL + 1 stays NULL.
                            sb.Append(" values ( (select max(controlid) from controlmast where Moduleid=3) + 1 ,3,'PF_joindt','PF Join Date',2,1, ");
                            sb.Append(" (select max(orderno) from controlmast where Moduleid=3) + 1, (select (max(AtRow) + 1) from controlmast where Moduleid = 3), 1 ) ");
                            mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                            try
                            {
                                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            }
                            catch (Exception) { }
                        }
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Dropped so the approver list view can be recreated under the same name.
                    sb.Append(" Drop View WorkFlow_EmpInfo_datalist ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Same joins and filter as on SQL Server: rows lacking an employee, approver
                    // or level are dropped, compcode is NULL without a company match, and only
                    // ServiceFlag 0 rows are listed.
                    sb.Append(" CREATE VIEW WorkFlow_EmpInfo_datalist AS( ");
                    sb.Append(" SELECT WorkFlow_EmpInfo.Emp_Code, empinfo.emp_t_code, empinfo.emp_name, ");
                    sb.Append(" WorkFlow_EmpInfo.Apr_Level_Id, WorkFlow_EmpInfo.Apr_Emp_Code, Apr_empinfo.emp_t_code Apr_emp_t_code, ");
                    sb.Append(" Apr_empinfo.emp_name Apr_emp_name, WorkFlow_EmpInfo.ServiceFlag,user_info.compcode ");
                    sb.Append(" , Aprlevel_Mast.Apr_level_Name ");
                    sb.Append(" FROM WorkFlow_EmpInfo INNER JOIN empinfo ON WorkFlow_EmpInfo.Emp_Code = empinfo.emp_code  ");
                    sb.Append(" INNER JOIN empinfo Apr_empinfo ON WorkFlow_EmpInfo.Apr_Emp_Code = Apr_empinfo.emp_code  ");
                    sb.Append(" INNER JOIN Aprlevel_Mast ON WorkFlow_EmpInfo.Apr_Level_Id = Aprlevel_Mast.Apr_Level_Id  ");
                    sb.Append(" LEFT JOIN user_info  ON user_info.compId = empinfo.compid ");
                    sb.Append(" WHERE WorkFlow_EmpInfo.ServiceFlag = 0 ");
                    sb.Append(" ) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Adds VisitorEmail as varchar2(80) to VisitorReg. The next step adds it to
                    // VisiterLog.
                    sb.Append(" alter table VisitorReg add VisitorEmail varchar2(80)  ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    sb.Append(" alter table VisiterLog  add VisitorEmail varchar2(80)  ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Dropped so the merged page-visit view can be recreated.
                    sb.Append(" Drop View WebStatsArchiveList ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Merges the three page-visit tables. UNION removes exact duplicate rows.
                    sb.Append(" Create View WebStatsArchiveList As ");
                    sb.Append(" Select	temp_code,dt,UrlName,VisitTime,PageDesc,HODEmpCode,UserIP From	WebStats Union ");
                    sb.Append(" Select	temp_code,dt,UrlName,VisitTime,PageDesc,HODEmpCode,UserIP From	WebStats_2024 Union ");
                    sb.Append(" Select	temp_code,dt,UrlName,VisitTime,PageDesc,HODEmpCode,UserIP From	WebStatsHis ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }


                    sb.Clear();
                    sb.Append(" Create Table TrainingCategoryMast ( ");
                    sb.Append(" TrCategoryId Number(10) Not Null,  ");
                    sb.Append(" TrCategoryName	varchar2(100) Not Null, ");
                    sb.Append(" TrCategoryDesc	varchar2(255) Null, ");
                    sb.Append(" ) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // The master's primary key has to exist before TRAININGMAST's foreign key can
                    // reference it.
                    sb.Append(" Alter Table TrainingCategoryMast Add Constraint pk_TrainingCategoryMast Primary Key(TrCategoryId) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // Keeps category names distinct.
                    sb.Append(" ALTER TABLE TrainingCategoryMast ADD CONSTRAINT uk_TrainingCategoryMast UNIQUE(TrCategoryName) ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    // The new category column is nullable, so existing trainings need no category.
                    sb.Append(" Alter Table TRAININGMAST add TrCategoryId Number(10) Null ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    sb.Clear();
                    sb.Append(" Alter Table TRAININGMAST add Constraint fk_TRAININGMAST_TrCategoryId foreign key (TrCategoryId) references TrainingCategoryMast(TrCategoryId); ");
                    mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception) { }

                    // Ends the Oracle script. Control then falls through to the config, service
                    // and version steps shared by both databases.
                    break;
            }
            #endregion

            #region "Update Web Config AppVer"
            // Runs whatever the schema steps did, and before the service check. If that check or
            // the version update fails later, the config has still been rewritten.
            WriteConfigfile();
            #endregion

            #region "Upgrade Services"
            // The service upgrade is the only check that can clear saveFlag.
            if (!UpgradeDbadminForGoogleAzureAD()) saveFlag = false;
            #endregion

            // Returns -1 without writing errMsg, which is still the empty string set before the
            // script. The version is then not recorded.
            if (saveFlag == false) return -1;            
            // Records "6.0.8" with currIncrVer only after the service step succeeded. The API-side
            // update runs only when this returns true, and its own result is not checked before
            // 608 is returned.
            if (UpdateUser_Info(verCtrl, currIncrVer))
            {
                UpdateUser_InfoForAPI();
                return verNo;
            }
            else
            {
                // This is the only fixed message. It tells the caller that the schema script ran
                // but the version could not be stored.
                errMsg = "Failed to update upgrade version.";
                return -1;
            }                               
          }
          catch (Exception ec)
          {
              // Reports the exception's message only. The type and stack trace are dropped, and so
              // are any schema changes already applied before the throw.
              errMsg = ec.Message;
              return -1;
          }
        }
	}
}
