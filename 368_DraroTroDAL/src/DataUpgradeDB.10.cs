/*
 * Applies one database upgrade step: it finds its own version number, reports progress, runs fixed
 * SQL statements one after another through execQuery, then writes the version into user_info and
 * reports completion. The statements change tax slab rates, add report macro rows, add a column
 * and change a setup flag.
 */
using System.Linq;
using SpineCommonLib;
using SpineDBCommon;
using SoldaFen.DAL;
using DraroTro.BO.Helper.DataUpgrade;
using SpineDBHelper;
using Util = SpineCommonLib.Util;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        public void Ver10_1_0_2(string userName)
        {
            string function = "Ver10_1_0_2";
            // Takes the Version of the first lstDataBaseVersion entry whose Function equals this
            // method's name, so that list must hold a matching entry before this runs.
            string DBVerNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == function).FirstOrDefault().Version;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Reports step 0 on a 10-step scale; the only other report is the final 10 of 10.
            Util.Functions.SendProgress(userName, GetProgressText(DBVerNo, 0, 10), 0, 10);

            sb.Clear();
            // Only 2018 slabs with a nonzero IncomeFrom change; the slab starting at zero keeps
            // its values.
            sb.Append(" UPDATE TaxSlab SET Cess = 4, HCess = 0 where f_year = 2018 and IncomeFrom != 0 ");
            execQuery(sb.ToString());

            sb.Clear();
            // Srno is the current maximum plus one, read inside the same statement, so each insert
            // run in sequence takes the number after the row added just before it.
            sb.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType]) VALUES ((SELECT MAX(Srno) + 1 from MacroMaster), N'Form16', N'@@DedVI_AGramt123Tot', NULL, NULL, 11, NULL, NULL) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType]) VALUES ((SELECT MAX(Srno) + 1 from MacroMaster), N'Form16', N'@@DedVI_Addamt123Tot', NULL, NULL, 11, NULL, NULL) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" ALTER TABLE TaxProjection ADD sec80TTA money ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE Appsetup SET SetupValue = 1, DefaultValue = 1 WHERE displayvalue = 'Form16' AND SetupType = 'IncPrevSalForm24Q' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" update macromaster set  FieldName='com_name' where modulename='pf_nominee' and macroname ='@@CompName' ");
            execQuery(sb.ToString());

            sb.Clear();
            // This row finds its FieldTypeId by type name, while the next two inserts give 14
            // directly.
            sb.Append(" INSERT INTO [dbo].[MacroMaster]([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType], [FieldAlias], [IsPrintable]) VALUES ((Select Max(Srno)+1 from MacroMaster),'PF_Nominee','@@AuthName','user_info','Authorised',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Name',NULL, NULL, 1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO [dbo].[MacroMaster]([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType], [FieldAlias], [IsPrintable]) VALUES((SELECT MAX(Srno) + 1 from MacroMaster), N'Form16', N'@@City', N'user_info', N'city', 14, N'City', NULL, NULL, 1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO [dbo].[MacroMaster]([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType], [FieldAlias], [IsPrintable]) VALUES((SELECT MAX(Srno) + 1 from MacroMaster), N'Form16', N'@@PinCode', N'user_info', N'pin_code', 14, N'Pin Code', NULL, NULL, 1) ");
            execQuery(sb.ToString());

            sb.Clear();
            // Every user_info row gets the version, since there is no WHERE clause; single quotes
            // are doubled, so a value like a'b is written as 'a''b' and stays one SQL literal.
            sb.Append(" UPDATE user_info SET PayNxNo = '");
            sb.Append(DBVerNo?.Replace("'", "''"));
            sb.Append("' ");
            execQuery(sb.ToString());

            Util.Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }
    }
}
