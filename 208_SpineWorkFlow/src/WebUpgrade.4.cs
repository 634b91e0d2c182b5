/*
 * Adds missing setup rows, configuration tables and tax-regime columns to the admin and main
 * databases. Each step follows the same probe-then-change sequence: build the SQL in sb, copy it
 * into mCmd1.CommandText, clear the parameters, then run it through objDBAdmin or objDB. A SELECT
 * that raises is taken to mean a missing table or column, and only then is the matching CREATE or
 * ALTER issued. Almost every failure is swallowed by an empty catch, so one failed step does not
 * stop the later ones. sb, mCmd1 and dt are shared members, so each step resets them before use
 * and overwrites what the previous step left behind.
 */
using System;
using SpineCommon;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using SpineDBCommon;
using WebConnection;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

namespace SpineWorkFlow
{
    public partial class WebUpgrade
    {
        /// <summary>
        /// Adds a websetup row for each of three SetupTypes (SUtilBirthImgPath, SUtilAnnirImgPath,
        /// SUtilW_AnnirImgPath), each with a default image file name, only when a SELECT for that
        /// type returns no rows. Existing rows are never changed, so running this again leaves
        /// websetup as it is. Each check is independent: a failed query or insert is swallowed and
        /// the next check still runs.
        /// </summary>
        public void UpgradeDbadmin()
        {
            #region Util Upgrade

            // Reassigned by each check; when ExecDataSet returns null the insert is skipped
            // instead of failing.
            DataSet myDataSet = null;
            // Rebuilds objDBAdmin from the admin provider on every call, so these checks go to the
            // admin database whatever objDBAdmin held before.
            objDBAdmin = SpineDatabaseFactory.CreateFactory(WebConnection.SpineGlobal.GAdminProvider);

            // sb is cleared and mCmd1.Parameters emptied before each statement because both are
            // shared and may still hold the previous statement text or parameters.
            sb.Clear();
            sb.Append(" select SetupValue from websetup where SetupType='SUtilBirthImgPath' ");
            mCmd1.CommandText = sb.ToString();
            mCmd1.Parameters.Clear();
            try
            {
                myDataSet = new DataSet();
                myDataSet = objDBAdmin.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                if (myDataSet != null)
                {
                    // Zero rows means the setup type is absent. A DataSet with no tables would
                    // throw on Tables[0] and be absorbed by the outer catch, which skips the
                    // insert.
                    if (myDataSet.Tables[0].Rows.Count == 0)
                    {
                        sb.Clear();
                        // Literal SQL with no placeholders, which is why Parameters is only
                        // cleared and never filled.
                        sb.Append(" Insert into websetup (SetupType,SetupValue,DisplayValue) values ('SUtilBirthImgPath','BDayImg.jpg','TelneVia') ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDBAdmin.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex) { }
                    }
                }
            }
            catch (Exception ex) { }
            
            // Same check-then-insert for the second setup type; it runs even when the first check
            // failed.
            sb.Clear();
            sb.Append(" select SetupValue from websetup where SetupType='SUtilAnnirImgPath' ");
            mCmd1.CommandText = sb.ToString();
            mCmd1.Parameters.Clear();
            try
            {
                myDataSet = new DataSet();
                myDataSet = objDBAdmin.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                if (myDataSet != null)
                {
                    if (myDataSet.Tables[0].Rows.Count == 0)
                    {
                        sb.Clear();
                        sb.Append(" Insert into websetup (SetupType,SetupValue,DisplayValue) values ('SUtilAnnirImgPath','MarriageImg.jpg','TelneVia') ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDBAdmin.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex) { }
                    }
                }
            }
            catch (Exception ex) { }

            // Third setup type, with the same pattern and the same silent handling of errors.
            sb.Clear();
            sb.Append(" select SetupValue from websetup where SetupType='SUtilW_AnnirImgPath' ");
            mCmd1.CommandText = sb.ToString();
            mCmd1.Parameters.Clear();
            try
            {
                myDataSet = new DataSet();
                myDataSet = objDBAdmin.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                if (myDataSet != null)
                {
                    if (myDataSet.Tables[0].Rows.Count == 0)
                    {
                        sb.Clear();
                        sb.Append(" Insert into websetup (SetupType,SetupValue,DisplayValue) values ('SUtilW_AnnirImgPath','WorkAnniImg.jpg','TelneVia') ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDBAdmin.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex) { }
                    }
                }
            }
            catch (Exception ex) { }

            #endregion Util Upgrade
        }

        /// <summary>
        /// Makes sure the admin database has the AuthenticationConfig, SMTPConfig, SMSConfig and
        /// MobileStdSetting tables, then calls the two save routines. It returns true unless an
        /// exception reaches the outer catch. Failures of single probes, CREATEs or ALTERs are
        /// swallowed inside the switch and do not change the result.
        /// </summary>
        public bool UpgradeDbadminForGoogleAzureAD()
        {
            Boolean result = false;

            // Created anew here as in UpgradeDbadmin, so this method does not depend on
            // UpgradeDbadmin having run first.
            objDBAdmin = SpineDatabaseFactory.CreateFactory(WebConnection.SpineGlobal.GAdminProvider);

            try
            {
                // Cases 2 and 4 share one script with dbo-qualified names and nvarchar, int,
                // tinyint and datetime types. Case 3 uses unqualified names with Varchar2 and
                // Number(n) types. Any other value matches no case: nothing is probed or created,
                // and the save calls after the switch still run.
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case 2:
                    case 4:
                        sb.Clear();
                        // This SELECT is a probe. It raises when the table or column is missing,
                        // and only then does the catch issue CREATE TABLE. A successful probe
                        // leaves the table untouched, even when it returns no rows.
                        sb.Append(" select GoogleClientId from dbo.AuthenticationConfig ");
                        mCmd1.CommandText = sb.ToString();

                        mCmd1.Parameters.Clear();

                        try
                        {
                            dt = new DataTable();
                            dt = GlobalFunctions.getDataTable(objDBAdmin.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                        }
                        catch (Exception ex)
                        {
                            sb.Clear();
                            // If this CREATE fails, for instance because the probe raised for a
                            // reason other than a missing table, the error is swallowed and the
                            // method moves on to the next table.
                            sb.Append(" create table dbo.AuthenticationConfig ");
                            sb.Append(" ( ");
                            sb.Append(" GoogleClientId nvarchar(255), ");
                            sb.Append(" GoogleClientSecret nvarchar(255), ");
                            sb.Append(" GoogleRedirectUrl nvarchar(255), ");
                            sb.Append(" GoogleRedirectUrlForMobile nvarchar(255), ");
                            sb.Append(" AzureADTenantId nvarchar(255), ");
                            sb.Append(" AzureADClientId nvarchar(255), ");
                            sb.Append(" AzureADClientSecret nvarchar(255), ");
                            sb.Append(" AzureADRedirectUrl nvarchar(255), ");
                            sb.Append(" AzureADRedirectLogoutUrl nvarchar(255), ");
                            sb.Append(" AzureADRedirectUrlForMobile nvarchar(255), ");
                            sb.Append(" AzureADRedirectLogoutUrlForMobile nvarchar(255), ");
                            sb.Append(" LastModifiedDate datetime ");
                            sb.Append(" ) ");

                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();

                            try
                            {
                                objDBAdmin.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            }
                            catch (Exception exe)
                            {

                            }
                        }

                        sb.Clear();
                        // SMTPConfig probe. Its CREATE already includes EnableTLS12, so a table
                        // created here needs no later ALTER.
                        sb.Append(" select Host from dbo.SMTPConfig ");
                        mCmd1.CommandText = sb.ToString();

                        mCmd1.Parameters.Clear();

                        try
                        {
                            dt = new DataTable();
                            dt = GlobalFunctions.getDataTable(objDBAdmin.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                        }
                        catch (Exception ex)
                        {
                            sb.Clear();
                            sb.Append(" create table dbo.SMTPConfig ");
                            sb.Append(" ( ");
                            sb.Append(" Host nvarchar(100), ");
                            sb.Append(" Port int, ");
                            sb.Append(" UserName nvarchar(100), ");
                            sb.Append(" Password nvarchar(150), ");
                            sb.Append(" EnableSSL tinyint, ");
                            sb.Append(" LastModifiedDate datetime, ");
                            sb.Append(" EnableTLS12 nvarchar(10) ");
                            sb.Append(" ) ");

                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();

                            try
                            {
                                objDBAdmin.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            }
                            catch (Exception exe)
                            {

                            }
                        }

                        sb.Clear();
                        // Unlike the other probes, a successful SMSConfig probe also leads to an
                        // ALTER that adds EnableTLS12 to the existing table.
                        sb.Append(" select SMSUrl from dbo.SMSConfig ");
                        mCmd1.CommandText = sb.ToString();

                        mCmd1.Parameters.Clear();

                        try
                        {
                            dt = new DataTable();
                            dt = GlobalFunctions.getDataTable(objDBAdmin.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                            
                            sb.Clear();
                            // Tried on every run where SMSConfig exists. When the column is
                            // already there the ALTER raises, the empty catch absorbs it, and the
                            // table stays as it was.
                            sb.Append(" Alter Table SMSConfig Add EnableTLS12 nvarchar(10) ");
                            mCmd1.CommandText = sb.ToString();

                            mCmd1.Parameters.Clear();

                            try
                            {
                                objDBAdmin.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            }
                            catch (Exception exe)
                            {

                            }
                        }
                        catch (Exception ex)
                        {
                            sb.Clear();
                            // A newly created SMSConfig already has EnableTLS12, so the create
                            // path and the alter path end with the same columns.
                            sb.Append(" create table dbo.SMSConfig ");
                            sb.Append(" ( ");
                            sb.Append(" SMSUrl nvarchar(200),  ");
                            sb.Append(" SenderIdPar nvarchar(100), ");
                            sb.Append(" SenderIdVal nvarchar(100), ");
                            sb.Append(" UserIdPar nvarchar(100), ");
                            sb.Append(" UserIdVal nvarchar(100), ");
                            sb.Append(" PassPar nvarchar(100), ");
                            sb.Append(" PassVal nvarchar(100), ");
                            sb.Append(" MobPar nvarchar(100), ");
                            sb.Append(" MsgPar nvarchar(100), ");
                            sb.Append(" MobNoPrePar nvarchar(100), ");
                            sb.Append(" LastModifiedDate datetime, ");
                            sb.Append(" EnableTLS12 nvarchar(10) ");
                            sb.Append(" ) ");

                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();

                            try
                            {
                                objDBAdmin.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            }
                            catch (Exception exe)
                            {

                            }
                        }

                        sb.Clear();
                        // Last probe in this branch. MobileStdSetting is created with only
                        // LocationKeyVendor, GeoAPI and LastModifiedDate.
                        sb.Append(" select LocationKeyVendor from dbo.MobileStdSetting ");
                        mCmd1.CommandText = sb.ToString();

                        mCmd1.Parameters.Clear();

                        try
                        {
                            dt = new DataTable();
                            dt = GlobalFunctions.getDataTable(objDBAdmin.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                        }
                        catch (Exception ex)
                        {
                            sb.Clear();
                            sb.Append(" create table dbo.MobileStdSetting ");
                            sb.Append(" ( ");
                            sb.Append(" LocationKeyVendor nvarchar(200),  ");
                            sb.Append(" GeoAPI nvarchar(255), ");
                            sb.Append(" LastModifiedDate datetime ");
                            sb.Append(" ) ");

                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();

                            try
                            {
                                objDBAdmin.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            }
                            catch (Exception exe)
                            {

                            }
                        }
                        break;

                    // Same four probes in the same order, written without the dbo prefix and with
                    // Varchar2 and Number(n) column types.
                    case 3:
                        sb.Clear();
                        sb.Append(" select GoogleClientId from AuthenticationConfig ");
                        mCmd1.CommandText = sb.ToString();

                        mCmd1.Parameters.Clear();

                        try
                        {
                            dt = new DataTable();
                            dt = GlobalFunctions.getDataTable(objDBAdmin.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                        }
                        catch (Exception ex)
                        {
                            sb.Clear();
                            sb.Append(" create table AuthenticationConfig ");
                            sb.Append(" ( ");
                            sb.Append(" GoogleClientId Varchar2(255), ");
                            sb.Append(" GoogleClientSecret Varchar2(255), ");
                            sb.Append(" GoogleRedirectUrl Varchar2(255), ");
                            sb.Append(" GoogleRedirectUrlForMobile Varchar2(255), ");
                            sb.Append(" AzureADTenantId Varchar2(255), ");
                            sb.Append(" AzureADClientId Varchar2(255), ");
                            sb.Append(" AzureADClientSecret Varchar2(255), ");
                            sb.Append(" AzureADRedirectUrl Varchar2(255), ");
                            sb.Append(" AzureADRedirectLogoutUrl Varchar2(255), ");
                            sb.Append(" AzureADRedirectUrlForMobile Varchar2(255), ");
                            sb.Append(" AzureADRedirectLogoutUrlForMobile Varchar2(255), ");
                            sb.Append(" LastModifiedDate datetime ");
                            sb.Append(" ) ");

                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();

                            try
                            {
                                objDBAdmin.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            }
                            catch (Exception exe)
                            {

                            }
                        }

                        sb.Clear();
                        // Same SMTPConfig probe; the Port and EnableSSL columns become Number(10)
                        // and Number(3) here.
                        sb.Append(" select Host from SMTPConfig ");
                        mCmd1.CommandText = sb.ToString();

                        mCmd1.Parameters.Clear();

                        try
                        {
                            dt = new DataTable();
                            dt = GlobalFunctions.getDataTable(objDBAdmin.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                        }
                        catch (Exception ex)
                        {
                            sb.Clear();
                            sb.Append(" create table SMTPConfig ");
                            sb.Append(" ( ");
                            sb.Append(" Host Varchar2(100), ");
                            sb.Append(" Port Number(10), ");
                            sb.Append(" UserName Varchar2(100), ");
                            sb.Append(" Password Varchar2(150), ");
                            sb.Append(" EnableSSL Number(3), ");
                            sb.Append(" LastModifiedDate date, ");
                            sb.Append(" EnableTLS12 Varchar2(10) ");
                            sb.Append(" ) ");

                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();

                            try
                            {
                                objDBAdmin.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            }
                            catch (Exception exe)
                            {

                            }
                        }

                        sb.Clear();
                        sb.Append(" select SMSUrl from SMSConfig ");
                        mCmd1.CommandText = sb.ToString();

                        mCmd1.Parameters.Clear();

                        try
                        {
                            dt = new DataTable();
                            dt = GlobalFunctions.getDataTable(objDBAdmin.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                            
                            sb.Clear();
                            // Same add-when-present step as in the other branch, using a Varchar2
                            // column.
                            sb.Append(" Alter Table SMSConfig Add EnableTLS12 Varchar2(10) ");
                            mCmd1.CommandText = sb.ToString();

                            mCmd1.Parameters.Clear();

                            try
                            {
                                objDBAdmin.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            }
                            catch (Exception exe)
                            {

                            }
                        }
                        catch (Exception ex)
                        {
                            sb.Clear();
                            sb.Append(" create table SMSConfig ");
                            sb.Append(" ( ");
                            sb.Append(" SMSUrl Varchar2(200),  ");
                            sb.Append(" SenderIdPar Varchar2(100), ");
                            sb.Append(" SenderIdVal Varchar2(100), ");
                            sb.Append(" UserIdPar Varchar2(100), ");
                            sb.Append(" UserIdVal Varchar2(100), ");
                            sb.Append(" PassPar Varchar2(100), ");
                            sb.Append(" PassVal Varchar2(100), ");
                            sb.Append(" MobPar Varchar2(100), ");
                            sb.Append(" MsgPar Varchar2(100), ");
                            sb.Append(" MobNoPrePar Varchar2(100), ");
                            sb.Append(" LastModifiedDate date, ");
                            sb.Append(" EnableTLS12 Varchar2(10) ");
                            sb.Append(" ) ");

                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();

                            try
                            {
                                objDBAdmin.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            }
                            catch (Exception exe)
                            {

                            }
                        }

                        sb.Clear();
                        // Last probe of this branch; it follows the same pattern as the matching
                        // step above.
                        sb.Append(" select LocationKeyVendor from MobileStdSetting ");
                        mCmd1.CommandText = sb.ToString();

                        mCmd1.Parameters.Clear();

                        try
                        {
                            dt = new DataTable();
                            dt = GlobalFunctions.getDataTable(objDBAdmin.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                        }
                        catch (Exception ex)
                        {
                            sb.Clear();
                            sb.Append(" create table MobileStdSetting ");
                            sb.Append(" ( ");
                            sb.Append(" LocationKeyVendor Varchar2(200),  ");
                            sb.Append(" GeoAPI Varchar2(255), ");
                            sb.Append(" LastModifiedDate datetime ");
                            sb.Append(" ) ");

                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();

                            try
                            {
                                objDBAdmin.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            }
                            catch (Exception exe)
                            {

                            }
                        }
                        break;
                }

                // Runs after the switch, whichever case was taken. An exception from either call
                // goes to the outer catch and turns the result into false. Tables already created
                // stay in place.
                SaveAzureConfigurationInTable();
                SaveSMTPAndSMSConfigurationInTable();

                result = true;

                return result;
            }
            catch (Exception ex)
            {
                // The exception is discarded; callers only see false.
                return false;
            }
        }
        /// <summary>
        /// Moves the tax-regime flag in EmpUserLogin and EmpFlagSett_req into a new Taxregime_2122
        /// tinyint column, using dbo-qualified ALTER statements. A probe on Taxregime_2022 picks
        /// the source. If the probe succeeds with rows, values come from Taxregime_2022 and that
        /// column is then dropped. If the probe raises, values come from Taxregime_2021, which is
        /// kept. A probe that succeeds with zero rows changes nothing.
        /// </summary>
        public void ChangeTaxRegime2022_2122_SQL()
        {
            // mCmd1 is obtained through SpineGlobal.GetCommand by reference before any text is
            // set. objDB is used as it stands and is not assigned in this method.
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);

            sb = new StringBuilder();
            sb.Append(" select Taxregime_2022 from EmpUserLogin ");
            mCmd1.CommandText = sb.ToString();

            mCmd1.Parameters.Clear();
            try
            {
                dt = new DataTable();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                // The branch depends on the row count, not only on the column existing. An
                // EmpUserLogin with Taxregime_2022 but no rows skips every step, and the fallback
                // in the catch is not reached either.
                if (dt.Rows.Count > 0)
                {
                    sb.Clear();
                    sb.Append(" alter table dbo.EmpUserLogin add Taxregime_2122 tinyint ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    try
                    {
                        // The copy is nested after the ADD in the same try, so it runs only when
                        // the column was added in this run. If Taxregime_2122 already exists, the
                        // ADD raises and the copy is skipped.
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        sb.Clear();
                        // There is no WHERE, so every row is copied. A row with Taxregime_2022 = 1
                        // ends with Taxregime_2122 = 1.
                        sb.Append(" update EmpUserLogin set Taxregime_2122 = Taxregime_2022 ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    catch (Exception ex)
                    {

                    }

                    sb.Clear();
                    // This DROP is outside the try around the ADD and the copy, so it is tried
                    // whether or not they succeeded.
                    sb.Append(" alter table dbo.EmpUserLogin drop column Taxregime_2022 ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception ex)
                    {

                    }


                    sb.Clear();
                    // EmpFlagSett_req gets the same steps, but here the copy and the DROP are both
                    // nested after the ADD. The old column is dropped only when the new one was
                    // added in this run.
                    sb.Append(" alter table dbo.EmpFlagSett_req add Taxregime_2122 tinyint ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        sb.Clear();
                        sb.Append(" update EmpFlagSett_req set Taxregime_2122=Taxregime_2022 ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {

                        }

                        sb.Clear();
                        sb.Append(" alter table dbo.EmpFlagSett_req drop column Taxregime_2022 ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            catch (Exception e)
            {
                // Reached when the probe raises, for instance because EmpUserLogin has no
                // Taxregime_2022 column. Values are then taken from Taxregime_2021, and no column
                // is dropped.
                sb.Clear();
                sb.Append(" alter table dbo.EmpUserLogin add Taxregime_2122 tinyint ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                try
                {
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    // Once Taxregime_2122 exists, the ADD above raises and this copy is skipped,
                    // so running the method again does not overwrite values already moved.
                    sb.Append(" update EmpUserLogin set Taxregime_2122 = Taxregime_2021  ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception ex)
                    {

                    }
                }
                catch (Exception ex)
                {

                }


                sb.Clear();
                // Same fallback for EmpFlagSett_req, copying from Taxregime_2021 only when the ADD
                // succeeds.
                sb.Append(" alter table dbo.EmpFlagSett_req add Taxregime_2122 tinyint ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                try
                {
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" update EmpFlagSett_req set Taxregime_2122=Taxregime_2021 ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception ex)
                    {

                    }
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Same migration as ChangeTaxRegime2022_2122_SQL, written without the dbo prefix and with
        /// Number(3) in place of tinyint. The probe, the row-count check, the fallback to
        /// Taxregime_2021 and the order of ADD, copy and DROP are the same. It has no access
        /// modifier, so it is private to the class.
        /// </summary>
        void ChangeTaxRegime2021_2122_Oracle()
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);

            sb = new StringBuilder();
            sb.Append(" select Taxregime_2022 from EmpUserLogin ");
            mCmd1.CommandText = sb.ToString();

            mCmd1.Parameters.Clear();
            try
            {
                dt = new DataTable();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                // As in the other variant, a successful probe with zero rows skips every step,
                // including the fallback.
                if (dt.Rows.Count > 0)
                {
                    sb.Clear();
                    sb.Append(" alter table EmpUserLogin add Taxregime_2122 Number(3) ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    try
                    {
                        // The copy follows the ADD in the same try, so it is skipped when
                        // Taxregime_2122 already exists.
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        sb.Clear();
                        sb.Append(" update EmpUserLogin set Taxregime_2122 = Taxregime_2022 ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    catch (Exception ex)
                    {

                    }

                    sb.Clear();
                    // Tried even when the ADD or copy above failed, because it is outside their
                    // try.
                    sb.Append(" alter table EmpUserLogin drop column Taxregime_2022 ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception ex)
                    {

                    }


                    sb.Clear();
                    sb.Append(" alter table EmpFlagSett_req add Taxregime_2122 Number(3) ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        sb.Clear();
                        sb.Append(" update EmpFlagSett_req set Taxregime_2122=Taxregime_2022 ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {

                        }

                        sb.Clear();
                        // Reached only after a successful ADD on EmpFlagSett_req and an attempted
                        // copy.
                        sb.Append(" alter table EmpFlagSett_req drop column Taxregime_2022 ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            catch (Exception e)
            {
                // Fallback when the probe raises. Taxregime_2021 supplies the values, nothing is
                // dropped, and each copy runs only if its ADD succeeds.
                sb.Clear();
                sb.Append(" alter table EmpUserLogin add Taxregime_2122 Number(3) ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                try
                {
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" update EmpUserLogin set Taxregime_2122 = Taxregime_2021 ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception ex)
                    {

                    }
                }
                catch (Exception ex)
                {

                }


                sb.Clear();
                // Same fallback for EmpFlagSett_req, with the new column typed Number(3).
                sb.Append(" alter table EmpFlagSett_req add Taxregime_2122 Number(3) ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                try
                {
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" update EmpFlagSett_req set Taxregime_2122=Taxregime_2021 ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception ex)
                    {

                    }
                }
                catch (Exception ex)
                {

                }
            }
        }
        /// <summary>
        /// Renames a controlmast entry named TaxRegime_2021 or TaxRegime_2022 to TaxRegime_2122 and
        /// logs how many rows were found and updated. The SELECT has no try of its own, so a
        /// failing lookup propagates to the caller. Only the UPDATE is guarded, and its failure is
        /// logged, not rethrown.
        /// </summary>
        private void UpdateControlName()
        {
            string strMaxTaxYear = string.Empty;
            int taxY = 0;

            sb.Clear();
            // There is no ORDER BY, so when both names exist, the row read below is whichever one
            // the database returns first. Only that name is renamed.
            sb.Append(" SELECT controlname FROM controlmast WHERE controlname in ('TaxRegime_2021','TaxRegime_2022') ");
            mCmd1.CommandText = sb.ToString();

            mCmd1.Parameters.Clear();
            dt = new DataTable();
            dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

            if (dt != null && dt.Rows.Count > 0)
            {
                strMaxTaxYear = Convert.ToString(dt.Rows[0]["controlname"]);
                // Characters 10 to 13 of the name hold the year. For 'TaxRegime_2022',
                // Substring(10, 4) gives "2022" and Val turns it into 2022. taxY is used only in
                // log messages.
                taxY = Convert.ToInt32(Conversion.Val(strMaxTaxYear.Substring(10, 4)));
            }
            // Logged whether or not a row was found. With no match, taxY stays 0 and the message
            // reports 0 records.
            GlobalFunctions.ClassExceptionLog("Total " + dt.Rows.Count + " Record(s) TaxRegime data for " + taxY + ".", null);

            // An empty name means no matching row, so no UPDATE is issued.
            if (strMaxTaxYear != string.Empty)
            {
                sb.Clear();
                // OleDb binds ? placeholders by position, so the name @taxyear only serves as the
                // key for setting the value.
                sb.Append(" Update controlmast set controlname='TaxRegime_2122' where controlname= ? ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@taxyear", OleDbType.VarChar);
                mCmd1.Parameters["@taxyear"].Value = strMaxTaxYear;

                try
                {
                    int eff = 0;
                    // eff is the count returned by objDB.ExecNonQuery and is logged as rows
                    // updated. Every row with the chosen name is renamed; a single TaxRegime_2022
                    // row gives 1.
                    eff = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    GlobalFunctions.ClassExceptionLog("Total " + eff + " Record(s) updated TaxRegime data for " + taxY + ".", null);
                }
                catch (Exception ex)
                {
                    // The exception is passed to the log and not rethrown, so the caller cannot
                    // tell that the rename failed.
                    GlobalFunctions.ClassExceptionLog("Update Failed For Tax Regime for " + taxY + ".", ex);
                }
            }
        }
    }
}
