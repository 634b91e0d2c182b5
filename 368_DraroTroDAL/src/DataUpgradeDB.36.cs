using System;
using System.Linq;
using System.Data;

using System.Text;

using System.IO;

using DraroTro.BO.Helper.DataUpgrade;

using SpineDBHelper;
using System.Runtime.CompilerServices;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {

        #region Version Upgrade (10.6.0.4)

        /// <summary>
        /// Adds report-structure rows COLTEXT16 through COLTEXT35 for the calctxtfld tab, one at a
        /// time, then stamps version 10.6.0.4.
        /// </summary>
        public void Ver10_6_0_4(string userName)
        {
            // The version is looked up by the string "Ver10_6_0_4", so that string must match an
            // entry's Function value exactly. If no entry matches, FirstOrDefault returns null and
            // reading Version throws, which ends the step before any SQL runs.
            string upgradedNo = SpineDBHelper.SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_6_0_4").FirstOrDefault().Version;

            // One builder is reused for every statement, so each block calls Clear before
            // appending, or the new SQL would be appended to the old text.
            StringBuilder sb = new StringBuilder();

            // GetProgressText gets the same 3-of-10 position that SendProgress receives, so the
            // message text and the progress value agree.
            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(upgradedNo, 3, 10), 3, 10);

            // Each field gets its own existence check on TabName and FieldName. On a rerun, only
            // the fields still missing are inserted, and their order stays the same.
            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT16' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                // SrNo and OrderNo come from subqueries that run inside the INSERT. For example,
                // if the largest SrNo is 120, COLTEXT16 gets 121, and COLTEXT17 then reads 121 and
                // gets 122. If RRStruct has no rows, MAX returns NULL and NULL + 1 is NULL, so
                // both columns would be NULL.
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 16','calctxtfld','COLTEXT16','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                // Passing null gives the query no parameters. Every value is written as a literal
                // inside the SQL text.
                execQuery(sb.ToString(), null);
            }

            // Same pattern as COLTEXT16, with caption 'Text Field 17'. The blocks that follow
            // repeat it up to COLTEXT35, changing only the number.
            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT17' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 17','calctxtfld','COLTEXT17','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT18' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 18','calctxtfld','COLTEXT18','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT19' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 19','calctxtfld','COLTEXT19','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            // A field already present is skipped, but the fields after it are still checked, so
            // gaps in the COLTEXT range are filled on the next run.
            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT20' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 20','calctxtfld','COLTEXT20','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT21' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 21','calctxtfld','COLTEXT21','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT22' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 22','calctxtfld','COLTEXT22','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT23' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 23','calctxtfld','COLTEXT23','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT24' ", null))
            {
                sb.Clear();

                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                // OrderNo is recomputed for each insert, so the new fields land at the end of the
                // order, in the sequence these blocks run.
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 24','calctxtfld','COLTEXT24','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT25' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 25','calctxtfld','COLTEXT25','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT26' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 26','calctxtfld','COLTEXT26','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT27' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 27','calctxtfld','COLTEXT27','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT28' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 28','calctxtfld','COLTEXT28','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT29' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 29','calctxtfld','COLTEXT29','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            // FieldTypeId 14, RRTYpe 'Detailed', ColType 'TEXT' and an empty FieldAlias are the
            // same for every COLTEXT row, so the rows differ only in caption and field name.
            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT30' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 30','calctxtfld','COLTEXT30','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT31' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 31','calctxtfld','COLTEXT31','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT32' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 32','calctxtfld','COLTEXT32','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT33' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 33','calctxtfld','COLTEXT33','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT34' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 34','calctxtfld','COLTEXT34','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            // COLTEXT35 is the last field this step adds. The next insert after this step would
            // continue numbering from whatever MAX(SrNo) is at that time.
            if (!IsRecordExist(" Select 1 from dbo.rrstruct WHERE TabName = 'calctxtfld' and FieldName = 'COLTEXT35' ", null))
            {
                sb.Clear();
                sb.Append(" Insert into rrstruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                sb.Append(" Values ");
                sb.Append(" ((Select MAX(SrNo)+1 from RRStruct),'Text Field 35','calctxtfld','COLTEXT35','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");

                execQuery(sb.ToString(), null);
            }

            sb.Clear();
            // The statement has no WHERE clause, so PayNxNo is set on every row of user_info. The
            // version value is placed directly inside the quoted SQL string.
            sb.Append(" UPDATE user_info SET PayNxNo = '" + upgradedNo + "' ");

            execQuery(sb.ToString(), null);

            // The completion text reads the shared SpinePayFilters.UpgradedNo, not the local
            // upgradedNo, so it shows whatever that shared value holds when this line runs.
            SpineCommonLib.Util.Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + SpineDBHelper.SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }

        #endregion

        #region Version Upgrade (10.6.0.5)

        /// <summary>
        /// Registers the HDFC Format file-generator menu with its rights, page, role, page field
        /// and bank-detail report fields, and adds a file-path setting. It then stamps version
        /// 10.6.0.5.
        /// </summary>
        public void Ver10_6_0_5(string userName)
        {
            // Same lookup as the previous step, keyed on "Ver10_6_0_5". A missing entry throws
            // before any change is made.
            string upgradedNo = SpineDBHelper.SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_6_0_5").FirstOrDefault().Version;

            StringBuilder sb = new StringBuilder();

            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(upgradedNo, 3, 10), 3, 10);

            #region HDFC File Geneartion

            // This one check guards the whole block of inserts and the caption update. Once menu
            // 190 titled 'HDFC Format' exists, none of them run again. So if a later statement in
            // the block failed after the menu insert succeeded, a rerun would not retry it.
            if (!IsRecordExist(" select 1 from UA_MenuInfo where MenuId=190 and menu_title = 'HDFC Format' ", null))
            {
                sb.Clear();
                sb.Append(" insert into UA_MenuInfo (MenuId,TopMenuId,menu_title,adminmenu_allow,menu_allow,Have_sub_Menu,menu_order ");
                sb.Append(" ,HeaderModuleId,ModuleID,MenuLevel,menu_action,menu_contrl,menu_area,menu_action_para) ");
                // Menu 190 sits under TopMenuId 74 with menu_order 80800. Its action, controller,
                // area and parameter values are given literally here.
                sb.Append(" values(190,74,'HDFC Format','N','Y','Y',80800,1,1,2,'HDFCFormat','FileGenerator','PaySalary','?fformat=hdfile') ");
                execQuery(sb.ToString(), null);

                sb.Clear();
                sb.Append(" insert into UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowDel,AllowEdit,AllowPrint,AllowView)  ");
                // Gives user group 1 all five rights (add, delete, edit, print, view) on menu 190.
                sb.Append(" values(190,1,1,1,1,1,1) ");
                execQuery(sb.ToString(), null);

                sb.Clear();
                sb.Append(" insert into UA_UserPageMaster(PageId,PageName,PageHeader,MenuId)  ");
                // PageId 174 ties this page to menu 190. The page field inserted below uses that
                // same PageId.
                sb.Append(" values(174,'HDFC Format','HDFC Format',190) ");
                execQuery(sb.ToString(), null);

                sb.Clear();
                // Role 1 is linked to menu 190 here.
                sb.Append(" insert into UA_MenuWiseRole (MenuId,RoleId) values(190,1)   ");
                execQuery(sb.ToString(), null);

                sb.Clear();
                sb.Append(" insert into UA_PageFieldMaster(FieldId, FieldName, FieldCaption, FieldTypeId, PageId, TabName,DefaultCaption,IsActive) ");
                // FieldId is taken as the current maximum plus one, the same way SrNo is set in
                // RRStruct. The row belongs to page 174 under tab 'HDFCFormat'.
                sb.Append(" values((select max(FieldId)+1 from UA_PageFieldMaster),'grade','Grade Name',14,174,'HDFCFormat','Grade Name',1) ");
                execQuery(sb.ToString(), null);

                sb.Clear();
                sb.Append(" insert into RRStruct(SrNo, TabName, FieldName, FieldCaption, ColType, OrderNo, RRTYpe, FieldTypeId) ");
                // The three BankDetail rows run one after another, so each MAX subquery sees the
                // row inserted just before it. CardNo and IFSCCode use ColType 'DUAL', while
                // AccBaseType uses 'RWCONST'.
                sb.Append(" values((select max(SrNo) + 1 from RRStruct),'BankDetail','CardNo','Bank Account No','DUAL',(select max(OrderNo) + 1 from RRStruct),'Detailed',14) ");
                execQuery(sb.ToString(), null);

                sb.Clear();
                sb.Append(" insert into RRStruct(SrNo, TabName, FieldName, FieldCaption, ColType, OrderNo, RRTYpe, FieldTypeId) ");
                sb.Append(" values((select max(SrNo) + 1 from RRStruct),'BankDetail','AccBaseType','Account Base Type','RWCONST',(select max(OrderNo) + 1 from RRStruct),'Detailed',14) ");
                execQuery(sb.ToString(), null);

                sb.Clear();
                sb.Append(" insert into RRStruct(SrNo, TabName, FieldName, FieldCaption, ColType, OrderNo, RRTYpe, FieldTypeId) ");
                sb.Append(" values((select max(SrNo) + 1 from RRStruct),'BankDetail','IFSCCode','Bank IFSC Code','DUAL',(select max(OrderNo) + 1 from RRStruct),'Detailed',14) ");
                execQuery(sb.ToString(), null);

                sb.Clear();
                // Renames the page-field caption for IFSCCode so it matches the 'Bank IFSC Code'
                // caption given to the RRStruct row just above.
                sb.Append(" update UA_PageFieldMaster set FieldCaption = 'Bank IFSC Code' where TabName = 'bankdetail' and FieldName = 'IFSCCode' ");
                execQuery(sb.ToString(), null);
            }

            // Checked on its own, separate from the menu guard, so the setting is added even when
            // the menu block was skipped.
            if (!(IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='Reports' and setuptype='HdfcFileGenPath' ", null)))
            {
                sb.Clear();
                sb.Append(" insert into dbo.AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)");
                // SetupValue and DefaultValue start out empty, so the generation path has to be
                // configured after the upgrade.
                sb.Append(" Values('HdfcFileGenPath','Reports','','','HDFC Bank file generation path','HDFC Bank file generation path',0,1,0) ");
                execQuery(sb.ToString(), null);
            }

            #endregion

            sb.Clear();
            sb.Append(" UPDATE user_info SET PayNxNo = '" + upgradedNo + "' ");

            execQuery(sb.ToString(), null);

            SpineCommonLib.Util.Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + SpineDBHelper.SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }

        #endregion

        #region Version Upgrade (10.6.0.6)

        /// <summary>
        /// Points the HDFC menu at its action, adds tax-projection columns, remote-server and
        /// download settings, and a May–April year option. It then renumbers the ESIC remark texts,
        /// clears DataNo_WebNew and stamps version 10.6.0.6.
        /// </summary>
        public void Ver10_6_0_6(string userName)
        {
            string upgradedNo = SpineDBHelper.SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_6_0_6").FirstOrDefault().Version;

            StringBuilder sb = new StringBuilder();

            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(upgradedNo, 3, 10), 3, 10);

            #region HDFC File Geneartion

            // The condition here is the reverse of the others: menu_action is set only if menu 190
            // already exists. The update is harmless to repeat, because it writes the same value
            // each time.
            if (IsRecordExist(" select 1 from UA_MenuInfo where MenuId=190 and menu_title = 'HDFC Format' ", null))
            {
                sb.Clear();
                sb.Append(" update UA_MenuInfo set menu_action='HDFCFormat' where MenuId=190 ");
                execQuery(sb.ToString(), null);
            }

            // Only MonthlyAllowList is checked, but both columns are added in one ALTER. If
            // MonthlyAllowList already exists, MonthlyDeductList is not added by this step,
            // whether or not it is present.
            if (!(IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'MonthlyAllowList' AND Object_ID = Object_ID('dbo.taxprojection') ", null)))
            {
                sb.Clear();
                // Both columns allow NULL, so existing taxprojection rows need no default value
                // when the columns are added.
                sb.Append(" ALTER TABLE dbo.taxprojection add MonthlyAllowList nvarchar(max) null, MonthlyDeductList nvarchar(max) null ");
                execQuery(sb.ToString(), null);
            }

            #endregion

            #region File Generator (Remote server configuration)

            // The four remote-server and download settings are each guarded by SetupType within
            // the 'Reports' DisplayValue. Each is inserted only if it is missing.
            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='Reports' and SetupType='ServerUserName' ", null))
            {
                sb.Clear();
                sb.Append(" insert into dbo.AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) ");
                sb.Append(" values('ServerUserName','Reports','','','Remote Server User Name','Remote Server User Name',0,1,0) ");
                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='Reports' and SetupType='ServerUserPass' ", null))
            {
                sb.Clear();
                sb.Append(" insert into dbo.AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) ");
                sb.Append(" values('ServerUserPass','Reports','','','Remote Server User Password','Remote Server User Password',0,1,0) ");
                // Like the user name and URL, the password setting is created with an empty
                // SetupValue and DefaultValue.
                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='Reports' and SetupType='ServerUrl' ", null))
            {
                sb.Clear();
                sb.Append(" insert into dbo.AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) ");
                sb.Append(" values('ServerUrl','Reports','','','Remote Server Url','Remote Server Url',0,1,0) ");
                execQuery(sb.ToString(), null);
            }

            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='Reports' and SetupType='DoNotAllowFileToDownload' ", null))
            {
                sb.Clear();
                sb.Append(" insert into dbo.AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) ");
                // Unlike the other settings, SetupValue and DefaultValue are given as the number
                // 0, not as empty strings, so the option starts out as 0.
                sb.Append(" values('DoNotAllowFileToDownload','Reports',0,0,'Do not allow to download file on local machine for File Generator','If this setup is opted then download file on local machine is hide for file genrator module.',0,1,0) ");
                execQuery(sb.ToString(), null);
            }

            #endregion

            #region From May (Fiscal year)

            // Adds 'May - April' as a year option for EmpGrade with ItemVal '9'. The guard matches
            // on the display text, not on the value.
            if (!IsRecordExist(" Select 1 from ConstMast Where TabName = 'EmpGrade' and FieldName = 'cal' and ItemText = 'May - April' ", null))
            {
                sb.Clear();
                sb.Append(" insert into ConstMast(TabName,FieldName,ItemText,ItemVal) ");
                sb.Append(" Values('EmpGrade','cal','May - April','9') ");
                execQuery(sb.ToString(), null);
            }

            // Checked separately from the earlier taxprojection columns, so MonthlyHRAExemption is
            // added even if the other columns already exist.
            if (!(IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'MonthlyHRAExemption' AND Object_ID = Object_ID('dbo.taxprojection') ", null)))
            {
                sb.Clear();
                sb.Append(" ALTER TABLE dbo.taxprojection add MonthlyHRAExemption nvarchar(max) null ");
                execQuery(sb.ToString(), null);
            }

            #endregion

            #region ESIC Remark Format Changes

            // The ESIC updates have no guard. Each one matches the old, unnumbered ItemText, so
            // after it runs, the new numbered text no longer matches and a rerun changes nothing.
            // For example, 'On Leave' becomes ItemText '1 - On Leave' with ItemVal '1-On Leave'.
            // The filter is on FieldName only, so matching rows under any TabName are changed.
            sb.Clear();
            sb.Append(" update ConstMast set ItemVal = '1-On Leave' , ItemText = '1 - On Leave' Where ItemText = 'On Leave' and FieldName = 'ESICREMARKS' ");
            execQuery(sb.ToString(), null);

            sb.Clear();
            sb.Append(" update ConstMast set ItemVal = '2-Left Service' , ItemText = '2 - Left Service' Where ItemText = 'Left Service' and FieldName = 'ESICREMARKS' ");
            execQuery(sb.ToString(), null);

            sb.Clear();
            sb.Append(" update ConstMast set ItemVal = '3-Retired' , ItemText = '3 - Retired' Where ItemText = 'Retired' and FieldName = 'ESICREMARKS' ");
            execQuery(sb.ToString(), null);

            sb.Clear();
            // Number 4 is skipped here. Codes 0 and 4 have no old row to rename, so they are
            // inserted separately below.
            sb.Append(" update ConstMast set ItemVal = '5-Expired' , ItemText = '5 - Expired' Where ItemText = 'Expired' and FieldName = 'ESICREMARKS' ");
            execQuery(sb.ToString(), null);

            sb.Clear();
            sb.Append(" update ConstMast set ItemVal = '6-Not Implemented Area' , ItemText = '6 - Not Implemented Area' Where ItemText = 'Not Implemented Area' and FieldName = 'ESICREMARKS' ");
            execQuery(sb.ToString(), null);

            sb.Clear();
            sb.Append(" update ConstMast set ItemVal = '7-Compliance by Immediate Employer' , ItemText = '7 - Compliance by Immediate Employer' Where ItemText = 'Compliance by Immediate Employer' and FieldName = 'ESICREMARKS' ");
            execQuery(sb.ToString(), null);

            sb.Clear();
            sb.Append(" update ConstMast set ItemVal = '8-Suspension of work' , ItemText = '8 - Suspension of work' Where ItemText = 'Suspension of work' and FieldName = 'ESICREMARKS' ");
            execQuery(sb.ToString(), null);

            sb.Clear();
            sb.Append(" update ConstMast set ItemVal = '9-Strike/Lockout' , ItemText = '9 - Strike/Lockout' Where ItemText = 'Strike/Lockout' and FieldName = 'ESICREMARKS' ");
            execQuery(sb.ToString(), null);

            sb.Clear();
            // For two-digit codes such as 10, the pattern stays the same: number, spaced dash and
            // text in ItemText, and number and dash with no spaces in ItemVal.
            sb.Append(" update ConstMast set ItemVal = '10-Retrenchment' , ItemText = '10 - Retrenchment' Where ItemText = 'Retrenchment' and FieldName = 'ESICREMARKS' ");
            execQuery(sb.ToString(), null);

            sb.Clear();
            sb.Append(" update ConstMast set ItemVal = '11-No Work' , ItemText = '11 - No Work' Where ItemText = 'No Work' and FieldName = 'ESICREMARKS' ");
            execQuery(sb.ToString(), null);

            sb.Clear();
            sb.Append(" update ConstMast set ItemVal = '12-Doesnt Belong To This Employer' , ItemText = '12 - Doesnt Belong To This Employer' Where ItemText = 'Doesnt Belong To This Employer' and FieldName = 'ESICREMARKS' ");
            execQuery(sb.ToString(), null);

            sb.Clear();
            sb.Append(" update ConstMast set ItemVal = '13-Duplicate IP' , ItemText = '13 - Duplicate IP' Where ItemText = 'Duplicate IP' and FieldName = 'ESICREMARKS' ");
            execQuery(sb.ToString(), null);

            // The insert is guarded by ItemText under TabName 'EMPINFO'. Its values follow the
            // numbered format the updates above produce.
            if (!IsRecordExist(" SELECT 1 FROM constmast where TabName = 'EMPINFO'  AND FieldName = 'ESICREMARKS' AND ItemText = '0 - Without Reason' ", null))
            {
                sb.Clear();
                sb.Append(" insert into constmast (TabName,FieldName,ItemText,ItemVal) values ('EMPINFO','ESICREMARKS','0 - Without Reason','0-Without Reason') ");
                execQuery(sb.ToString(), null);
            }

            // Adds code 4 in the same way, which completes codes 0 through 13.
            if (!IsRecordExist(" SELECT 1 FROM constmast where TabName = 'EMPINFO'  AND FieldName = 'ESICREMARKS' AND ItemText = '4 - Out of Coverage' ", null))
            {
                sb.Clear();
                sb.Append(" insert into constmast (TabName,FieldName,ItemText,ItemVal) values ('EMPINFO','ESICREMARKS','4 - Out of Coverage','4-Out of Coverage') ");
                execQuery(sb.ToString(), null);
            }

            sb.Clear();
            // Unguarded: every run of this step deletes all rows from DataNo_WebNew.
            sb.Append(" truncate table dbo.DataNo_WebNew ");
            execQuery(sb.ToString(), null);
            #endregion

            sb.Clear();
            // The version stamp comes after the truncate and all other changes in this step.
            sb.Append(" UPDATE user_info SET PayNxNo = '" + upgradedNo + "' ");

            execQuery(sb.ToString(), null);

            // As in the other steps, the completion message shows the shared UpgradedNo value, not
            // the version written just above.
            SpineCommonLib.Util.Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + SpineDBHelper.SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }

        #endregion
    }
}
