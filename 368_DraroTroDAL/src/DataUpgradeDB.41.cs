/*
 * Applies the Ver10_8_0_3 database upgrade by running a fixed sequence of SQL statements through
 * execQuery. It looks up its own version number in CalriLorFilters.lstDataBaseVersion and reports
 * progress as step 3 of 10. It then adds reviewer menus, pages, field metadata, reviewer columns
 * on three tables and a ReviewerReq setup row. Some statements are guarded by IsRecordExist checks
 * so they are skipped when their row or column already exists. The version is written into
 * user_info only after every schema and metadata change has run.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using SpineDBHelper;
using DraroTro.BO;
using SpineCommonLib.Util;
using DraroTro.BO.Helper.DataUpgrade;
using SoldaFen.DAL;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Runs every statement in order on the caller's connection helpers; userName is used only
        /// to address the progress messages.
        /// </summary>
        public void Ver10_8_0_3(string userName)
        {
            // The version entry is found by matching Function to this method's own name, so
            // renaming the method means changing this string too.
            string upgradedNo = SpineDBHelper.CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_8_0_3").FirstOrDefault().Version;
            // A single builder is reused for every statement and cleared before each one, so no
            // text from a previous query leaks into the next.
            StringBuilder str = new StringBuilder();
            // Reports this upgrade as step 3 of a 10-step progress scale; the final message at the
            // end reports 10 of 10.
            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(upgradedNo, 3
                , 10), 3, 10);

            #region Emp by Reviewer entry

            // Menu 195 sits under top menu 40 and is backed by page 179; the next three inserts
            // and the field row below all refer to these two ids.
            str.Clear();
            str.Append(" INSERT INTO [dbo].[UA_MenuInfo](MenuId,TopMenuId,menu_title,adminmenu_allow,menu_allow,Have_sub_Menu,menu_order,HeaderModuleId,ModuleID,MenuLevel,menu_action,menu_contrl,menu_area,menu_action_para)  ");
            str.Append(" VALUES(195,40,'Emp by Reviewer','N','Y','N',30175,1,1,2,'ReviewerList','EmployeeMaster','PayMaster','?type=R')  ");
            execQuery(str.ToString(), null);

            str.Clear();
            // Gives user group 1 all five rights (add, delete, edit, print, view) on menu 195.
            str.Append(" insert into UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowDel,AllowEdit,AllowPrint,AllowView) values(195,1,1,1,1,1,1)  ");
            execQuery(str.ToString(), null);

            str.Clear();
            // Page 179 is linked to menu 195, and the emp_reviewer field row further down uses
            // PageId 179.
            str.Append(" insert into UA_UserPageMaster(PageId,PageName,PageHeader,MenuId) ");
            str.Append(" values(179,'Emp by Reviewer','Emp by Reviewer',195) ");
            execQuery(str.ToString(), null);

            str.Clear();
            str.Append(" insert into UA_MenuWiseRole(MenuId, RoleId) values(195, 1) ");
            execQuery(str.ToString(), null);

            str.Clear();
            // These three columns are added with no existence check, unlike Reviewer_Email_Id
            // further down, which is guarded by a sys.columns lookup.
            str.Append(" Alter table EmpUserLogin Add  Reviewer varchar(1) ");
            execQuery(str.ToString(), null);

            str.Clear();
            str.Append(" Alter table EmpUserLogin Add  ReviewerCode int ");
            execQuery(str.ToString(), null);

            str.Clear();
            str.Append(" Alter table EmpUserLogin Add  EmpReviewerDt Date ");
            execQuery(str.ToString(), null);

            // The guard matches on TabName and FieldName together, so the emp_code field is
            // inserted at most once per tab.
            if (!IsRecordExist(" SELECT 1 from UA_PageFieldMaster where TabName = 'emp_reviewer' and FieldName = 'emp_code' ", null))
            {
                str.Clear();
                str.Append(" Insert into UA_PageFieldMaster ");
                str.Append(" (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,ControlName,PageId,TabName,DefaultCaption,IsActive,FieldSize,KeyInfo,RefFieldID,GridDisp,GridOrder,ImportOrder,IsInsert,IsUpdate,VTabName) ");
                // The FieldId is computed inside the insert as the current maximum plus one; for
                // example, if the highest FieldId is 412, the new row gets 413.
                str.Append(" Values((Select MAX(FieldId)+1 from [UA_PageFieldMaster]),'emp_code','N.A',NULL,8,NULL,179,'emp_reviewer','N.A.',1,NULL,NULL,\tNULL,0,0,NULL,NULL,NULL,NULL) ");
                execQuery(str.ToString(), null);
            }
            #endregion Emp by Reviewer entry ends

            #region Salary Structure by Reviewer
            // Same pattern as the block above: menu 196 under top menu 58, backed by page 180,
            // with a makerCheckerType=R query parameter passed to the action.
            str.Clear();
            str.Append(" INSERT INTO [dbo].[UA_MenuInfo](MenuId,TopMenuId,menu_title,adminmenu_allow,menu_allow,Have_sub_Menu,menu_order,HeaderModuleId,ModuleID,MenuLevel,menu_action,menu_contrl,menu_area,menu_action_para)  ");
            str.Append(" VALUES(196,58,'Reviewed','N','Y','N',81069,1,1,2,'Index','SalaryStructureMultiple','PaySalary','?type=p&makerCheckerType=R')  ");
            execQuery(str.ToString(), null);

            str.Clear();
            str.Append(" insert into UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowDel,AllowEdit,AllowPrint,AllowView) values(196,1,1,1,1,1,1) ");
            execQuery(str.ToString(), null);

            str.Clear();
            str.Append(" insert into UA_UserPageMaster(PageId,PageName,PageHeader,MenuId) ");
            str.Append(" values(180,'Reviewed','Reviewed',196) ");
            execQuery(str.ToString(), null);

            str.Clear();
            str.Append(" insert into UA_MenuWiseRole (MenuId,RoleId) values(196,1) ");
            execQuery(str.ToString(), null);

            str.Clear();
            // Reviewer is varchar(2) on this table but varchar(1) on EmpUserLogin above.
            str.Append(" Alter table Emppay_Proposed_Mkr_Ckr Add  Reviewer varchar(2) ");
            execQuery(str.ToString(), null);

            str.Clear();
            str.Append(" Alter table Emppay_Proposed_Mkr_Ckr Add  ReviewerCode int ");
            execQuery(str.ToString(), null);

            str.Clear();
            str.Append(" Alter table Emppay_Proposed_Mkr_Ckr Add  EmpReviewerDt Date ");
            execQuery(str.ToString(), null);

            if (!IsRecordExist(" SELECT 1 from UA_PageFieldMaster where TabName = 'sal_struct_review' and FieldName = 'emp_code' ", null))
            {
                str.Clear();
                str.Append(" Insert into UA_PageFieldMaster ");
                str.Append(" (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,ControlName,PageId,TabName,DefaultCaption,IsActive,FieldSize,KeyInfo,RefFieldID,GridDisp,GridOrder,ImportOrder,IsInsert,IsUpdate,VTabName) ");
                str.Append(" Values((Select MAX(FieldId)+1 from [UA_PageFieldMaster]),'emp_code','N.A',NULL,8,NULL,180,'sal_struct_review','N.A.',1,NULL,NULL,\tNULL,0,0,NULL,NULL,NULL,NULL) ");
                execQuery(str.ToString(), null);
            }

            #endregion End of Salary Structure by Reviewer

            #region Make CheckerWF to Configurable -Reviewer
            str.Clear();
            // Adds the ReviewerReq switch with both SetupValue and DefaultValue set to 0, so the
            // reviewer step starts switched off until the setup is changed.
            str.Append(" insert into dbo.AppSetUp(SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) ");
            str.Append(" Values('ReviewerReq','Masters',0,0,'Reviewer Required Before For Checker','If this setup is opted then requires a reviewer before the checker.',0,1,1) ");
            execQuery(str.ToString(), null);
            #endregion End of Make CheckerWF to Configurable Reviewer

            #region Reviewer Email Id
            // Looks the column up in sys.columns against dbo.ua_usermaster, so the ALTER runs only
            // when Reviewer_Email_Id is not already present.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Reviewer_Email_Id' AND Object_ID = Object_ID('dbo.ua_usermaster') ", null))
            {
                str.Clear();
                str.Append(" alter table dbo.ua_usermaster add Reviewer_Email_Id nvarchar(200) ");
                execQuery(str.ToString(), null);
            }

            // Registers the new column as a field on page 5 with type 14 and size 200, matching
            // the nvarchar(200) column added just above.
            if (!IsRecordExist(" SELECT 1 from UA_PageFieldMaster where TabName = 'UA_UserMaster' and FieldName = 'Reviewer_Email_Id' ", null))
            {
                str.Clear();
                str.Append(" Insert into UA_PageFieldMaster ");
                str.Append(" (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,ControlName,PageId,\tTabName,DefaultCaption,IsActive,FieldSize,KeyInfo,RefFieldID,GridDisp,GridOrder,ImportOrder\t,IsInsert,IsUpdate,VTabName) ");
                str.Append(" Values((SELECT MAX(FieldId) + 1 FROM UA_PageFieldMaster),'Reviewer_Email_Id','Reviewer Emails',NULL,14,NULL,5,'UA_UserMaster',\t'Reviewer Emails',1,200,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL) ");
                execQuery(str.ToString(), null);
            }

            // Adds empinfo metadata on page 30 for Reviewer, with type 14 and an empty caption.
            if (!IsRecordExist(" SELECT 1 from UA_PageFieldMaster where TabName = 'empinfo' and FieldName = 'Reviewer' ", null))
            {
                str.Clear();
                str.Append(" Insert into UA_PageFieldMaster ");
                str.Append(" (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,ControlName,PageId,\tTabName,DefaultCaption,IsActive,FieldSize,KeyInfo,RefFieldID,GridDisp,GridOrder,ImportOrder\t,IsInsert,IsUpdate,VTabName) ");
                str.Append(" Values((SELECT MAX(FieldId) + 1 FROM UA_PageFieldMaster),'Reviewer','',NULL,14,NULL,30,'empinfo','',1,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL) ");
                execQuery(str.ToString(), null);
            }

            // ReviewerCode uses field type 8, the same type given to the emp_code rows above.
            if (!IsRecordExist(" SELECT 1 from UA_PageFieldMaster where TabName = 'empinfo' and FieldName = 'ReviewerCode' ", null))
            {
                str.Clear();
                str.Append(" Insert into UA_PageFieldMaster ");
                str.Append(" (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,ControlName,PageId,\tTabName,DefaultCaption,IsActive,FieldSize,KeyInfo,RefFieldID,GridDisp,GridOrder,ImportOrder\t,IsInsert,IsUpdate,VTabName) ");
                str.Append(" Values((SELECT MAX(FieldId) + 1 FROM UA_PageFieldMaster),'ReviewerCode','',NULL,8,NULL,30,'empinfo','',1,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL) ");
                execQuery(str.ToString(), null);
            }

            #endregion End of Reviewer Email Id

            // The UPDATE has no WHERE clause, so PayNxNo is set on every user_info row; it runs
            // last so the new version is recorded only after all earlier statements have executed.
            str.Clear();
            // The version text comes from lstDataBaseVersion and is concatenated directly into the
            // SQL between single quotes.
            str.Append(" UPDATE user_info SET PayNxNo = '");
            str.Append(upgradedNo);
            str.Append("' ");
            execQuery(str.ToString(), null);
            // The final message reports CalriLorFilters.UpgradedNo, not the local upgradedNo that
            // was written to the database.
            SpineCommonLib.Util.Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.CalriLorFilters.ProductName + "-" 
                + SpineDBHelper.CalriLorFilters.ProductSuffixName + " upgraded to " + SpineDBHelper.CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }
    }
}
