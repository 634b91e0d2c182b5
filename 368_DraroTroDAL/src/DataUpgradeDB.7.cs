/*
 * Applies one database upgrade step by running a fixed sequence of SQL statements, each sent
 * separately through execQuery. The statements adjust import settings in ua_pagefieldmaster, add
 * AppSetUp and MacroMaster rows, change one menu parameter and one field size, and finally write
 * the version onto user_info. Progress messages go to the named user between groups of statements.
 * The version string is looked up by this method's own name and is used for the progress text and
 * the final stamp.
 */
using System;
using System.Linq;
using System.Text;
using PelriZa;
using System.Data;
using System.Xml.XPath;
using System.Data.SqlClient;
using SylaTec.Util;
using DraroTro.BO;
using DraroTro.DAL;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        public void Ver10_0_0_2(string userName)
        {
            // The version list must hold an entry whose Function is "Ver10_0_0_2". If it does not,
            // FirstOrDefault returns null and reading Version throws before any SQL runs.
            string UpgrdNo = LanteVo.AllaTor.lstDataBaseVersion.Where(a => a.Function == "Ver10_0_0_2").FirstOrDefault().Version;
            StringBuilder sql = new StringBuilder();
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(UpgrdNo, 0, 10), 0, 10);
            // The builder is cleared before each statement, so every execQuery call receives
            // exactly one command.
            sql.Clear();
            sql.Append(" update ua_pagefieldmaster set IsMendatory=1 where tabname='EmpRequest' and fieldname='Narration' ");
            execQuery(sql.ToString(), null);

            sql.Clear();
            // Nothing here checks whether the CalNPSContri80CCD2 row already exists, so each call
            // inserts it again.
            sql.Append(" INSERT INTO [dbo].[AppSetUp] ([SetupType],[DisplayValue],[SetupValue],[DefaultValue],[SetupRemark],[SetupDesc],[DisplayOrder],[IsActive],[ValueType]) VALUES ('CalNPSContri80CCD2','TaxProjection',0,0,'Calculate NPS Contribution into 80CCD(2)',null,0,1,1) ");
            execQuery(sql.ToString(), null);

            sql.Clear();
            sql.Append(" update ua_pagefieldmaster set fieldcaption='Narration',ImportOrder=4,IsInsert=1,IsMendatory=1 where tabname='EmpRequest' and FieldName='Narration' ");
            execQuery(sql.ToString(), null);

            sql.Clear();
            sql.Append(" update ua_pagefieldmaster set fieldcaption='Interest Amount',ImportOrder=5,IsInsert=1 where tabname='EmpRequest' and FieldName='IntAmt' ");
            execQuery(sql.ToString(), null);

            sql.Clear();
            sql.Append(" INSERT INTO [dbo].[AppSetUp] ([SetupType],[DisplayValue],[SetupValue],[DefaultValue],[SetupRemark],[SetupDesc],[DisplayOrder],[IsActive],[ValueType]) VALUES ('AddLevToLWP','Process',0,0,'Calculate LWP while uploading Summary','It will calculate leave without pay while uploading montly summary.',0,1,1) ");
            execQuery(sql.ToString(), null);

            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(UpgrdNo, 4, 10), 3, 10);

            sql.Clear();
            sql.Append(" update ua_pagefieldmaster set isinsert=1,importorder=3 where tabname='LoanTrans' and fieldname='EntryType' ");
            execQuery(sql.ToString(), null);

            sql.Clear();
            // Setting ismendatory to null removes the mandatory flag from Amt while adding it to
            // the LoanTrans import at position 4.
            sql.Append(" update ua_pagefieldmaster set isinsert=1,importorder=4,ismendatory=null where tabname='LoanTrans' and fieldname='Amt' ");
            execQuery(sql.ToString(), null);

            sql.Clear();
            sql.Append(" update ua_pagefieldmaster set isinsert=1,importorder=5 where tabname='LoanTrans' and fieldname='ItIntAmt' ");
            execQuery(sql.ToString(), null);

            sql.Clear();
            sql.Append(" update ua_pagefieldmaster set isinsert=1,importorder=6 where tabname='LoanTrans' and fieldname='Narration' ");
            execQuery(sql.ToString(), null);

            sql.Clear();
            // Srno is computed inside the insert as Max(srno)+1. If the current maximum is 120,
            // this row gets 121 and the next insert reads 121 and gets 122. If the table is empty,
            // Max returns NULL, so Srno becomes NULL. FieldTypeId is looked up by the type name
            // System.String.
            sql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Form11_PFDeclaration','@@DisabilityType','personaldetail','DisabilityType', (Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Disability Type',null,null,1) ");
            execQuery(sql.ToString(), null);

            sql.Clear();
            // This macro has no table or field and uses ColType 'Form11_PF', unlike the
            // DisabilityType macro above.
            sql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Form11_PFDeclaration','@@Disability',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'SPECIALLY ABLED CATEGORY','Form11_PF',null,1) ");
            execQuery(sql.ToString(), null);

            sql.Clear();
            sql.Append(" UPDATE UA_MenuInfo SET menu_action_para = '?payType=m' WHERE menuId = 71 ");
            execQuery(sql.ToString(), null);

            sql.Clear();
            sql.Append(" UPDATE UA_PageFieldMaster SET FieldSize = 50 WHERE TabName = 'EMPMILESTONE' AND FieldName = 'ME_DOCNAME' ");
            execQuery(sql.ToString(), null);

            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(UpgrdNo, 8, 10), 6, 10);

            sql.Clear();
            // The update has no WHERE clause, so every user_info row receives the version, which
            // is concatenated straight into the SQL text.
            sql.Append(" UPDATE user_info SET PayNxNo = '");
            sql.Append(UpgrdNo);
            sql.Append("' ");
            execQuery(sql.ToString(), null);

            // The final message reports 10 of 10 and names LanteVo.AllaTor.UpgradedNo, not the
            // UpgrdNo that was looked up above.
            SylaTec.Util.Functions.SendProgress(userName, "Congratulations, " + LanteVo.AllaTor.ProductName + "-" + LanteVo.AllaTor.ProductSuffixName + " upgraded to " + LanteVo.AllaTor.UpgradedNo + " version.", 10, 10);
        }
    }
}
