/*
 * Upgrades a SQL Server database by one version step, sending each change as its own statement
 * through execQuery, built in a single StringBuilder that is reused. The method first looks up its
 * version string in SpinePayFilters.lstDataBaseVersion and reports progress. It then adds three
 * CanEmpInfo columns and a few guarded AppSetup and constmast rows. Next it moves UserLog and
 * UA_UserAudit rows older than a fixed cutoff into history tables, which it creates when absent,
 * and builds a view that joins live and archived log rows. Afterwards it adjusts setup and
 * page-field metadata, empties ConstMast and reloads the whole lookup list, then writes the
 * version into user_info and reports completion. Order matters: the history tables, defaults and
 * foreign key exist before rows are copied, and every copy runs before its matching delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using SpineCommonLib;
using SpineCommonLib.Util;
using SpineDBHelper;
using DraroTro.BO;
using DraroTro.BO.Helper.DataUpgrade;


namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Applies this version step. userName is used only to route the progress messages from
        /// Functions.SendProgress to that user; it plays no part in any SQL. All work is strictly
        /// sequential, one execQuery call per statement, and this method opens no transaction of
        /// its own. Whether statements share one is up to execQuery, so a maintainer who reorders
        /// blocks must keep the dependencies described below: tables before their defaults and
        /// keys, keys before copies, copies before deletes, and the TRUNCATE before the lookup
        /// reload.
        /// </summary>
        public void Ver10_8_0_5(string userName)
        {
            // Finds the version entry whose Function equals this method's name. lstDataBaseVersion
            // must hold such an entry. FirstOrDefault yields null when nothing matches, and
            // reading Version on the next line would then throw NullReferenceException before any
            // SQL runs. If several entries match, the first in list order wins. The string
            // compared here must therefore stay in step with the method name when either is
            // renamed.
            DataBaseVersion objDataBaseVersion = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_8_0_5").FirstOrDefault();
            // strVersionNo is used twice: in the progress text sent just below, and as the PayNxNo
            // value written to user_info at the very end. Both therefore report the same version
            // for this step.
            string strVersionNo = objDataBaseVersion.Version;

            // One builder serves every statement in the method. Each block calls Clear before
            // Append, so the text handed to execQuery holds exactly one statement and nothing left
            // over from the block before. Dropping a Clear would glue two statements together into
            // a single command text.
            StringBuilder sb = new StringBuilder();

            // Reports step 3 of 10 before any change is made. GetProgressText builds the message
            // from the version string and the same two numbers that are passed separately. The
            // only other progress call in this method, at the very end, reports 10 of 10, so the
            // counter jumps straight from 3 to 10.
            Functions.SendProgress(userName, GetProgressText(strVersionNo, 3, 10), 3, 10);


            sb.Clear();
            // Adds pf_flag as a nullable tinyint. The column has no NOT NULL and no default, so
            // SQL Server sets it to NULL in every existing CanEmpInfo row. Any value written to it
            // later must fit tinyint's range of 0 to 255; negative numbers and values of 256 or
            // more are rejected.
            sb.Append(" Alter Table CanEmpInfo Add pf_flag tinyint ");
            execQuery(sb.ToString());


            sb.Clear();
            // esic_flag is added in its own ALTER, on the same terms as pf_flag: nullable,
            // tinyint, and NULL in existing rows until something writes it.
            sb.Append(" Alter Table CanEmpInfo Add esic_flag tinyint ");
            execQuery(sb.ToString());

            sb.Clear();
            // lab_flag completes the three flag columns. All three share the tinyint type, so
            // callers get the same 0 to 255 range and the same NULL starting value across pf_flag,
            // esic_flag and lab_flag.
            sb.Append(" Alter Table CanEmpInfo Add lab_flag tinyint ");
            execQuery(sb.ToString());


            // Inserts the PayType 'Other' lookup with value 3 only when IsRecordExist reports no
            // matching row. The check keys on tabname, FieldName and ItemVal together, so a row
            // with value 3 under another FieldName, or under PayType with a different value, does
            // not block the insert.
            if (!IsRecordExist(" select 1 from constmast where tabname = 'StatutoryTracking' and FieldName  = 'PayType'  and ItemVal = '3' ", null))
            {
                sb.Clear();
                sb.Append(" insert into constmast(TabName,FieldName,ItemText,ItemVal) values('StatutoryTracking','PayType','Other',3) ");
                execQuery(sb.ToString());
            }



            // Same guarded pattern for the GovDept 'Other' lookup with value 6. Matching again
            // uses all three of tabname, FieldName and ItemVal.
            if (!IsRecordExist(" select 1 from constmast where tabname = 'StatutoryTracking' and FieldName  = 'GovDept'  and ItemVal = '6' ", null))
            {
                sb.Clear();
                sb.Append(" insert into constmast(TabName,FieldName,ItemText,ItemVal) values('StatutoryTracking','GovDept','Other',6) ");
                execQuery(sb.ToString());
            }




            // Adds the ShwBalAmtPayment setup only when no row pairs that SetupType with
            // DisplayValue 'Process'. A setup with the same SetupType under another DisplayValue
            // does not count, so such a row would not stop this insert.
            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='Process' and setuptype='ShwBalAmtPayment' ", null))
            {
                sb.Clear();
                sb.Append(" INSERT INTO dbo.AppSetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) ");
                // The VALUES list lines up with the nine columns above by position. SetupValue 0,
                // DefaultValue 0, the remark and description texts, DisplayOrder 0, IsActive 1 and
                // ValueType 0. Adding or removing a column in one list means changing the other at
                // the same position.
                sb.Append(" VALUES('ShwBalAmtPayment','Process',0,0,'Show Balance Amount, While Making Payment','If this setup opted then it will show balance amount, while making payment',0,1,0) ");
                execQuery(sb.ToString());
            }



            // Tests whether the history table exists by asking sys.columns for any column of that
            // object. OBJECT_ID returns NULL for a missing object, and no object_id equals NULL,
            // so the query returns no rows exactly when dbo.UserLog_nx_his is absent. The CREATE
            // then runs on the first upgrade and is skipped when the table is already there.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Object_ID = Object_ID('dbo.UserLog_nx_his') ", null))
            {
                sb.Clear();
                // Eleven columns in this order, from LogId to emp_code_log. The later INSERT ...
                // SELECT * copy from UserLog is positional, so UserLog must supply eleven columns
                // in a compatible order and types. If it does not, that copy fails or puts values
                // into the wrong columns. A column added to either table has to be matched in the
                // other.
                sb.Append(" CREATE TABLE [dbo].[UserLog_nx_his]( ");
                sb.Append(" [LogId] [int] NOT NULL, ");
                sb.Append(" [UserID] [int] NULL, ");
                sb.Append(" [EntryTime] [datetime] NULL, ");
                sb.Append(" [ModuleId] [nvarchar](50) NULL, ");
                sb.Append(" [ActionId] [tinyint] NULL, ");
                sb.Append(" [EntryNo] [int] NULL, ");
                sb.Append(" [Remarks] [nvarchar](2000) NULL, ");
                sb.Append(" [UserKey] [nvarchar](50) NULL, ");
                sb.Append(" [EntryBy] [tinyint] NULL, ");
                sb.Append(" [IPAddress] [varchar](50) NULL, ");
                sb.Append(" [emp_code_log] [int] NULL, ");
                // LogId is the only NOT NULL column and is the clustered primary key. Each
                // archived row therefore needs a distinct, non-null LogId. Copying a row whose
                // LogId already exists in the history table makes the whole INSERT ... SELECT
                // statement fail.
                sb.Append(" CONSTRAINT [UserLog_nx_his_LogId_Pk] PRIMARY KEY CLUSTERED ");
                sb.Append(" ([LogId] ASC) ON [PRIMARY] ");
                sb.Append(" )  ON [PRIMARY] ");

                // The CREATE TABLE text, including its primary key, goes to execQuery as one
                // statement. The table must exist before the defaults and the foreign key below
                // can attach to it.
                execQuery(sb.ToString());
            }


            // Adds an unnamed default, so SQL Server generates the constraint name. A default
            // fills a column only when an INSERT leaves that column out. The INSERT ... SELECT *
            // below supplies every column, so these defaults do not change archived values; they
            // apply only to later inserts that name a subset of columns.
            sb.Clear();
            sb.Append(" ALTER TABLE [dbo].[UserLog_nx_his] ADD  DEFAULT (0) FOR [LogId] ");
            execQuery(sb.ToString());

            sb.Clear();
            // ActionId defaults to 0 on the same terms: an insert that omits ActionId stores 0
            // rather than NULL.
            sb.Append(" ALTER TABLE [dbo].[UserLog_nx_his] ADD  DEFAULT (0) FOR [ActionId] ");
            execQuery(sb.ToString());

            sb.Clear();
            // EntryNo likewise becomes 0 when an insert leaves it out.
            sb.Append(" ALTER TABLE [dbo].[UserLog_nx_his] ADD  DEFAULT (0) FOR [EntryNo] ");
            execQuery(sb.ToString());

            sb.Clear();
            // The doubled parentheses in ((0)) evaluate to the same 0 as (0) in the other
            // defaults, so EntryBy behaves like ActionId and EntryNo.
            sb.Append(" ALTER TABLE [dbo].[UserLog_nx_his] ADD  DEFAULT ((0)) FOR [EntryBy] ");
            execQuery(sb.ToString());

            sb.Clear();
            // WITH CHECK makes SQL Server check the rows already in the history table when the
            // foreign key is created, and the key then checks every later insert and update.
            // Because it is created before the copy below, each archived UserID must be NULL or
            // equal a UA_UserMaster.UserId. Otherwise the copy statement is rejected.
            sb.Append(" ALTER TABLE [dbo].[UserLog_nx_his]  WITH CHECK ADD  CONSTRAINT [UserLog_nx_his_UserId_Fk] FOREIGN KEY([UserID]) REFERENCES [dbo].[UA_UserMaster] ([UserId]) ");
            execQuery(sb.ToString());

            sb.Clear();
            // CHECK CONSTRAINT sets the foreign key to enabled for the inserts and updates that
            // follow. The constraint has to exist first, which is why this statement comes after
            // the ADD.
            sb.Append(" ALTER TABLE [dbo].[UserLog_nx_his] CHECK CONSTRAINT [UserLog_nx_his_UserId_Fk] ");
            execQuery(sb.ToString());


            // Copies every UserLog row whose EntryTime is at or before the cutoff. Rows with a
            // NULL EntryTime compare as unknown, so they are not copied here and not deleted
            // below; they stay in UserLog. The copy must run before the delete; with the order
            // reversed, the matching rows would be removed with no archived copy.
            sb.Clear();
            sb.Append(" insert into UserLog_nx_his ");
            sb.Append(" select * from UserLog where EntryTime <='2024-11-01 00:00:00.000' ");
            execQuery(sb.ToString());

            sb.Clear();
            // Removes the rows just archived, using the same cutoff literal and comparison as the
            // copy. The delete therefore picks out the rows the copy selected. After a complete
            // run UserLog keeps only newer rows and rows with NULL EntryTime, and VW_UserLog below
            // still shows both halves.
            sb.Append(" delete from UserLog where EntryTime <='2024-11-01 00:00:00.000' ");
            execQuery(sb.ToString());


            // Same existence test as for UserLog_nx_his, here for the audit history table. A row
            // in sys.columns means the table is already there and the CREATE is skipped.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Object_ID = Object_ID('dbo.UA_UserAudit_his') ", null))
            {
                sb.Clear();
                // Ten columns in this order. The SELECT * copy below is positional, so
                // UA_UserAudit must supply ten matching columns. UsersAuditID and UserID are NOT
                // NULL, so a source row with NULL in either makes the copy fail. The table has no
                // primary key or foreign key, so it does not itself reject a repeated row or an
                // unknown UserID.
                sb.Append(" CREATE TABLE [dbo].[UA_UserAudit_his]( ");
                sb.Append(" [UsersAuditID] [int] NOT NULL, ");
                sb.Append(" [UserID] [int] NOT NULL, ");
                sb.Append(" [SessionID] [varchar](50) NULL, ");
                sb.Append(" [IPAddress] [varchar](50) NULL, ");
                sb.Append(" [PageAccessed] [nvarchar](1000) NULL, ");
                sb.Append(" [LoggedInAt] [datetime] NULL, ");
                sb.Append(" [LoggedOutAt] [datetime] NULL, ");
                sb.Append(" [LoginStatus] [nvarchar](50) NULL, ");
                sb.Append(" [ControllerName] [nvarchar](100) NULL, ");
                sb.Append(" [ActionName] [nvarchar](100) NULL ");
                sb.Append(" ) ON [PRIMARY] ");

                // The audit history table has to exist before the copy below, which inserts into
                // it without a column list.
                execQuery(sb.ToString());
            }


            sb.Clear();
            // Archives audit rows by LoggedInAt, using the same cutoff as the log archive. A row
            // whose LoggedInAt is NULL is not selected, and the delete below skips it too, so it
            // remains in UA_UserAudit. The copy comes before the delete for the same reason as
            // with UserLog: the reverse order would drop rows unarchived.
            sb.Append(" insert into UA_UserAudit_his ");
            sb.Append(" select * from UA_UserAudit where LoggedInAt <='2024-11-01 00:00:00.000'  ");
            execQuery(sb.ToString());

            sb.Clear();
            // Deletes the audit rows just copied, chosen by the same LoggedInAt comparison. The
            // live audit table keeps newer rows and those with no login time.
            sb.Append(" delete from UA_UserAudit where LoggedInAt <='2024-11-01 00:00:00.000' ");
            execQuery(sb.ToString());




            // sys.columns also lists the columns of views, so this query finds VW_UserLog once it
            // exists and the CREATE VIEW is skipped on later runs.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Object_ID = Object_ID('dbo.VW_UserLog') ", null))
            {
                sb.Clear();
                // SQL Server requires CREATE VIEW to be the only statement in its batch, which is
                // why it goes out alone. Each half joins a log table to UA_UserMaster on UserID,
                // so log rows with a NULL UserID or no matching user are left out of the view.
                // UNION, not UNION ALL, merges the live and archived halves and drops rows that
                // are identical in every selected column.
                sb.Append(" Create view VW_UserLog as ( ");
                sb.Append(" SELECT UserLog.UserID, UA_UserMaster.UserName, UserLog.EntryTime, UserLog.ModuleId,  UserLog.ActionId, UserLog.EntryNo, ");
                sb.Append(" UserLog.Remarks, UserLog.UserKey, UserLog.LogId,   UserLog.IPAddress, EntryBy  ");
                sb.Append(" FROM UserLog ");
                sb.Append(" INNER JOIN UA_UserMaster  ON UserLog.UserID = UA_UserMaster.UserID ");
                sb.Append(" UNION  ");
                // The archived SELECT lists the same eleven columns in the same order as the live
                // one, because UNION needs an equal column count with compatible types. A column
                // added to one half must be added to the other at the same position.
                sb.Append(" SELECT UserLog_nx_his.UserID, UA_UserMaster.UserName, UserLog_nx_his.EntryTime, ");
                sb.Append(" UserLog_nx_his.ModuleId  ,UserLog_nx_his.ActionId, UserLog_nx_his.EntryNo, UserLog_nx_his.Remarks, UserLog_nx_his.UserKey, ");
                sb.Append(" UserLog_nx_his.LogId  ,UserLog_nx_his.IPAddress, EntryBy  ");
                sb.Append(" FROM UserLog_nx_his  ");
                sb.Append(" INNER JOIN UA_UserMaster  ON UserLog_nx_his.UserID = UA_UserMaster.UserID ) ");

                // The view is created only here, after both log tables exist, because its
                // definition names UserLog_nx_his and SQL Server resolves those names when the
                // view is created.
                execQuery(sb.ToString());
            }


            sb.Clear();
            sb.Append(" UPDATE AppSetUp  ");
            // Rewrites only the SetupDesc text of the EmpTerminateRestrict setup in the Masters
            // group. SetupValue and the other columns keep their values. If no such row exists,
            // the UPDATE affects zero rows and raises no error.
            sb.Append(" SET SetupDesc = 'Warning message will be provided while adding new employee if Employee Name and DOB both are same as already Absconded/Terminated employee.' ");
            sb.Append(" Where SetupType='EmpTerminateRestrict' and DisplayValue='Masters' ");
            execQuery(sb.ToString());



            sb.Clear();
            // Shows the VarName field of PaymentMast in the grid at position 7 by setting GridDisp
            // to 1 and GridOrder to 7. If the row is missing, nothing is updated and nothing
            // fails.
            sb.Append(" update UA_PageFieldMaster SET GridDisp = 1 , GridOrder = 7 ");
            sb.Append(" Where TabName = 'PaymentMast'and FieldName = 'VarName'   ");
            execQuery(sb.ToString());

            sb.Clear();
            // Removes the IsMaxRecExist field definition from PaymentMast's page-field list. If
            // the row is already gone, the delete affects zero rows.
            sb.Append(" Delete from UA_PageFieldMaster where TabName='PaymentMast' and FieldName='IsMaxRecExist'  ");
            execQuery(sb.ToString());




            sb.Clear();
            // Empties ConstMast so that the inserts below rebuild the lookup list from scratch.
            // SQL Server refuses TRUNCATE TABLE on a table that a foreign key references, so
            // ConstMast must have no such reference. Every row the table held is gone afterwards,
            // including local additions. Only the rows inserted from here to the version stamp
            // remain. Each row pairs a TabName and FieldName with a display ItemText and a stored
            // ItemVal.
            sb.Append("TRUNCATE TABLE ConstMast ");
            execQuery(sb.ToString());




            sb.Clear();
            // Leave application types under LEAVETRANS/APPTYPE. Each row stores the same short
            // code as both ItemText and ItemVal, so what is shown is the code itself. The group
            // runs on through the L5 row, twenty codes in all.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'DP', N'DP')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'ABS', N'ABS')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'LWP', N'LWP')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'CL', N'CL')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'SL', N'SL')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'PL', N'PL')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'CO-', N'CO-')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'CO+', N'CO+')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'OL', N'OL')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'WO', N'WO')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'PH', N'PH')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N' EO', N'EO')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'WOP', N'WOP')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'PHP', N'PHP')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'OD', N'OD')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'L1', N'L1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'L2', N'L2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'L3', N'L3')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'L4', N'L4')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'APPTYPE', N'L5', N'L5')");
            execQuery(sb.ToString());

            sb.Clear();
            // USERAPPTYPE repeats the APPTYPE code list under its own FieldName. Here it stops at
            // L3; its L4 and L5 rows come a little later, after the CANDIDATEMASTER flags. Insert
            // order does not fix the order in which rows are read back; only an ORDER BY in the
            // reading query does that.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'DP', N'DP')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'ABS', N'ABS')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'LWP', N'LWP')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'CL', N'CL')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'SL', N'SL')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'PL', N'PL')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'CO-', N'CO-')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'CO+', N'CO+')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'OL', N'OL')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'WO', N'WO')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'PH', N'PH')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N' EO', N'EO')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'WOP', N'WOP')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'PHP', N'PHP')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'OD', N'OD')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'L1', N'L1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'L2', N'L2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'L3', N'L3')");
            execQuery(sb.ToString());

            sb.Clear();
            // CANDIDATEMASTER yes/no flags store '1' for Yes and '0' for No as text. ISREFCHECKED,
            // ISEXEMP and ISMEDICALCHECKED each get the same two rows. A consumer comparing
            // against a number relies on the conversion done by SQL Server or the reading code.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'ISREFCHECKED', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'ISREFCHECKED', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'ISEXEMP', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'ISEXEMP', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'ISMEDICALCHECKED', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'ISMEDICALCHECKED', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            // Completes USERAPPTYPE with L4 and L5, so it ends up with the same twenty codes as
            // APPTYPE even though they are inserted in two runs.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'L4', N'L4')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LEAVETRANS', N'USERAPPTYPE', N'L5', N'L5')");
            execQuery(sb.ToString());

            sb.Clear();
            // One of the three OTROUNDOFF choices. This row carries value 2, while values 1 and 0
            // are inserted much further down with the other SHIFTS rows. All three exist only once
            // the whole reload has run.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'SHIFTS', N'OTROUNDOFF', N'Next to an Hour', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            // LATEMARK/TIMETYPE maps Coming Time to C and Going Time to G, so code readers test
            // single letters.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LATEMARK', N'TIMETYPE', N'Coming Time', N'C')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LATEMARK', N'TIMETYPE', N'Going Time', N'G')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'ATTENDENCE', N'IN_OUT', N'IN', N'I')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'ATTENDENCE', N'IN_OUT', N'OUT', N'O')");
            execQuery(sb.ToString());





            sb.Clear();
            // Interest calculation mode for employee loans: D for the days basis, M for the month
            // basis.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'INTCALCMODE', N'Days Basis', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'INTCALCMODE', N'Month Basis', N'M')");
            execQuery(sb.ToString());

            sb.Clear();
            // LOANTAXCATEGORY codes run from '0' to '25', stored as text. The numbering is not
            // grouped by loan kind. For example, code 19, a fixed-rate housing band above 10 and
            // up to 15 years, is inserted after 18, while the other fixed-rate housing bands carry
            // 1, 2, 3 and 23. A code's meaning comes from its own row, not from where it sits in
            // the sequence.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'TAX FREE LOAN', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'HOUSING LOAN FIX RATE UPTO 5 YEAR', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'HOUSING LOAN FIX RATE FROM 5 UPTO 10 YEAR', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'HOUSING LOAN FIX RATE ABOVE 15 YEAR UPTO 20 YEAR', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'HOUSING LOAN FLOATING RATE UPTO 5 YEAR', N'4')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'HOUSING LOAN FLOATING RATE FROM 5 UPTO 10 YEAR', N'5')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'HOUSING LOAN FLOATING RATE ABOVE 15 YEAR UPTO 20 YEAR', N'6')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'VEHICLE LOANS CAR LOANS UPTO 3 YEARS (BELOW Rs.8 LAKH)', N'7')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'VEHICLE LOANS CAR LOANS ABOVE 3 YEARS UPTO 5 YEARS', N'8')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'VEHICLE LOANS TWO WHEELERS LOANS', N'9')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'EDUCATIONAL LOANS UPTO 4 LAKHS', N'10')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'EDUCATIONAL LOANS ABOVE 4 LAKHS', N'11')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'OTHERS LOANS', N'12')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'HOUSE REPAIR LOANS FIX RATE UPTO 5 YEARS', N'13')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'HOUSE REPAIR LOANS FIX RATE FROM 5 YEARS UPTO 15 YEARS', N'14')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'HOUSE REPAIR LOANS FIX RATE ABOVE 15 YEARS', N'15')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'HOUSE REPAIR LOANS FLOATING RATE UPTO 5 YEARS', N'16')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'HOUSE REPAIR LOANS FLOATING RATE FROM 5 YEARS UPTO 15 YEARS', N'17')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'HOUSE REPAIR LOANS FLOATING RATE ABOVE 15 YEARS', N'18')");
            execQuery(sb.ToString());

            sb.Clear();
            // Codes 19 and 20 add the fixed and floating housing bands around 10 to 15 years. The
            // first run of codes moves from the 5-to-10 band (2 and 5) straight to the above-15
            // band (3 and 6).
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'HOUSING LOAN FIX RATE ABOVE 10 YEAR UPTO 15 YEAR', N'19')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'HOUSING LOAN FLOATING RATE FROM 10 YEAR UPTO 15 YEAR', N'20')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'VEHICLE LOANS CAR LOANS UPTO 3 (Rs.8 LAKH AND ABOVE)', N'21')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'VEHICLE LOANS CAR LOANS ABOVE 5 YEAR', N'22')");
            execQuery(sb.ToString());

            sb.Clear();
            // Codes 23 to 25 take the list to its highest value, 25: fixed and floating housing
            // bands for 20 to 25 years, and the larger educational loan.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'HOUSING LOAN FIX 20-25 YRS', N'23')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'HOUSING LOAN FLOAT 20-25 YRS', N'24')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'LOANTAXCATEGORY', N'EDUCATIONAL LOAN 7.5+ LAKHS', N'25')");
            execQuery(sb.ToString());

            sb.Clear();
            // EMI_LOAN choices: N for No and S for Simple.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'EMI_LOAN', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'EMI_LOAN', N'Simple', N'S')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LOANTRANS', N'ENTRYTYPE', N'Given (Loan)', N'G')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LOANTRANS', N'ENTRYTYPE', N'Repaid (Loan)', N'R')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LOANTRANS', N'ENTRYTYPE', N'Int. Charged', N'C')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LOANTRANS', N'ENTRYTYPE', N'Int. Provision', N'P')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LOANTRANS', N'ENTRYTYPE', N'Salary Deduction', N'S')");
            execQuery(sb.ToString());

            sb.Clear();
            // LOANTRANS/SUBTYPE uses Y and N, unlike the 1/0 pairs of some other flags, so the
            // stored type of a flag depends on its TabName and FieldName.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LOANTRANS', N'SUBTYPE', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LOANTRANS', N'SUBTYPE', N'No', N'N')");
            execQuery(sb.ToString());



            sb.Clear();
            // TYPE_OF_PAYMENT gives each expense or perquisite text a category letter, and the
            // letters repeat. Both rent rows get R, both car-expense rows M, and many deduction
            // rows D. A lookup on TabName, FieldName and ItemVal alone can therefore return
            // several rows, and ItemText is what tells them apart.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Rent paid by employee', N'R')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Rent paid by employer', N'R')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Car expenses paid by employee', N'M')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Car expenses paid by employer', N'M')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Investment', N'I')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Infrastructure Bond', N'I')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'P.T. Paid by employee', N'P')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Housing loan repayment', N'H')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Deduction U/S 80CCC', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Deduction U/S 80D', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Deduction U/S 80DD', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Deduction U/S 80DDB', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Deduction U/S 80E', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Deduction U/S 80G', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Deduction U/S 80GG', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Loss from House Property', N'L')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Deduction U/s 80U', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Accommodation Provided', N'A')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Vehicle Provided (First)', N'V')");
            execQuery(sb.ToString());

            sb.Clear();
            // Here D is used for a driver item, the same letter as the deduction rows above, which
            // shows again that these letters are categories shared by several texts.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Driver Provided for First Vehicle', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Vehicle Provided (Second)', N'V')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Expenses incurred by employer on Second Vehicle', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Vehicle Provided (Third)', N'V')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Expenses incurred by employer on Third Vehicle', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Hotel accommodation charges paid by employer', N'H')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Expenses incurred on employee owned small car', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Expenses incurred on employee owned big car', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Expenses incurred on other vehicle', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Free or concessional travel', N'T')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Sweeper/Gardener expenses incurred by employer', N'S')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Gas/Electricity expenses incurred by employer', N'G')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Tour/Travel for holiday exp. incurred by employer', N'T')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Taxable Free Meal', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Taxable Ceremonial exp. incurred by employer', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Gifts,vouchers etc.', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Taxable Credit card expenses', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Taxable club expenses', N'T')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Use of movable assets by employees', N'U')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Transfer of assets to employees', N'U')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Stock options (non-qualified options)', N'U')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Other benefits or amenities', N'U')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Profits in lieu of salary as per 17(3)', N'U')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Exemption', N'U')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Other Income reported by employee', N'U')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Other Income Elegible for Ded u/s 80L', N'U')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'TDS on Other Income reported by employee', N'U')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Concessional Loan Interest', N'L')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'TDS Paid by Employer', N'U')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Relief Under Section 89', N'R')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'TDS REFUND', N'U')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Taxable LTA', N'T')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Taxable Medical', N'T')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Deduction U/S 80CCD(2)', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE_OF_PAYMENT', N'Rajiv Gandhi Equity Saving Scheme (80CCG)', N'D')");
            execQuery(sb.ToString());



            sb.Clear();
            // TYPE covers the same item texts as TYPE_OF_PAYMENT with a different code set. Worked
            // example: 'Rent paid by employee' is R under TYPE_OF_PAYMENT but P here, while 'Rent
            // paid by employer' is R in both. Letters repeat in this group as well, such as P for
            // several items, so a code means something only together with its FieldName.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Rent paid by employee', N'P')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Rent paid by employer', N'R')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Car expenses paid by employee', N'R')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Car expenses paid by employer', N'P')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Investment', N'M')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Infrastructure Bond', N'B')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'P.T. Paid by employee', N'P')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Housing loan repayment', N'P')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Deduction U/S 80CCC', N'C')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Deduction U/S 80D', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Deduction U/S 80DD', N'H')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Deduction U/S 80DDB', N'M')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Deduction U/S 80E', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Deduction U/S 80G', N'G')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Deduction U/S 80GG', N'R')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Loss from House Property', N'H')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Deduction U/s 80U', N'U')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Accommodation Provided', N'P')");
            execQuery(sb.ToString());

            sb.Clear();
            // Vehicle-related TYPE rows use digits for the vehicle number. 1 covers the first
            // vehicle and its driver; 2 and 3 cover the second and third vehicles and the
            // employer's expenses on each. So two texts share each digit.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Vehicle Provided (First)', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Driver Provided for First Vehicle', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Vehicle Provided (Second)', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Expenses incurred by employer on Second Vehicle', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Vehicle Provided (Third)', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Expenses incurred by employer on Third Vehicle', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Hotel accommodation charges paid by employer', N'A')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Expenses incurred on employee owned small car', N'S')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Expenses incurred on employee owned big car', N'B')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Expenses incurred on other vehicle', N'O')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Free or concessional travel', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Sweeper/Gardener expenses incurred by employer', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Gas/Electricity expenses incurred by employer', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Tour/Travel for holiday exp. incurred by employer', N'H')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Taxable Free Meal', N'M')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Taxable Ceremonial exp. incurred by employer', N'C')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Gifts,vouchers etc.', N'G')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Taxable Credit card expenses', N'F')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Taxable club expenses', N'C')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Use of movable assets by employees', N'A')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Transfer of assets to employees', N'B')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Stock options (non-qualified options)', N'C')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Other benefits or amenities', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Profits in lieu of salary as per 17(3)', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Exemption', N'F')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Other Income reported by employee', N'G')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Other Income Elegible for Ded u/s 80L', N'I')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'TDS on Other Income reported by employee', N'H')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Concessional Loan Interest', N'I')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'TDS Paid by Employer', N'T')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Relief Under Section 89', N'S')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'TDS REFUND', N'R')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Taxable LTA', N'L')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Taxable Medical', N'M')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Deduction U/S 80CCD(2)', N'S')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'TYPE', N'Rajiv Gandhi Equity Saving Scheme (80CCG)', N'Q')");
            execQuery(sb.ToString());

            sb.Clear();
            // EXPENSES/STAYINGIN offers three city classes, M, N and S. The EMPINFO/STAYINGIN list
            // inserted later has only M and N, so S is valid under EXPENSES only.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'STAYINGIN', N'Metro Cities', N'M')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'STAYINGIN', N'Non Metro Cities', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'STAYINGIN', N'Semi Metro Cities', N'S')");
            execQuery(sb.ToString());

            sb.Clear();
            // PROVIDEDFOR stores O, P or B for office, private or both.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'PROVIDEDFOR', N'Office Use', N'O')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'PROVIDEDFOR', N'Private Use', N'P')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'PROVIDEDFOR', N'Both', N'B')");
            execQuery(sb.ToString());

            sb.Clear();
            // DRIVER is a 1/0 flag, while VEHIEXPBY just below uses the letters R and E for
            // Employer and Employee.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'DRIVER', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'DRIVER', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'VEHIEXPBY', N'Employer', N'R')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'VEHIEXPBY', N'Employee', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            // HP maps Big car to G and Small car to L, so the stored letter is not the first
            // letter of the text.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'HP', N'Big car', N'G')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'HP', N'Small car', N'L')");
            execQuery(sb.ToString());

            sb.Clear();
            // EXPENSES/SUBMITFLAG is a Y/N pair. REIM_TRANS gets its own SUBMITFLAG pair later;
            // the two are kept apart only by TabName.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'SUBMITFLAG', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'SUBMITFLAG', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // TAXRATES/LOANCATEGORY stores the full names as both ItemText and ItemVal, six of
            // them, so the stored value is the whole phrase, spaces and hyphen included.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'TAXRATES', N'LOANCATEGORY', N'Housing Loan', N'Housing Loan')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'TAXRATES', N'LOANCATEGORY', N'Vehicle Loan', N'Vehicle Loan')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'TAXRATES', N'LOANCATEGORY', N'Vehicle Loan - TwoWheeler', N'Vehicle Loan - TwoWheeler')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'TAXRATES', N'LOANCATEGORY', N'Other Loan', N'Other Loan')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'TAXRATES', N'LOANCATEGORY', N'Educational Loan', N'Educational Loan')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'TAXRATES', N'LOANCATEGORY', N'Personal Loan', N'Personal Loan')");
            execQuery(sb.ToString());



            sb.Clear();
            // FORM16B/PAYMODE and PFCHALLAN/PAIDTYPE both offer Cheque and Cash, with the same
            // text and value in each row.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'FORM16B', N'PAYMODE', N'Cheque', N'Cheque')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'FORM16B', N'PAYMODE', N'Cash', N'Cash')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFCHALLAN', N'PAIDTYPE', N'Cheque', N'Cheque')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFCHALLAN', N'PAIDTYPE', N'Cash', N'Cash')");
            execQuery(sb.ToString());

            sb.Clear();
            // CANDIDATETYPE stores E for 'Exp' and F for 'Fresher'.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'CANDIDATETYPE', N'Exp', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'CANDIDATETYPE', N'Fresher', N'F')");
            execQuery(sb.ToString());

            sb.Clear();
            // Candidate titles store the title text as the value, so 'Mr.' keeps its trailing
            // period in ItemVal. EMPINFO/NAMETITLE later repeats these six titles and adds CA and
            // CS.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'CANTITLE', N'Mr.', N'Mr.')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'CANTITLE', N'Mrs.', N'Mrs.')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'CANTITLE', N'Ms.', N'Ms.')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'CANTITLE', N'Shri', N'Shri')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'CANTITLE', N'Smt.', N'Smt.')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'CANTITLE', N'Dr.', N'Dr.')");
            execQuery(sb.ToString());

            sb.Clear();
            // Candidate gender uses M and F here; an O row for Other is added near the end of the
            // reload.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'GENDER', N'Male', N'M')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'GENDER', N'Female', N'F')");
            execQuery(sb.ToString());

            sb.Clear();
            // REFBY records the referral source as I, C or A. For 'Staffing Partner' and 'SOCIAL
            // MEDIA' the letters are not the initials of the text.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'REFBY', N'Internal', N'I')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'REFBY', N'Staffing Partner', N'C')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'REFBY', N'SOCIAL MEDIA', N'A')");
            execQuery(sb.ToString());

            sb.Clear();
            // HASPASSPORT is another 1/0 pair stored as text.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'HASPASSPORT', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'HASPASSPORT', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            // Candidate STATUS codes: F fresh-open, O re-open, R rejected, S selected.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'STATUS', N'Fresh-open', N'F')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'STATUS', N'Re-Open', N'O')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'STATUS', N'Rejected', N'R')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'STATUS', N'Selected', N'S')");
            execQuery(sb.ToString());

            sb.Clear();
            // EMPMILESTONE/ME_COMPLETED uses Y/N. The same TabName's ME_FLAG pair, coded 1/0, is
            // added later in the reload.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPMILESTONE', N'ME_COMPLETED', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPMILESTONE', N'ME_COMPLETED', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // GOALTYPE codes 0 to 3 for KRA, KSA, Goal and Objectives; FEEDBACK takes code 4
            // further down.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'GOALMAST', N'GOALTYPE', N'KRA', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'GOALMAST', N'GOALTYPE', N'KSA', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'GOALMAST', N'GOALTYPE', N'Goal', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'GOALMAST', N'GOALTYPE', N'Objectives', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            // FORHODONLY is a 1/0 flag.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'GOALMAST', N'FORHODONLY', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'GOALMAST', N'FORHODONLY', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            // Nominee relations store the full relation text as both ItemText and ItemVal, eight
            // here. An 'Other' relation is appended later, making nine.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEEREL', N'SPOUSE', N'SPOUSE')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEEREL', N'MINOR DEPENDANT SON', N'MINOR DEPENDANT SON')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEEREL', N'DEPENDANT UNMARRIED DAUGHTER', N'DEPENDANT UNMARRIED DAUGHTER')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEEREL', N'DEPENDANT SON- RECEIVING EDUCATION', N'DEPENDANT SON- RECEIVING EDUCATION')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEEREL', N'DEPENDANT INFIRM SON', N'DEPENDANT INFIRM SON')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEEREL', N'DEPENDANT INFIRM UNMARRIED DAUGHTER', N'DEPENDANT INFIRM UNMARRIED DAUGHTER')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEEREL', N'DEPENDANT FATHER', N'DEPENDANT FATHER')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEEREL', N'DEPENDANT MOTHER', N'DEPENDANT MOTHER')");
            execQuery(sb.ToString());

            sb.Clear();
            // NOMINEESTAYINGWITH is a Y/N pair.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEESTAYINGWITH', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEESTAYINGWITH', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEETYPE', N'BOTH (ESIC/PF)', N'B')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEETYPE', N'ESIC Only', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEETYPE', N'PF Only', N'P')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEETYPE', N'Gratuity', N'G')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEETYPE', N'PF Pension - Primary', N'S')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEETYPE', N'PF Pension - Secondary', N'I')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEETYPE', N'ESIC Pension - Primary', N'T')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEETYPE', N'ESIC Pension - Secondary', N'J')");
            execQuery(sb.ToString());

            sb.Clear();
            // NOMSUBTYPE separates N for nominee from D for dependant; ISMINOR below is a Y/N
            // pair.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMSUBTYPE', N'NOMINEE', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMSUBTYPE', N'DEPENDANT', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'ISMINOR', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'ISMINOR', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // MARITAL_STATUS 'NA' is stored as N. The other statuses U, M, W and D follow further
            // down, and R for Widower comes near the end.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'MARITAL_STATUS', N'NA', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // empbranch/ColCodeFlagVal offers three values, each stored as the same string in text
            // and value.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'empbranch', N'ColCodeFlagVal', N'v18', N'v18')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'empbranch', N'ColCodeFlagVal', N'v24', N'v24')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'empbranch', N'ColCodeFlagVal', N'v25', N'v25')");
            execQuery(sb.ToString());

            sb.Clear();
            // empbranch/esic_flag is a 1/0 pair. EMPINFO carries a separate ESIC_FLAG pair later,
            // with FieldName in capitals.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'empbranch', N'esic_flag', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'empbranch', N'esic_flag', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            // ESICREMARKS keeps a numbered reason in ItemText and the same reason without the
            // spaces around the dash in ItemVal: '1 - On Leave' is stored as '1-On Leave'. This
            // block inserts codes 1 to 3 and 5 to 13; 0 and 4 are inserted near the end.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ESICREMARKS', N'1 - On Leave', N'1-On Leave')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ESICREMARKS', N'2 - Left Service', N'2-Left Service')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ESICREMARKS', N'3 - Retired', N'3-Retired')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ESICREMARKS', N'5 - Expired', N'5-Expired')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ESICREMARKS', N'6 - Not Implemented Area', N'6-Not Implemented Area')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ESICREMARKS', N'7 - Compliance by Immediate Employer', N'7-Compliance by Immediate Employer')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ESICREMARKS', N'8 - Suspension of work', N'8-Suspension of work')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ESICREMARKS', N'9 - Strike/Lockout', N'9-Strike/Lockout')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ESICREMARKS', N'10 - Retrenchment', N'10-Retrenchment')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ESICREMARKS', N'11 - No Work', N'11-No Work')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ESICREMARKS', N'12 - Doesnt Belong To This Employer', N'12-Doesnt Belong To This Employer')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ESICREMARKS', N'13 - Duplicate IP', N'13-Duplicate IP')");
            execQuery(sb.ToString());

            sb.Clear();
            // MilestoneInfo has the same two flags as EMPMILESTONE: ME_COMPLETED with Y/N and
            // ME_FLAG with 1/0.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'MilestoneInfo', N'ME_COMPLETED', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'MilestoneInfo', N'ME_COMPLETED', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'MilestoneInfo', N'ME_FLAG', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'MilestoneInfo', N'ME_FLAG', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            // Menu permission flags for UA_MenuInfo, each a Y/N pair: adminmenu_allow, menu_allow
            // and Have_sub_Menu.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'UA_MenuInfo', N'adminmenu_allow', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'UA_MenuInfo', N'adminmenu_allow', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'UA_MenuInfo', N'menu_allow', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'UA_MenuInfo', N'menu_allow', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'UA_MenuInfo', N'Have_sub_Menu', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'UA_MenuInfo', N'Have_sub_Menu', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // EmpGrade/cal lists the year bases, not in numeric order: 'August - July' is 5,
            // 'Calendar' 1, 'Financial' 0. This block covers 0 to 7, and 'May - April' with 9 is
            // added later.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpGrade', N'cal', N'August - July', N'5')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpGrade', N'cal', N'Calendar', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpGrade', N'cal', N'Financial', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpGrade', N'cal', N'July - June', N'4')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpGrade', N'cal', N'June - May', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpGrade', N'cal', N'November - October', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpGrade', N'cal', N'October - September', N'7')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpGrade', N'cal', N'September - August', N'6')");
            execQuery(sb.ToString());

            sb.Clear();
            // WklyOff choices use letters that are mostly not the initials of their text. '26 days
            // as Base' is C and '30 days as Base' is B, seven choices in all.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpGrade', N'WklyOff', N'26 days as Base', N'C')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpGrade', N'WklyOff', N'30 days as Base', N'B')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpGrade', N'WklyOff', N'Annual Basis', N'A')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpGrade', N'WklyOff', N'Do not consider weekly off', N'W')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpGrade', N'WklyOff', N'Do not consider weekly off/paid holiday', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpGrade', N'WklyOff', N'Hrly payments', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpGrade', N'WklyOff', N'Month Basis', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // The leave_info flags are coded differently: c_leave and prop use 1/0, while
            // prop_opening uses Y/N.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'leave_info', N'c_leave', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'leave_info', N'c_leave', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'leave_info', N'prop_opening', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'leave_info', N'prop_opening', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // Type_prop_opening codes: D day, B fortnightly, M monthly, C CutoffMid.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'leave_info', N'Type_prop_opening', N'Day', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'leave_info', N'Type_prop_opening', N'Fortnightly', N'B')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'leave_info', N'Type_prop_opening', N'Monthly', N'M')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'leave_info', N'Type_prop_opening', N'CutoffMid', N'C')");
            execQuery(sb.ToString());

            sb.Clear();
            // cr_date_type and use_date_type both choose between J for Join and C for Confirm.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'leave_info', N'cr_date_type', N'Join', N'J')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'leave_info', N'cr_date_type', N'Confirm', N'C')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'leave_info', N'prop', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'leave_info', N'prop', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'leave_info', N'use_date_type', N'Join', N'J')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'leave_info', N'use_date_type', N'Confirm', N'C')");
            execQuery(sb.ToString());

            sb.Clear();
            // COL_MAST/LOAN_PART code 0, 'Nothing'. The rest of this list is spread through the
            // reload: 1, 3, 4 and 6 to 10 a little later, 11 to 30 after that, 2 and 31 near the
            // end, and 1000 for loan interest.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'Nothing', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            // MILESTONEMAST flags: MM_DOCFLAG uses Y/N, ForOnboardMand uses 1/0.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'MILESTONEMAST', N'MM_DOCFLAG', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'MILESTONEMAST', N'MM_DOCFLAG', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'MILESTONEMAST', N'ForOnboardMand', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'MILESTONEMAST', N'ForOnboardMand', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            // Blood groups store the same text as value. An NA entry is added near the end, making
            // nine.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'BloodGroup', N'A+ve', N'A+ve')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'BloodGroup', N'B+ve', N'B+ve')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'BloodGroup', N'A-ve', N'A-ve')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'BloodGroup', N'B-ve', N'B-ve')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'BloodGroup', N'AB-ve', N'AB-ve')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'BloodGroup', N'AB+ve', N'AB+ve')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'BloodGroup', N'O-ve', N'O-ve')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'BloodGroup', N'O+ve', N'O+ve')");
            execQuery(sb.ToString());

            sb.Clear();
            // IsInternational is a Y/N pair.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'IsInternational', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'IsInternational', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // DisabilityType letters: L, V, H and O.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'DisabilityType', N'Locomotive disability', N'L')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'DisabilityType', N'Visual', N'V')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'DisabilityType', N'Hearing', N'H')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'DisabilityType', N'Others', N'O')");
            execQuery(sb.ToString());

            sb.Clear();
            // Qualification/UniType uses 1 to 3 and CourseType also uses 1 to 3. The same digits
            // mean different things in the two fields, so a code must be read with its FieldName.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Qualification', N'UniType', N'Govt', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Qualification', N'UniType', N'Deemed', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Qualification', N'UniType', N'Pvt', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Qualification', N'CourseType', N'Full Time', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Qualification', N'CourseType', N'Part Time', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Qualification', N'CourseType', N'Correspondence', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            // EMPINFO Y/N flags: ISLWFMANAGER and ISPROFESSIONAL.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ISLWFMANAGER', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ISLWFMANAGER', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ISPROFESSIONAL', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ISPROFESSIONAL', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // EMPINFO/SEX stores M and F; O for Other is added later in the reload.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'SEX', N'Male', N'M')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'SEX', N'Female', N'F')");
            execQuery(sb.ToString());

            sb.Clear();
            // Employee name titles, each with value equal to text. This list adds CA and CS to the
            // six candidate titles, and Mx. follows later.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'NAMETITLE', N'Mr.', N'Mr.')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'NAMETITLE', N'Mrs.', N'Mrs.')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'NAMETITLE', N'Ms.', N'Ms.')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'NAMETITLE', N'Shri', N'Shri')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'NAMETITLE', N'Smt.', N'Smt.')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'NAMETITLE', N'Dr.', N'Dr.')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'NAMETITLE', N'CA', N'CA')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'NAMETITLE', N'CS', N'CS')");
            execQuery(sb.ToString());

            sb.Clear();
            // MODE_PAY and MODE carry the same four payment modes, each stored with value equal to
            // text.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'MODE_PAY', N'Cheque', N'Cheque')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'MODE_PAY', N'Bank', N'Bank')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'MODE_PAY', N'Cash', N'Cash')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'MODE_PAY', N'DD', N'DD')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'MODE', N'Cheque', N'Cheque')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'MODE', N'Bank', N'Bank')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'MODE', N'Cash', N'Cash')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'MODE', N'DD', N'DD')");
            execQuery(sb.ToString());

            sb.Clear();
            // EMPSTATUS letters are not always initials: Resigned is E, Terminated S, Expired P,
            // Absconding B. There are ten statuses in all, and comparisons in code must use these
            // letters rather than letters taken from the text.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'EMPSTATUS', N'Active', N'A')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'EMPSTATUS', N'Transferred', N'T')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'EMPSTATUS', N'Resigned', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'EMPSTATUS', N'Retired', N'R')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'EMPSTATUS', N'Terminated', N'S')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'EMPSTATUS', N'VRS', N'V')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'EMPSTATUS', N'Expired', N'P')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'EMPSTATUS', N'Offered', N'O')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'EMPSTATUS', N'Not Joined', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'EMPSTATUS', N'Absconding', N'B')");
            execQuery(sb.ToString());

            sb.Clear();
            // The remaining MARITAL_STATUS codes: U unmarried, M married, W widow, D divorcee.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'MARITAL_STATUS', N'UnMarried', N'U')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'MARITAL_STATUS', N'Married', N'M')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'MARITAL_STATUS', N'Widow', N'W')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'MARITAL_STATUS', N'Divorcee', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            // Statutory applicability flags LAB_FLAG, PF_FLAG and ESIC_FLAG, each 1 for Yes and 0
            // for No.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'LAB_FLAG', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'LAB_FLAG', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'PF_FLAG', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'PF_FLAG', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ESIC_FLAG', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ESIC_FLAG', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            // SURCHARGEAPP is a Y/N pair.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'SURCHARGEAPP', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'SURCHARGEAPP', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // EMP_TYPE offers C for Contract and R for Rest.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'EMP_TYPE', N'Contract', N'C')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'EMP_TYPE', N'Rest', N'R')");
            execQuery(sb.ToString());

            sb.Clear();
            // CARDPUNCH counts the punches required: 0 not required, 1 once, 2 twice.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'CARDPUNCH', N'Not Required', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'CARDPUNCH', N'Once Required', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'CARDPUNCH', N'Twice Required', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            // FAMILYMEM/F_GENDER uses M and F.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'FAMILYMEM', N'F_GENDER', N'Male', N'M')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'FAMILYMEM', N'F_GENDER', N'Female', N'F')");
            execQuery(sb.ToString());

            sb.Clear();
            // BANKDETAIL/TYPE: S saving, C credit card, O others.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BANKDETAIL', N'TYPE', N'Saving', N'S')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BANKDETAIL', N'TYPE', N'Credit Card', N'C')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BANKDETAIL', N'TYPE', N'Others', N'O')");
            execQuery(sb.ToString());

            sb.Clear();
            // EMPLANG/FLUENCY uses R, W and S for read, write and speak.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLANG', N'FLUENCY', N'Read', N'R')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLANG', N'FLUENCY', N'Write', N'W')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLANG', N'FLUENCY', N'Speak', N'S')");
            execQuery(sb.ToString());

            sb.Clear();
            // Competency scale E, V, G, B, P, from Excellent to Poor. EMPSKILL below repeats the
            // same five codes under its own TabName.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLANG', N'COMPETENCY', N'Excellent', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLANG', N'COMPETENCY', N'Very Good', N'V')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLANG', N'COMPETENCY', N'Good', N'G')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLANG', N'COMPETENCY', N'Basic', N'B')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLANG', N'COMPETENCY', N'Poor', N'P')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPSKILL', N'COMPETENCY', N'Excellent', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPSKILL', N'COMPETENCY', N'Very Good', N'V')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPSKILL', N'COMPETENCY', N'Good', N'G')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPSKILL', N'COMPETENCY', N'Basic', N'B')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPSKILL', N'COMPETENCY', N'Poor', N'P')");
            execQuery(sb.ToString());

            sb.Clear();
            // EMPPAY/MONTH_DAILY is M or D.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPPAY', N'MONTH_DAILY', N'Monthly', N'M')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPPAY', N'MONTH_DAILY', N'Daily', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            // COL_MAST/F_SLAB codes mix lengths: the single letters F, P, S, R and K, and the
            // two-character XD, XG, XR and F1, nine in all. Any column that holds these values
            // must take at least two characters.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'F_SLAB', N'Formula', N'F')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'F_SLAB', N'At Pay Time', N'P')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'F_SLAB', N'Slab', N'S')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'F_SLAB', N'Fixed', N'XD')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'F_SLAB', N'Reimbursement', N'R')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'F_SLAB', N'Periodic', N'K')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'F_SLAB', N'Flag', N'XG')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'F_SLAB', N'Fixed Reimburs.', N'XR')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'F_SLAB', N'Formula Reimburs.', N'F1')");
            execQuery(sb.ToString());

            sb.Clear();
            // SLIP is a 1/0 flag.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'SLIP', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'SLIP', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            // LOAN_PART goes on with 1, 3, 4 and 6 to 10. Code 2 comes near the end of the reload,
            // and no row with code 5 is inserted in this method.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'Tax free Loan', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'House/Vehicle Loan', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'Other Loans', N'4')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'Monthly Exemption', N'6')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'LIC Premium', N'7')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'Mediclaim', N'8')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'CTC Yearly', N'9')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'Basic Payment', N'10')");
            execQuery(sb.ToString());

            sb.Clear();
            // ROUND_TO values: 1 yes, 0 no, 2 round up to 5P., 3 round up to 10P.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'ROUND_TO', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'ROUND_TO', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'ROUND_TO', N'Round Upto 5P.', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'ROUND_TO', N'Round Upto 10P.', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            // P_DAY is 1/0. W_DAY adds a third value, 2, for 'Only Wkly Off ', whose ItemText
            // keeps its trailing space.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'P_DAY', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'P_DAY', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'W_DAY', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'W_DAY', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'W_DAY', N'Only Wkly Off ', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            // FBTFLAG and LIBFLAG are 1/0 pairs.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'FBTFLAG', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'FBTFLAG', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LIBFLAG', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LIBFLAG', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            // TAXABLE: 1 and 2 for the two exemption sections named in the text, 0 for No.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'TAXABLE', N'Yes - Exempted Under Section 10', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'TAXABLE', N'Yes - Exempted Under Section 17', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'TAXABLE', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            // Completes OTROUNDOFF with 1 and 0, next to the 2 inserted earlier, giving three
            // rounding choices.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'SHIFTS', N'OTROUNDOFF', N'Next to Half an Hour', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'SHIFTS', N'OTROUNDOFF', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            // NIGHTSHIFT stores Y for Night and N for Day.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'SHIFTS', N'NIGHTSHIFT', N'Night', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'SHIFTS', N'NIGHTSHIFT', N'Day', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // PERK_MAST/V_SLIP is 0/1.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PERK_MAST', N'V_SLIP', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PERK_MAST', N'V_SLIP', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            // REIM_TRANS flags SUBMITFLAG and EXMPTFLAG are N/Y pairs.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'REIM_TRANS', N'SUBMITFLAG', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'REIM_TRANS', N'SUBMITFLAG', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'REIM_TRANS', N'EXMPTFLAG', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'REIM_TRANS', N'EXMPTFLAG', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'STDREIM', N'ALLOWCF', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'STDREIM', N'ALLOWCF', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'STDREIM', N'CAL', N'Financial', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'STDREIM', N'CAL', N'Calendar', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'STDREIM', N'INCOPT_TYPE', N'Increment Col. Code', N'I')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'STDREIM', N'INCOPT_TYPE', N'Fixed/Monthly Increment', N'F')");
            execQuery(sb.ToString());

            sb.Clear();
            // ISSUPERVISOR is a Y/N pair.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ISSUPERVISOR', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ISSUPERVISOR', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // EMPINFO/STAYINGIN offers only M and N, unlike the three-way EXPENSES list.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'STAYINGIN', N'Metro Cities', N'M')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'STAYINGIN', N'Non Metro Cities', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // LOAN_PART 11 to 20 are the Ench entries for PL, CL, SL, OT, CO and L1 to L5, one
            // code each.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'PL Ench', N'11')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'CL Ench', N'12')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'SL Ench', N'13')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'OT Ench', N'14')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'CO Ench', N'15')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'L1 Ench', N'16')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'L2 Ench', N'17')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'L3 Ench', N'18')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'L4 Ench', N'19')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'L5 Ench', N'20')");
            execQuery(sb.ToString());

            sb.Clear();
            // LOAN_PART 21 to 30 are the matching Increment entries, in a different order: SL 21,
            // CL 22, PL 23, CO 24, OT 25, then L1 to L5 as 26 to 30. For example, PL is 11 as Ench
            // but 23 as Increment.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'SL Increment', N'21')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'CL Increment', N'22')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'PL Increment', N'23')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'CO Increment', N'24')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'OT Increment', N'25')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'L1 Increment', N'26')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'L2 Increment', N'27')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'L3 Increment', N'28')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'L4 Increment', N'29')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'L5 Increment', N'30')");
            execQuery(sb.ToString());

            sb.Clear();
            // PersonalDetail vehicle flags TwoWheeler, ThreeWheeler and FourWheeler are Y/N pairs;
            // DrivingLic_Self_FamDetails repeats them later as N/Y.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'TwoWheeler', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'TwoWheeler', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'ThreeWheeler', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'ThreeWheeler', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'FourWheeler', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'FourWheeler', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // Handicappe is used as the FieldName in this spelling, with Y/N values; queries must
            // match it exactly.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'Handicappe', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'Handicappe', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // FREEZE is a Y/N pair.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'FREEZE', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'FREEZE', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // LOAN_PART 2 and 31. With these rows this method has inserted every code from 0 to 31
            // except 5, plus 1000.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'CED', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'Add PMS-Data', N'31')");
            execQuery(sb.ToString());

            sb.Clear();
            // SAL_TYPE codes 1 to 3: net paid, net salary, non salary.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPPAY', N'SAL_TYPE', N'Net Paid', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPPAY', N'SAL_TYPE', N'Net Salary', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPPAY', N'SAL_TYPE', N'Non Salary', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            // LOAN_PART 1000 is far outside the 0 to 31 range of the other codes, so anything that
            // stores or checks this value must allow four digits.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'COL_MAST', N'LOAN_PART', N'Loan Interest', N'1000')");
            execQuery(sb.ToString());

            sb.Clear();
            // Appends the Other relation to NOMINEEREL, completing its nine relations.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEEREL', N'Other', N'Other')");
            execQuery(sb.ToString());


            sb.Clear();
            // Form16/HRAExemption: 0 yearly, 1 check monthly and calculate yearly, 2 check and
            // calculate monthly.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Form16', N'HRAExemption', N'Yearly', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Form16', N'HRAExemption', N'Check Monthly - Calculate Yearly', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Form16', N'HRAExemption', N'Check Monthly - Calculate Monthly', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            // FamilyMem/IsEmergency is Y/N; its TabName is written in mixed case, unlike FAMILYMEM
            // above.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'FamilyMem', N'IsEmergency', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'FamilyMem', N'IsEmergency', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // Policies has twelve month flags, PrMnth1 to PrMnth12, each with a Y and an N row, 24
            // rows in all.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth1', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth1', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth2', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth2', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth3', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth3', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth4', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth4', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth5', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth5', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth6', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth6', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth7', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth7', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth8', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth8', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth9', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth9', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth10', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth10', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth11', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth11', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth12', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'PrMnth12', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // EXPENSES/LenderType: F, E and O.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'LenderType', N'Financial Institutions', N'F')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'LenderType', N'Employer', N'E')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'LenderType', N'Others', N'O')");
            execQuery(sb.ToString());

            sb.Clear();
            // ExemptionPer stores the percentages 100 and 50 as text, the same in both columns.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'ExemptionPer', N'100', N'100')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'ExemptionPer', N'50', N'50')");
            execQuery(sb.ToString());

            sb.Clear();
            // IsHouseLetOut and AddHsgExempt are Y/N pairs.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'IsHouseLetOut', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'IsHouseLetOut', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'AddHsgExempt', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'AddHsgExempt', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // LoanType/subtype is Y/N. The LOANTYPE spelling that follows is a separate TabName
            // string in capitals.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LoanType', N'subtype', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LoanType', N'subtype', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            // INTMODE codes 0 to 4: no interest, quarterly or monthly added to principal,
            // quarterly or monthly provision.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LOANTYPE', N'INTMODE', N'No Interest', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LOANTYPE', N'INTMODE', N'Quarterly Added to Principal', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LOANTYPE', N'INTMODE', N'Monthly Added to Principal', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LOANTYPE', N'INTMODE', N'Quarterly Provision', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LOANTYPE', N'INTMODE', N'Monthly Provision', N'4')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LOANTRANS', N'ENTRYTYPE', N'Repaid(INT)', N'I')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LOANTRANS', N'ENTRYTYPE', N'Adjustment(INT)', N'A')");
            execQuery(sb.ToString());

            sb.Clear();
            // Adds F for FNF to NOMINEETYPE.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEETYPE', N'FNF', N'F')");
            execQuery(sb.ToString());

            sb.Clear();
            // StatutoryTracking PayType 1 and 2, AppStatus 1 to 3 and GovDept 1 to 4 start here.
            // GovDept 5 and 6 and PayType 3 follow later in the reload.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'StatutoryTracking', N'PayType', N'Challan', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'StatutoryTracking', N'PayType', N'Returns', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'StatutoryTracking', N'AppStatus ', N'On Time', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'StatutoryTracking', N'AppStatus', N'Delay', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'StatutoryTracking', N'AppStatus', N'Pending', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'StatutoryTracking', N'GovDept', N'PF', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'StatutoryTracking', N'GovDept', N'ESI', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'StatutoryTracking', N'GovDept', N'TDS', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'StatutoryTracking', N'GovDept', N'PT', N'4')");
            execQuery(sb.ToString());

            sb.Clear();
            // EMPMILESTONE/ME_FLAG 0 and 1, the same codes as the MilestoneInfo ME_FLAG pair.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPMILESTONE', N'ME_FLAG', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPMILESTONE', N'ME_FLAG', N'Yes', N'1')");
            execQuery(sb.ToString());


            sb.Clear();
            // BankDetail/transType: N, R and I.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BankDetail', N'transType', N'NEFT', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BankDetail', N'transType', N'RTGS', N'R')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BankDetail', N'transType', N'Internal', N'I')");
            execQuery(sb.ToString());

            sb.Clear();
            // AccBaseType 1 to 5: primary, secondary, spouse, statutory, other.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BankDetail', N'AccBaseType', N'Primary', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BankDetail', N'AccBaseType', N'Secondary', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BankDetail', N'AccBaseType', N'Spouse', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BankDetail', N'AccBaseType', N'Statutory', N'4')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BankDetail', N'AccBaseType', N'Other', N'5')");
            execQuery(sb.ToString());

            sb.Clear();
            // Adds O for Other to EMPINFO/SEX.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'SEX', N'Other', N'O')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'NAMETITLE', N'', N'')");
            execQuery(sb.ToString());

            sb.Clear();
            // WEBFLAG has three states: 0 No, 1 Yes and 2 Terminate.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'WEBFLAG', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'WEBFLAG', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'WEBFLAG', N'Terminate', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            // MILESTONEMAST/ValueType: 1 text, 2 number, 3 date.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'MILESTONEMAST', N'ValueType', N'Text', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'MILESTONEMAST', N'ValueType', N'Number', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'MILESTONEMAST', N'ValueType', N'Date', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            // The user_info lookups start with a 'Select' entry coded 0 ahead of the real choices:
            // BusinessCategory 1 and 2, and OrgType 1 to 4.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'user_info', N'BusinessCategory', N'Select', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'user_info', N'BusinessCategory', N'Regular', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'user_info', N'BusinessCategory', N'House Hold', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'user_info', N'OrgType', N'Select', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'user_info', N'OrgType', N'Private', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'user_info', N'OrgType', N'Public', N'2')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'user_info', N'OrgType', N'Government', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'user_info', N'OrgType', N'Non Profit', N'4')");
            execQuery(sb.ToString());

            sb.Clear();
            // LeasedByEmployer is 1/0.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'LeasedByEmployer', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EXPENSES', N'LeasedByEmployer', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            // BankAPI_Batch_IC/TXNTYPE stores a three-letter code for each transaction type. The
            // code is not built from the ItemText, so a mapping between the two must come from
            // these rows.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BankAPI_Batch_IC', N'TXNTYPE', N'IMPS', N'IFS')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BankAPI_Batch_IC', N'TXNTYPE', N'NEFT', N'RGS')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BankAPI_Batch_IC', N'TXNTYPE', N'RTGS', N'RTG')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BankAPI_Batch_IC', N'TXNTYPE', N'Own to Own', N'OWN')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BankAPI_Batch_IC', N'TXNTYPE', N'Own to External', N'TPA')");
            execQuery(sb.ToString());

            sb.Clear();
            // Adds Mx. to the employee title list.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'NAMETITLE', N'Mx.', N'Mx.')");
            execQuery(sb.ToString());

            sb.Clear();
            // Driving-licence vehicle flags, one N/Y pair for each vehicle class.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'DrivingLic_Self_FamDetails', N'FourWheeler', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'DrivingLic_Self_FamDetails', N'FourWheeler', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'DrivingLic_Self_FamDetails', N'ThreeWheeler', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'DrivingLic_Self_FamDetails', N'ThreeWheeler', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'DrivingLic_Self_FamDetails', N'TwoWheeler', N'No', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'DrivingLic_Self_FamDetails', N'TwoWheeler', N'Yes', N'Y')");
            execQuery(sb.ToString());

            sb.Clear();
            // IsVac1 and IsVac2 are 1/0 pairs; the VaccineName rows below store each name as both
            // text and value.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPUSERLOGIN', N'IsVac1', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPUSERLOGIN', N'IsVac1', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPUSERLOGIN', N'IsVac2', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPUSERLOGIN', N'IsVac2', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpUserLogin', N'VaccineName', N'Covaxin', N'Covaxin')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpUserLogin', N'VaccineName', N'Covishield', N'Covishield')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpUserLogin', N'VaccineName', N'Sputnik V', N'Sputnik V')");
            execQuery(sb.ToString());


            sb.Clear();
            // IsRetire gets a Yes/1 and No/0 pair for each of fifteen master TabNames, from
            // empbranch through GroupMultiMast, 30 rows in all.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'empbranch', N'IsRetire', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'empbranch', N'IsRetire', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'DesigMaster', N'IsRetire', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'DesigMaster', N'IsRetire', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'empgroup', N'IsRetire', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'empgroup', N'IsRetire', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Lang_Mast', N'IsRetire', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Lang_Mast', N'IsRetire', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpCategory', N'IsRetire', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpCategory', N'IsRetire', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CurrencyMast', N'IsRetire', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CurrencyMast', N'IsRetire', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'DivisionMaster', N'IsRetire', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'DivisionMaster', N'IsRetire', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPDEPT', N'IsRetire', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPDEPT', N'IsRetire', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PolicyTypeMast', N'IsRetire', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PolicyTypeMast', N'IsRetire', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'SkillMast', N'IsRetire', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'SkillMast', N'IsRetire', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'empgrade', N'IsRetire', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'empgrade', N'IsRetire', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'StateMast', N'IsRetire', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'StateMast', N'IsRetire', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpUnit', N'IsRetire', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpUnit', N'IsRetire', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BankMaster', N'IsRetire', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BankMaster', N'IsRetire', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'GroupMultiMast', N'IsRetire', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'GroupMultiMast', N'IsRetire', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            // BankMaster gets one more 1/0 pair besides IsRetire.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BankMaster', N'ICICIntrTransfer', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'BankMaster', N'ICICIntrTransfer', N'No', N'0')");
            execQuery(sb.ToString());



            sb.Clear();
            // GOALTYPE gains FEEDBACK as code 4.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'GOALMAST', N'GOALTYPE', N'FEEDBACK', N'4')");
            execQuery(sb.ToString());



            sb.Clear();
            // Candidate GENDER gains O for Other.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'CANDIDATEMASTER', N'GENDER', N'Other', N'O')");
            execQuery(sb.ToString());

            sb.Clear();
            // BloodGroup gains NA.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'BloodGroup', N'NA', N'NA')");
            execQuery(sb.ToString());

            sb.Clear();
            // LoanPerkSummary/projtype code 0; codes 1 and 2, actual and projected, follow a few
            // rows down.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LoanPerkSummary', N'projtype', N'As per SBI Calculation', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            // EduQualification letters I, L, N, M, S, G, P, D, T and O, ten levels.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'EduQualification', N'Illiterate', N'I')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'EduQualification', N'Literate', N'L')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'EduQualification', N'Non Matric', N'N')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'EduQualification', N'Matric', N'M')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'EduQualification', N'Senior Secondary', N'S')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'EduQualification', N'Graduate', N'G')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'EduQualification', N'Post Graduate', N'P')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'EduQualification', N'Doctorate', N'D')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'EduQualification', N'Technical (Professional)', N'T')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PersonalDetail', N'EduQualification', N'Others', N'O')");
            execQuery(sb.ToString());

            sb.Clear();
            // IsBoosterVac1 is a 1/0 pair.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPUSERLOGIN', N'IsBoosterVac1', N'Yes', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPUSERLOGIN', N'IsBoosterVac1', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LoanPerkSummary', N'projtype', N'As per Actual', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'LoanPerkSummary', N'projtype', N'As per Projected', N'2')");
            execQuery(sb.ToString());


            sb.Clear();
            // GovDept gains LWF as 5.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'StatutoryTracking', N'GovDept', N'LWF', N'5')");
            execQuery(sb.ToString());

            sb.Clear();
            // EmpLoanBal starts with 3 and 0. Codes 1 and 2 come at the end of the reload, giving
            // four filter choices from 0 to 3.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'EmpLoanBal', N'Loan Balance Less Than Zero', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'EmpLoanBal', N'Loan Balance Greater Than Zero', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            // EmpGrade/cal gains 'May - April' as 9.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EmpGrade', N'cal', N'May - April', N'9')");
            execQuery(sb.ToString());



            sb.Clear();
            // Fills ESICREMARKS code 0; together with code 4 below, the reason list then covers 0
            // to 13.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ESICREMARKS', N'0 - Without Reason', N'0-Without Reason')");
            execQuery(sb.ToString());


            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'ESICREMARKS', N'4 - Out of Coverage', N'4-Out of Coverage')");
            execQuery(sb.ToString());



            sb.Clear();
            // Taxregime_2324 and Taxregime_2425 are separate FieldNames, each a 1/0 pair.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPUSERLOGIN', N'Taxregime_2324', N'Yes', N'1')");
            execQuery(sb.ToString());


            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPUSERLOGIN', N'Taxregime_2324', N'No', N'0')");
            execQuery(sb.ToString());


            sb.Clear();
            // MARITAL_STATUS gains R for Widower; W is already Widow.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPINFO', N'MARITAL_STATUS', N'Widower', N'R')");
            execQuery(sb.ToString());


            sb.Clear();
            // Policies/ForParents is 1/0.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'ForParents', N'Yes', N'1')");
            execQuery(sb.ToString());


            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'Policies', N'ForParents', N'No', N'0')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPUSERLOGIN', N'Taxregime_2425', N'Yes', N'1')");
            execQuery(sb.ToString());


            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPUSERLOGIN', N'Taxregime_2425', N'No', N'0')");
            execQuery(sb.ToString());



            sb.Clear();
            // Puts PayType 'Other' 3 into the reloaded table. The TRUNCATE above left ConstMast
            // empty, so without this insert, and the GovDept one after it, the rebuilt list would
            // lack both 'Other' entries.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'StatutoryTracking', N'PayType', N'Other', N'3')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'StatutoryTracking', N'GovDept', N'Other', N'6')");
            execQuery(sb.ToString());

            sb.Clear();
            // Completes EmpLoanBal with 1 for 'equals zero' and 2 for 'All'.
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'EmpLoanBal', N'Loan Balance Equals To Zero', N'1')");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("INSERT INTO [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'EMPLOAN', N'EmpLoanBal', N'All', N'2')");
            execQuery(sb.ToString());


            sb.Clear();
            // Stamps the version into PayNxNo. The UPDATE has no WHERE clause, so every row of
            // user_info gets the same value. It runs last, after all schema and lookup changes.
            sb.Append(" UPDATE user_info SET PayNxNo = @PayNxNo ");
            // The value is passed as a parameter rather than built into the SQL text. If Version
            // is null, ?? turns it into an empty string.
            execQuery(sb.ToString(), SqlParams(new List<SqlParameter> { new SqlParameter("@PayNxNo", strVersionNo ?? string.Empty) }));

            // Final progress message at 10 of 10. It is built from the product name, the suffix
            // and SpinePayFilters.UpgradedNo rather than from strVersionNo.
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);

        }


    }
}
