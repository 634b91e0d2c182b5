/*
 * Rewrites screen-field settings for a Philippines setup and then records the version it applied.
 * One method relabels and shows or hides rows in ua_pagefieldmaster, marks some macros as not
 * printable, and finally writes the version to user_info. The country name and target version come
 * from CalriLorFilters. Progress goes to the user named by userName through
 * Functions.SendProgress, once before each of ten batches and once at the end. Every statement
 * goes through execQuery, built in one reused StringBuilder. Later statements override earlier
 * ones for several fields, so the order of statements decides the final state.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using PribeFenCommon;
using TorriTixLib;
using TorriTixLib.Util;
using PribeFenHelper;
using DraroTro.BO;
using DraroTro.BO.Helper.DataUpgrade;
using MelnoTec = SylaTec.MelnoTec;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        #region --> Philippines Phase 1 <--

        /// <summary>
        /// Runs every statement in source order, with no check on the current version or the
        /// existing field state. Running it again writes the same constant values and ends in the
        /// same settings. userName is used only to address progress messages. Each statement is a
        /// separate execQuery call and no transaction is shown, so the ten steps group statements
        /// for progress reporting only.
        /// </summary>
        public void Philippines_Phase_1(string userName)
        {
            #region --> Declare Variable(s) <--

            // Used only in progress labels and the closing message; it plays no part in choosing
            // which rows are updated.
            string CountryName = MelnoTec.GetCountryName(CalriLorFilters.CountryCode);
            // Takes the first entry whose Function equals the method name exactly, using ordinal,
            // case-sensitive string comparison. If no entry matches, FirstOrDefault returns the
            // element type's default, so a matching entry must exist before any statement can run.
            // The value feeds both the progress text and the final user_info stamp.
            string DBVersion = CalriLorFilters.lstCountryWiseDataBaseVersion.Where(a => a.Function == "Philippines_Phase_1").FirstOrDefault().Version;
            // One builder is shared by every statement. Each use starts with Clear(); without it,
            // the next update would be appended to the previous SQL text and execQuery would
            // receive both statements joined together.
            System.Text.StringBuilder sbQ_QP = new System.Text.StringBuilder();

            #endregion

            #region --> Step-1 <--

            // Progress indices run 0 to 9 out of 10 before the batches, and 10 of 10 in the
            // closing message. So the user sees 0 of 10 when Step-1 starts and 10 of 10 only after
            // Step-10 has been issued. Adding a batch means changing the total in all eleven
            // calls.
            Functions.SendProgress(userName, GetProgressText(CountryName + " " + DBVersion, 0, 10), 0, 10);

            #region --> Query Part <--

            // Clearing first is what keeps each statement self-contained when the builder is
            // reused.
            sbQ_QP.Clear();
            // Only the display label in ua_pagefieldmaster changes; the field name EHSNo stays.
            // Code that reads EHSNo still reads the same data, now shown as TIN Number. Each row
            // is chosen by the fieldname and tabname pair.
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='TIN Number'  where fieldname='EHSNo' and tabname='user_info' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='RDO'  where fieldname='CIN' and tabname='user_info' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // pf_no gets a different caption on each tab: SSS under user_info, the longer SSS
            // label under empinfo, and SSS Old Version under empbranch. That is why every filter
            // includes tabname as well as fieldname.
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='SSS'  where fieldname='pf_no' and tabname='user_info' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='HDMF'  where fieldname='esic_no' and tabname='user_info' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // If no row matches a fieldname and tabname pair, the update changes zero rows; no
            // statement in this method inserts a missing field row.
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='PhilHealth'  where fieldname='PTRegNo' and tabname='user_info' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='Trade Name'  where fieldname='CompAlias' and tabname='user_info' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='Zip Code'  where fieldname='pin_code' and tabname='user_info' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // The empinfo tab is relabelled the same way as user_info, putting SSS, HDMF and
            // PhilHealth labels on its pf, esic and pt/lab fields.
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='SSS(Social Security System) No.' where fieldname='pf_no' and tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='SSS Remarks' where fieldname='PfRemarks' and tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='SSS Flag' where fieldname='pf_flag' and tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='HDMF No.' where fieldname='esic_no' and tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            #endregion

            #endregion

            #region --> Step-2 <--

            Functions.SendProgress(userName, GetProgressText(CountryName + " " + DBVersion, 1, 10), 1, 10);

            #region --> Query Part <--

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='HDMF Remark' where fieldname='EsicRemarks' and tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='HDMF Flag' where fieldname='esic_flag' and tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // On empinfo the PhilHealth labels go to pt_no and lab_flag, while on user_info
            // PhilHealth went to PTRegNo; each tab maps its own field names.
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='PhilHealth No.' where fieldname='pt_no' and tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='PhilHealth Flag' where fieldname='lab_flag' and tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // Step-2 captions esic_no on empbranch as HDMF, Step-5 deactivates it, and the Step-10
            // IN list reactivates it. The caption set here remains, and the final IsActive is 1
            // only because the Step-10 statement runs last.
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='HDMF' where fieldname='esic_no' and tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='HDMF Flag' where fieldname='esic_flag' and tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='HDMF Comp Code' where fieldname='esic_compcode' and tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='SSS Old Version' where fieldname='pf_no' and tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='SSS Account Code' where fieldname='PFAccCode' and tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());

            #endregion

            #endregion

            #region --> Step-3 <--

            Functions.SendProgress(userName, GetProgressText(CountryName + " " + DBVersion, 2, 10), 2, 10);

            #region --> Query Part <--

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='SSS Comp Code' where fieldname='pf_compcode' and tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // Relabels the state-name field on StateMast as Country. Later steps do the same for
            // state fields on user_info, SignatureMaster, empuserlogin and empinfo.
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='Country' Where fieldname='State_name' and  tabname='StateMast' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // IsActive=0 hides a field without deleting its row, so its other settings remain.
            // Setting IsActive back to 1 restores it, as later statements do for some fields.
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='Caste' and  tabname='PersonalDetail' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='SubCaste' and  tabname='PersonalDetail' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='Handicappe' and  tabname='PersonalDetail' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='NPRId' and  tabname='PersonalDetail' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='ElecCardId' and  tabname='PersonalDetail' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='RationCardId' and  tabname='PersonalDetail' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='EduQualification' and  tabname='PersonalDetail' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='PrevMemberId' and  tabname='PersonalDetail' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='PF_Nationality' and  tabname='PersonalDetail' ");
            execQuery(sbQ_QP.ToString());

            #endregion

            #endregion

            #region --> Step-4 <--

            Functions.SendProgress(userName, GetProgressText(CountryName + " " + DBVersion, 3, 10), 3, 10);

            #region --> Query Part <--

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='PF_OriginCountry' and  tabname='PersonalDetail' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='IsInternational' and  tabname='PersonalDetail' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='EmpName_Bank' and  tabname='PersonalDetail' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='EmpName_Pan' and  tabname='PersonalDetail' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='EmpName_Aadhaar' and  tabname='PersonalDetail' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // These nominee fields belong to the PFNominee tab, so they are separate rows from the
            // PersonalDetail rows above even though the statements look alike.
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='NomineePer' and  tabname='PFNominee' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='NomineeAadhaarNo' and  tabname='PFNominee' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='NomineeType' and  tabname='PFNominee' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // Of the empinfo fields this method hides, only BankId and the four account-number
            // fields are turned back on later, in Step-9. The rest stay hidden.
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='PF_joindt' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='vpf_percent' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='fpf_no' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // This is the only statement that sets both the active flag and the caption.
            // pf_empcode on empinfo ends up visible as TIN Number whatever its earlier IsActive
            // value.
            sbQ_QP.Append(" update ua_pagefieldmaster set isactive=1,FieldCaption='TIN Number' where fieldname='pf_empcode' and tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='esic_empcode_t' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='ESICIMPNo' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            #endregion

            #endregion

            #region --> Step-5 <--

            Functions.SendProgress(userName, GetProgressText(CountryName + " " + DBVersion, 4, 10), 4, 10);

            #region --> Query Part <--

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='ESICIMPName' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // BankId and the four account-number fields below are turned off here and back on in
            // Step-9, so they end up active. AccountCode, hidden in the same group, is not
            // reactivated. Removing either group of statements alone changes the result.
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='BankId' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='AltBankAccNo' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='AltBankAccNo2' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='bank_acno' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='AltBankAccNo1' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='AccountCode' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='pan_no' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='GratuityCode' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // UANNO is hidden on the EmpUserLogin tab, not on empinfo like the surrounding fields.
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='UANNO' and  tabname='EmpUserLogin' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='groupjoindt' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='AdharNo' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname ='SurchargeApp' and tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // The JVAccCode and JVOppAccCode pair is hidden for empbranch, empgrade, empdept,
            // DivisionMaster, EmpUnit, EmpGroup and EmpCategory. The EmpGroup pair is split across
            // Step-6 and Step-7, which affects only when progress is reported.
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='JVAccCode' and tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='JVOppAccCode' and tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // Hides empbranch esic_no, which Step-2 relabelled as HDMF. Step-10 makes it active
            // again, so this in-between value does not last.
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='esic_no' and tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());

            #endregion

            #endregion

            #region --> Step-6 <--

            Functions.SendProgress(userName, GetProgressText(CountryName + " " + DBVersion, 5, 10), 5, 10);

            #region --> Query Part <--

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='esic_genevacode' and tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='ESIClocaloff' and tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='esic_prefix' and tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='pf_prefix' and tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='PFlocaloff' and tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='PFBranchExtn' and tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='TlyBasicName' and tabname='empgrade' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='TlyNetSalName' and tabname='empgrade' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='JVAccCode' and tabname='empgrade' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='JVOppAccCode' and tabname='empgrade' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='JVAccCode' and tabname='empdept' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='JVOppAccCode' and tabname='empdept' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='JVAccCode' and tabname='DivisionMaster' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='JVOppAccCode' and tabname='DivisionMaster' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='JVAccCode' and tabname='EmpUnit' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='JVOppAccCode' and tabname='EmpUnit' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='JVAccCode' and tabname='EmpGroup' ");
            execQuery(sbQ_QP.ToString());

            #endregion

            #endregion

            #region --> Step-7 <--

            Functions.SendProgress(userName, GetProgressText(CountryName + " " + DBVersion, 6, 10), 6, 10);

            #region --> Query Part <--

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='JVOppAccCode' and tabname='EmpGroup' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='JVAccCode' and tabname='EmpCategory' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where  fieldname ='JVOppAccCode' and tabname='EmpCategory' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update UA_PageFieldMaster set isActive=0 where fieldname='ext_no' and tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update UA_PageFieldMaster set isActive=0 where fieldname='IsLwfManager' and tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update UA_PageFieldMaster set isActive=0 where fieldname='IsSupervisor' and tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update UA_PageFieldMaster set isActive=0 where fieldname='PMSCategoryName' and tabname='PMSCategory' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // These three user_info fields are switched on rather than off. Setting IsActive=1 on
            // a field that is already active has no further effect.
            sbQ_QP.Append(" update ua_pagefieldmaster set isactive=1 where tabname='user_info' and fieldname='BusinessCategory' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set isactive=1 where tabname='user_info' and fieldname='Website' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set isactive=1 where tabname='user_info' and fieldname='OrgType' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // Zip Code replaces the pin caption on these tabs: user_info (pin_code and T_Pin),
            // SignatureMaster, empinfo, EmpUserLogin and empbranch.
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='Zip Code' where fieldname='T_Pin' and tabname='user_info' ");
            execQuery(sbQ_QP.ToString());

            #endregion

            #endregion

            #region --> Step-8 <--

            Functions.SendProgress(userName, GetProgressText(CountryName + " " + DBVersion, 7, 10), 7, 10);

            #region --> Query Part <--

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='Zip Code' where fieldname='Pincode' and tabname='SignatureMaster' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='Zip Code' where fieldname='P_PIN' and tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='Zip Code' where fieldname='PinCode' and tabname='EmpUserLogin' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='Zip Code' where fieldname='Pin_Code' and tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // These user_info company-code fields get the same HDMF and SSS captions as the
            // matching empbranch fields, so both tabs show the same labels.
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='HDMF Comp Code' where tabname='user_info' and fieldname='esic_compcode' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='SSS Comp Code' where tabname='user_info' and fieldname='pf_compcode' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='Country' where tabname='user_info' and fieldname='StateName' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='HDMF No (Numeric)' where tabname='user_info' and fieldname='esic_no_numeric' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='SSS No.(Numeric)' where tabname='user_info' and fieldname='pf_no_numeric' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // The ESIC and PF prefix, subcode and group fields on user_info are hidden across the
            // end of Step-8 and the start of Step-9.
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0 where tabname='user_info' and fieldname='esic_prefix' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0 where tabname='user_info' and fieldname='esic_subcode' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0 where tabname='user_info' and fieldname='Esic_genevacode' ");
            execQuery(sbQ_QP.ToString());

            #endregion

            #endregion

            #region --> Step-9 <--

            Functions.SendProgress(userName, GetProgressText(CountryName + " " + DBVersion, 8, 10), 8, 10);

            #region --> Query Part <--

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0 where tabname='user_info' and fieldname='pf_prefix' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0 where tabname='user_info' and fieldname='PFGroupNo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0 where tabname='user_info' and fieldname='PFCompExtn' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0 where tabname='user_info' and fieldname='SoSecuNo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // Undoes the Step-5 deactivation of BankId. Because this runs later, all five empinfo
            // bank fields end up active.
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=1  where fieldname='BankId' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=1  where fieldname='AltBankAccNo' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=1  where fieldname='AltBankAccNo2' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=1  where fieldname='bank_acno' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=1  where fieldname='AltBankAccNo1' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='pranno' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // PTRegNo on empbranch stays hidden because it is not in the Step-10 empbranch IN
            // list. PTRegNo on user_info is in the user_info list and ends up active.
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='PTRegNo' and  tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());
            #endregion

            #endregion

            #region --> Step-10 <--

            Functions.SendProgress(userName, GetProgressText(CountryName + " " + DBVersion, 9, 10), 9, 10);

            #region --> Query Part <--

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='PTlocaloff' and  tabname='empbranch' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // Hides user_info tax and registration fields. Among them, pan_no is hidden here on
            // user_info, as Step-5 hid it on empinfo.
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='TdsCircle' and  tabname='user_info' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='pan_no' and  tabname='user_info' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='tan_no' and  tabname='user_info' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='EstaClass' and  tabname='user_info' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='PAOCode' and  tabname='user_info' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='DDOCode' and  tabname='user_info' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='Country' where tabname='user_info' and fieldname='T_State' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='Country' where tabname='SignatureMaster' and fieldname='State' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // The tabname is lowercase 'empuserlogin' here but 'EmpUserLogin' elsewhere. Whether
            // both match the same rows depends on how the database compares strings.
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='Country' where tabname='empuserlogin' and fieldname='StateName' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set FieldCaption='Country' where tabname='empinfo' and fieldname='P_STATE' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" update ua_pagefieldmaster set IsActive=0  where fieldname='PMSCategoryId' and  tabname='empinfo' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // The macro is changed in macromaster, a separate table from the page-field rows.
            // Clearing IsPrintable for @@taxproj in the payslip module keeps the macro row and
            // marks it not printable.
            sbQ_QP.Append(" update  macromaster  set IsPrintable=0 where modulename='payslip' and macroname='@@taxproj' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // These three IN lists re-enable every field relabelled in Step-1 to Step-3 on
            // user_info, empinfo and empbranch. That includes empbranch esic_no, which Step-5
            // turned off. A field relabelled in those steps but left out of these lists keeps
            // whatever visibility it had.
            sbQ_QP.Append(" UPDATE ua_pagefieldmaster SET Isactive = 1  WHERE tabname='user_info' AND FieldName IN ('EHSNo','CIN','pf_no','esic_no','PTRegNo','CompAlias','pin_code') ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" UPDATE ua_pagefieldmaster SET Isactive = 1 WHERE  tabname='empinfo' AND FieldName IN ('pf_no','PfRemarks','pf_flag','esic_no','EsicRemarks','esic_flag','pt_no','lab_flag') ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" UPDATE ua_pagefieldmaster SET IsActive = 1 WHERE tabname='empbranch' AND FieldName IN ('esic_no','esic_flag','esic_compcode','pf_no','PFAccCode','pf_compcode') ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // pan_no_new and AadharNo_new are hidden in two places: their page-field rows here,
            // and their macro rows in the next statement, which filters MacroMaster by the same
            // FieldName and Tabname values.
            sbQ_QP.Append(" UPDATE UA_PageFieldMaster SET IsActive = 0 WHERE FieldName IN('pan_no_new', 'AadharNo_new') AND Tabname = 'EmpUserLogin' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            sbQ_QP.Append(" UPDATE MacroMaster SET IsPrintable = 0 WHERE FieldName IN('pan_no_new', 'AadharNo_new') AND Tabname = 'EmpUserLogin' ");
            execQuery(sbQ_QP.ToString());

            sbQ_QP.Clear();
            // Writes the version only after every other statement, so a run that stops earlier
            // never reaches it. The update has no WHERE clause, so every user_info row gets the
            // version. DBVersion is placed between single quotes in the SQL text and comes from
            // the version list read at the start.
            sbQ_QP.Append(" UPDATE user_info SET PayNxCCVersion = '");
            sbQ_QP.Append(DBVersion);
            sbQ_QP.Append("' ");
            execQuery(sbQ_QP.ToString());

            #endregion

            // Sends 10 of 10 with a message built from the product name, suffix, country and
            // version; it runs only after every statement above has been issued.
            Functions.SendProgress(userName, "Congratulations, " + CalriLorFilters.ProductName
                    + "-" + CalriLorFilters.ProductSuffixName + " upgraded to " + CountryName + " " + DBVersion + " version.", 10, 10);

            #endregion
        }

        #endregion
    }
}
