using DraroTro.BO;
using DraroTro.BO.Helper.DataUpgrade;
using LanteVo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using Utility = SylaTec.Util;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        //<DbUpgrad>

        /// <summary>
        /// Description  :   Database Upgradation 10.4.0.0
        /// </summary>
        public void Ver10_4_0_0(string userName)
        {
            // Finds this method's version string by looking up its own name in
            // CalriLorFilters.lstDataBaseVersion. FirstOrDefault returns null when nothing
            // matches, and reading Version then throws NullReferenceException, so the list must
            // hold an entry for "Ver10_4_0_0" before this runs. The value feeds every progress
            // text and is stamped into user_info at the end.
            string MigrationVersion = CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_0_0").FirstOrDefault().Version;
            // One builder is reused for every statement, and each use starts with Clear so that
            // text from the previous command never reaches the next one.
            StringBuilder strbuildr = new StringBuilder();
            // Fourteen tables receive the new columns. Their names are concatenated straight into
            // SQL, so they must be plain identifiers that live in the dbo schema.
            List<string> TableName = new List<string>() { "Arrears_Basket", "atten", "Atten_Basket", "emppay", "emppay_proposed", "EmpPayHis", "EmpPayHisArrears", "suplimen",
            "suplimen_flag","atten_break","CanEmpPay","Cumulative","emppay_log_data","VouchEntry"};
            // This first report uses the table count, 14, as its total, while every later report
            // uses Count.
            Utility.Functions.SendProgress(userName, GetProgressText(MigrationVersion, 0, TableName.Count()), 0, TableName.Count());
            // Count is the progress total: 14 tables plus 10, which gives 24. doneTable counts
            // only tables that were actually found, so a database lacking some listed tables
            // enters the later stages with a lower number.
            int Count = TableName.Count + 10;
            int doneTable = 0;
            // Tables are handled in list order, and each is finished before the next one starts.
            foreach (string str in TableName)
            {
                // schema_id = 1 restricts the lookup to dbo, matching the dbo. prefix in the
                // statements below. An absent table is skipped entirely and does not advance
                // doneTable.
                if (IsRecordExist(" select 1 FROM sys.tables WHERE NAME = '" + str + "' and schema_id = 1 "))
                {
                    doneTable++;
                    // Adds 140 columns per table, v61 through v200 inclusive. With all 14 tables
                    // present, the loop issues 1,960 ALTER statements and 1,960 UPDATE statements.
                    for (int i = 61; i <= 200; i++)
                    {
                        strbuildr.Clear();
                        strbuildr.Append(" ALTER TABLE dbo." + str + " ADD ");
                        strbuildr.Append($" v{i} MONEY ");
                        // The ALTER and the UPDATE go to execQuery as separate commands. SQL
                        // Server compiles a whole batch before running it, so an UPDATE naming
                        // v{i} in the same batch as its ADD would fail to compile because the
                        // column does not exist yet.
                        execQuery(strbuildr.ToString());
                        strbuildr.Clear();
                        // A newly added nullable column is NULL in every existing row, and this
                        // sets those values to 0. No default constraint is created, so only rows
                        // present at this moment are covered.
                        strbuildr.Append($" UPDATE dbo.{str} SET v{i} = 0 where v{i} IS NULL ");
                        execQuery(strbuildr.ToString());
                    }
                    // Sent once per found table, after all 140 of its columns are in place.
                    Utility.Functions.SendProgress(userName, GetProgressText(MigrationVersion, doneTable, Count), doneTable, Count);
                }
            }
            strbuildr.Clear();
            // ALTER VIEW replaces the whole VarSal definition, so it must run after the loop. It
            // names v61 to v200 on both atten and Suplimen and fails if either table lacks any of
            // them.
            strbuildr.Append(" ALTER View [dbo].[VarSal] as ");
            strbuildr.Append(" SELECT     ");
            // atten has no adjustment or supplementary type columns. This branch therefore
            // supplies mnth_year as AdjustIn and the literal 'P' for SupType and SupSubType, so
            // its columns line up with the Suplimen branch.
            strbuildr.Append(" emp_code, mnth_year, mnth_year as AdjustIn, paidin, 'P' as SupType, 'P' as SupSubType,batchid, ");
            strbuildr.Append(" v1, v2, v3, v4, v5, v6, v7, v8, v9, v10, v11, v12, v13, v14, v15,  ");
            strbuildr.Append(" v16, v17, v18, v19, v20, v21, v22, v23, v24, v25, v26, v27, v28, v29, v30, v31, v32, v33, v34, v35,  ");
            strbuildr.Append(" v36, v37, v38, v39, v40, v41, v42, v43, v44, v45, v46, v47, v48, v49, v50, v51, v52, v53, v54, v55, ");
            strbuildr.Append(" v56, v57, v58, v59, v60, ");
            strbuildr.Append(" v61, v62, v63, v64, v65, v66, v67, v68, v69, v70, v71, v72, v73, v74, v75, v76, v77, v78, v79, v80, v81,  ");
            strbuildr.Append(" v82, v83, v84, v85, v86, v87, v88, v89, v90, v91, v92, v93, v94, v95, v96, v97, v98, v99, v100, ");
            strbuildr.Append(" v101, v102, v103, v104, v105, v106, v107, v108, v109, v110, v111, v112, v113, v114, v115, v116, v117, v118, v119, v120,  ");
            strbuildr.Append(" v121, v122, v123, v124, v125, v126, v127, v128, v129, v130, v131, v132, v133, v134, v135, v136, v137, v138, v139, v140, ");
            strbuildr.Append(" v141, v142, v143, v144, v145, v146, v147, v148, v149, v150, v151, v152, v153, v154, v155, v156, v157, v158, v159, v160, ");
            strbuildr.Append(" v161, v162, v163, v164, v165, v166, v167, v168, v169, v170, v171, v172, v173, v174, v175, v176, v177, v178, v179, v180, ");
            strbuildr.Append(" v181, v182, v183, v184, v185, v186, v187, v188, v189, v190, v191, v192, v193, v194, v195, v196, v197, v198, v199, v200  ");
            strbuildr.Append(" FROM  atten ");
            // UNION ALL keeps every row from both tables without removing duplicates and matches
            // columns by position. Both SELECT lists must keep the same order and the same count:
            // 7 leading columns plus v1 to v200, which makes 207.
            strbuildr.Append(" UNION ALL ");
            strbuildr.Append(" SELECT     ");
            strbuildr.Append(" emp_code, mnth_year, AdjustIn, paidin, SupType, SupSubType,batchid, ");
            strbuildr.Append(" v1, v2, v3, v4, v5, v6, v7, v8, v9, v10, v11, v12, v13, v14, v15, v16, v17, v18, v19, v20,  ");
            strbuildr.Append(" v21, v22, v23, v24, v25, v26, v27, v28, v29, v30, v31, v32, v33, v34, v35, v36, v37, v38, v39, v40,  ");
            strbuildr.Append(" v41, v42, v43, v44, v45, v46, v47, v48, v49, v50, v51, v52, v53, v54, v55, v56, v57, v58, v59, v60, ");
            strbuildr.Append(" v61, v62, v63, v64, v65, v66, v67, v68, v69, v70, v71, v72, v73, v74, v75, v76, v77, v78, v79, v80, v81,  ");
            strbuildr.Append(" v82, v83, v84, v85, v86, v87, v88, v89, v90, v91, v92, v93, v94, v95, v96, v97, v98, v99, v100, ");
            strbuildr.Append(" v101, v102, v103, v104, v105, v106, v107, v108, v109, v110, v111, v112, v113, v114, v115, v116, v117, v118, v119, v120,  ");
            strbuildr.Append(" v121, v122, v123, v124, v125, v126, v127, v128, v129, v130, v131, v132, v133, v134, v135, v136, v137, v138, v139, v140, ");
            strbuildr.Append(" v141, v142, v143, v144, v145, v146, v147, v148, v149, v150, v151, v152, v153, v154, v155, v156, v157, v158, v159, v160, ");
            strbuildr.Append(" v161, v162, v163, v164, v165, v166, v167, v168, v169, v170, v171, v172, v173, v174, v175, v176, v177, v178, v179, v180, ");
            strbuildr.Append(" v181, v182, v183, v184, v185, v186, v187, v188, v189, v190, v191, v192, v193, v194, v195, v196, v197, v198, v199, v200   ");
            strbuildr.Append(" FROM  Suplimen  ");
            execQuery(strbuildr.ToString());


            //adhar and pan
            strbuildr.Clear();
            // Adds both nvarchar(100) columns in one statement. This ALTER runs unconditionally on
            // every execution.
            strbuildr.Append(" alter table empuserlogin add AadharNo_new nvarchar(100),Pan_no_new nvarchar(100) ");
            execQuery(strbuildr.ToString());
            // The helper is built with this instance's mCompanyCode, so it works on the same
            // company database. It is called only after the ALTER above, so the new columns exist
            // when it runs.
            EmployeeDB empDB = new EmployeeDB(mCompanyCode);
            empDB.PushAadhar_Pan_NoToEmpUserLogin();
            // The guard makes this metadata row go in once. FieldId is computed as MAX(FieldId)+1
            // inside the INSERT, so an empty UA_PageFieldMaster would yield MAX of NULL and
            // therefore a NULL id. FieldTypeId is looked up by the type name 'System.String'. The
            // row is placed on page 30 with import order 25, and IsInsert and IsUpdate are both
            // set to 1.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where tabname='EmpUserLogin' and fieldname='AadharNo_new' "))
            {
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'AadharNo_new','Aadhar No',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'',30,'EmpUserLogin','Aadhar No.',1,null,null,null,null,null,25,1,1,null) ");
                execQuery(strbuildr.ToString());
            }
            // Same pattern for PAN: page 30 on EmpUserLogin with import order 24, which places it
            // just before the Aadhar field's 25.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where tabname='EmpUserLogin' and fieldname='Pan_no_new' "))
            {
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'Pan_no_new','PAN',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'',30,'EmpUserLogin','PAN No.',1,null,null,null,null,null,24,1,1,null) ");
                execQuery(strbuildr.ToString());
            }
            strbuildr.Clear();
            // The old empinfo Aadhar and PAN fields are deactivated rather than deleted. The four
            // updates that follow repoint macromaster and rrstruct rows from those empinfo fields
            // to the new EmpUserLogin columns.
            strbuildr.Append(" update UA_PageFieldMaster set IsActive=0 where Tabname='empinfo' and fieldname='AdharNo' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update UA_PageFieldMaster set IsActive=0 where Tabname='empinfo' and fieldname='Pan_no' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update macromaster set TabName='EmpUserLogin',FieldName='AadharNo_new' where TabName='empinfo' and FieldName='AdharNo' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update macromaster set TabName='EmpUserLogin',FieldName='Pan_no_new' where TabName='empinfo' and FieldName='pan_no' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            // rrstruct gets the same two repointings as macromaster, so both tables name the same
            // new fields.
            strbuildr.Append(" update rrstruct set TabName='EmpUserLogin',FieldName='AadharNo_new' where TabName='empinfo' and FieldName='AdharNo' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update rrstruct set TabName='EmpUserLogin',FieldName='Pan_no_new' where TabName='empinfo' and FieldName='pan_no' ");
            execQuery(strbuildr.ToString());

            strbuildr.Clear();
            // Widens col_mast.frmla to 2000 characters. This statement is also issued without a
            // guard.
            strbuildr.Append(" ALTER TABLE col_mast ALTER COLUMN frmla NVARCHAR(2000) ");
            execQuery(strbuildr.ToString());
            // Both arguments use doneTable++, and C# evaluates them left to right. With all 14
            // tables found, the text receives 14, the numeric position receives 15, and doneTable
            // leaves at 16. Every later intermediate report repeats this, so each one advances
            // doneTable by two.
            Utility.Functions.SendProgress(userName, GetProgressText(MigrationVersion, doneTable++, Count), doneTable++, Count);

            //region supplimentary
            strbuildr.Clear();
            // Sets the 'CalcVarForSupp' setup row whose display value is 'process' to value 1 and
            // marks it inactive.
            strbuildr.Append(" update appsetup set SetupValue=1,IsActive=0 where displayvalue='process' and setuptype='CalcVarForSupp' ");
            execQuery(strbuildr.ToString());

            strbuildr.Clear();
            // Makes every leave_mast field whose name does not start with 'bal' updatable. Fields
            // starting with 'bal' keep whatever IsUpdate value they already had.
            strbuildr.Append(" update Ua_PagefieldMaster set isUpdate=1 where tabname='leave_mast' and FieldName not like 'bal%'  ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            // Import order for leave_mast is rewritten as a fixed run from 3 to 52. Each leave
            // type follows the pattern base field, used_ field, 'Ench' caption, 'Inc.' caption,
            // bal_ field. PL has no base field here and takes 3 to 6, CL 7 to 11, SL 12 to 16.
            // Some rows are matched by FieldName and others by FieldCaption, so a changed caption
            // makes its update match no row.
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=3 where tabname='leave_mast' and fieldname='used_priv_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=4 where tabname='leave_mast' and fieldcaption='PL Ench' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=5 where tabname='leave_mast' and fieldcaption='PL Inc.' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=6 where tabname='leave_mast' and fieldname='bal_priv_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=7 where tabname='leave_mast' and fieldname='cas_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=8 where tabname='leave_mast' and fieldname='used_cas_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            // The \t escape places a tab in the SQL text, and T-SQL treats it as ordinary
            // whitespace.
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=9\t where tabname='leave_mast' and FieldCaption='CL Ench' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=10 where tabname='leave_mast' and FieldCaption='CL Inc.' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=11 where tabname='leave_mast' and FieldName='bal_cas_leave' ");
            execQuery(strbuildr.ToString());
            // Progress is reported between groups of these updates. The position moves by two on
            // each call, as described above.
            Utility.Functions.SendProgress(userName, GetProgressText(MigrationVersion, doneTable++, Count), doneTable++, Count);
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=12 where tabname='leave_mast' and FieldName='sk_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=13 where tabname='leave_mast' and FieldName='used_sk_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=14 where tabname='leave_mast' and FieldCaption='SL Ench' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=15 where tabname='leave_mast' and FieldCaption='SL Inc.' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=16 where tabname='leave_mast' and FieldName='bal_sk_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            // CO starts here at 17 and runs to 22.
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=17 where tabname='leave_mast' and FieldName='compen_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=18 where tabname='leave_mast' and FieldName='used_compen_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=19 where tabname='leave_mast' and FieldCaption='CO Ench' ");
            execQuery(strbuildr.ToString());
            Utility.Functions.SendProgress(userName, GetProgressText(MigrationVersion, doneTable++, Count), doneTable++, Count);
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=20 where tabname='leave_mast' and FieldCaption='CO Inc.' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            // 'CO Inc. Monthly' appears only for CO, which is why CO spans six numbers, and OL
            // then starts at 23.
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=21 where tabname='leave_mast' and FieldCaption='CO Inc. Monthly' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=22 where tabname='leave_mast' and FieldName='bal_compen_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            // OL follows the same five-step pattern and takes 23 to 27.
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=23 where tabname='leave_mast' and FieldName='OthLeave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=24 where tabname='leave_mast' and FieldName='used_Oth_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=25 where tabname='leave_mast' and FieldCaption='OL Ench' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=26 where tabname='leave_mast' and FieldCaption='OL Inc.' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=27 where tabname='leave_mast' and FieldName='bal_Oth_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            // L1 to L5 take five numbers each: L1 28 to 32, L2 33 to 37, L3 38 to 42, L4 43 to 47,
            // L5 48 to 52.
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=28 where tabname='leave_mast' and FieldName='L1_leave' ");
            execQuery(strbuildr.ToString());
            Utility.Functions.SendProgress(userName, GetProgressText(MigrationVersion, doneTable++, Count), doneTable++, Count);
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=29 where tabname='leave_mast' and FieldName='used_L1_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=30 where tabname='leave_mast' and FieldCaption='L1 Ench' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=31 where tabname='leave_mast' and FieldCaption='L1 Inc.' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=32 where tabname='leave_mast' and FieldName='bal_L1_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=33 where tabname='leave_mast' and FieldName='L2_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=34 where tabname='leave_mast' and FieldName='used_L2_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=35 where tabname='leave_mast' and FieldCaption='L2 Ench' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=36 where tabname='leave_mast' and FieldCaption='L2 Inc.' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=37 where tabname='leave_mast' and FieldName='bal_L2_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=38 where tabname='leave_mast' and FieldName='L3_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=39 where tabname='leave_mast' and FieldName='used_L3_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=40 where tabname='leave_mast' and FieldCaption='L3 Ench' ");
            execQuery(strbuildr.ToString());
            Utility.Functions.SendProgress(userName, GetProgressText(MigrationVersion, doneTable++, Count), doneTable++, Count);
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=41 where tabname='leave_mast' and FieldCaption='L3 Inc.' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=42 where tabname='leave_mast' and FieldName='bal_L3_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=43 where tabname='leave_mast' and FieldName='L4_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=44 where tabname='leave_mast' and FieldName='used_L4_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=45 where tabname='leave_mast' and FieldCaption='L4 Ench' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=46 where tabname='leave_mast' and FieldCaption='L4 Inc.' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=47 where tabname='leave_mast' and FieldName='bal_L4_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=48 where tabname='leave_mast' and FieldName='L5_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=49 where tabname='leave_mast' and FieldName='used_L5_leave' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=50 where tabname='leave_mast' and FieldCaption='L5 Ench' ");
            execQuery(strbuildr.ToString());
            Utility.Functions.SendProgress(userName, GetProgressText(MigrationVersion, doneTable++, Count), doneTable++, Count);
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=51 where tabname='leave_mast' and FieldCaption='L5 Inc.' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update Ua_PagefieldMaster set importOrder=52 where tabname='leave_mast' and FieldName='bal_L5_leave' ");
            execQuery(strbuildr.ToString());

            // BatchCode is added only if sys.columns has no such column on dbo.BatchMast, so
            // repeating this step does not try to add it a second time.
            if (!IsRecordExist(" SELECT * FROM sys.columns WHERE Name = 'BatchCode' AND Object_ID = Object_ID('dbo.BatchMast') "))
            {
                strbuildr.Clear();
                strbuildr.Append(" alter table BatchMast add BatchCode nvarchar(100) ");
                execQuery(strbuildr.ToString());
            }
            // This metadata row uses page 0 with grid display and grid order set to 1.
            // ImportOrder, IsInsert and IsUpdate are left NULL.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where tabname='BatchMast' and fieldname='BatchCode' "))
            {
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES ((Select Max(FieldId)+1 From UA_PageFieldMaster),'BatchCode','Batch Code',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'',0,'BatchMast','Batch Code',1,null,null,null,1,1,null,null,null,null) ");
                execQuery(strbuildr.ToString());
            }
            Utility.Functions.SendProgress(userName, GetProgressText(MigrationVersion, doneTable++, Count), doneTable++, Count);
            // Called only after the BatchCode column and its metadata row are in place.
            PushBatchCodeToBatchMast();
            strbuildr.Clear();
            // GU_BatchId is removed from the grid by clearing GridDisp and GridOrder. The next
            // update makes rrstruct rows that named GU_BatchId name BatchCode instead.
            strbuildr.Append(" update UA_PageFieldMaster set GridDisp=NULL,GridOrder=NULL where Tabname='BatchMast' and fieldname='GU_BatchId' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update rrstruct set FieldName='BatchCode' where tabname='BatchMast' and fieldname='GU_BatchId' ");
            execQuery(strbuildr.ToString());
            Utility.Functions.SendProgress(userName, GetProgressText(MigrationVersion, doneTable++, Count), doneTable++, Count);
            // The guard looks for any BloodGroup row, so the eight values are inserted together or
            // not at all; one existing BloodGroup entry prevents all eight. The INSERTs give no
            // column list, so ConstMast must have exactly four columns in this order.
            if (!IsRecordExist(" select 1 from constmast where TabName='PersonalDetail' and fieldname = 'BloodGroup' "))
            {
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO ConstMast VALUES('PersonalDetail','BloodGroup','A+ve','A+ve') ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO ConstMast VALUES('PersonalDetail','BloodGroup','B+ve','B+ve') ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO ConstMast VALUES('PersonalDetail','BloodGroup','A-ve','A-ve') ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO ConstMast VALUES('PersonalDetail','BloodGroup','B-ve','B-ve') ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO ConstMast VALUES('PersonalDetail','BloodGroup','AB-ve','AB-ve') ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO ConstMast VALUES('PersonalDetail','BloodGroup','AB+ve','AB+ve') ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO ConstMast VALUES('PersonalDetail','BloodGroup','O-ve','O-ve') ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO ConstMast VALUES('PersonalDetail','BloodGroup','O+ve','O+ve') ");
                execQuery(strbuildr.ToString());
            }

            // The guard checks only esic_no_numeric, yet both esic_no_numeric and pf_no_numeric
            // are inserted inside it. If the ESIC row already exists, the PF row is not added here
            // either. Both rows go to page 163 of user_info.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster  where tabname='user_info' and fieldname='esic_no_numeric' "))
            {
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES ((Select Max(FieldId)+1 From UA_PageFieldMaster),'esic_no_numeric','ESIC No. (Numeric)',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'',163,'user_info','ESIC No.(Numeric)',1,null,null,null,1,1,null,null,null,null) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                // MAX(FieldId)+1 is evaluated again after the first insert, so this row takes the
                // next id. For example, if the highest id was 500, ESIC gets 501 and PF gets 502.
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES ((Select Max(FieldId)+1 From UA_PageFieldMaster),'pf_no_numeric','PF No.(Numeric)',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'',163,'user_info','PF No.(Numeric)',1,null,null,null,1,1,null,null,null,null) ");
                execQuery(strbuildr.ToString());
            }


            strbuildr.Clear();
            // IFSCCode and CardNo are widened to 40 and 30 characters. The two metadata updates
            // below set the matching FieldSize values so the page field limits equal the new
            // column widths.
            strbuildr.Append(" ALTER TABLE BankDetail ALTER COLUMN IFSCCode NVARCHAR(40) ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" ALTER TABLE BankDetail ALTER COLUMN CardNo NVARCHAR(30) ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update ua_pagefieldmaster set FieldSize = 30 where tabname = 'bankdetail' and fieldname = 'CardNo' ");
            execQuery(strbuildr.ToString());
            strbuildr.Clear();
            strbuildr.Append(" update ua_pagefieldmaster set FieldSize = 40 where tabname='BankDetail' and fieldname='IFSCCode' ");
            execQuery(strbuildr.ToString());
            // Last intermediate report, sent after the bank column changes.
            Utility.Functions.SendProgress(userName, GetProgressText(MigrationVersion, doneTable++, Count), doneTable++, Count);

            strbuildr.Clear();
            // There is no WHERE clause, so every user_info row gets PayNxNo set to the version
            // string read at the start. The value is placed between single quotes in the SQL text.
            strbuildr.Append(" UPDATE user_info SET PayNxNo = '");
            strbuildr.Append(MigrationVersion);
            strbuildr.Append("' ");
            execQuery(strbuildr.ToString());

            // The final report passes Count as both position and total, so it reads 24 of 24
            // whatever doneTable has reached.
            Utility.Functions.SendProgress(userName, "Congratulations, " + CalriLorFilters.ProductName + "-" + CalriLorFilters.ProductSuffixName + " upgraded to " + CalriLorFilters.UpgradedNo
                + " version.", Count, Count);
        }
        //</DbUpgrad> 
    }
}
