/*
 * Saves one employee through a shared OleDbCommand: a row in empinfo, then the matching row in
 * EmpUserLogin, and, for a new employee with a nonzero CandidateID, a flag on that candidate's
 * CanEmpInfo row. IsNewlyAdded decides whether each statement is an INSERT or an UPDATE. SQL text
 * is built in the class member sb and bound to positional ? parameters, so the order in which
 * parameters are added must follow the column order in the text. Company settings read at the
 * start decide the reviewer columns, the default web role and the default web password. Each
 * statement runs only if the one before changed at least one row; any exception is logged and
 * returns false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using SpineCommonLib;
using SpineDBCommon;
using DraroTro.BO;
using SoldaFen.BO;
using SoldaFen.DAL;

namespace DraroTro.DAL
{
    public partial class EmployeeDB: SpineCommonLib.Interface.IMaster<Employee, int>
    {
        /// <summary>
        /// Writes obj into empinfo and EmpUserLogin and returns true only when every statement it
        /// runs reports more than zero rows. obj is changed as well: a new row gets its emp_code
        /// here, and its WebUserGroupIds may be cleared or set. mCmd1 is passed by ref and reused
        /// for every statement, so its CommandText and Parameters are overwritten each time and end
        /// up holding the last statement run. objDalriTra supplies UserMapId, the code written for
        /// the current user in the maker, checker and reviewer columns. With isCompanyTransfer
        /// true, the incoming WebUserGroupIds is kept and the method stops after empinfo.
        /// </summary>
        public bool SaveEmployeeDetails(Employee obj, bool IsNewlyAdded, ref OleDbCommand mCmd1, DalriTra objDalriTra, bool isCompanyTransfer = false)
        {
            // Every statement sits inside this try, so a failure at any step, such as a conversion
            // error while binding, ends in the catch below and returns false. Nothing in this
            // method reverses a statement that has already run when a later one fails or reports
            // zero rows. The caller decides what to do with rows that were already written through
            // objDB.
            try
            {
                // Loads the "EmpDefaultSetting" list through the same command that is later used
                // for the saves. Only the insert path reads this list: the DefaultWebRole check
                // before @WebUserGroupIds and the DefaultPasswordWeb check inside the @WebPass
                // block. Whatever GetTransList leaves in mCmd1 is replaced, because CommandText is
                // reassigned and Parameters is cleared before the first save is bound.
                AppSetUpDB ObjAppDB = new AppSetUpDB(mCompanyCode, objDB, true);
                List<AppSetUp> oAppDefaultList = ObjAppDB.GetTransList("EmpDefaultSetting", ref mCmd1);

                // Stays false unless the Masters/ReviewerReq setting is present and evaluates to a
                // nonzero number. When true, the Reviewer and ReviewerCode columns are added to
                // the EmpUserLogin statement for maker-checker types M, R and C.
                bool IsReviewerReq = false;
                // Unlike ObjAppDB, this instance is built from mCompanyCode alone, without objDB
                // or the shared command, and reads one setting with GetItem instead of a list.
                AppSetUpDB ObjAppDB1 = new AppSetUpDB(mCompanyCode);
                AppSetUp oAppSetup = ObjAppDB1.GetItem("Masters", "ReviewerReq");

                // A missing ReviewerReq setting leaves IsReviewerReq false, so no reviewer columns
                // are written.
                if (oAppSetup != null)
                {
                    // Val reads the leading number of the text and stops at the first character
                    // that is not part of a number; Convert.ToBoolean of a double is true for any
                    // nonzero value. For example, "1" gives 1 and true, "2abc" gives 2 and true,
                    // while "", "0" or "yes" give 0 and false. A null SetupValue becomes "" first
                    // and so gives false.
                    IsReviewerReq = Convert.ToBoolean((Convert.ToBoolean(Microsoft.VisualBasic.Conversion.Val(oAppSetup.SetupValue ?? ""))));
                }
                // sb is a member of the class rather than a local. It is replaced with a fresh
                // builder here and later cleared with Clear for the EmpUserLogin and CanEmpInfo
                // statements, so anything it held before this call is dropped.
                sb = new System.Text.StringBuilder();
                // Both branches end with emp_code as the last placeholder. The insert needs a few
                // extra columns (CreatedOn and the trailing tax and role flags), and these are
                // bound further down only under the same IsNewlyAdded test, so the parameter list
                // matches whichever text was chosen.
                if (IsNewlyAdded)
                {
                    // OleDbCommand binds parameters by position, not by name. The n-th column
                    // listed here takes the value of the n-th parameter added below, and the
                    // "@..." names only serve to look parameters up in the collection. Reordering
                    // or inserting a column therefore means moving its Parameters.Add call to the
                    // same position.
                    sb.Append(" Insert into empinfo( ");
                    sb.Append(" emp_name, loc_add1, loc_add2, loc_add3");
                    sb.Append(", do_birth, do_join, qly, ref_person");
                    sb.Append(", do_left, sex, marital_status, age");
                    sb.Append(", gr_code, br_code, pt_no, pf_no");
                    sb.Append(", pan_no, esic_no, ticket_no, pf_flag");
                    sb.Append(", esic_flag, lab_flag, father_name, bank_acno");
                    sb.Append(", tel_no, date_cm, child");
                    sb.Append(", emp_t_code, eps, comp_adn, loc_add4");
                    sb.Append(", fpf_no, per_tel, dt_promot, dept");
                    sb.Append(", pfgt, photo, mode ");
                    sb.Append(", cost_of_fur, rent_per_a, vehicle1, vehi1expby");
                    sb.Append(", vehicle2, vehi2expby, vehicle3, vehi3expby");
                    sb.Append(", other_ame, rem_paid, i_n, rent_value");
                    sb.Append(", providedfor1, driver1, providedfor2, driver2");
                    sb.Append(", providedfor3, driver3, hp1, hp2");
                    sb.Append(", hp3, AccountCode, Email");
                    sb.Append(", no_years, Vehicle2Value, Vehicle3Value, BankId");
                    sb.Append(", DesigId, Village, UnionId, MukadamId");
                    sb.Append(", Remark1, Remark2, GroupId, WklyOff");
                    sb.Append(", Freeze, DivisionId, PfSettleDate");
                    sb.Append(", ReasonOfLeave, Remarks, PfRemarks, EsicRemarks");
                    sb.Append(", MakerCode, Checker, CheckerCode, NameTitle");
                    sb.Append(", do_resign, PFType, TDSRate, off_tel");
                    sb.Append(", ext_no, mob_tel, VouBankID, ESICIMPNo");
                    sb.Append(", ESICIMPName, FreezeDate, FreezeReason, SplEmployee");
                    sb.Append(", Emp_Type, pf_empcode, esic_empcode, vpf_percent");
                    sb.Append(", UnitID, CategoryID, SurchargeApp ");
                    sb.Append(", AltBankAccNo, AltBankAccNo1 ");
                    sb.Append(", AltBankAccNo2, AltEmailID, EmpStatus, ProbDate");
                    sb.Append(", LstPassDt, FirstLogFlag, PassExpFlag ");
                    sb.Append(", GratuityCode, WebFlag ");
                    sb.Append(", do_resignOffer, esic_empcode_t");
                    sb.Append(", Group1, Group2, Group3, Group4");
                    sb.Append(", Group5, Group6, Group7, Group8");
                    sb.Append(", Group9, Group10, Group11, Group12");
                    sb.Append(", Group13, Group14, Group15, ESICDisCode");
                    sb.Append(", P_CITY, P_DIST, P_STATE, P_PIN");
                    sb.Append(", PMSCategoryId ");
                    sb.Append(", WebUserGroupIds, ResGroupId");
                    sb.Append(", Husband_name, Compid, PassEncryptFlag");
                    sb.Append(", PF_joindt, pranno, groupjoindt, AdharNo");
                    sb.Append(", Group16, Group17, Group18, Group19");
                    sb.Append(", Group20, Group21, Group22, Group23");
                    sb.Append(", Group24, Group25, Group26, Group27");
                    sb.Append(", Group28, Group29, Group30, ENCR");
                    // CreatedOn appears only in this insert list. Its parameter is added only when
                    // IsNewlyAdded, directly after @DeptId and before @ProcessStartDt, which keeps
                    // the two lists aligned.
                    sb.Append(", WebPass, GradeId, BranchId, DeptId,CreatedOn");
                    sb.Append(", ProcessStartDt, SysUserName ");
                    // stayingin through IsDirector are written only on insert. The update text
                    // stops at SysUserName, so an update leaves these stored values unchanged, and
                    // their parameters are added only inside the IsNewlyAdded block near the end.
                    sb.Append(", stayingin , Add80D, Add80DD, pf_noncont ");
                    sb.Append(", NRIFlag, Add80D1, IsLwfManager, IsProfessional ");
                    sb.Append(", IsSupervisor , IsDirector ");
                    // emp_code is the last column, and its value is the new key that was just
                    // stored in obj.
                    sb.Append(", emp_code ) ");
                    // The placeholders must equal the column list in count and order. A column
                    // added above without its own ? here, or a ? without a matching
                    // Parameters.Add, shifts every later value into the wrong column or makes the
                    // provider reject the statement.
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? ");
                    sb.Append(", ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? ");
                    sb.Append(", ? , ? ");
                    sb.Append(", ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? ");
                    sb.Append(", ? , ? ");
                    sb.Append(", ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? , ? ");
                    sb.Append(", ? , ? ");
                    sb.Append(", ? , ?, ?, ? ");
                    sb.Append(", ?, ?, ?, ? ");
                    sb.Append(", ? , ? ");
                    sb.Append(", ?  ) ");
                    // The new key comes from DBCommon.GetMaxID over empinfo.emp_code and is
                    // written into obj before any binding. This means the final @emp_code
                    // parameter, the EmpUserLogin row and the caller all see the same key. On
                    // update, obj.emp_code must already hold the key of an existing row.
                    obj.emp_code = DBCommon.GetMaxID("empinfo", "emp_code", mProvider, objDB);
                    // A normal new employee starts with an empty WebUserGroupIds, which the
                    // DefaultWebRole setting may later replace with "1". A company transfer keeps
                    // the group ids it arrived with.
                    if (!isCompanyTransfer)
                    {
                        obj.WebUserGroupIds = "";
                    }
                }
                else
                {
                    // Same columns and order as the insert up to SysUserName, but without
                    // CreatedOn and the trailing flags. Because those parameters are added only
                    // for inserts, the update leaves CreatedOn, stayingin, Add80D, Add80DD,
                    // pf_noncont, NRIFlag, Add80D1, IsLwfManager, IsProfessional, IsSupervisor and
                    // IsDirector as they are stored.
                    sb.Append(" Update empinfo Set  ");
                    sb.Append(" emp_name = ?, loc_add1 = ?, loc_add2 = ?, loc_add3 = ?");
                    sb.Append(", do_birth = ?, do_join = ?, qly = ?, ref_person = ?");
                    sb.Append(", do_left = ?, sex = ?, marital_status = ?, age = ?");
                    sb.Append(", gr_code = ?, br_code = ?, pt_no = ?, pf_no = ?");
                    sb.Append(", pan_no = ?, esic_no = ?, ticket_no = ?, pf_flag = ?");
                    sb.Append(", esic_flag = ?, lab_flag = ?, father_name = ?, bank_acno = ?");
                    sb.Append(", tel_no = ?, date_cm = ?, child = ?");
                    sb.Append(", emp_t_code = ?, eps = ?, comp_adn = ?, loc_add4 = ?");
                    sb.Append(", fpf_no = ?, per_tel = ?, dt_promot = ?, dept = ?");
                    sb.Append(", pfgt = ?, photo = ?, mode = ? ");
                    sb.Append(", cost_of_fur = ?, rent_per_a = ?, vehicle1 = ?, vehi1expby = ?");
                    sb.Append(", vehicle2 = ?, vehi2expby = ?, vehicle3 = ?, vehi3expby = ?");
                    sb.Append(", other_ame = ?, rem_paid = ?, i_n = ?, rent_value = ?");
                    sb.Append(", providedfor1 = ?, driver1 = ?, providedfor2 = ?, driver2 = ?");
                    sb.Append(", providedfor3 = ?, driver3 = ?, hp1 = ?, hp2 = ?");
                    sb.Append(", hp3 = ?, AccountCode = ?, Email = ?");
                    sb.Append(", no_years = ?, Vehicle2Value = ?, Vehicle3Value = ?, BankId = ?");
                    sb.Append(", DesigId = ?, Village = ?, UnionId = ?, MukadamId = ?");
                    sb.Append(", Remark1 = ?, Remark2 = ?, GroupId = ?, WklyOff = ?");
                    sb.Append(", Freeze = ?, DivisionId = ?, PfSettleDate = ?");
                    sb.Append(", ReasonOfLeave = ?, Remarks = ?, PfRemarks = ?, EsicRemarks = ?");
                    sb.Append(", MakerCode = ?, Checker = ?, CheckerCode = ?, NameTitle = ?");
                    sb.Append(", do_resign = ?, PFType = ?, TDSRate = ?, off_tel = ?");
                    sb.Append(", ext_no = ?, mob_tel = ?, VouBankID = ?, ESICIMPNo = ?");
                    sb.Append(", ESICIMPName = ?, FreezeDate = ?, FreezeReason = ?, SplEmployee = ?");
                    sb.Append(", Emp_Type = ?, pf_empcode = ?, esic_empcode = ?, vpf_percent = ?");
                    sb.Append(", UnitID = ?, CategoryID = ?, SurchargeApp = ? ");
                    sb.Append(", AltBankAccNo = ?, AltBankAccNo1 = ?");
                    sb.Append(", AltBankAccNo2 = ?, AltEmailID = ?, EmpStatus = ?, ProbDate = ?");
                    sb.Append(", LstPassDt = ?, FirstLogFlag = ?, PassExpFlag = ? ");
                    sb.Append(", GratuityCode = ?, WebFlag = ? ");
                    sb.Append(", do_resignOffer = ?, esic_empcode_t = ?");
                    sb.Append(", Group1 = ?, Group2 = ?, Group3 = ?, Group4 = ?");
                    sb.Append(", Group5 = ?, Group6 = ?, Group7 = ?, Group8 = ?");
                    sb.Append(", Group9 = ?, Group10 = ?, Group11 = ?, Group12 = ?");
                    sb.Append(", Group13 = ?, Group14 = ?, Group15 = ?, ESICDisCode = ?");
                    sb.Append(", P_CITY = ?, P_DIST = ?, P_STATE = ?, P_PIN = ?");
                    sb.Append(", PMSCategoryId = ? ");
                    sb.Append(", WebUserGroupIds = ?, ResGroupId = ?");
                    sb.Append(", Husband_name = ?, Compid = ?, PassEncryptFlag = ?");
                    sb.Append(", PF_joindt = ?, pranno = ?, groupjoindt = ?, AdharNo = ?");
                    sb.Append(", Group16 = ?, Group17 = ?, Group18 = ?, Group19 = ?");
                    sb.Append(", Group20 = ?, Group21 = ?, Group22 = ?, Group23 = ?");
                    sb.Append(", Group24 = ?, Group25 = ?, Group26 = ?, Group27 = ?");
                    sb.Append(", Group28 = ?, Group29 = ?, Group30 = ?, ENCR = ?");
                    sb.Append(", WebPass = ?, GradeId = ?, BranchId = ?, DeptId = ? ");
                    sb.Append(", ProcessStartDt = ? , SysUserName = ? ");
                    // The WHERE key is the last placeholder and takes the @emp_code parameter
                    // added last. If no row has that code, the method returns false once ExecTrans
                    // reports a count that is not above zero.
                    sb.Append(" Where emp_code = ?  ");
                }
                // The text is set before binding starts. Clearing the collection matters because
                // mCmd1 arrives from the caller and has also been passed to GetTransList, and any
                // leftover parameter would shift every positional value.
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Never DBNull: a null name becomes "", and surrounding spaces are always trimmed.
                mCmd1.Parameters.Add("@emp_name", OleDbType.VarChar).Value = Convert.ToString(obj.emp_name ?? "").Trim();
                // This is the pattern used for most text fields: mark the parameter nullable, test
                // whether the value is empty, and otherwise store the trimmed text. Here the test
                // trims first, so a value of only spaces also counts as empty. Either way an empty
                // address line is stored as string.Empty, not as NULL.
                mCmd1.Parameters.Add("@loc_add1", OleDbType.VarChar);
                mCmd1.Parameters["@loc_add1"].IsNullable = true;
                if (Convert.ToString(obj.loc_add1 ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@loc_add1"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@loc_add1"].Value = Convert.ToString(obj.loc_add1 ?? "").Trim();
                }
                mCmd1.Parameters.Add("@loc_add2", OleDbType.VarChar);
                mCmd1.Parameters["@loc_add2"].IsNullable = true;
                // This test does not trim, so "   " counts as not empty and reaches the else
                // branch, where Trim turns it into "". The stored result is the same empty string
                // as the empty branch would give.
                if (Convert.ToString(obj.loc_add2 ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@loc_add2"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@loc_add2"].Value = Convert.ToString(obj.loc_add2 ?? "").Trim();
                }
                mCmd1.Parameters.Add("@loc_add3", OleDbType.VarChar);
                mCmd1.Parameters["@loc_add3"].IsNullable = true;
                if (Convert.ToString(obj.loc_add3 ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@loc_add3"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@loc_add3"].Value = Convert.ToString(obj.loc_add3 ?? "").Trim();
                }
                // Date pattern: a null do_birth is sent as DBNull, and otherwise the date is sent
                // as a DBDate. The same shape is repeated for do_join, do_left, date_cm, dt_promot
                // and the other nullable dates below.
                mCmd1.Parameters.Add("@do_birth", OleDbType.DBDate);
                mCmd1.Parameters["@do_birth"].IsNullable = true;
                if (!obj.do_birth.HasValue)
                {
                    mCmd1.Parameters["@do_birth"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@do_birth"].Value = obj.do_birth;
                }
                mCmd1.Parameters.Add("@do_join", OleDbType.DBDate);
                mCmd1.Parameters["@do_join"].IsNullable = true;
                if (!obj.do_join.HasValue)
                {
                    mCmd1.Parameters["@do_join"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@do_join"].Value = obj.do_join;
                }
                mCmd1.Parameters.Add("@qly", OleDbType.VarChar);
                mCmd1.Parameters["@qly"].IsNullable = true;
                // qly is one of the text fields whose empty value is stored as NULL instead of "".
                // The test does not trim, so null or "" gives DBNull, while "   " reaches the else
                // branch and is stored as "" after Trim.
                if (Convert.ToString(obj.qly ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@qly"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@qly"].Value = Convert.ToString(obj.qly ?? "").Trim();
                }
                mCmd1.Parameters.Add("@ref_person", OleDbType.VarChar);
                mCmd1.Parameters["@ref_person"].IsNullable = true;
                // Empty or null ref_person is stored as string.Empty, matching the address lines
                // rather than qly.
                if (Convert.ToString(obj.ref_person ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@ref_person"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@ref_person"].Value = Convert.ToString(obj.ref_person ?? "").Trim();
                }
                mCmd1.Parameters.Add("@do_left", OleDbType.DBDate);
                mCmd1.Parameters["@do_left"].IsNullable = true;
                if (!obj.do_left.HasValue)
                {
                    mCmd1.Parameters["@do_left"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@do_left"].Value = obj.do_left;
                }
                // sex is written as trimmed text with no nullable handling; a null value is sent
                // as "".
                mCmd1.Parameters.Add("@sex", OleDbType.VarChar).Value = Convert.ToString(obj.sex ?? "").Trim();
                mCmd1.Parameters.Add("@marital_status", OleDbType.VarChar).Value = Convert.ToString(obj.marital_status).Trim();
                // age is bound as OleDbType.TinyInt, an 8-bit signed type, and a missing age is
                // stored as NULL rather than 0.
                mCmd1.Parameters.Add("@age", OleDbType.TinyInt);
                mCmd1.Parameters["@age"].IsNullable = true;
                if (!obj.age.HasValue)
                {
                    mCmd1.Parameters["@age"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@age"].Value = obj.age;
                }
                // gr_code and br_code are always sent as trimmed text; null becomes "".
                mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar).Value = Convert.ToString(obj.gr_code ?? "").Trim();
                mCmd1.Parameters.Add("@br_code", OleDbType.VarChar).Value = Convert.ToString(obj.br_code ?? "").Trim();
                // pt_no, pf_no, pan_no and esic_no follow the same rule: empty or null is stored
                // as string.Empty, and anything else is trimmed.
                mCmd1.Parameters.Add("@pt_no", OleDbType.VarChar);
                mCmd1.Parameters["@pt_no"].IsNullable = true;
                if (Convert.ToString(obj.pt_no ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@pt_no"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@pt_no"].Value = Convert.ToString(obj.pt_no ?? "").Trim();
                }
                mCmd1.Parameters.Add("@pf_no", OleDbType.VarChar);
                mCmd1.Parameters["@pf_no"].IsNullable = true;
                if (Convert.ToString(obj.pf_no ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@pf_no"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@pf_no"].Value = Convert.ToString(obj.pf_no ?? "").Trim();
                }
                mCmd1.Parameters.Add("@pan_no", OleDbType.VarChar);
                mCmd1.Parameters["@pan_no"].IsNullable = true;
                if (Convert.ToString(obj.pan_no ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@pan_no"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@pan_no"].Value = Convert.ToString(obj.pan_no ?? "").Trim();
                }
                mCmd1.Parameters.Add("@esic_no", OleDbType.VarChar);
                mCmd1.Parameters["@esic_no"].IsNullable = true;
                if (Convert.ToString(obj.esic_no ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@esic_no"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@esic_no"].Value = Convert.ToString(obj.esic_no ?? "").Trim();
                }
                // ticket_no is bound directly as an Integer, with none of the null-to-default
                // handling its neighbours have.
                mCmd1.Parameters.Add("@ticket_no", OleDbType.Integer).Value = obj.ticket_no;
                // Flag pattern: a missing pf_flag is stored as 0, not NULL, so the column always
                // gets a number. esic_flag, lab_flag, child, eps, comp_adn, pfgt, the vehicle and
                // driver flags and SplEmployee use the same default.
                mCmd1.Parameters.Add("@pf_flag", OleDbType.TinyInt);
                mCmd1.Parameters["@pf_flag"].IsNullable = true;
                if (!obj.pf_flag.HasValue)
                {
                    mCmd1.Parameters["@pf_flag"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@pf_flag"].Value = obj.pf_flag;
                }
                mCmd1.Parameters.Add("@esic_flag", OleDbType.TinyInt);
                mCmd1.Parameters["@esic_flag"].IsNullable = true;
                if (!obj.esic_flag.HasValue)
                {
                    mCmd1.Parameters["@esic_flag"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@esic_flag"].Value = obj.esic_flag;
                }
                mCmd1.Parameters.Add("@lab_flag", OleDbType.TinyInt);
                mCmd1.Parameters["@lab_flag"].IsNullable = true;
                if (!obj.lab_flag.HasValue)
                {
                    mCmd1.Parameters["@lab_flag"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@lab_flag"].Value = obj.lab_flag;
                }
                // father_name is always trimmed text; null becomes "".
                mCmd1.Parameters.Add("@father_name", OleDbType.VarChar).Value = Convert.ToString(obj.father_name ?? "").Trim();
                // bank_acno and tel_no store string.Empty when empty and the trimmed value
                // otherwise.
                mCmd1.Parameters.Add("@bank_acno", OleDbType.VarChar);
                mCmd1.Parameters["@bank_acno"].IsNullable = true;
                if (Convert.ToString(obj.bank_acno ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@bank_acno"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@bank_acno"].Value = Convert.ToString(obj.bank_acno ?? "").Trim();
                }
                mCmd1.Parameters.Add("@tel_no", OleDbType.VarChar);
                mCmd1.Parameters["@tel_no"].IsNullable = true;
                if (Convert.ToString(obj.tel_no ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@tel_no"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@tel_no"].Value = Convert.ToString(obj.tel_no ?? "").Trim();
                }
                // date_cm is stored as NULL when it has no value.
                mCmd1.Parameters.Add("@date_cm", OleDbType.DBDate);
                mCmd1.Parameters["@date_cm"].IsNullable = true;
                if (!obj.date_cm.HasValue)
                {
                    mCmd1.Parameters["@date_cm"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@date_cm"].Value = obj.date_cm;
                }
                mCmd1.Parameters.Add("@child", OleDbType.TinyInt);
                mCmd1.Parameters["@child"].IsNullable = true;
                if (!obj.child.HasValue)
                {
                    mCmd1.Parameters["@child"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@child"].Value = obj.child;
                }
                // An empty emp_t_code is stored as string.Empty. The trimmed value bound here can
                // differ from the untrimmed obj.emp_t_code that is later copied into CanEmpInfo.
                mCmd1.Parameters.Add("@emp_t_code", OleDbType.VarChar);
                mCmd1.Parameters["@emp_t_code"].IsNullable = true;
                if (Convert.ToString(obj.emp_t_code ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@emp_t_code"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@emp_t_code"].Value = Convert.ToString(obj.emp_t_code ?? "").Trim();
                }
                mCmd1.Parameters.Add("@eps", OleDbType.TinyInt);
                mCmd1.Parameters["@eps"].IsNullable = true;
                if (!obj.eps.HasValue)
                {
                    mCmd1.Parameters["@eps"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@eps"].Value = obj.eps;
                }
                mCmd1.Parameters.Add("@comp_adn", OleDbType.TinyInt);
                mCmd1.Parameters["@comp_adn"].IsNullable = true;
                if (!obj.comp_adn.HasValue)
                {
                    mCmd1.Parameters["@comp_adn"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@comp_adn"].Value = obj.comp_adn;
                }
                // loc_add4, fpf_no and per_tel use the same empty-to-"" rule as the other address
                // and number fields.
                mCmd1.Parameters.Add("@loc_add4", OleDbType.VarChar);
                mCmd1.Parameters["@loc_add4"].IsNullable = true;
                if (Convert.ToString(obj.loc_add4 ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@loc_add4"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@loc_add4"].Value = Convert.ToString(obj.loc_add4 ?? "").Trim();
                }
                mCmd1.Parameters.Add("@fpf_no", OleDbType.VarChar);
                mCmd1.Parameters["@fpf_no"].IsNullable = true;
                if (Convert.ToString(obj.fpf_no ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@fpf_no"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@fpf_no"].Value = Convert.ToString(obj.fpf_no ?? "").Trim();
                }
                mCmd1.Parameters.Add("@per_tel", OleDbType.VarChar);
                mCmd1.Parameters["@per_tel"].IsNullable = true;
                if (Convert.ToString(obj.per_tel ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@per_tel"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@per_tel"].Value = Convert.ToString(obj.per_tel ?? "").Trim();
                }
                // dt_promot is stored as NULL when it has no value.
                mCmd1.Parameters.Add("@dt_promot", OleDbType.DBDate);
                mCmd1.Parameters["@dt_promot"].IsNullable = true;
                if (!obj.dt_promot.HasValue)
                {
                    mCmd1.Parameters["@dt_promot"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@dt_promot"].Value = obj.dt_promot;
                }
                // dept is always sent as trimmed text, never as NULL.
                mCmd1.Parameters.Add("@dept", OleDbType.VarChar).Value = Convert.ToString(obj.dept ?? "").Trim();
                mCmd1.Parameters.Add("@pfgt", OleDbType.TinyInt);
                mCmd1.Parameters["@pfgt"].IsNullable = true;
                if (!obj.pfgt.HasValue)
                {
                    mCmd1.Parameters["@pfgt"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@pfgt"].Value = obj.pfgt;
                }
                mCmd1.Parameters.Add("@photo", OleDbType.VarChar);
                mCmd1.Parameters["@photo"].IsNullable = true;
                // IsNullOrEmpty on the value after ?? gives the same result as the "==
                // string.Empty" tests used elsewhere. Spaces-only text still reaches the else
                // branch and is stored as "".
                if (string.IsNullOrEmpty(obj.photo ?? ""))
                {
                    mCmd1.Parameters["@photo"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@photo"].Value = Convert.ToString(obj.photo ?? "").Trim();
                }
                mCmd1.Parameters.Add("@mode", OleDbType.VarChar);
                mCmd1.Parameters["@mode"].IsNullable = true;
                if (Convert.ToString(obj.mode ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@mode"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@mode"].Value = Convert.ToString(obj.mode ?? "").Trim();
                }
                // Money pattern: a missing cost_of_fur is sent as 0.0 as an OleDbType.Double.
                // rent_per_a, other_ame, rem_paid, rent_value, Vehicle2Value, Vehicle3Value and
                // TDSRate use the same rule.
                mCmd1.Parameters.Add("@cost_of_fur", OleDbType.Double);
                mCmd1.Parameters["@cost_of_fur"].IsNullable = true;
                if (!obj.cost_of_fur.HasValue)
                {
                    mCmd1.Parameters["@cost_of_fur"].Value = 0.0;
                }
                else
                {
                    mCmd1.Parameters["@cost_of_fur"].Value = obj.cost_of_fur;
                }
                mCmd1.Parameters.Add("@rent_per_a", OleDbType.Double);
                mCmd1.Parameters["@rent_per_a"].IsNullable = true;
                if (!obj.rent_per_a.HasValue)
                {
                    mCmd1.Parameters["@rent_per_a"].Value = 0.0;
                }
                else
                {
                    mCmd1.Parameters["@rent_per_a"].Value = obj.rent_per_a;
                }
                mCmd1.Parameters.Add("@vehicle1", OleDbType.TinyInt);
                mCmd1.Parameters["@vehicle1"].IsNullable = true;
                if (!obj.vehicle1.HasValue)
                {
                    mCmd1.Parameters["@vehicle1"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@vehicle1"].Value = obj.vehicle1;
                }
                mCmd1.Parameters.Add("@vehi1expby", OleDbType.VarChar);
                mCmd1.Parameters["@vehi1expby"].IsNullable = true;
                // An empty vehi1expby gets the default "R". Unlike most text fields, a non-empty
                // value is written as given, without Trim, so any surrounding spaces reach the
                // column; vehi2expby below behaves the same way.
                if (Convert.ToString(obj.vehi1expby ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@vehi1expby"].Value = "R";
                }
                else
                {
                    mCmd1.Parameters["@vehi1expby"].Value = Convert.ToString(obj.vehi1expby ?? "");
                }
                mCmd1.Parameters.Add("@vehicle2", OleDbType.TinyInt);
                mCmd1.Parameters["@vehicle2"].IsNullable = true;
                if (!obj.vehicle2.HasValue)
                {
                    mCmd1.Parameters["@vehicle2"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@vehicle2"].Value = obj.vehicle2;
                }
                mCmd1.Parameters.Add("@vehi2expby", OleDbType.VarChar);
                mCmd1.Parameters["@vehi2expby"].IsNullable = true;
                if (Convert.ToString(obj.vehi2expby ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@vehi2expby"].Value = "R";
                }
                else
                {
                    mCmd1.Parameters["@vehi2expby"].Value = Convert.ToString(obj.vehi2expby ?? "");
                }
                mCmd1.Parameters.Add("@vehicle3", OleDbType.TinyInt);
                mCmd1.Parameters["@vehicle3"].IsNullable = true;
                if (!obj.vehicle3.HasValue)
                {
                    mCmd1.Parameters["@vehicle3"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@vehicle3"].Value = obj.vehicle3;
                }
                mCmd1.Parameters.Add("@vehi3expby", OleDbType.VarChar);
                mCmd1.Parameters["@vehi3expby"].IsNullable = true;
                // vehi3expby also defaults to "R" when empty, but its non-empty value is trimmed
                // before it is stored.
                if (Convert.ToString(obj.vehi3expby ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@vehi3expby"].Value = "R";
                }
                else
                {
                    mCmd1.Parameters["@vehi3expby"].Value = Convert.ToString(obj.vehi3expby ?? "").Trim();
                }
                mCmd1.Parameters.Add("@other_ame", OleDbType.Double);
                mCmd1.Parameters["@other_ame"].IsNullable = true;
                if (!obj.other_ame.HasValue)
                {
                    mCmd1.Parameters["@other_ame"].Value = 0.0;
                }
                else
                {
                    mCmd1.Parameters["@other_ame"].Value = obj.other_ame;
                }
                mCmd1.Parameters.Add("@rem_paid", OleDbType.Double);
                mCmd1.Parameters["@rem_paid"].IsNullable = true;
                if (!obj.rem_paid.HasValue)
                {
                    mCmd1.Parameters["@rem_paid"].Value = 0.0;
                }
                else
                {
                    mCmd1.Parameters["@rem_paid"].Value = obj.rem_paid;
                }
                mCmd1.Parameters.Add("@i_n", OleDbType.VarChar);
                mCmd1.Parameters["@i_n"].IsNullable = true;
                // i_n shares the "R" default used for the vehicle fields; non-empty values are
                // trimmed.
                if (Convert.ToString(obj.i_n ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@i_n"].Value = "R";
                }
                else
                {
                    mCmd1.Parameters["@i_n"].Value = Convert.ToString(obj.i_n ?? "").Trim();
                }
                mCmd1.Parameters.Add("@rent_value", OleDbType.Double);
                mCmd1.Parameters["@rent_value"].IsNullable = true;
                if (!obj.rent_value.HasValue)
                {
                    mCmd1.Parameters["@rent_value"].Value = 0.0;
                }
                else
                {
                    mCmd1.Parameters["@rent_value"].Value = obj.rent_value;
                }
                mCmd1.Parameters.Add("@providedfor1", OleDbType.VarChar);
                mCmd1.Parameters["@providedfor1"].IsNullable = true;
                // Each providedfor value has its own default for the empty case: "O" for
                // providedfor1 and "P" for providedfor2 and providedfor3. Non-empty values are
                // trimmed.
                if (Convert.ToString(obj.providedfor1) == string.Empty)
                {
                    mCmd1.Parameters["@providedfor1"].Value = "O";
                }
                else
                {
                    mCmd1.Parameters["@providedfor1"].Value = Convert.ToString(obj.providedfor1 ?? "").Trim();
                }
                // driver1, driver2 and driver3 default to 0 when missing, like the other TinyInt
                // flags.
                mCmd1.Parameters.Add("@driver1", OleDbType.TinyInt);
                mCmd1.Parameters["@driver1"].IsNullable = true;
                if (!obj.driver1.HasValue)
                {
                    mCmd1.Parameters["@driver1"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@driver1"].Value = obj.driver1;
                }
                mCmd1.Parameters.Add("@providedfor2", OleDbType.VarChar);
                mCmd1.Parameters["@providedfor2"].IsNullable = true;
                if (Convert.ToString(obj.providedfor2) == string.Empty)
                {
                    mCmd1.Parameters["@providedfor2"].Value = "P";
                }
                else
                {
                    mCmd1.Parameters["@providedfor2"].Value = Convert.ToString(obj.providedfor2 ?? "").Trim();
                }
                mCmd1.Parameters.Add("@driver2", OleDbType.TinyInt);
                mCmd1.Parameters["@driver2"].IsNullable = true;
                if (!obj.driver2.HasValue)
                {
                    mCmd1.Parameters["@driver2"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@driver2"].Value = obj.driver2;
                }
                mCmd1.Parameters.Add("@providedfor3", OleDbType.VarChar);
                mCmd1.Parameters["@providedfor3"].IsNullable = true;
                if (Convert.ToString(obj.providedfor3) == string.Empty)
                {
                    mCmd1.Parameters["@providedfor3"].Value = "P";
                }
                else
                {
                    mCmd1.Parameters["@providedfor3"].Value = Convert.ToString(obj.providedfor3 ?? "").Trim();
                }
                mCmd1.Parameters.Add("@driver3", OleDbType.TinyInt);
                mCmd1.Parameters["@driver3"].IsNullable = true;
                if (!obj.driver3.HasValue)
                {
                    mCmd1.Parameters["@driver3"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@driver3"].Value = obj.driver3;
                }
                mCmd1.Parameters.Add("@hp1", OleDbType.VarChar);
                mCmd1.Parameters["@hp1"].IsNullable = true;
                // For hp1 the empty test trims first, so "" or spaces get "L". hp2 and hp3 below
                // follow the same rule with "G" as their default.
                if (Convert.ToString(obj.hp1 ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@hp1"].Value = "L";
                }
                else
                {
                    mCmd1.Parameters["@hp1"].Value = Convert.ToString(obj.hp1 ?? "").Trim();
                }
                mCmd1.Parameters.Add("@hp2", OleDbType.VarChar);
                mCmd1.Parameters["@hp2"].IsNullable = true;
                if (Convert.ToString(obj.hp2 ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@hp2"].Value = "G";
                }
                else
                {
                    mCmd1.Parameters["@hp2"].Value = Convert.ToString(obj.hp2 ?? "").Trim();
                }
                mCmd1.Parameters.Add("@hp3", OleDbType.VarChar);
                mCmd1.Parameters["@hp3"].IsNullable = true;
                if (Convert.ToString(obj.hp3 ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@hp3"].Value = "G";
                }
                else
                {
                    mCmd1.Parameters["@hp3"].Value = Convert.ToString(obj.hp3 ?? "").Trim();
                }
                // AccountCode and Email trim before the empty test and store string.Empty for
                // blank input.
                mCmd1.Parameters.Add("@AccountCode", OleDbType.VarChar);
                mCmd1.Parameters["@AccountCode"].IsNullable = true;
                if (Convert.ToString(obj.AccountCode ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@AccountCode"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@AccountCode"].Value = Convert.ToString(obj.AccountCode ?? "").Trim();
                }
                mCmd1.Parameters.Add("@Email", OleDbType.VarChar);
                mCmd1.Parameters["@Email"].IsNullable = true;
                if (Convert.ToString(obj.Email ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@Email"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@Email"].Value = Convert.ToString(obj.Email ?? "").Trim();
                }
                // no_years is an Integer that defaults to 0 when missing.
                mCmd1.Parameters.Add("@no_years", OleDbType.Integer);
                mCmd1.Parameters["@no_years"].IsNullable = true;
                if (!obj.no_years.HasValue)
                {
                    mCmd1.Parameters["@no_years"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@no_years"].Value = obj.no_years;
                }
                mCmd1.Parameters.Add("@Vehicle2Value", OleDbType.Double);
                mCmd1.Parameters["@Vehicle2Value"].IsNullable = true;
                if (!obj.Vehicle2Value.HasValue)
                {
                    mCmd1.Parameters["@Vehicle2Value"].Value = 0.0;
                }
                else
                {
                    mCmd1.Parameters["@Vehicle2Value"].Value = obj.Vehicle2Value;
                }
                mCmd1.Parameters.Add("@Vehicle3Value", OleDbType.Double);
                mCmd1.Parameters["@Vehicle3Value"].IsNullable = true;
                if (!obj.Vehicle3Value.HasValue)
                {
                    mCmd1.Parameters["@Vehicle3Value"].Value = 0.0;
                }
                else
                {
                    mCmd1.Parameters["@Vehicle3Value"].Value = obj.Vehicle3Value;
                }
                mCmd1.Parameters.Add("@BankId", OleDbType.Integer);
                mCmd1.Parameters["@BankId"].IsNullable = true;
                // Zero is treated like a missing id: BankId null or 0 is stored as NULL, while for
                // example 12 is stored as 12. DesigId, UnionId, MukadamId, GroupId, DivisionId,
                // UnitID and CategoryID follow the same rule below.
                if (obj.BankId == null || obj.BankId == 0)
                {
                    mCmd1.Parameters["@BankId"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@BankId"].Value = Convert.ToInt32(obj.BankId);
                }
                mCmd1.Parameters.Add("@DesigId", OleDbType.Integer);
                mCmd1.Parameters["@DesigId"].IsNullable = true;
                if (obj.DesigId == null || obj.DesigId == 0)
                {
                    mCmd1.Parameters["@DesigId"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@DesigId"].Value = Convert.ToInt32(obj.DesigId);
                }
                mCmd1.Parameters.Add("@Village", OleDbType.VarChar);
                mCmd1.Parameters["@Village"].IsNullable = true;
                // Village is trimmed before the empty test, so blank or spaces-only input is
                // stored as NULL, not as "".
                if (Convert.ToString(obj.Village ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@Village"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Village"].Value = Convert.ToString(obj.Village ?? "").Trim();
                }
                mCmd1.Parameters.Add("@UnionId", OleDbType.Integer);
                mCmd1.Parameters["@UnionId"].IsNullable = true;
                // UnionId and MukadamId use the null-or-zero-to-NULL rule, but a nonzero value is
                // passed straight through without Convert.ToInt32.
                if (obj.UnionId == null || obj.UnionId == 0)
                {
                    mCmd1.Parameters["@UnionId"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@UnionId"].Value = obj.UnionId;
                }
                mCmd1.Parameters.Add("@MukadamId", OleDbType.Integer);
                mCmd1.Parameters["@MukadamId"].IsNullable = true;
                if (obj.MukadamId == null || obj.MukadamId == 0)
                {
                    mCmd1.Parameters["@MukadamId"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@MukadamId"].Value = obj.MukadamId;
                }
                mCmd1.Parameters.Add("@Remark1", OleDbType.VarChar);
                mCmd1.Parameters["@Remark1"].IsNullable = true;
                // Remark1 tests the untrimmed text, so null or "" becomes NULL while "  " becomes
                // "". Remark2 below trims first, so both blank forms become NULL.
                if (Convert.ToString(obj.Remark1 ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Remark1"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Remark1"].Value = Convert.ToString(obj.Remark1 ?? "").Trim();
                }
                mCmd1.Parameters.Add("@Remark2", OleDbType.VarChar);
                mCmd1.Parameters["@Remark2"].IsNullable = true;
                if (Convert.ToString(obj.Remark2 ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@Remark2"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Remark2"].Value = Convert.ToString(obj.Remark2 ?? "").Trim();
                }
                mCmd1.Parameters.Add("@GroupId", OleDbType.Integer);
                mCmd1.Parameters["@GroupId"].IsNullable = true;
                // A GroupId of 0 is stored as NULL, the same as a missing one.
                if (obj.GroupId == null || obj.GroupId == 0)
                {
                    mCmd1.Parameters["@GroupId"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@GroupId"].Value = Convert.ToInt32(obj.GroupId);
                }
                // WklyOff and Freeze are always sent as trimmed text; null becomes "".
                mCmd1.Parameters.Add("@WklyOff", OleDbType.VarChar).Value = Convert.ToString(obj.WklyOff ?? "").Trim();
                mCmd1.Parameters.Add("@Freeze", OleDbType.VarChar).Value = Convert.ToString(obj.Freeze ?? "").Trim();
                mCmd1.Parameters.Add("@DivisionId", OleDbType.Integer);
                mCmd1.Parameters["@DivisionId"].IsNullable = true;
                // DivisionId null or 0 is stored as NULL; any other value is passed through as it
                // is.
                if (obj.DivisionId == null || obj.DivisionId == 0)
                {
                    mCmd1.Parameters["@DivisionId"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@DivisionId"].Value = obj.DivisionId;
                }
                mCmd1.Parameters.Add("@PfSettleDate", OleDbType.DBDate);
                mCmd1.Parameters["@PfSettleDate"].IsNullable = true;
                // PfSettleDate is stored as NULL when it has no value.
                if (!obj.PfSettleDate.HasValue)
                {
                    mCmd1.Parameters["@PfSettleDate"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PfSettleDate"].Value = obj.PfSettleDate;
                }
                mCmd1.Parameters.Add("@ReasonOfLeave", OleDbType.VarChar);
                mCmd1.Parameters["@ReasonOfLeave"].IsNullable = true;
                // ReasonOfLeave stores NULL for null or "". Remarks and PfRemarks below store ""
                // for the same input.
                if (Convert.ToString(obj.ReasonOfLeave ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@ReasonOfLeave"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ReasonOfLeave"].Value = Convert.ToString(obj.ReasonOfLeave ?? "").Trim();
                }
                mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar);
                mCmd1.Parameters["@Remarks"].IsNullable = true;
                if (Convert.ToString(obj.Remarks ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Remarks"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@Remarks"].Value = Convert.ToString(obj.Remarks ?? "").Trim();
                }
                mCmd1.Parameters.Add("@PfRemarks", OleDbType.VarChar);
                mCmd1.Parameters["@PfRemarks"].IsNullable = true;
                if (Convert.ToString(obj.PfRemarks ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@PfRemarks"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@PfRemarks"].Value = Convert.ToString(obj.PfRemarks ?? "").Trim();
                }
                // EsicRemarks has no nullable handling; null becomes "".
                mCmd1.Parameters.Add("@EsicRemarks", OleDbType.VarChar).Value = Convert.ToString(obj.EsicRemarks ?? "").Trim();
                // MakerCheckerType decides where MakerCode, Checker and CheckerCode come from.
                // Each branch adds exactly these three parameters in this order, to match the
                // column list. For "M", the current user's UserMapId fills both codes, and a blank
                // Checker is stored as NULL.
                if (obj.MakerCheckerType == "M")
                {
                    mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                    mCmd1.Parameters.Add("@Checker", OleDbType.VarChar).Value = (!string.IsNullOrWhiteSpace(obj.Checker)) ? obj.Checker : Convert.DBNull;
                    mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                }
                else if (obj.MakerCheckerType == "C")
                {
                    // Convert.ToInt32 of an empty nullable gives 0, so a null or zero MakerCode
                    // falls back to the current user. For example, MakerCode 15 is kept, while
                    // null or 0 becomes UserMapId.
                    if (Convert.ToInt32(obj.MakerCode) > 0)
                    {
                        mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer).Value = Convert.ToInt32(obj.MakerCode);
                    }
                    else
                    {
                        mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                    }
                    // For type "C", a blank Checker defaults to "N", and CheckerCode is set to the
                    // current user regardless of the value on obj.
                    mCmd1.Parameters.Add("@Checker", OleDbType.VarChar).Value = (!string.IsNullOrWhiteSpace(obj.Checker)) ? obj.Checker : "N";
                    mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                }
                else if (obj.MakerCheckerType == "R")
                {
                    // Type "R" binds the same three values as type "C": MakerCode is kept when
                    // positive and otherwise taken from UserMapId, Checker defaults to "N", and
                    // CheckerCode is the current user.
                    if (Convert.ToInt32(obj.MakerCode) > 0)
                    {
                        mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer).Value = Convert.ToInt32(obj.MakerCode);
                    }
                    else
                    {
                        mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                    }
                    mCmd1.Parameters.Add("@Checker", OleDbType.VarChar).Value = (!string.IsNullOrWhiteSpace(obj.Checker)) ? obj.Checker : "N";
                    mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                }
                else
                {
                    // Any other MakerCheckerType, including null, copies the values on obj.
                    // Missing codes become NULL, and an empty Checker defaults to "Y", unlike the
                    // "N" used for types C and R.
                    mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer);
                    mCmd1.Parameters["@MakerCode"].IsNullable = true;
                    if (!obj.MakerCode.HasValue)
                    {
                        mCmd1.Parameters["@MakerCode"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@MakerCode"].Value = obj.MakerCode;
                    }
                    mCmd1.Parameters.Add("@Checker", OleDbType.VarChar);
                    mCmd1.Parameters["@Checker"].IsNullable = true;
                    if (Convert.ToString(obj.Checker ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@Checker"].Value = "Y";
                    }
                    else
                    {
                        mCmd1.Parameters["@Checker"].Value = Convert.ToString(obj.Checker ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer);
                    mCmd1.Parameters["@CheckerCode"].IsNullable = true;
                    if (!obj.CheckerCode.HasValue)
                    {
                        mCmd1.Parameters["@CheckerCode"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@CheckerCode"].Value = obj.CheckerCode;
                    }
                }
                // NameTitle is always trimmed text; null becomes "".
                mCmd1.Parameters.Add("@NameTitle", OleDbType.VarChar).Value = Convert.ToString(obj.NameTitle ?? "").Trim();
                // do_resign is stored as NULL when it has no value.
                mCmd1.Parameters.Add("@do_resign", OleDbType.DBDate);
                mCmd1.Parameters["@do_resign"].IsNullable = true;
                if (!obj.do_resign.HasValue)
                {
                    mCmd1.Parameters["@do_resign"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@do_resign"].Value = obj.do_resign;
                }
                mCmd1.Parameters.Add("@PFType", OleDbType.VarChar);
                mCmd1.Parameters["@PFType"].IsNullable = true;
                // An empty PFType defaults to "C"; otherwise it is trimmed.
                if (Convert.ToString(obj.PFType ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@PFType"].Value = "C";
                }
                else
                {
                    mCmd1.Parameters["@PFType"].Value = Convert.ToString(obj.PFType ?? "").Trim();
                }
                mCmd1.Parameters.Add("@TDSRate", OleDbType.Double);
                mCmd1.Parameters["@TDSRate"].IsNullable = true;
                // A missing TDSRate is stored as 0.0.
                if (!obj.TDSRate.HasValue)
                {
                    mCmd1.Parameters["@TDSRate"].Value = 0.0;
                }
                else
                {
                    mCmd1.Parameters["@TDSRate"].Value = obj.TDSRate;
                }
                mCmd1.Parameters.Add("@off_tel", OleDbType.VarChar);
                mCmd1.Parameters["@off_tel"].IsNullable = true;
                // off_tel, ext_no and mob_tel store "" when empty. Only the mob_tel test trims
                // before comparing.
                if (Convert.ToString(obj.off_tel ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@off_tel"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@off_tel"].Value = Convert.ToString(obj.off_tel ?? "").Trim();
                }
                mCmd1.Parameters.Add("@ext_no", OleDbType.VarChar);
                mCmd1.Parameters["@ext_no"].IsNullable = true;
                if (Convert.ToString(obj.ext_no ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@ext_no"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@ext_no"].Value = Convert.ToString(obj.ext_no ?? "").Trim();
                }
                mCmd1.Parameters.Add("@mob_tel", OleDbType.VarChar);
                mCmd1.Parameters["@mob_tel"].IsNullable = true;
                if (Convert.ToString(obj.mob_tel ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@mob_tel"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@mob_tel"].Value = Convert.ToString(obj.mob_tel ?? "").Trim();
                }
                mCmd1.Parameters.Add("@VouBankID", OleDbType.Integer);
                mCmd1.Parameters["@VouBankID"].IsNullable = true;
                // Unlike BankId, a null or zero VouBankID is stored as 0, not NULL. For example, 0
                // or null stores 0 and 7 stores 7.
                if (obj.VouBankID == null || obj.VouBankID == 0)
                {
                    mCmd1.Parameters["@VouBankID"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@VouBankID"].Value = obj.VouBankID;
                }
                mCmd1.Parameters.Add("@ESICIMPNo", OleDbType.VarChar);
                mCmd1.Parameters["@ESICIMPNo"].IsNullable = true;
                // ESICIMPNo and ESICIMPName store "" when empty and trimmed text otherwise.
                if (Convert.ToString(obj.ESICIMPNo ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@ESICIMPNo"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@ESICIMPNo"].Value = Convert.ToString(obj.ESICIMPNo ?? "").Trim();
                }
                mCmd1.Parameters.Add("@ESICIMPName", OleDbType.VarChar);
                mCmd1.Parameters["@ESICIMPName"].IsNullable = true;
                if (Convert.ToString(obj.ESICIMPName ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@ESICIMPName"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@ESICIMPName"].Value = Convert.ToString(obj.ESICIMPName ?? "").Trim();
                }
                mCmd1.Parameters.Add("@FreezeDate", OleDbType.DBDate);
                mCmd1.Parameters["@FreezeDate"].IsNullable = true;
                // FreezeDate becomes NULL when it has no value; FreezeReason below becomes "".
                if (!obj.FreezeDate.HasValue)
                {
                    mCmd1.Parameters["@FreezeDate"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@FreezeDate"].Value = obj.FreezeDate;
                }
                mCmd1.Parameters.Add("@FreezeReason", OleDbType.VarChar);
                mCmd1.Parameters["@FreezeReason"].IsNullable = true;
                if (Convert.ToString(obj.FreezeReason ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@FreezeReason"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@FreezeReason"].Value = Convert.ToString(obj.FreezeReason ?? "").Trim();
                }
                mCmd1.Parameters.Add("@SplEmployee", OleDbType.TinyInt);
                mCmd1.Parameters["@SplEmployee"].IsNullable = true;
                // A missing SplEmployee is stored as 0.
                if (!obj.SplEmployee.HasValue)
                {
                    mCmd1.Parameters["@SplEmployee"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@SplEmployee"].Value = obj.SplEmployee;
                }
                // Emp_Type is always sent as trimmed text.
                mCmd1.Parameters.Add("@Emp_Type", OleDbType.VarChar).Value = Convert.ToString(obj.Emp_Type ?? "").Trim();
                // pf_empcode is bound as BigInt and esic_empcode as Integer; both become NULL when
                // missing.
                mCmd1.Parameters.Add("@pf_empcode", OleDbType.BigInt);
                mCmd1.Parameters["@pf_empcode"].IsNullable = true;
                if (!obj.pf_empcode.HasValue)
                {
                    mCmd1.Parameters["@pf_empcode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@pf_empcode"].Value = obj.pf_empcode;
                }
                mCmd1.Parameters.Add("@esic_empcode", OleDbType.Integer);
                mCmd1.Parameters["@esic_empcode"].IsNullable = true;
                if (!obj.esic_empcode.HasValue)
                {
                    mCmd1.Parameters["@esic_empcode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@esic_empcode"].Value = obj.esic_empcode;
                }
                mCmd1.Parameters.Add("@vpf_percent", OleDbType.VarChar);
                mCmd1.Parameters["@vpf_percent"].IsNullable = true;
                // vpf_percent is bound as text, not as a number, and empty input is stored as "".
                if (Convert.ToString(obj.vpf_percent ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@vpf_percent"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@vpf_percent"].Value = Convert.ToString(obj.vpf_percent ?? "").Trim();
                }
                mCmd1.Parameters.Add("@UnitID", OleDbType.Integer);
                mCmd1.Parameters["@UnitID"].IsNullable = true;
                // UnitID and CategoryID treat 0 as missing and store NULL for it.
                if (obj.UnitID == null || obj.UnitID == 0)
                {
                    mCmd1.Parameters["@UnitID"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@UnitID"].Value = obj.UnitID;
                }
                mCmd1.Parameters.Add("@CategoryID", OleDbType.Integer);
                mCmd1.Parameters["@CategoryID"].IsNullable = true;
                if (obj.CategoryID == null || obj.CategoryID == 0)
                {
                    mCmd1.Parameters["@CategoryID"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CategoryID"].Value = obj.CategoryID;
                }
                // SurchargeApp is always trimmed text.
                mCmd1.Parameters.Add("@SurchargeApp", OleDbType.VarChar).Value = Convert.ToString(obj.SurchargeApp ?? "").Trim();
                mCmd1.Parameters.Add("@AltBankAccNo", OleDbType.VarChar);
                mCmd1.Parameters["@AltBankAccNo"].IsNullable = true;
                // The three alternate account numbers store "" for empty input and trimmed text
                // otherwise.
                if (Convert.ToString(obj.AltBankAccNo ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@AltBankAccNo"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@AltBankAccNo"].Value = Convert.ToString(obj.AltBankAccNo ?? "").Trim();
                }
                mCmd1.Parameters.Add("@AltBankAccNo1", OleDbType.VarChar);
                mCmd1.Parameters["@AltBankAccNo1"].IsNullable = true;
                if (Convert.ToString(obj.AltBankAccNo1 ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@AltBankAccNo1"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@AltBankAccNo1"].Value = Convert.ToString(obj.AltBankAccNo1 ?? "").Trim();
                }
                mCmd1.Parameters.Add("@AltBankAccNo2", OleDbType.VarChar);
                mCmd1.Parameters["@AltBankAccNo2"].IsNullable = true;
                if (Convert.ToString(obj.AltBankAccNo2 ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@AltBankAccNo2"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@AltBankAccNo2"].Value = Convert.ToString(obj.AltBankAccNo2 ?? "").Trim();
                }
                mCmd1.Parameters.Add("@AltEmailID", OleDbType.VarChar);
                mCmd1.Parameters["@AltEmailID"].IsNullable = true;
                if (Convert.ToString(obj.AltEmailID) == string.Empty)
                {
                    mCmd1.Parameters["@AltEmailID"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@AltEmailID"].Value = Convert.ToString(obj.AltEmailID ?? "").Trim();
                }
                // EmpStatus is always trimmed text; null becomes "".
                mCmd1.Parameters.Add("@EmpStatus", OleDbType.VarChar).Value = Convert.ToString(obj.EmpStatus ?? "").Trim();
                // ProbDate is stored as NULL when it has no value.
                mCmd1.Parameters.Add("@ProbDate", OleDbType.DBDate);
                mCmd1.Parameters["@ProbDate"].IsNullable = true;
                if (!obj.ProbDate.HasValue)
                {
                    mCmd1.Parameters["@ProbDate"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ProbDate"].Value = obj.ProbDate;
                }
                mCmd1.Parameters.Add("@LstPassDt", OleDbType.DBDate);
                mCmd1.Parameters["@LstPassDt"].IsNullable = true;
                // A missing LstPassDt is filled with DateTime.Now, the clock of the machine
                // running this code at the time of binding, so it is never NULL.
                if (!obj.LstPassDt.HasValue)
                {
                    mCmd1.Parameters["@LstPassDt"].Value = DateTime.Now;
                }
                else
                {
                    mCmd1.Parameters["@LstPassDt"].Value = obj.LstPassDt;
                }
                mCmd1.Parameters.Add("@FirstLogFlag", OleDbType.VarChar);
                mCmd1.Parameters["@FirstLogFlag"].IsNullable = true;
                // An empty FirstLogFlag defaults to "Y", while an empty PassExpFlag below is
                // stored as NULL.
                if (Convert.ToString(obj.FirstLogFlag ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@FirstLogFlag"].Value = "Y";
                }
                else
                {
                    mCmd1.Parameters["@FirstLogFlag"].Value = Convert.ToString(obj.FirstLogFlag ?? "").Trim();
                }
                mCmd1.Parameters.Add("@PassExpFlag", OleDbType.VarChar);
                mCmd1.Parameters["@PassExpFlag"].IsNullable = true;
                if (Convert.ToString(obj.PassExpFlag ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@PassExpFlag"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PassExpFlag"].Value = Convert.ToString(obj.PassExpFlag ?? "").Trim();
                }
                mCmd1.Parameters.Add("@GratuityCode", OleDbType.VarChar);
                mCmd1.Parameters["@GratuityCode"].IsNullable = true;
                // An empty GratuityCode is stored as "" and a missing WebFlag as 0.
                if (Convert.ToString(obj.GratuityCode ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@GratuityCode"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@GratuityCode"].Value = Convert.ToString(obj.GratuityCode ?? "").Trim();
                }
                mCmd1.Parameters.Add("@WebFlag", OleDbType.TinyInt);
                mCmd1.Parameters["@WebFlag"].IsNullable = true;
                if (!obj.WebFlag.HasValue)
                {
                    mCmd1.Parameters["@WebFlag"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@WebFlag"].Value = obj.WebFlag;
                }
                mCmd1.Parameters.Add("@do_resignOffer", OleDbType.DBDate);
                mCmd1.Parameters["@do_resignOffer"].IsNullable = true;
                // do_resignOffer is stored as NULL when it has no value.
                if (!obj.do_resignOffer.HasValue)
                {
                    mCmd1.Parameters["@do_resignOffer"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@do_resignOffer"].Value = Convert.ToString(obj.do_resignOffer).Trim();
                }
                mCmd1.Parameters.Add("@esic_empcode_t", OleDbType.VarChar);
                mCmd1.Parameters["@esic_empcode_t"].IsNullable = true;
                // esic_empcode_t is stored as NULL when empty.
                if (Convert.ToString(obj.esic_empcode_t ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@esic_empcode_t"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@esic_empcode_t"].Value = Convert.ToString(obj.esic_empcode_t ?? "").Trim();
                }
                mCmd1.Parameters.Add("@Group1", OleDbType.Integer);
                mCmd1.Parameters["@Group1"].IsNullable = true;
                // Group1 to Group15 share one rule: a missing value is stored as 0, not NULL, as
                // an Integer. Group16 to Group30 further down follow the same rule.
                if (!obj.Group1.HasValue)
                {
                    mCmd1.Parameters["@Group1"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group1"].Value = obj.Group1;
                }
                mCmd1.Parameters.Add("@Group2", OleDbType.Integer);
                mCmd1.Parameters["@Group2"].IsNullable = true;
                if (!obj.Group2.HasValue)
                {
                    mCmd1.Parameters["@Group2"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group2"].Value = obj.Group2;
                }
                mCmd1.Parameters.Add("@Group3", OleDbType.Integer);
                mCmd1.Parameters["@Group3"].IsNullable = true;
                if (!obj.Group3.HasValue)
                {
                    mCmd1.Parameters["@Group3"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group3"].Value = obj.Group3;
                }
                mCmd1.Parameters.Add("@Group4", OleDbType.Integer);
                mCmd1.Parameters["@Group4"].IsNullable = true;
                if (!obj.Group4.HasValue)
                {
                    mCmd1.Parameters["@Group4"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group4"].Value = obj.Group4;
                }
                mCmd1.Parameters.Add("@Group5", OleDbType.Integer);
                mCmd1.Parameters["@Group5"].IsNullable = true;
                if (!obj.Group5.HasValue)
                {
                    mCmd1.Parameters["@Group5"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group5"].Value = obj.Group5;
                }
                mCmd1.Parameters.Add("@Group6", OleDbType.Integer);
                mCmd1.Parameters["@Group6"].IsNullable = true;
                if (!obj.Group6.HasValue)
                {
                    mCmd1.Parameters["@Group6"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group6"].Value = obj.Group6;
                }
                mCmd1.Parameters.Add("@Group7", OleDbType.Integer);
                mCmd1.Parameters["@Group7"].IsNullable = true;
                if (!obj.Group7.HasValue)
                {
                    mCmd1.Parameters["@Group7"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group7"].Value = obj.Group7;
                }
                mCmd1.Parameters.Add("@Group8", OleDbType.Integer);
                mCmd1.Parameters["@Group8"].IsNullable = true;
                if (!obj.Group8.HasValue)
                {
                    mCmd1.Parameters["@Group8"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group8"].Value = obj.Group8;
                }
                mCmd1.Parameters.Add("@Group9", OleDbType.Integer);
                mCmd1.Parameters["@Group9"].IsNullable = true;
                if (!obj.Group9.HasValue)
                {
                    mCmd1.Parameters["@Group9"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group9"].Value = obj.Group9;
                }
                mCmd1.Parameters.Add("@Group10", OleDbType.Integer);
                mCmd1.Parameters["@Group10"].IsNullable = true;
                if (!obj.Group10.HasValue)
                {
                    mCmd1.Parameters["@Group10"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group10"].Value = obj.Group10;
                }
                mCmd1.Parameters.Add("@Group11", OleDbType.Integer);
                mCmd1.Parameters["@Group11"].IsNullable = true;
                if (!obj.Group11.HasValue)
                {
                    mCmd1.Parameters["@Group11"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group11"].Value = obj.Group11;
                }
                mCmd1.Parameters.Add("@Group12", OleDbType.Integer);
                mCmd1.Parameters["@Group12"].IsNullable = true;
                if (!obj.Group12.HasValue)
                {
                    mCmd1.Parameters["@Group12"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group12"].Value = obj.Group12;
                }
                mCmd1.Parameters.Add("@Group13", OleDbType.Integer);
                mCmd1.Parameters["@Group13"].IsNullable = true;
                if (!obj.Group13.HasValue)
                {
                    mCmd1.Parameters["@Group13"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group13"].Value = obj.Group13;
                }
                mCmd1.Parameters.Add("@Group14", OleDbType.Integer);
                mCmd1.Parameters["@Group14"].IsNullable = true;
                if (!obj.Group14.HasValue)
                {
                    mCmd1.Parameters["@Group14"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group14"].Value = obj.Group14;
                }
                mCmd1.Parameters.Add("@Group15", OleDbType.Integer);
                mCmd1.Parameters["@Group15"].IsNullable = true;
                if (!obj.Group15.HasValue)
                {
                    mCmd1.Parameters["@Group15"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group15"].Value = obj.Group15;
                }
                mCmd1.Parameters.Add("@ESICDisCode", OleDbType.VarChar);
                mCmd1.Parameters["@ESICDisCode"].IsNullable = true;
                // ESICDisCode is stored as NULL when empty.
                if (Convert.ToString(obj.ESICDisCode ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@ESICDisCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ESICDisCode"].Value = Convert.ToString(obj.ESICDisCode ?? "").Trim();
                }
                mCmd1.Parameters.Add("@P_CITY", OleDbType.VarChar);
                mCmd1.Parameters["@P_CITY"].IsNullable = true;
                // The P_CITY, P_DIST, P_STATE and P_PIN fields store "" for empty input and
                // trimmed text otherwise.
                if (Convert.ToString(obj.P_CITY ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@P_CITY"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@P_CITY"].Value = Convert.ToString(obj.P_CITY ?? "").Trim();
                }
                mCmd1.Parameters.Add("@P_DIST", OleDbType.VarChar);
                mCmd1.Parameters["@P_DIST"].IsNullable = true;
                if (Convert.ToString(obj.P_DIST ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@P_DIST"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@P_DIST"].Value = Convert.ToString(obj.P_DIST ?? "").Trim();
                }
                mCmd1.Parameters.Add("@P_STATE", OleDbType.VarChar);
                mCmd1.Parameters["@P_STATE"].IsNullable = true;
                if (Convert.ToString(obj.P_STATE ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@P_STATE"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@P_STATE"].Value = Convert.ToString(obj.P_STATE ?? "").Trim();
                }
                mCmd1.Parameters.Add("@P_PIN", OleDbType.VarChar);
                mCmd1.Parameters["@P_PIN"].IsNullable = true;
                if (Convert.ToString(obj.P_PIN ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@P_PIN"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@P_PIN"].Value = Convert.ToString(obj.P_PIN ?? "").Trim();
                }
                mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                mCmd1.Parameters["@PMSCategoryId"].IsNullable = true;
                // PMSCategoryId is stored as NULL when it has no value.
                if (!obj.PMSCategoryId.HasValue)
                {
                    mCmd1.Parameters["@PMSCategoryId"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PMSCategoryId"].Value = obj.PMSCategoryId;
                }
                // The default web role applies only to a normal new employee when the settings
                // list was loaded. If the first DefaultWebRole entry has exactly the value "1",
                // WebUserGroupIds becomes "1". Any other value, or no such entry, leaves the ""
                // set when the insert text was chosen.
                if (IsNewlyAdded && oAppDefaultList != null && !isCompanyTransfer)
                {
                    if (oAppDefaultList?.Where(x => x.SetupType == "DefaultWebRole")?.Select(x => x.SetupValue)?.FirstOrDefault() == "1")
                    {
                        obj.WebUserGroupIds = "1";
                    }
                }
                // WebUserGroupIds is always stored as text and never as NULL, even though the
                // parameter is marked nullable.
                mCmd1.Parameters.Add("@WebUserGroupIds", OleDbType.VarChar);
                mCmd1.Parameters["@WebUserGroupIds"].IsNullable = true;
                mCmd1.Parameters["@WebUserGroupIds"].Value = Convert.ToString(obj.WebUserGroupIds ?? "").Trim();
                mCmd1.Parameters.Add("@ResGroupId", OleDbType.Integer);
                mCmd1.Parameters["@ResGroupId"].IsNullable = true;
                // ResGroupId is stored as NULL when it has no value.
                if (!obj.ResGroupId.HasValue)
                {
                    mCmd1.Parameters["@ResGroupId"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ResGroupId"].Value = obj.ResGroupId;
                }
                mCmd1.Parameters.Add("@Husband_name", OleDbType.VarChar);
                mCmd1.Parameters["@Husband_name"].IsNullable = true;
                // Husband_name stores "" when empty.
                if (Convert.ToString(obj.Husband_name ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Husband_name"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@Husband_name"].Value = Convert.ToString(obj.Husband_name ?? "").Trim();
                }
                mCmd1.Parameters.Add("@Compid", OleDbType.Integer);
                mCmd1.Parameters["@Compid"].IsNullable = true;
                // Compid is stored as NULL when it has no value.
                if (!obj.Compid.HasValue)
                {
                    mCmd1.Parameters["@Compid"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Compid"].Value = obj.Compid;
                }
                mCmd1.Parameters.Add("@PassEncryptFlag", OleDbType.VarChar);
                mCmd1.Parameters["@PassEncryptFlag"].IsNullable = true;
                // An empty PassEncryptFlag defaults to "Y".
                if (Convert.ToString(obj.PassEncryptFlag) == string.Empty)
                {
                    mCmd1.Parameters["@PassEncryptFlag"].Value = "Y";
                }
                else
                {
                    mCmd1.Parameters["@PassEncryptFlag"].Value = Convert.ToString(obj.PassEncryptFlag ?? "").Trim();
                }
                mCmd1.Parameters.Add("@PF_joindt", OleDbType.DBDate);
                mCmd1.Parameters["@PF_joindt"].IsNullable = true;
                // PF_joindt and groupjoindt are stored as NULL when missing. pranno between them
                // stores "" when empty and is not trimmed otherwise.
                if (!obj.PF_joindt.HasValue)
                {
                    mCmd1.Parameters["@PF_joindt"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PF_joindt"].Value = obj.PF_joindt;
                }
                mCmd1.Parameters.Add("@pranno", OleDbType.VarChar);
                mCmd1.Parameters["@pranno"].IsNullable = true;
                if (Convert.ToString(obj.pranno ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@pranno"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@pranno"].Value = Convert.ToString(obj.pranno);
                }
                mCmd1.Parameters.Add("@groupjoindt", OleDbType.DBDate);
                mCmd1.Parameters["@groupjoindt"].IsNullable = true;
                if (!obj.groupjoindt.HasValue)
                {
                    mCmd1.Parameters["@groupjoindt"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@groupjoindt"].Value = obj.groupjoindt;
                }
                mCmd1.Parameters.Add("@AdharNo", OleDbType.VarChar);
                mCmd1.Parameters["@AdharNo"].IsNullable = true;
                // AdharNo stores "" when empty and trimmed text otherwise.
                if (Convert.ToString(obj.AdharNo) == string.Empty)
                {
                    mCmd1.Parameters["@AdharNo"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@AdharNo"].Value = Convert.ToString(obj.AdharNo ?? "").Trim();
                }
                mCmd1.Parameters.Add("@Group16", OleDbType.Integer);
                mCmd1.Parameters["@Group16"].IsNullable = true;
                if (!obj.Group16.HasValue)
                {
                    mCmd1.Parameters["@Group16"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group16"].Value = obj.Group16;
                }
                mCmd1.Parameters.Add("@Group17", OleDbType.Integer);
                mCmd1.Parameters["@Group17"].IsNullable = true;
                if (!obj.Group17.HasValue)
                {
                    mCmd1.Parameters["@Group17"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group17"].Value = obj.Group17;
                }
                mCmd1.Parameters.Add("@Group18", OleDbType.Integer);
                mCmd1.Parameters["@Group18"].IsNullable = true;
                if (!obj.Group18.HasValue)
                {
                    mCmd1.Parameters["@Group18"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group18"].Value = obj.Group18;
                }
                mCmd1.Parameters.Add("@Group19", OleDbType.Integer);
                mCmd1.Parameters["@Group19"].IsNullable = true;
                if (!obj.Group19.HasValue)
                {
                    mCmd1.Parameters["@Group19"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group19"].Value = obj.Group19;
                }
                mCmd1.Parameters.Add("@Group20", OleDbType.Integer);
                mCmd1.Parameters["@Group20"].IsNullable = true;
                if (!obj.Group20.HasValue)
                {
                    mCmd1.Parameters["@Group20"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group20"].Value = obj.Group20;
                }
                mCmd1.Parameters.Add("@Group21", OleDbType.Integer);
                mCmd1.Parameters["@Group21"].IsNullable = true;
                if (!obj.Group21.HasValue)
                {
                    mCmd1.Parameters["@Group21"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group21"].Value = obj.Group21;
                }
                mCmd1.Parameters.Add("@Group22", OleDbType.Integer);
                mCmd1.Parameters["@Group22"].IsNullable = true;
                if (!obj.Group22.HasValue)
                {
                    mCmd1.Parameters["@Group22"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group22"].Value = obj.Group22;
                }
                mCmd1.Parameters.Add("@Group23", OleDbType.Integer);
                mCmd1.Parameters["@Group23"].IsNullable = true;
                if (!obj.Group23.HasValue)
                {
                    mCmd1.Parameters["@Group23"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group23"].Value = obj.Group23;
                }
                mCmd1.Parameters.Add("@Group24", OleDbType.Integer);
                mCmd1.Parameters["@Group24"].IsNullable = true;
                if (!obj.Group24.HasValue)
                {
                    mCmd1.Parameters["@Group24"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group24"].Value = obj.Group24;
                }
                mCmd1.Parameters.Add("@Group25", OleDbType.Integer);
                mCmd1.Parameters["@Group25"].IsNullable = true;
                if (!obj.Group25.HasValue)
                {
                    mCmd1.Parameters["@Group25"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group25"].Value = obj.Group25;
                }
                mCmd1.Parameters.Add("@Group26", OleDbType.Integer);
                mCmd1.Parameters["@Group26"].IsNullable = true;
                if (!obj.Group26.HasValue)
                {
                    mCmd1.Parameters["@Group26"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group26"].Value = obj.Group26;
                }
                mCmd1.Parameters.Add("@Group27", OleDbType.Integer);
                mCmd1.Parameters["@Group27"].IsNullable = true;
                if (!obj.Group27.HasValue)
                {
                    mCmd1.Parameters["@Group27"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group27"].Value = obj.Group27;
                }
                mCmd1.Parameters.Add("@Group28", OleDbType.Integer);
                mCmd1.Parameters["@Group28"].IsNullable = true;
                if (!obj.Group28.HasValue)
                {
                    mCmd1.Parameters["@Group28"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group28"].Value = obj.Group28;
                }
                mCmd1.Parameters.Add("@Group29", OleDbType.Integer);
                mCmd1.Parameters["@Group29"].IsNullable = true;
                if (!obj.Group29.HasValue)
                {
                    mCmd1.Parameters["@Group29"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group29"].Value = obj.Group29;
                }
                mCmd1.Parameters.Add("@Group30", OleDbType.Integer);
                mCmd1.Parameters["@Group30"].IsNullable = true;
                if (!obj.Group30.HasValue)
                {
                    mCmd1.Parameters["@Group30"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@Group30"].Value = obj.Group30;
                }
                // A missing ENCR is stored as 0.
                mCmd1.Parameters.Add("@ENCR", OleDbType.TinyInt);
                mCmd1.Parameters["@ENCR"].IsNullable = true;
                if (!obj.ENCR.HasValue)
                {
                    mCmd1.Parameters["@ENCR"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@ENCR"].Value = obj.ENCR;
                }
                mCmd1.Parameters.Add("@WebPass", OleDbType.VarChar);
                mCmd1.Parameters["@WebPass"].IsNullable = true;
                // There are three outcomes for WebPass. An empty value on a new row can be
                // replaced by a default built from the birth date; an empty value in any other
                // case is stored as NULL; a non-empty value is encoded only when it differs from
                // OldWebPass.
                if (Convert.ToString(obj.WebPass ?? "") == string.Empty)
                {
                    // The default password needs all three: a new row, a loaded settings list, and
                    // a DefaultPasswordWeb setting equal to "1" as returned by
                    // AppSetUpDB.GetSetupValue.
                    if (IsNewlyAdded && oAppDefaultList != null && SoldaFen.DAL.AppSetUpDB.GetSetupValue(oAppDefaultList, "DefaultPasswordWeb") == "1")
                    {
                        // The birth date is formatted as two-digit day, two-digit month and
                        // four-digit year, and that text is passed to GlobalFunctions.EnCodePwd
                        // with the same byte argument used for the other encoded fields. In a .NET
                        // format string "/" is the current culture's date separator. With no
                        // do_birth, string.Format yields empty text, and that empty text is what
                        // gets encoded.
                        mCmd1.Parameters["@WebPass"].Value = GlobalFunctions.EnCodePwd(string.Format("{0:dd/MM/yyyy}", obj.do_birth), (byte)27);
                    }
                    else
                    {
                        mCmd1.Parameters["@WebPass"].Value = DBNull.Value;
                    }
                }
                else
                {
                    // A WebPass equal to OldWebPass is written back unchanged without passing
                    // through EnCodePwd. Only a changed value is encoded before it is stored.
                    if (obj.WebPass != obj.OldWebPass)
                    {
                        mCmd1.Parameters["@WebPass"].Value = GlobalFunctions.EnCodePwd(obj.WebPass, (byte)27);
                    }
                    else
                    {
                        mCmd1.Parameters["@WebPass"].Value = obj.WebPass;
                    }
                }
                // GradeId, BranchId and DeptId are bound directly as Integers, with no null or
                // zero handling.
                mCmd1.Parameters.Add("@GradeId", OleDbType.Integer).Value = obj.GradeId;
                mCmd1.Parameters.Add("@BranchId", OleDbType.Integer).Value = obj.BranchId;
                mCmd1.Parameters.Add("@DeptId", OleDbType.Integer).Value = obj.DeptId;
                // @CreatedOn exists only for inserts. It must sit between @DeptId and
                // @ProcessStartDt to match the column list.
                if (IsNewlyAdded)
                {
                    mCmd1.Parameters.Add("@CreatedOn", OleDbType.Date).Value = DateTime.Now;
                }
                // ProcessStartDt is bound as it is on obj, with no null handling.
                mCmd1.Parameters.Add("@ProcessStartDt", OleDbType.DBDate).Value = obj.ProcessStartDt;
                mCmd1.Parameters.Add("@SysUserName", OleDbType.VarChar);
                mCmd1.Parameters["@SysUserName"].IsNullable = true;
                // SysUserName stores "" when empty and trimmed text otherwise.
                if (Convert.ToString(obj.SysUserName) == string.Empty)
                {
                    mCmd1.Parameters["@SysUserName"].Value = string.Empty;
                }
                else
                {
                    mCmd1.Parameters["@SysUserName"].Value = Convert.ToString(obj.SysUserName ?? "").Trim();
                }
                // These nine parameters match the columns that only the insert lists, from
                // stayingin to IsDirector. They must come after @SysUserName and before the final
                // @emp_code.
                if (IsNewlyAdded)
                {
                    mCmd1.Parameters.Add("@stayingin", OleDbType.VarChar);
                    mCmd1.Parameters["@stayingin"].IsNullable = true;
                    // An empty stayingin defaults to "M".
                    if (Convert.ToString(obj.stayingin ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@stayingin"].Value = "M";
                    }
                    else
                    {
                        mCmd1.Parameters["@stayingin"].Value = Convert.ToString(obj.stayingin ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@Add80D", OleDbType.TinyInt);
                    mCmd1.Parameters["@Add80D"].IsNullable = true;
                    // Add80D, Add80DD, pf_noncont and Add80D1 default to 0 when missing.
                    if (!obj.Add80D.HasValue)
                    {
                        mCmd1.Parameters["@Add80D"].Value = 0;
                    }
                    else
                    {
                        mCmd1.Parameters["@Add80D"].Value = obj.Add80D;
                    }
                    mCmd1.Parameters.Add("@Add80DD", OleDbType.TinyInt);
                    mCmd1.Parameters["@Add80DD"].IsNullable = true;
                    if (!obj.Add80DD.HasValue)
                    {
                        mCmd1.Parameters["@Add80DD"].Value = 0;
                    }
                    else
                    {
                        mCmd1.Parameters["@Add80DD"].Value = obj.Add80DD;
                    }
                    mCmd1.Parameters.Add("@pf_noncont", OleDbType.TinyInt);
                    mCmd1.Parameters["@pf_noncont"].IsNullable = true;
                    if (!obj.pf_noncont.HasValue)
                    {
                        mCmd1.Parameters["@pf_noncont"].Value = 0;
                    }
                    else
                    {
                        mCmd1.Parameters["@pf_noncont"].Value = obj.pf_noncont;
                    }
                    mCmd1.Parameters.Add("@NRIFlag", OleDbType.VarChar);
                    mCmd1.Parameters["@NRIFlag"].IsNullable = true;
                    // NRIFlag, IsLwfManager, IsProfessional, IsSupervisor and IsDirector all
                    // default to "N" when empty.
                    if (Convert.ToString(obj.NRIFlag ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@NRIFlag"].Value = "N";
                    }
                    else
                    {
                        mCmd1.Parameters["@NRIFlag"].Value = Convert.ToString(obj.NRIFlag ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@Add80D1", OleDbType.TinyInt);
                    mCmd1.Parameters["@Add80D1"].IsNullable = true;
                    if (!obj.Add80D1.HasValue)
                    {
                        mCmd1.Parameters["@Add80D1"].Value = 0;
                    }
                    else
                    {
                        mCmd1.Parameters["@Add80D1"].Value = obj.Add80D1;
                    }
                    mCmd1.Parameters.Add("@IsLwfManager", OleDbType.VarChar);
                    mCmd1.Parameters["@IsLwfManager"].IsNullable = true;
                    if (Convert.ToString(obj.IsLwfManager ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@IsLwfManager"].Value = "N";
                    }
                    else
                    {
                        mCmd1.Parameters["@IsLwfManager"].Value = Convert.ToString(obj.IsLwfManager ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@IsProfessional", OleDbType.VarChar);
                    mCmd1.Parameters["@IsProfessional"].IsNullable = true;
                    if (Convert.ToString(obj.IsProfessional ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@IsProfessional"].Value = "N";
                    }
                    else
                    {
                        mCmd1.Parameters["@IsProfessional"].Value = Convert.ToString(obj.IsProfessional ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@IsSupervisor", OleDbType.VarChar);
                    mCmd1.Parameters["@IsSupervisor"].IsNullable = true;
                    if (Convert.ToString(obj.IsSupervisor ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@IsSupervisor"].Value = "N";
                    }
                    else
                    {
                        mCmd1.Parameters["@IsSupervisor"].Value = Convert.ToString(obj.IsSupervisor ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@IsDirector", OleDbType.VarChar);
                    mCmd1.Parameters["@IsDirector"].IsNullable = true;
                    if (Convert.ToString(obj.IsDirector ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@IsDirector"].Value = "N";
                    }
                    else
                    {
                        mCmd1.Parameters["@IsDirector"].Value = Convert.ToString(obj.IsDirector ?? "").Trim();
                    }
                }
                // @emp_code is added last in both cases. On insert it fills the emp_code column;
                // on update it is the WHERE key.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.emp_code;
                // The statement runs through objDB.ExecTrans with the command's text and parameter
                // collection. The returned count decides whether the login row is written at all.
                int intRows = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                if (intRows > 0)
                {
                    // A company transfer succeeds as soon as empinfo is written. It touches
                    // neither EmpUserLogin nor CanEmpInfo.
                    if (isCompanyTransfer)
                    {
                        return true;
                    }
                    // Adding fields to Login
                    sb.Clear();
                    // The login insert has a fixed column list plus optional columns. The optional
                    // ones are chosen by MakerCheckerType and IsReviewerReq, and the placeholder
                    // list and parameter list below must use exactly the same conditions.
                    if (IsNewlyAdded)
                    {
                        sb.Append(" Insert into EmpUserLogin( ");
                        sb.Append(" userkey, CheckAgree, AgreeDate, SubmitDetails");
                        sb.Append(", SubmitDate, emp_code_Apr, ApproveDate, ApproveStatus");
                        sb.Append(", Appr_Remark, per_add1, per_add2, per_add3");
                        sb.Append(", per_add4, UserInst, UANNO, IsRefChecked");
                        sb.Append(", RefRemark, IsMedicalChecked, MediRemark");
                        sb.Append(", IsHolidayCalOpen, HolidayYear, ServiceFlag, ServiceResignFlag ");
                        sb.Append(", Add80DSSR, ShowFeatureList, EmpStatus_UpdateBy, EmpStatus_UpdateDt ");
                        sb.Append(", ChildInHostel");
                        sb.Append(", TotalPrevExp, EmpFirstName, EmpMiddleName, EmpLastName");
                        sb.Append(", CityName, DistrictName, PinCode, StateName");
                        sb.Append(", TransToken ");
                        sb.Append(", AadharNo_new, Pan_no_new,CC_Email ");
                        sb.Append(", VaccineName, IsVac1 , Vac1Certi ,IsVac2 , Vac2Certi ");
                        sb.Append(" , VacDate1, VacDate2 ");
                        sb.Append(" , IsBoosterVac1, BoosterVac1Certi, BoosterVacDate1 ");
                        sb.Append(" , Old_Emp_Code ");
                        // At most one of the three stamp columns is added, since the type can
                        // match only one of "M", "C" and "R". Any other type adds none.
                        if (obj.MakerCheckerType == "M")
                        {
                            sb.Append(", EmpMakerDt  ");
                        }
                        if (obj.MakerCheckerType == "C")
                        {
                            sb.Append(", EmpCheckerDt  ");
                        }
                        if (obj.MakerCheckerType == "R")
                        {
                            sb.Append(", EmpReviewerDt ");
                        }
                        // The reviewer columns need both the ReviewerReq setting and a type of M,
                        // R or C.
                        if (IsReviewerReq && (obj.MakerCheckerType == "M" || obj.MakerCheckerType=="R" || obj.MakerCheckerType=="C"))
                        {
                            sb.Append(" ,Reviewer,ReviewerCode ");
                        }

                        // emp_code closes the column list, matching the @emp_code parameter added
                        // last.
                        sb.Append(" ,emp_code ) ");
                        sb.Append(" values ( ");
                        // Fixed placeholders first, then one extra for the stamp column and two
                        // for the reviewer columns when they apply. For example, type "C" with
                        // ReviewerReq on gets the fixed set, one "?" for EmpCheckerDt, two for
                        // Reviewer and ReviewerCode, and the final one for emp_code.
                        sb.Append(" ? , ? , ? , ? ");
                        sb.Append(", ? , ? , ? , ? ");
                        sb.Append(", ? , ? , ? , ? ");
                        sb.Append(", ? , ? , ? , ? ");
                        sb.Append(", ? , ? , ? ");
                        sb.Append(", ? , ? , ? , ? ");
                        sb.Append(", ? , ? , ? , ? ");
                        sb.Append(", ? ");
                        sb.Append(", ? , ? , ? , ? ");
                        sb.Append(", ? , ? , ? , ? ");
                        sb.Append(", ? ");
                        sb.Append(", ? , ? , ?  ");
                        sb.Append(", ? , ? , ? , ?, ?  ");
                        sb.Append(", ? , ? , ? ");
                        sb.Append(", ? , ? , ?  ");
                        // These appends mirror the optional columns above condition for condition,
                        // so that the placeholder count keeps matching.
                        if (obj.MakerCheckerType == "M")
                        {
                            sb.Append(" ,? ");
                        }
                        if (obj.MakerCheckerType == "C")
                        {
                            sb.Append(" ,? ");
                        }
                        if (obj.MakerCheckerType == "R")
                        {
                            sb.Append(" ,? ");
                        }
                        if (IsReviewerReq && (obj.MakerCheckerType == "M" || obj.MakerCheckerType=="R" || obj.MakerCheckerType=="C"))
                        {
                            sb.Append(" ,?,? ");
                        }

                        sb.Append(" ,? ) ");
                    }
                    else
                    {
                        // The update sets the same fixed columns as the insert except Add80DSSR,
                        // which is written only when the row is created. It also sets three
                        // Taxregime columns that the insert does not have.
                        sb.Append(" Update EmpUserLogin Set  ");
                        sb.Append(" userkey = ?, CheckAgree = ?, AgreeDate = ?, SubmitDetails = ?");
                        sb.Append(", SubmitDate = ?, emp_code_Apr = ?, ApproveDate = ?, ApproveStatus = ?");
                        sb.Append(", Appr_Remark = ?, per_add1 = ?, per_add2 = ?, per_add3 = ?");
                        sb.Append(", per_add4 = ?, UserInst = ?, UANNO = ?, IsRefChecked = ?");
                        sb.Append(", RefRemark = ?, IsMedicalChecked = ?, MediRemark = ?");
                        sb.Append(", IsHolidayCalOpen = ?, HolidayYear = ?, ServiceFlag = ?, ServiceResignFlag = ?");
                        sb.Append(", ShowFeatureList = ?, EmpStatus_UpdateBy = ?, EmpStatus_UpdateDt = ?");
                        sb.Append(", ChildInHostel = ?");
                        sb.Append(", TotalPrevExp = ?, EmpFirstName = ?, EmpMiddleName = ?, EmpLastName = ?");
                        sb.Append(", CityName = ?, DistrictName = ?, PinCode = ?, StateName = ?");
                        sb.Append(", TransToken = ? ");
                        sb.Append(", AadharNo_new = ? , Pan_no_new = ?, CC_Email = ? ");
                        sb.Append(", VaccineName = ?, IsVac1 = ? , Vac1Certi = ?,IsVac2 = ? , Vac2Certi = ? ");
                        sb.Append(", VacDate1 = ?, VacDate2 = ?  ");
                        sb.Append(", IsBoosterVac1 = ? , BoosterVac1Certi = ? , BoosterVacDate1 = ? ");
                        sb.Append(", Old_Emp_Code = ? ");

                        if (obj.MakerCheckerType == "M")
                        {
                            sb.Append(",EmpMakerDt = ? ");
                        }
                        if (obj.MakerCheckerType == "C")
                        {
                            sb.Append(",EmpCheckerDt = ? ");
                        }
                        if (obj.MakerCheckerType == "R")
                        {
                            sb.Append(",EmpReviewerDt = ? ");
                        }

                        // The Taxregime columns come after the stamp column and before the
                        // reviewer columns. Their parameters are added only when !IsNewlyAdded, at
                        // the same position.
                        sb.Append(", Taxregime_2324 = ? ");
                        sb.Append(", Taxregime_2425 = ? ");
                        sb.Append(", Taxregime_2526 = ? ");

                        // Reviewer and ReviewerCode are added under the same condition as in the
                        // insert, before the WHERE key.
                        if (IsReviewerReq && (obj.MakerCheckerType == "M" || obj.MakerCheckerType=="R" || obj.MakerCheckerType=="C"))
                        {
                            sb.Append(",Reviewer = ? ,ReviewerCode = ? ");
                        }

                        sb.Append(" Where emp_code = ?  ");
                    }
                    // The same command object is reused. Clearing the parameters removes the
                    // empinfo values so that positional binding starts again from userkey.
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    // userkey is stored as NULL when empty.
                    mCmd1.Parameters.Add("@userkey", OleDbType.VarChar);
                    mCmd1.Parameters["@userkey"].IsNullable = true;
                    if (Convert.ToString(obj.userkey ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@userkey"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@userkey"].Value = Convert.ToString(obj.userkey ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@CheckAgree", OleDbType.TinyInt);
                    mCmd1.Parameters["@CheckAgree"].IsNullable = true;
                    // CheckAgree, AgreeDate, SubmitDetails, SubmitDate, emp_code_Apr and
                    // ApproveDate are all stored as NULL when missing, not given a default.
                    if (!obj.CheckAgree.HasValue)
                    {
                        mCmd1.Parameters["@CheckAgree"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@CheckAgree"].Value = obj.CheckAgree;
                    }
                    mCmd1.Parameters.Add("@AgreeDate", OleDbType.DBDate);
                    mCmd1.Parameters["@AgreeDate"].IsNullable = true;
                    if (!obj.AgreeDate.HasValue)
                    {
                        mCmd1.Parameters["@AgreeDate"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@AgreeDate"].Value = obj.AgreeDate;
                    }
                    mCmd1.Parameters.Add("@SubmitDetails", OleDbType.TinyInt);
                    mCmd1.Parameters["@SubmitDetails"].IsNullable = true;
                    if (!obj.SubmitDetails.HasValue)
                    {
                        mCmd1.Parameters["@SubmitDetails"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@SubmitDetails"].Value = obj.SubmitDetails;
                    }
                    mCmd1.Parameters.Add("@SubmitDate", OleDbType.DBDate);
                    mCmd1.Parameters["@SubmitDate"].IsNullable = true;
                    if (!obj.SubmitDate.HasValue)
                    {
                        mCmd1.Parameters["@SubmitDate"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@SubmitDate"].Value = obj.SubmitDate;
                    }
                    mCmd1.Parameters.Add("@emp_code_Apr", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code_Apr"].IsNullable = true;
                    if (!obj.emp_code_Apr.HasValue)
                    {
                        mCmd1.Parameters["@emp_code_Apr"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@emp_code_Apr"].Value = obj.emp_code_Apr;
                    }
                    mCmd1.Parameters.Add("@ApproveDate", OleDbType.DBDate);
                    mCmd1.Parameters["@ApproveDate"].IsNullable = true;
                    if (!obj.ApproveDate.HasValue)
                    {
                        mCmd1.Parameters["@ApproveDate"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@ApproveDate"].Value = obj.ApproveDate;
                    }
                    mCmd1.Parameters.Add("@ApproveStatus", OleDbType.VarChar);
                    mCmd1.Parameters["@ApproveStatus"].IsNullable = true;
                    // ApproveStatus and Appr_Remark store NULL for empty input.
                    if (Convert.ToString(obj.ApproveStatus ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@ApproveStatus"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@ApproveStatus"].Value = Convert.ToString(obj.ApproveStatus ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@Appr_Remark", OleDbType.VarChar);
                    mCmd1.Parameters["@Appr_Remark"].IsNullable = true;
                    if (Convert.ToString(obj.Appr_Remark ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@Appr_Remark"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@Appr_Remark"].Value = Convert.ToString(obj.Appr_Remark ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@per_add1", OleDbType.VarChar);
                    mCmd1.Parameters["@per_add1"].IsNullable = true;
                    // per_add1 to per_add3 store "" when empty, but per_add4 below stores NULL.
                    if (Convert.ToString(obj.per_add1 ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@per_add1"].Value = string.Empty;
                    }
                    else
                    {
                        mCmd1.Parameters["@per_add1"].Value = Convert.ToString(obj.per_add1 ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@per_add2", OleDbType.VarChar);
                    mCmd1.Parameters["@per_add2"].IsNullable = true;
                    if (Convert.ToString(obj.per_add2 ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@per_add2"].Value = string.Empty;
                    }
                    else
                    {
                        mCmd1.Parameters["@per_add2"].Value = Convert.ToString(obj.per_add2 ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@per_add3", OleDbType.VarChar);
                    mCmd1.Parameters["@per_add3"].IsNullable = true;
                    if (Convert.ToString(obj.per_add3 ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@per_add3"].Value = string.Empty;
                    }
                    else
                    {
                        mCmd1.Parameters["@per_add3"].Value = Convert.ToString(obj.per_add3 ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@per_add4", OleDbType.VarChar);
                    mCmd1.Parameters["@per_add4"].IsNullable = true;
                    if (Convert.ToString(obj.per_add4 ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@per_add4"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@per_add4"].Value = Convert.ToString(obj.per_add4 ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@UserInst", OleDbType.VarChar);
                    mCmd1.Parameters["@UserInst"].IsNullable = true;
                    // UserInst stores NULL when empty, while UANNO below stores "".
                    if (Convert.ToString(obj.UserInst ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@UserInst"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@UserInst"].Value = Convert.ToString(obj.UserInst ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@UANNO", OleDbType.VarChar);
                    mCmd1.Parameters["@UANNO"].IsNullable = true;
                    if (Convert.ToString(obj.UANNO ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@UANNO"].Value = string.Empty;
                    }
                    else
                    {
                        mCmd1.Parameters["@UANNO"].Value = Convert.ToString(obj.UANNO ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@IsRefChecked", OleDbType.TinyInt);
                    mCmd1.Parameters["@IsRefChecked"].IsNullable = true;
                    // IsRefChecked, RefRemark, IsMedicalChecked, MediRemark, IsHolidayCalOpen and
                    // HolidayYear all become NULL when missing.
                    if (!obj.IsRefChecked.HasValue)
                    {
                        mCmd1.Parameters["@IsRefChecked"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@IsRefChecked"].Value = obj.IsRefChecked;
                    }
                    mCmd1.Parameters.Add("@RefRemark", OleDbType.VarChar);
                    mCmd1.Parameters["@RefRemark"].IsNullable = true;
                    if (Convert.ToString(obj.RefRemark ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@RefRemark"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@RefRemark"].Value = Convert.ToString(obj.RefRemark ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@IsMedicalChecked", OleDbType.TinyInt);
                    mCmd1.Parameters["@IsMedicalChecked"].IsNullable = true;
                    if (!obj.IsMedicalChecked.HasValue)
                    {
                        mCmd1.Parameters["@IsMedicalChecked"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@IsMedicalChecked"].Value = obj.IsMedicalChecked;
                    }
                    mCmd1.Parameters.Add("@MediRemark", OleDbType.VarChar);
                    mCmd1.Parameters["@MediRemark"].IsNullable = true;
                    if (Convert.ToString(obj.MediRemark ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@MediRemark"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@MediRemark"].Value = Convert.ToString(obj.MediRemark ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@IsHolidayCalOpen", OleDbType.TinyInt);
                    mCmd1.Parameters["@IsHolidayCalOpen"].IsNullable = true;
                    if (!obj.IsHolidayCalOpen.HasValue)
                    {
                        mCmd1.Parameters["@IsHolidayCalOpen"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@IsHolidayCalOpen"].Value = obj.IsHolidayCalOpen;
                    }
                    mCmd1.Parameters.Add("@HolidayYear", OleDbType.Integer);
                    mCmd1.Parameters["@HolidayYear"].IsNullable = true;
                    if (!obj.HolidayYear.HasValue)
                    {
                        mCmd1.Parameters["@HolidayYear"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@HolidayYear"].Value = obj.HolidayYear;
                    }
                    mCmd1.Parameters.Add("@ServiceFlag", OleDbType.TinyInt);
                    mCmd1.Parameters["@ServiceFlag"].IsNullable = true;
                    // A missing ServiceFlag is stored as 0, but a missing ServiceResignFlag below
                    // is stored as 1.
                    if (!obj.ServiceFlag.HasValue)
                    {
                        mCmd1.Parameters["@ServiceFlag"].Value = 0;
                    }
                    else
                    {
                        mCmd1.Parameters["@ServiceFlag"].Value = obj.ServiceFlag;
                    }
                    mCmd1.Parameters.Add("@ServiceResignFlag", OleDbType.TinyInt);
                    mCmd1.Parameters["@ServiceResignFlag"].IsNullable = true;
                    if (!obj.ServiceResignFlag.HasValue)
                    {
                        mCmd1.Parameters["@ServiceResignFlag"].Value = 1;
                    }
                    else
                    {
                        mCmd1.Parameters["@ServiceResignFlag"].Value = obj.ServiceResignFlag;
                    }
                    // @Add80DSSR is bound only for inserts, immediately after @ServiceResignFlag,
                    // matching the insert's column order. The update text has no such column.
                    if (IsNewlyAdded)
                    {
                        mCmd1.Parameters.Add("@Add80DSSR", OleDbType.TinyInt);
                        mCmd1.Parameters["@Add80DSSR"].IsNullable = true;
                        if (!obj.Add80DSSR.HasValue)
                        {
                            mCmd1.Parameters["@Add80DSSR"].Value = 0;
                        }
                        else
                        {
                            mCmd1.Parameters["@Add80DSSR"].Value = obj.Add80DSSR;
                        }
                    }
                    mCmd1.Parameters.Add("@ShowFeatureList", OleDbType.TinyInt);
                    mCmd1.Parameters["@ShowFeatureList"].IsNullable = true;
                    // A missing ShowFeatureList defaults to 1.
                    if (!obj.ShowFeatureList.HasValue)
                    {
                        mCmd1.Parameters["@ShowFeatureList"].Value = 1;
                    }
                    else
                    {
                        mCmd1.Parameters["@ShowFeatureList"].Value = obj.ShowFeatureList;
                    }
                    mCmd1.Parameters.Add("@EmpStatus_UpdateBy", OleDbType.Integer);
                    mCmd1.Parameters["@EmpStatus_UpdateBy"].IsNullable = true;
                    // EmpStatus_UpdateBy and EmpStatus_UpdateDt are stored as NULL when missing.
                    if (!obj.EmpStatus_UpdateBy.HasValue)
                    {
                        mCmd1.Parameters["@EmpStatus_UpdateBy"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@EmpStatus_UpdateBy"].Value = obj.EmpStatus_UpdateBy;
                    }
                    mCmd1.Parameters.Add("@EmpStatus_UpdateDt", OleDbType.DBDate);
                    mCmd1.Parameters["@EmpStatus_UpdateDt"].IsNullable = true;
                    if (!obj.EmpStatus_UpdateDt.HasValue)
                    {
                        mCmd1.Parameters["@EmpStatus_UpdateDt"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@EmpStatus_UpdateDt"].Value = obj.EmpStatus_UpdateDt;
                    }
                    mCmd1.Parameters.Add("@ChildInHostel", OleDbType.TinyInt);
                    mCmd1.Parameters["@ChildInHostel"].IsNullable = true;
                    // ChildInHostel and TotalPrevExp default to 0 when missing.
                    if (!obj.ChildInHostel.HasValue)
                    {
                        mCmd1.Parameters["@ChildInHostel"].Value = 0;
                    }
                    else
                    {
                        mCmd1.Parameters["@ChildInHostel"].Value = obj.ChildInHostel;
                    }
                    mCmd1.Parameters.Add("@TotalPrevExp", OleDbType.Integer);
                    mCmd1.Parameters["@TotalPrevExp"].IsNullable = true;
                    if (!obj.TotalPrevExp.HasValue)
                    {
                        mCmd1.Parameters["@TotalPrevExp"].Value = 0;
                    }
                    else
                    {
                        mCmd1.Parameters["@TotalPrevExp"].Value = obj.TotalPrevExp;
                    }
                    mCmd1.Parameters.Add("@EmpFirstName", OleDbType.VarChar);
                    mCmd1.Parameters["@EmpFirstName"].IsNullable = true;
                    // The first, middle and last names store NULL when empty, unlike the city,
                    // district, pin and state fields below, which store "".
                    if (Convert.ToString(obj.EmpFirstName ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@EmpFirstName"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@EmpFirstName"].Value = Convert.ToString(obj.EmpFirstName ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@EmpMiddleName", OleDbType.VarChar);
                    mCmd1.Parameters["@EmpMiddleName"].IsNullable = true;
                    if (Convert.ToString(obj.EmpMiddleName ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@EmpMiddleName"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@EmpMiddleName"].Value = Convert.ToString(obj.EmpMiddleName ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@EmpLastName", OleDbType.VarChar);
                    mCmd1.Parameters["@EmpLastName"].IsNullable = true;
                    if (Convert.ToString(obj.EmpLastName ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@EmpLastName"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@EmpLastName"].Value = Convert.ToString(obj.EmpLastName ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@CityName", OleDbType.VarChar);
                    mCmd1.Parameters["@CityName"].IsNullable = true;
                    if (Convert.ToString(obj.CityName ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@CityName"].Value = string.Empty;
                    }
                    else
                    {
                        mCmd1.Parameters["@CityName"].Value = Convert.ToString(obj.CityName ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@DistrictName", OleDbType.VarChar);
                    mCmd1.Parameters["@DistrictName"].IsNullable = true;
                    if (Convert.ToString(obj.DistrictName ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@DistrictName"].Value = string.Empty;
                    }
                    else
                    {
                        mCmd1.Parameters["@DistrictName"].Value = Convert.ToString(obj.DistrictName ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@PinCode", OleDbType.VarChar);
                    mCmd1.Parameters["@PinCode"].IsNullable = true;
                    if (Convert.ToString(obj.PinCode ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@PinCode"].Value = string.Empty;
                    }
                    else
                    {
                        mCmd1.Parameters["@PinCode"].Value = Convert.ToString(obj.PinCode ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@StateName", OleDbType.VarChar);
                    mCmd1.Parameters["@StateName"].IsNullable = true;
                    if (Convert.ToString(obj.StateName ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@StateName"].Value = string.Empty;
                    }
                    else
                    {
                        mCmd1.Parameters["@StateName"].Value = Convert.ToString(obj.StateName ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@TransToken", OleDbType.VarChar);
                    mCmd1.Parameters["@TransToken"].IsNullable = true;
                    // TransToken stores NULL when empty.
                    if (Convert.ToString(obj.TransToken ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@TransToken"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@TransToken"].Value = Convert.ToString(obj.TransToken ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@AadharNo_new", OleDbType.VarChar);
                    mCmd1.Parameters["@AadharNo_new"].IsNullable = true;
                    // AadharNo_new and Pan_no_new are trimmed and then passed through
                    // GlobalFunctions.EnCodePwd with the same byte argument as WebPass before they
                    // are stored. Empty input is stored as "" without encoding.
                    if (Convert.ToString(obj.AadharNo_new ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@AadharNo_new"].Value = string.Empty;
                    }
                    else
                    {
                        mCmd1.Parameters["@AadharNo_new"].Value = GlobalFunctions.EnCodePwd(Convert.ToString(obj.AadharNo_new ?? "").Trim(), (byte)27);
                    }
                    mCmd1.Parameters.Add("@Pan_no_new", OleDbType.VarChar);
                    mCmd1.Parameters["@Pan_no_new"].IsNullable = true;
                    if (Convert.ToString(obj.Pan_no_new ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@Pan_no_new"].Value = string.Empty;
                    }
                    else
                    {
                        mCmd1.Parameters["@Pan_no_new"].Value = GlobalFunctions.EnCodePwd(Convert.ToString(obj.Pan_no_new ?? "").Trim(), (byte)27);
                    }
                    mCmd1.Parameters.Add("@CC_Email", OleDbType.VarChar);
                    mCmd1.Parameters["@CC_Email"].IsNullable = true;
                    // CC_Email stores "" when empty and is otherwise written as given, without
                    // Trim.
                    if (Convert.ToString(obj.CC_Email ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@CC_Email"].Value = string.Empty;
                    }
                    else
                    {
                        mCmd1.Parameters["@CC_Email"].Value = obj.CC_Email;
                    }
                    mCmd1.Parameters.Add("@VaccineName", OleDbType.VarChar);
                    mCmd1.Parameters["@VaccineName"].IsNullable = true;
                    // VaccineName and the certificate fields store "" when empty and trimmed text
                    // otherwise.
                    if (Convert.ToString(obj.VaccineName ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@VaccineName"].Value = string.Empty;
                    }
                    else
                    {
                        mCmd1.Parameters["@VaccineName"].Value = Convert.ToString(obj.VaccineName ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@IsVac1", OleDbType.TinyInt);
                    mCmd1.Parameters["@IsVac1"].IsNullable = true;
                    // The value is turned into text with string.Concat and then parsed by
                    // Convert.ToByte. For example, 1 becomes "1" and then byte 1. Text that does
                    // not parse as a number from 0 to 255 throws, which the outer catch turns into
                    // false. IsVac2 and IsBoosterVac1 use the same conversion.
                    if (obj.IsVac1.HasValue)
                    {
                        mCmd1.Parameters["@IsVac1"].Value = Convert.ToByte(string.Concat(obj.IsVac1));
                    }
                    else
                    {
                        mCmd1.Parameters["@IsVac1"].Value = DBNull.Value;
                    }
                    mCmd1.Parameters.Add("@Vac1Certi", OleDbType.VarChar);
                    mCmd1.Parameters["@Vac1Certi"].IsNullable = true;
                    if (Convert.ToString(obj.Vac1Certi ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@Vac1Certi"].Value = string.Empty;
                    }
                    else
                    {
                        mCmd1.Parameters["@Vac1Certi"].Value = Convert.ToString(obj.Vac1Certi ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@IsVac2", OleDbType.TinyInt);
                    mCmd1.Parameters["@IsVac2"].IsNullable = true;
                    if (obj.IsVac2.HasValue)
                    {
                        mCmd1.Parameters["@IsVac2"].Value = Convert.ToByte(string.Concat(obj.IsVac2));
                    }
                    else
                    {
                        mCmd1.Parameters["@IsVac2"].Value = DBNull.Value;
                    }
                    mCmd1.Parameters.Add("@Vac2Certi", OleDbType.VarChar);
                    mCmd1.Parameters["@Vac2Certi"].IsNullable = true;
                    if (Convert.ToString(obj.Vac2Certi ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@Vac2Certi"].Value = string.Empty;
                    }
                    else
                    {
                        mCmd1.Parameters["@Vac2Certi"].Value = Convert.ToString(obj.Vac2Certi ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@VacDate1", OleDbType.DBDate);
                    mCmd1.Parameters["@VacDate1"].IsNullable = true;
                    // VacDate1, VacDate2 and BoosterVacDate1 are stored as NULL when missing.
                    if (!obj.VacDate1.HasValue)
                    {
                        mCmd1.Parameters["@VacDate1"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@VacDate1"].Value = obj.VacDate1;
                    }
                    mCmd1.Parameters.Add("@VacDate2", OleDbType.DBDate);
                    mCmd1.Parameters["@VacDate2"].IsNullable = true;
                    if (!obj.VacDate2.HasValue)
                    {
                        mCmd1.Parameters["@VacDate2"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@VacDate2"].Value = obj.VacDate2;
                    }
                    mCmd1.Parameters.Add("@IsBoosterVac1", OleDbType.TinyInt);
                    mCmd1.Parameters["@IsBoosterVac1"].IsNullable = true;
                    if (obj.IsBoosterVac1.HasValue)
                    {
                        mCmd1.Parameters["@IsBoosterVac1"].Value = Convert.ToByte(string.Concat(obj.IsBoosterVac1));
                    }
                    else
                    {
                        mCmd1.Parameters["@IsBoosterVac1"].Value = DBNull.Value;
                    }
                    mCmd1.Parameters.Add("@BoosterVac1Certi", OleDbType.VarChar);
                    mCmd1.Parameters["@BoosterVac1Certi"].IsNullable = true;
                    if (Convert.ToString(obj.BoosterVac1Certi ?? "") == string.Empty)
                    {
                        mCmd1.Parameters["@BoosterVac1Certi"].Value = string.Empty;
                    }
                    else
                    {
                        mCmd1.Parameters["@BoosterVac1Certi"].Value = Convert.ToString(obj.BoosterVac1Certi ?? "").Trim();
                    }
                    mCmd1.Parameters.Add("@BoosterVacDate1", OleDbType.DBDate);
                    mCmd1.Parameters["@BoosterVacDate1"].IsNullable = true;
                    if (!obj.BoosterVacDate1.HasValue)
                    {
                        mCmd1.Parameters["@BoosterVacDate1"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@BoosterVacDate1"].Value = obj.BoosterVacDate1;
                    }
                    mCmd1.Parameters.Add("@Old_Emp_Code", OleDbType.Integer);
                    mCmd1.Parameters["@Old_Emp_Code"].IsNullable = true;
                    // A blank Old_Emp_Code is stored as NULL. Other text must parse with
                    // Convert.ToInt32: "123" stores 123, while text that is not a number throws
                    // and the method returns false.
                    if (obj.Old_Emp_Code == null || string.IsNullOrWhiteSpace(obj.Old_Emp_Code))
                    {
                        mCmd1.Parameters["@Old_Emp_Code"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@Old_Emp_Code"].Value = Convert.ToInt32(obj.Old_Emp_Code);
                    }

                    // The stamp value for the type's column is today's date (DateTime.Today, with
                    // no time part) when Checker is not blank, and NULL otherwise. Exactly one of
                    // these three parameters is added, matching the column appended earlier under
                    // the same type.
                    if (obj.MakerCheckerType == "M")
                    {
                        mCmd1.Parameters.Add("@EmpMakerDt", OleDbType.Date).Value = (!string.IsNullOrWhiteSpace(obj.Checker)) ? DateTime.Today : Convert.DBNull;
                    }
                    if (obj.MakerCheckerType == "C")
                    {
                        mCmd1.Parameters.Add("@EmpCheckerDt", OleDbType.Date).Value = (!string.IsNullOrWhiteSpace(obj.Checker)) ? DateTime.Today : Convert.DBNull;
                    }
                    if (obj.MakerCheckerType == "R")
                    {
                        mCmd1.Parameters.Add("@EmpReviewerDt", OleDbType.Date).Value = (!string.IsNullOrWhiteSpace(obj.Checker)) ? DateTime.Today : Convert.DBNull;
                    }

                    // The three Taxregime values are bound directly as TinyInt, with no null
                    // handling, and only for updates, because only the update text lists these
                    // columns.
                    if (!IsNewlyAdded)
                    {
                        mCmd1.Parameters.Add("@Taxregime_2324", OleDbType.TinyInt);
                        mCmd1.Parameters["@Taxregime_2324"].Value = obj.Taxregime_2324;
                        mCmd1.Parameters.Add("@Taxregime_2425", OleDbType.TinyInt);
                        mCmd1.Parameters["@Taxregime_2425"].Value = obj.Taxregime_2425;
                        mCmd1.Parameters.Add("@Taxregime_2526", OleDbType.TinyInt);
                        mCmd1.Parameters["@Taxregime_2526"].Value = obj.Taxregime_2526;
                    }
                    // The reviewer values depend on MakerCheckerType and are added in the order
                    // Reviewer then ReviewerCode, matching the column list.
                    if (IsReviewerReq && (obj.MakerCheckerType == "M" || obj.MakerCheckerType=="R" || obj.MakerCheckerType=="C"))
                    {
                        // For "M", a non-blank Checker supplies both the Reviewer text and the
                        // current user as ReviewerCode; a blank Checker stores NULL in both.
                        if (obj.MakerCheckerType == "M")
                        {
                            mCmd1.Parameters.Add("@Reviewer", OleDbType.VarChar).Value = (!string.IsNullOrWhiteSpace(obj.Checker)) ? obj.Checker : Convert.DBNull;
                            mCmd1.Parameters.Add("@ReviewerCode", OleDbType.Integer).Value = (!string.IsNullOrWhiteSpace(obj.Checker)) ? Convert.ToInt32(objDalriTra.UserMapId) : Convert.DBNull;
                        }
                        else if (obj.MakerCheckerType == "R")
                        {
                            // For "R", the test is on Checker while the value written is
                            // obj.Reviewer: a non-blank Checker stores obj.Reviewer, a blank one
                            // stores "N". ReviewerCode is always the current user.
                            mCmd1.Parameters.Add("@Reviewer", OleDbType.VarChar).Value = (!string.IsNullOrWhiteSpace(obj.Checker)) ? obj.Reviewer : "N";
                            mCmd1.Parameters.Add("@ReviewerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                        }
                        else if (obj.MakerCheckerType == "C")
                        {
                            // For "C", a blank Reviewer defaults to "Y". A ReviewerCode that is
                            // null, zero or negative is replaced by the current user, while for
                            // example 42 is kept.
                            mCmd1.Parameters.Add("@Reviewer", OleDbType.VarChar).Value = (!string.IsNullOrWhiteSpace(obj.Reviewer)) ? obj.Reviewer : "Y";
                            if (obj.ReviewerCode == null || obj.ReviewerCode <= 0)
                            {
                                mCmd1.Parameters.Add("@ReviewerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                            }
                            else
                            {
                                mCmd1.Parameters.Add("@ReviewerCode", OleDbType.Integer).Value = obj.ReviewerCode;
                            }
                        }
                    }
                    // As in empinfo, emp_code is bound last. For the insert it fills the emp_code
                    // column and for the update it is the WHERE key.
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.emp_code;
                    // The login statement runs through the same ExecTrans call; a count not above
                    // zero ends the method with false.
                    intRows = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    if (intRows > 0)
                    {
                        // A CandidateID of 0 means there is no candidate to update, so the method
                        // returns true after the login row.
                        if (obj.CandidateID != 0)
                        {
                            if (IsNewlyAdded)
                            {
                                // Only a new employee marks the candidate. An update with a
                                // CandidateID skips this step and still returns true.
                                sb.Clear();
                                mCmd1.Parameters.Clear();
                                sb.Append(" Update CanEmpInfo Set  ");
                                sb.Append(" TrFlag = ? , Emp_T_Code = ? ");
                                sb.Append(" Where CandidateID = ?  ");
                                // TrFlag is set to 1, and Emp_T_Code is copied from obj as it
                                // stands, without the Trim applied when it was written to empinfo.
                                mCmd1.Parameters.Add("@TrFlag", OleDbType.Integer).Value = 1;
                                mCmd1.Parameters.Add("@Emp_T_Code", OleDbType.VarChar).Value = obj.emp_t_code;
                                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = obj.CandidateID;
                                mCmd1.CommandText = sb.ToString();
                                int intresult = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                                // If no CanEmpInfo row matches CandidateID, the method returns
                                // false even though empinfo and EmpUserLogin were already written.
                                if (intresult < 1)
                                {
                                    return false;
                                }
                            }
                        }
                        // Reached only when empinfo and EmpUserLogin each reported at least one
                        // row, plus the candidate row when that step applied.
                        return true;
                    }
                    else
                    {
                        // The login statement changed no rows, so the method reports failure while
                        // the empinfo row stays written.
                        return false;
                    }
                }
                else
                {
                    // The empinfo statement changed no rows, for example an update whose emp_code
                    // matches nothing, so no login or candidate statement runs.
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the type looked up from MYNAMESPACE and a fixed
                // message. The caller receives only false and cannot tell which statement or which
                // binding step failed.
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save Employee Details.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SystemException);
                return false;
            }
        }
    }
}
