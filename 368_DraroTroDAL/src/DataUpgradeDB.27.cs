/*
 * Applies three successive database upgrade steps, Ver10_4_1_5 to Ver10_4_1_7, each run for a
 * given user name. Each method finds its version string in SpinePayFilters.lstDataBaseVersion by
 * its own method name. It reports progress through Functions.SendProgress and sends its SQL
 * through execQuery, reusing one cleared StringBuilder for every statement. Most schema and
 * metadata changes run only when an IsRecordExist probe finds no matching row, so a rerun skips
 * them, but a few updates run every time. Ver10_4_1_7 depends on the ProcessStartDt field row that
 * Ver10_4_1_6 inserts.
 */
using System;
using System.Linq;
using System.Text;
using DraroTro.BO.Helper.DataUpgrade;
using SpineCommonLib.Util;
using SpineDBHelper;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        #region Ver10_4_1_5
        /// <summary>
        /// Renames the TaxRegime column on EmpUserLogin and EmpFlagSett_req, rewrites one appsetup
        /// description and adds the Mx. title, then stamps the version.
        /// </summary>
        public void Ver10_4_1_5(string userName)
        {
            // The entry whose Function equals this method's name supplies the version used in both
            // the progress text and the PayNxNo stamp.
            string Version = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_1_5").FirstOrDefault().Version;
            StringBuilder sqlStr = new StringBuilder();

            // Progress starts at step 6 of 10 and jumps to 10 of 10 in the final message.
            Functions.SendProgress(userName, GetProgressText(Version, 6, 10), 6, 10);
            //6
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'TaxRegime_2122' AND Object_ID = Object_ID('dbo.EmpUserLogin')"))
            {
                // The rename is done as add, copy, drop, and the copy must run before the drop or
                // the Taxregime_2022 values are lost. The guard tests only for the new column, so
                // once it exists none of the three statements runs again.
                sqlStr.Clear(); sqlStr.Append(" ALTER TABLE dbo.EmpUserLogin ADD TaxRegime_2122 TINYINT "); execQuery(sqlStr.ToString());
                sqlStr.Clear(); sqlStr.Append(" UPDATE dbo.EmpUserLogin SET TaxRegime_2122 = Taxregime_2022 "); execQuery(sqlStr.ToString());
                sqlStr.Clear(); sqlStr.Append(" ALTER TABLE dbo.EmpUserLogin DROP COLUMN Taxregime_2022  ");execQuery(sqlStr.ToString());
            }

            // Same add-copy-drop sequence for the request table, guarded on its own so each table
            // is handled independently.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'TaxRegime_2122' AND Object_ID = Object_ID('dbo.EmpFlagSett_req')"))
            {
                sqlStr.Clear(); sqlStr.Append(" ALTER TABLE dbo.EmpFlagSett_req ADD TaxRegime_2122 TINYINT "); execQuery(sqlStr.ToString());
                sqlStr.Clear(); sqlStr.Append(" UPDATE dbo.EmpFlagSett_req SET TaxRegime_2122=Taxregime_2022 "); execQuery(sqlStr.ToString());
                sqlStr.Clear(); sqlStr.Append(" ALTER TABLE dbo.EmpFlagSett_req DROP COLUMN Taxregime_2022 "); execQuery(sqlStr.ToString());
            }
                        
            sqlStr.Clear();
            // Unguarded, so the same text is rewritten on every run. The escaped double quotes
            // reach SQL as plain characters inside the single-quoted literal.
            sqlStr.Append(" update appsetup set setupdesc='Employee Name can be updated in Employee Master by entering First Name, Middle and Last Name while adding new/Edit Employee data. As per selected option as \"First name_Middle Name_Last Name\" and \"Last name_First Name_Middle Name\" Employee Name will be updated in Employee Master.' where displayvalue='Masters' and setuptype='ModifyExistingEmpNameFormat' ");
            execQuery(sqlStr.ToString());

            // Keyed on TabName, FieldName and ItemText so the Mx. title row is inserted once.
            if (!IsRecordExist(" select 1 from constmast where TabName = 'EMPINFO' and FieldName = 'NAMETITLE' and ItemText = 'Mx.' "))
            {
                sqlStr.Clear();
                sqlStr.Append(" Insert into ConstMast(TabName,FieldName,ItemText,ItemVal) values('EMPINFO','NAMETITLE','Mx.','Mx.') ");
                execQuery(sqlStr.ToString());
            }

            sqlStr.Clear();
            // Written after all steps above, so PayNxNo shows this version only once the method
            // has got this far.
            sqlStr.Append(" UPDATE user_info SET PayNxNo = '");
            sqlStr.Append(Version);
            sqlStr.Append("' ");
            execQuery(sqlStr.ToString());

            // Final progress message at 10 of 10, built from product name, suffix and UpgradedNo.
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }

        #endregion

        #region Ver10_4_1_6
        /// <summary>
        /// Adds ProcessStartDt to empinfo with its field metadata, adds two count columns to the
        /// month grid metadata and moves lock_st after them.
        /// </summary>
        public void Ver10_4_1_6(string userName)
        {
            string Version = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_1_6").FirstOrDefault().Version;
            StringBuilder sqlStr = new StringBuilder();

            Functions.SendProgress(userName, GetProgressText(Version, 6, 10), 6, 10);
            //6
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'ProcessStartDt' AND Object_ID = Object_ID('dbo.empinfo')"))
            {
                // The new column is backfilled from do_join for existing rows.
                sqlStr.Clear(); sqlStr.Append(" alter table empinfo add ProcessStartDt datetime "); execQuery(sqlStr.ToString());
                sqlStr.Clear(); sqlStr.Append(" update empinfo set ProcessStartDt=do_join "); execQuery(sqlStr.ToString());
            }

            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'EMPINFO' and FieldName = 'ProcessStartDt' ")){
                sqlStr.Clear();
                // FieldId is the current maximum plus one, so with a maximum of 480 the row gets
                // 481. TOP 1 copies PageId and TabName from one existing empinfo field row, and
                // nothing is inserted if there is none. IsUpdate stays null here and Ver10_4_1_7
                // sets it to 1.
                sqlStr.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,ImportOrder,IsInsert,IsUpdate) select top 1 (select max(FieldId)+1 from ua_pagefieldmaster) FieldId,'ProcessStartDt' as FieldName,'Process Start Date' as FieldCaption,1 as IsMendatory,12 as FieldTypeId,PageId ,Tabname ,'Process Start Date' as DefaultCaption,1 as IsActive,104 as ImportOrder,1 as IsInssert,null as IsUpdate from ua_pagefieldmaster where tabname='empinfo' ");
                execQuery(sqlStr.ToString());
            }
                        
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'month' and FieldName = 'ActiveEmpCount' "))
            {
                sqlStr.Clear();
                // No TOP 1 here, so one row is inserted per row matching tabname month and
                // fieldname year, and none if no such row exists. GridOrder 6 and 7 place the two
                // counts in the grid.
                sqlStr.Append(" insert into ua_pagefieldMaster  (FieldId,	FieldName,	FieldCaption,	FieldTypeId	,PageId	,TabName	,DefaultCaption	,IsActive	,GridDisp	,GridOrder) select  (select  max(fieldid)+1 from ua_pagefieldMaster) as FieldID, 'ActiveEmpCount' FieldName, 'Available For Process' FieldCaption, 11 FieldTypeId, PageId, Tabname,  'Available For Process' DefaultCaption, 1 IsActive, 1 GridDisp, 6 GridOrder from ua_pagefieldMaster where tabname='month' and fieldname='year' ");
                execQuery(sqlStr.ToString());
            }
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'month' and FieldName = 'ProcessedEmpCount' "))
            {
                sqlStr.Clear();
                sqlStr.Append(" insert into ua_pagefieldMaster  (FieldId,	FieldName,	FieldCaption,	FieldTypeId	,PageId	,TabName	 ,DefaultCaption	,IsActive	,GridDisp	,GridOrder) select  (select  max(fieldid)+1 from ua_pagefieldMaster) as FieldID, 'ProcessedEmpCount' FieldName, 'Already Processed' FieldCaption, 11 FieldTypeId, PageId, Tabname,  'Already Processed' DefaultCaption, 1 IsActive, 1 GridDisp, 7 GridOrder from ua_pagefieldMaster where tabname='month' and fieldname='year' ");
                execQuery(sqlStr.ToString());
            }

            sqlStr.Clear();
            // Runs every time and moves lock_st to GridOrder 8, after ActiveEmpCount (6) and
            // ProcessedEmpCount (7).
            sqlStr.Append(" update ua_pagefieldmaster set GridOrder=8 where tabname='month' and fieldname ='lock_st'  ");
            execQuery(sqlStr.ToString());
                        
            sqlStr.Clear();
            sqlStr.Append(" UPDATE user_info SET PayNxNo = '");
            sqlStr.Append(Version);
            sqlStr.Append("' ");
            execQuery(sqlStr.ToString());

            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }

        #endregion

        #region Ver10_4_1_7
        /// <summary>
        /// Adds Aadarno to FamilyMem, a family driving-licence table and combined view, vaccination
        /// columns with constants and field metadata, three views over dayssal, and caption
        /// changes. Progress is reported at 3 and 6 of 10 before the final 10.
        /// </summary>
        public void Ver10_4_1_7(string userName)
        {
            string Version = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_1_7").FirstOrDefault().Version;
            StringBuilder sqlStr = new StringBuilder();
                        
            Functions.SendProgress(userName, GetProgressText(Version, 3, 10), 3, 10);
            
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'Aadarno' AND Object_ID = Object_ID('dbo.FamilyMem')"))
            {
                sqlStr.Clear();
                sqlStr.Append(" alter table FamilyMem add Aadarno nvarchar(50) ");
                execQuery(sqlStr.ToString());
            }

            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'FamilyMem' and FieldName = 'Aadarno' ")){
                sqlStr.Clear();
                // Uses literal values rather than copying from existing rows, so PageId 30 and
                // TabName FamilyMem are fixed and the row is inserted even if no other FamilyMem
                // field row exists.
                sqlStr.Append(" INSERT [dbo].[UA_PageFieldMaster] ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate],[VTabName]) VALUES ((Select Max(FieldId)+1 From UA_PageFieldMaster), N'Aadarno', N'Aadhar No', NULL, 8, N'', 30, N'FamilyMem', N'Aadhar No.', 1, 12, NULL, NULL, NULL, NULL, 10, 1, NULL, NULL) ");
                execQuery(sqlStr.ToString());
            }

            sqlStr.Clear();
            // Unguarded, so every run clears CommIntDate and CommIntRate on all emploan rows.
            sqlStr.Append(" UPDATE emploan SET CommIntDate = null, CommIntRate = null ");
            execQuery(sqlStr.ToString());
                        
            sqlStr.Clear();
            // Sets IsUpdate on the ProcessStartDt row that Ver10_4_1_6 inserted with IsUpdate
            // null. If that row is absent, nothing changes.
            sqlStr.Append(" update ua_pagefieldmaster set IsUpdate=1 where tabname='empinfo' and FieldName='ProcessStartDt' ");
            execQuery(sqlStr.ToString());

            // schema_id 1 is dbo in SQL Server, so the check matches the
            // dbo.DrivingLicDetail_Family name created below.
            if (!IsRecordExist(@"  SELECT 1 FROM sys.tables WHERE Name = 'DrivingLicDetail_Family' AND schema_id = 1 ")){
                sqlStr.Clear();
                // The foreign keys need empinfo.emp_code and FamilyMem.Mem_Id to exist at
                // creation. SrNo is a plain primary key with no identity, so inserts must supply
                // it, and the three vehicle flags default to 'N'.
                sqlStr.Append(@" Create Table dbo.DrivingLicDetail_Family
(	SrNo int NOT NULL primary key,
	emp_code int NULL REFERENCES empinfo(emp_code),
	Mem_Id int NULL REFERENCES FamilyMem (Mem_Id),
	DrvLicenseNo nvarchar(20) NULL,
	LicIssueDate smalldatetime NULL,
	LicExpDate smalldatetime NULL,
	TwoWheeler nvarchar(1) NULL DEFAULT ('N'),
	ThreeWheeler nvarchar(1) NULL DEFAULT ('N'),
	FourWheeler nvarchar(1) NULL DEFAULT ('N'),
	VehicleDet nvarchar(40) NULL)   ");
                execQuery(sqlStr.ToString());
            }
                        
            if (!IsRecordExist(@"  SELECT 1 FROM sys.views WHERE Name = 'DrivingLic_Self_FamDetails' AND schema_id = 1 ")){
                sqlStr.Clear();
                // Unions the employee's own licence from PersonalDetail (SrNo 0, MemName 'Self',
                // SortOrder 0) with family licences joined to FamilyMem on both emp_code and
                // Mem_Id (SortOrder 1). Column names come from the first SELECT, so the second
                // branch's alias does not change them, and UNION drops identical rows.
                sqlStr.Append(@" Create View DrivingLic_Self_FamDetails   As  
 (
   SELECT 0 SrNo, 'Self' MemName,
DrvLicenseNo, LicIssueDate,LicExpDate, TwoWheeler,  ThreeWheeler, FourWheeler, VehicleDet,
emp_code ,0 SortOrder
   FROM PersonalDetail   where PersonalDetail.DrvLicenseNo is not null   
 Union  
 Select DrivingLicDetail_Family.SrNo, FamilyMem.MemName,
DrvLicenseNo, LicIssueDate,LicExpDate, TwoWheeler,  ThreeWheeler, FourWheeler,  VehicleDet,
DrivingLicDetail_Family.emp_code,1 SortOder
   FROM DrivingLicDetail_Family   Inner Join FamilyMem on DrivingLicDetail_Family.emp_code =  FamilyMem.emp_code   and DrivingLicDetail_Family.Mem_Id= FamilyMem.Mem_Id
   ) ");
                execQuery(sqlStr.ToString());
            }
                        
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'personaldetail' and FieldName = 'MemName' and vtabName='PersonalDetail_DrvLicense' ")){
                sqlStr.Clear();
                // Copies PageId and TabName from one personaldetail field row and tags the MemName
                // row with VtabName PersonalDetail_DrvLicense. The guard includes that VtabName,
                // so a MemName row under another view name does not block it.
                sqlStr.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,IsUpdate,VtabName) select top 1 (Select max(FieldId)+1 From ua_pagefieldmaster) FieldId,'MemName' FieldName,'License For' FieldCaption,1 IsMendatory,14 FieldTypeId,PageId,Tabname,'License For' DefaultCaption,1 IsActive,50 FieldSize,1 IsUpdate,'PersonalDetail_DrvLicense' VtabName from ua_pagefieldmaster where tabname='personaldetail' ");
                execQuery(sqlStr.ToString());
            }
                        
            sqlStr.Clear();
            // Unguarded, and marks DrvLicenseNo mandatory on every run.
            sqlStr.Append(" update ua_pagefieldmaster set ismendatory=1 where tabname='personaldetail' and fieldname='DrvLicenseNo' ");
            execQuery(sqlStr.ToString());

            Functions.SendProgress(userName, GetProgressText(Version, 6, 10), 6, 10);
            
            if (!IsRecordExist(" select 1 from constmast where TabName = 'DrivingLic_Self_FamDetails' and FieldName = 'TwoWheeler' ")){
                sqlStr.Clear();
                // Copies the PersonalDetail choice lists for the three vehicle flags under the
                // view's name. The guard checks only TwoWheeler, so all three lists are copied
                // together or not at all.
                sqlStr.Append(" insert into constmast (TabName,FieldName,ItemText,ItemVal) select 'DrivingLic_Self_FamDetails' as TabName,FieldName,ItemText,ItemVal from constmast where tabname ='PersonalDetail' and fieldname in ('TwoWheeler','ThreeWheeler','FourWheeler') ");
                execQuery(sqlStr.ToString());
            }

            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'IsVac1' AND Object_ID = Object_ID('dbo.empuserlogin')"))
            {
                sqlStr.Clear();
                // One ALTER adds all five vaccination columns, and the guard tests only IsVac1.
                sqlStr.Append(" Alter table empuserlogin Add  IsVac1 tinyint,Vac1Certi nVarchar(100),IsVac2 tinyint ,Vac2Certi nVarchar(100),VaccineName nVarchar(40) ");
                execQuery(sqlStr.ToString());
            }
                        
            if (!IsRecordExist(" select 1 from constmast where TabName = 'EmpUserLogin' and FieldName = 'IsVac1' ")){
                sqlStr.Clear();
                // With no column list, the values map by position to ConstMast's columns in table
                // order. Each dose flag gets Yes=1 and No=0.
                sqlStr.Append(" Insert into ConstMast values('EMPUSERLOGIN','IsVac1','Yes',1),('EMPUSERLOGIN','IsVac1','No',0),('EMPUSERLOGIN','IsVac2','Yes',1),('EMPUSERLOGIN','IsVac2','No',0)  ");
                execQuery(sqlStr.ToString());
            }
                        
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'EmpUserLogin' and FieldName = 'VaccineName' ")){
                sqlStr.Clear();
                // These five inserts must stay separate and in this order, because each computes
                // Max(FieldId)+1 afresh. With a maximum of 500 they get 501 to 505 in turn. The
                // first three also take the next ImportOrder, while the certificate rows set
                // neither ImportOrder nor IsUpdate. The whole group is guarded by VaccineName
                // alone.
                sqlStr.Append(" Insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,IsActive,IsUpdate,ImportOrder,keyinfo) values((select Max(FieldId)+1 from UA_PageFieldMaster),'VaccineName', 'Vaccine Name',14,30,'EMPUSERLOGIN',1,1,(select max(ImportOrder)+1 from UA_PageFieldMaster),'C') ");
                execQuery(sqlStr.ToString());
                sqlStr.Clear();
                sqlStr.Append(" Insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,IsActive,IsUpdate,ImportOrder,keyinfo) values((select Max(FieldId)+1 from UA_PageFieldMaster),'IsVac1', 'Dose 1',2,30,'EMPUSERLOGIN',1,1,(select max(ImportOrder)+1 from UA_PageFieldMaster),'C') ");
                execQuery(sqlStr.ToString());
                sqlStr.Clear();
                sqlStr.Append(" Insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,IsActive,IsUpdate,ImportOrder,keyinfo) values((select Max(FieldId)+1 from UA_PageFieldMaster),'IsVac2', 'Dose 2',2,30,'EMPUSERLOGIN',1,1,(select max(ImportOrder)+1 from UA_PageFieldMaster),'C') ");
                execQuery(sqlStr.ToString());
                sqlStr.Clear();
                sqlStr.Append(" Insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,IsActive) values((select Max(FieldId)+1 from UA_PageFieldMaster),'Vac1Certi', 'Certificate 1',14,30,'EMPUSERLOGIN',1) ");
                execQuery(sqlStr.ToString());
                sqlStr.Clear();
                sqlStr.Append(" Insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,IsActive) values((select Max(FieldId)+1 from UA_PageFieldMaster),'Vac2Certi', 'Certificate 2',14,30,'EMPUSERLOGIN',1) ");
                execQuery(sqlStr.ToString());
            }
                        
            if (!IsRecordExist(" select 1 from constmast where TabName = 'EmpUserLogin' and FieldName = 'VaccineName' ")){
                sqlStr.Clear();
                // Three vaccine names, each with identical text and value, inserted by position as
                // above.
                sqlStr.Append(" Insert into ConstMast values ('EmpUserLogin','VaccineName','Covaxin','Covaxin'),('EmpUserLogin','VaccineName','Covishield','Covishield'),('EmpUserLogin','VaccineName','Sputnik V','Sputnik V')  ");
                execQuery(sqlStr.ToString());
            }
                        
            if (!IsRecordExist(@"  SELECT 1 FROM sys.views WHERE Name = 'DaysSal_Proc' AND schema_id = 1 ")){
                sqlStr.Clear();
                // The three views split dayssal by SupType: 'P' with sub-type 'P', 'S' with
                // sub-type 'N', and every 'A' row whatever its sub-type. Each view is created only
                // if no dbo view of that name exists.
                sqlStr.Append(" CREATE view DaysSal_Proc as ( select* from dayssal where dayssal.SupType = 'P' AND dayssal.SupSuBType = 'P') ");
                execQuery(sqlStr.ToString());
            }
                        
            if (!IsRecordExist(@"  SELECT 1 FROM sys.views WHERE Name = 'DaysSal_Sup' AND schema_id = 1 ")){
                sqlStr.Clear();
                sqlStr.Append(" CREATE view DaysSal_Sup as ( select* from dayssal where dayssal.SupType = 'S' AND dayssal.SupSuBType = 'N') ");
                execQuery(sqlStr.ToString());
            }
                        
            if (!IsRecordExist(@"  SELECT 1 FROM sys.views WHERE Name = 'DaysSal_Arr' AND schema_id = 1 ")){
                sqlStr.Clear();
                sqlStr.Append(" CREATE view DaysSal_Arr as ( select* from dayssal where dayssal.SupType = 'A' ) ");
                execQuery(sqlStr.ToString());
            }

            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'VacDate1' AND Object_ID = Object_ID('dbo.empuserlogin')"))
            {
                sqlStr.Clear();
                // The dose dates come in a separate ALTER with their own guard, so databases that
                // already have IsVac1 still receive them.
                sqlStr.Append(" alter table empuserlogin add VacDate1 datetime, VacDate2 datetime ");
                execQuery(sqlStr.ToString());
            }

            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'EmpUserLogin' and FieldName = 'VacDate1' ")){
                sqlStr.Clear();
                // Uses the same running Max+1 for FieldId and ImportOrder, so VacDate1 takes the
                // next numbers and VacDate2 the ones after it.
                sqlStr.Append(" Insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,IsActive,ImportOrder,IsUpdate) values( (select Max(FieldId)+1 from UA_PageFieldMaster),'VacDate1','Date of Dose 1',12,30,'EMPUSERLOGIN',1,(select max(ImportOrder)+1 from UA_PageFieldMaster),1) ");
                execQuery(sqlStr.ToString());
                sqlStr.Clear();
                sqlStr.Append(" Insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,IsActive,ImportOrder,IsUpdate) values( (select Max(FieldId)+1 from UA_PageFieldMaster),'VacDate2','Date of Dose 2',12,30,'EMPUSERLOGIN',1,(select max(ImportOrder)+1 from UA_PageFieldMaster),1) ");
                execQuery(sqlStr.ToString());
            }

            sqlStr.Clear();
            // The vaccination inserts above set no DefaultCaption, so it is filled from
            // FieldCaption here. The statement runs on every call and gives the same result each
            // time.
            sqlStr.Append(" Update UA_PageFieldMaster set DefaultCaption=FieldCaption where TabName='EmpUserLogin' and FieldName in('IsVac1','IsVac2','Vac1Certi','Vac2Certi','VaccineName','VacDate1','VacDate2') ");
            execQuery(sqlStr.ToString());

            sqlStr.Clear();
            // Matches those field names in every table, not only FamilyMem.
            sqlStr.Append(" update ua_pagefieldmaster set FieldCaption='Aadhar Number' where FieldName in ('AadharNo_new','Aadarno') ");
            execQuery(sqlStr.ToString());
                        
            sqlStr.Clear();
            // Stamped after all steps, as in the other two versions.
            sqlStr.Append(" UPDATE user_info SET PayNxNo = '");
            sqlStr.Append(Version);
            sqlStr.Append("' ");
            execQuery(sqlStr.ToString());

            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }
        #endregion
    }
}
