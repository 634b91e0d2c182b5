/*
 * Writes an edited employee back to the database as two parameterized updates that share one OleDb
 * command: first the wide empinfo row, then the EmpUserLogin row, both keyed by emp_code. Each
 * Employee property is normalized before binding. Text is trimmed; missing text becomes an empty
 * string, DBNull or a fixed letter; missing numbers become 0, 1 or DBNull; and many zero ids
 * become DBNull. The statements use positional ? placeholders, so parameters must be added in
 * exactly the order the SET columns are appended. The login update runs only when the first update
 * reports a result above zero, and the caller's command object is left holding the last statement
 * built.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using DraroTro.BO;
using SpineCommonLib;
using System.Dynamic;
using SoldaFen.BO;
using SpineDBCommon;
using SpineDBHelper;

namespace DraroTro.DAL
{
    public partial class EmployeeDB : SpineCommonLib.Interface.IMaster<Employee, int>
    {
        #region SAVE_SATUTORY_DETAILS

        #region SAVE_SATUTORY_DETAILS

        /// <summary>
        /// Updates the employee's empinfo row and then the EmpUserLogin row with the same emp_code,
        /// reusing mCmd1 for both statements. obj must carry the emp_code of an existing row.
        /// objDalriTra supplies the user code written as maker or checker. The method
        /// returns -1 if the first update yields nothing above zero or if any exception occurs.
        /// Otherwise it returns the result of the login update.
        /// </summary>
        public int SaveSatutoryDetails(Employee obj, ref OleDbCommand mCmd1, SoldaFen.BO.DalriTra objDalriTra)
        {
            // Everything, including the int conversions of objDalriTra.UserMapId and
            // obj.MakerCode, sits inside this try. A provider error, a bad conversion or a null
            // obj therefore ends in the catch, which logs and returns -1 instead of letting the
            // exception reach the caller.
            try
            {
                // sb is an instance field, not a local, so it is replaced here to make sure no
                // text from an earlier call on this instance ends up in this statement; it is
                // cleared again before the login update is built.
                sb = new StringBuilder();

                // The SET list is assembled piece by piece, and each ? is filled purely by
                // position from the parameter collection below. Inserting, removing or reordering
                // a column means making the identical change to the Parameters.Add sequence, or
                // values land in the wrong columns.
                sb.Append(" Update empinfo Set  ");
                // First group: the name and three local address lines, matched in this order by
                // @emp_name, @loc_add1, @loc_add2 and @loc_add3 below.
                sb.Append(" emp_name = ?, loc_add1 = ?, loc_add2 = ?, loc_add3 = ?");
                sb.Append(", do_birth = ?, do_join = ?, qly = ?, ref_person = ?");
                // do_left, sex, marital_status and age follow ref_person; their parameters must
                // appear in the same order after @ref_person.
                sb.Append(", do_left = ?, sex = ?, marital_status = ?, age = ?");
                sb.Append(", gr_code = ?, br_code = ?, pt_no = ?, pf_no = ?");
                sb.Append(", pan_no = ?, esic_no = ?, ticket_no = ?, pf_flag = ?");
                sb.Append(", esic_flag = ?, lab_flag = ?, father_name = ?, bank_acno = ?");
                sb.Append(", tel_no = ?, date_cm = ?, child = ?");
                // loc_add4 is set here, far from the other local address lines, so its parameter
                // is added after @comp_adn and not next to @loc_add3.
                sb.Append(", emp_t_code = ?, eps = ?, comp_adn = ?, loc_add4 = ?");
                sb.Append(", fpf_no = ?, per_tel = ?, dt_promot = ?, dept = ?");
                // Fragments begin with a comma or end with a space so concatenation yields valid
                // SQL, e.g. "mode = ? " followed by ", cost_of_fur = ?" gives "mode = ? ,
                // cost_of_fur = ?".
                sb.Append(", pfgt = ?, photo = ?, mode = ? ");
                sb.Append(", cost_of_fur = ?, rent_per_a = ?, vehicle1 = ?, vehi1expby = ?");
                sb.Append(", vehicle2 = ?, vehi2expby = ?, vehicle3 = ?, vehi3expby = ?");
                sb.Append(", other_ame = ?, rem_paid = ?, i_n = ?, rent_value = ?");
                sb.Append(", providedfor1 = ?, driver1 = ?, providedfor2 = ?, driver2 = ?");
                sb.Append(", providedfor3 = ?, driver3 = ?, hp1 = ?, hp2 = ?");
                sb.Append(", hp3 = ?, AccountCode = ?, Email = ?");
                // no_years is an Integer, the two vehicle values are Double amounts, and the ids
                // that follow are Integer parameters that store DBNull for an unset id.
                sb.Append(", no_years = ?, Vehicle2Value = ?, Vehicle3Value = ?, BankId = ?");
                sb.Append(", DesigId = ?, Village = ?, UnionId = ?, MukadamId = ?");
                sb.Append(", Remark1 = ?, Remark2 = ?, GroupId = ?, WklyOff = ?");
                sb.Append(", Freeze = ?, DivisionId = ?, PfSettleDate = ?");
                sb.Append(", ReasonOfLeave = ?, Remarks = ?, PfRemarks = ?, EsicRemarks = ?");
                // MakerCode, Checker and CheckerCode are filled by the maker-checker branches
                // below; every branch must add exactly these three parameters in this order, or
                // everything after NameTitle shifts.
                sb.Append(", MakerCode = ?, Checker = ?, CheckerCode = ?, NameTitle = ?");
                sb.Append(", do_resign = ?, PFType = ?, TDSRate = ?, off_tel = ?");
                sb.Append(", ext_no = ?, mob_tel = ?, VouBankID = ?, ESICIMPNo = ?");
                sb.Append(", ESICIMPName = ?, FreezeDate = ?, FreezeReason = ?, SplEmployee = ?");
                sb.Append(", Emp_Type = ?, pf_empcode = ?, esic_empcode = ?, vpf_percent = ?");
                sb.Append(", UnitID = ?, CategoryID = ?, SurchargeApp = ? ");
                sb.Append(", AltBankAccNo = ?, AltBankAccNo1 = ?");
                sb.Append(", AltBankAccNo2 = ?, AltEmailID = ?, EmpStatus = ?, ProbDate = ?");
                // LstPassDt is never written as NULL by this method: when the object has no value,
                // the current time is bound instead.
                sb.Append(", LstPassDt = ?, FirstLogFlag = ?, PassExpFlag = ? ");
                sb.Append(", GratuityCode = ?, WebFlag = ? ");
                sb.Append(", do_resignOffer = ?, esic_empcode_t = ?");
                // Group1 through Group15 are appended here and Group16 through Group30 much later,
                // after AdharNo; the parameter blocks follow the same split.
                sb.Append(", Group1 = ?, Group2 = ?, Group3 = ?, Group4 = ?");
                sb.Append(", Group5 = ?, Group6 = ?, Group7 = ?, Group8 = ?");
                sb.Append(", Group9 = ?, Group10 = ?, Group11 = ?, Group12 = ?");
                sb.Append(", Group13 = ?, Group14 = ?, Group15 = ?, ESICDisCode = ?");
                sb.Append(", P_CITY = ?, P_DIST = ?, P_STATE = ?, P_PIN = ?");
                sb.Append(", PMSCategoryId = ? ");
                // WebUserGroupIds is bound with no empty test at all, so a missing value always
                // reaches the column as an empty string.
                sb.Append(", WebUserGroupIds = ?, ResGroupId = ?");
                sb.Append(", Husband_name = ?, Compid = ?, PassEncryptFlag = ?");
                sb.Append(", PF_joindt = ?, pranno = ?, groupjoindt = ?, AdharNo = ?");
                sb.Append(", Group16 = ?, Group17 = ?, Group18 = ?, Group19 = ?");
                sb.Append(", Group20 = ?, Group21 = ?, Group22 = ?, Group23 = ?");
                sb.Append(", Group24 = ?, Group25 = ?, Group26 = ?, Group27 = ?");
                sb.Append(", Group28 = ?, Group29 = ?, Group30 = ?, ENCR = ?");
                sb.Append(", GradeId = ?, BranchId = ?, DeptId = ? ");
                // The key is the last placeholder, so @emp_code must be the final parameter added.
                // If ExecTrans then reports nothing above zero, EmpUserLogin is left untouched.
                sb.Append(" Where emp_code = ?  ");

                // The command text is read from the builder once; it is later handed to
                // objDB.ExecTrans together with the parameter collection instead of executing
                // mCmd1 directly. Because every listed column is overwritten, obj must be fully
                // loaded: a null or blank property does not keep the stored value but writes its
                // default over it.
                mCmd1.CommandText = sb.ToString();
                // mCmd1 arrives from the caller and may still carry parameters from another
                // statement; leftovers would sit in front of the new ones and shift every
                // positional value.
                mCmd1.Parameters.Clear();
                // emp_name is always bound as a trimmed string, so a null name is stored as an
                // empty string, never DBNull.
                mCmd1.Parameters.Add("@emp_name", OleDbType.VarChar).Value = Convert.ToString(obj.emp_name ?? "").Trim();
                // The @ names are ignored when OleDb binds ? markers, which go strictly by order,
                // but the code uses them as keys for the indexer on the following lines, so each
                // name must be unique within one statement.
                mCmd1.Parameters.Add("@loc_add1", OleDbType.VarChar);
                mCmd1.Parameters["@loc_add1"].IsNullable = true;
                // The empty test runs on the untrimmed value. Null and "" store an empty string
                // directly; "   " fails the test, reaches the else branch and is trimmed to "" as
                // well, so both paths end at the same stored value.
                if (Convert.ToString(obj.loc_add1 ?? "") == string.Empty)
                    mCmd1.Parameters["@loc_add1"].Value = string.Empty;
                else
                    mCmd1.Parameters["@loc_add1"].Value = Convert.ToString(obj.loc_add1 ?? "").Trim();
                // Same rule as loc_add1: a missing second address line is written as an empty
                // string, so this method never sets the column to NULL.
                mCmd1.Parameters.Add("@loc_add2", OleDbType.VarChar);
                mCmd1.Parameters["@loc_add2"].IsNullable = true;
                if (Convert.ToString(obj.loc_add2 ?? "") == string.Empty)
                    mCmd1.Parameters["@loc_add2"].Value = string.Empty;
                else
                    mCmd1.Parameters["@loc_add2"].Value = Convert.ToString(obj.loc_add2 ?? "").Trim();
                // Third address line, trimmed when present; for example " Flat 4 " is stored as
                // "Flat 4".
                mCmd1.Parameters.Add("@loc_add3", OleDbType.VarChar);
                mCmd1.Parameters["@loc_add3"].IsNullable = true;
                if (Convert.ToString(obj.loc_add3 ?? "") == string.Empty)
                    mCmd1.Parameters["@loc_add3"].Value = string.Empty;
                else
                    mCmd1.Parameters["@loc_add3"].Value = Convert.ToString(obj.loc_add3 ?? "").Trim();
                // Dates use OleDbType.DBDate, a date-only OLE DB type. A null do_birth becomes
                // DBNull and clears the column; otherwise the value is passed unchanged.
                mCmd1.Parameters.Add("@do_birth", OleDbType.DBDate);
                mCmd1.Parameters["@do_birth"].IsNullable = true;
                if (obj.do_birth == null)
                    mCmd1.Parameters["@do_birth"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@do_birth"].Value = obj.do_birth;
                // A missing join date clears the stored one, so a caller that wants to keep it
                // must send the existing date back in obj.
                mCmd1.Parameters.Add("@do_join", OleDbType.DBDate);
                mCmd1.Parameters["@do_join"].IsNullable = true;
                if (obj.do_join == null)
                    mCmd1.Parameters["@do_join"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@do_join"].Value = obj.do_join;
                // Unlike the address lines, an empty or null qly becomes DBNull rather than an
                // empty string. A value of only spaces still passes the untrimmed test and is
                // stored as "".
                mCmd1.Parameters.Add("@qly", OleDbType.VarChar);
                mCmd1.Parameters["@qly"].IsNullable = true;
                if (Convert.ToString(obj.qly ?? "") == string.Empty)
                    mCmd1.Parameters["@qly"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@qly"].Value = Convert.ToString(obj.qly ?? "").Trim();
                // ref_person follows the empty-string rule, not the DBNull rule used for qly just
                // above.
                mCmd1.Parameters.Add("@ref_person", OleDbType.VarChar);
                mCmd1.Parameters["@ref_person"].IsNullable = true;
                if (Convert.ToString(obj.ref_person ?? "") == string.Empty)
                    mCmd1.Parameters["@ref_person"].Value = string.Empty;
                else
                    mCmd1.Parameters["@ref_person"].Value = Convert.ToString(obj.ref_person ?? "").Trim();
                // A null leaving date is written as DBNull, which is also how a previously set
                // leaving date gets cleared.
                mCmd1.Parameters.Add("@do_left", OleDbType.DBDate);
                mCmd1.Parameters["@do_left"].IsNullable = true;
                if (obj.do_left == null)
                    mCmd1.Parameters["@do_left"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@do_left"].Value = obj.do_left;
                // The ?? "" fallback keeps Convert.ToString from seeing null, so a missing sex is
                // stored as "".
                mCmd1.Parameters.Add("@sex", OleDbType.VarChar).Value = Convert.ToString(obj.sex ?? "").Trim();
                mCmd1.Parameters.Add("@marital_status", OleDbType.VarChar).Value = Convert.ToString(obj.marital_status).Trim();
                // age is a one-byte TinyInt parameter; a null age becomes DBNull rather than 0,
                // unlike the flag columns that follow.
                mCmd1.Parameters.Add("@age", OleDbType.TinyInt);
                mCmd1.Parameters["@age"].IsNullable = true;
                if (obj.age == null)
                    mCmd1.Parameters["@age"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@age"].Value = obj.age;
                // gr_code and br_code have no empty test; they are always trimmed strings, so null
                // becomes "".
                mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar).Value = Convert.ToString(obj.gr_code ?? "").Trim();
                mCmd1.Parameters.Add("@br_code", OleDbType.VarChar).Value = Convert.ToString(obj.br_code ?? "").Trim();
                // pt_no, pf_no, pan_no and esic_no share the address rule: null or "" stores "",
                // anything else is trimmed.
                mCmd1.Parameters.Add("@pt_no", OleDbType.VarChar);
                mCmd1.Parameters["@pt_no"].IsNullable = true;
                if (Convert.ToString(obj.pt_no ?? "") == string.Empty)
                    mCmd1.Parameters["@pt_no"].Value = string.Empty;
                else
                    mCmd1.Parameters["@pt_no"].Value = Convert.ToString(obj.pt_no ?? "").Trim();
                mCmd1.Parameters.Add("@pf_no", OleDbType.VarChar);
                mCmd1.Parameters["@pf_no"].IsNullable = true;
                if (Convert.ToString(obj.pf_no ?? "") == string.Empty)
                    mCmd1.Parameters["@pf_no"].Value = string.Empty;
                else
                    mCmd1.Parameters["@pf_no"].Value = Convert.ToString(obj.pf_no ?? "").Trim();
                // pan_no in this table is stored as the trimmed plain value; only Pan_no_new in
                // the login table goes through encoding.
                mCmd1.Parameters.Add("@pan_no", OleDbType.VarChar);
                mCmd1.Parameters["@pan_no"].IsNullable = true;
                if (Convert.ToString(obj.pan_no ?? "") == string.Empty)
                    mCmd1.Parameters["@pan_no"].Value = string.Empty;
                else
                    mCmd1.Parameters["@pan_no"].Value = Convert.ToString(obj.pan_no ?? "").Trim();
                mCmd1.Parameters.Add("@esic_no", OleDbType.VarChar);
                mCmd1.Parameters["@esic_no"].IsNullable = true;
                if (Convert.ToString(obj.esic_no ?? "") == string.Empty)
                    mCmd1.Parameters["@esic_no"].Value = string.Empty;
                else
                    mCmd1.Parameters["@esic_no"].Value = Convert.ToString(obj.esic_no ?? "").Trim();
                // ticket_no has no null mapping; whatever the property holds is passed as the
                // Integer value.
                mCmd1.Parameters.Add("@ticket_no", OleDbType.Integer).Value = obj.ticket_no;
                // Flag columns never receive DBNull here: a null pf_flag is written as 0, so after
                // saving an unknown flag and a cleared flag look the same.
                mCmd1.Parameters.Add("@pf_flag", OleDbType.TinyInt);
                mCmd1.Parameters["@pf_flag"].IsNullable = true;
                if (obj.pf_flag == null)
                    mCmd1.Parameters["@pf_flag"].Value = 0;
                else
                    mCmd1.Parameters["@pf_flag"].Value = obj.pf_flag;
                // esic_flag uses the same null-to-0 rule as pf_flag.
                mCmd1.Parameters.Add("@esic_flag", OleDbType.TinyInt);
                mCmd1.Parameters["@esic_flag"].IsNullable = true;
                if (obj.esic_flag == null)
                    mCmd1.Parameters["@esic_flag"].Value = 0;
                else
                    mCmd1.Parameters["@esic_flag"].Value = obj.esic_flag;
                // lab_flag uses the same null-to-0 rule.
                mCmd1.Parameters.Add("@lab_flag", OleDbType.TinyInt);
                mCmd1.Parameters["@lab_flag"].IsNullable = true;
                if (obj.lab_flag == null)
                    mCmd1.Parameters["@lab_flag"].Value = 0;
                else
                    mCmd1.Parameters["@lab_flag"].Value = obj.lab_flag;
                // father_name is always a trimmed string with no empty branch.
                mCmd1.Parameters.Add("@father_name", OleDbType.VarChar).Value = Convert.ToString(obj.father_name ?? "").Trim();
                // bank_acno follows the empty-string rule; the Integer BankId further down is a
                // separate column.
                mCmd1.Parameters.Add("@bank_acno", OleDbType.VarChar);
                mCmd1.Parameters["@bank_acno"].IsNullable = true;
                if (Convert.ToString(obj.bank_acno ?? "") == string.Empty)
                    mCmd1.Parameters["@bank_acno"].Value = string.Empty;
                else
                    mCmd1.Parameters["@bank_acno"].Value = Convert.ToString(obj.bank_acno ?? "").Trim();
                // tel_no is one of several phone columns; the office, extension and mobile numbers
                // come later, after TDSRate.
                mCmd1.Parameters.Add("@tel_no", OleDbType.VarChar);
                mCmd1.Parameters["@tel_no"].IsNullable = true;
                if (Convert.ToString(obj.tel_no ?? "") == string.Empty)
                    mCmd1.Parameters["@tel_no"].Value = string.Empty;
                else
                    mCmd1.Parameters["@tel_no"].Value = Convert.ToString(obj.tel_no ?? "").Trim();
                // A null date_cm becomes DBNull.
                mCmd1.Parameters.Add("@date_cm", OleDbType.DBDate);
                mCmd1.Parameters["@date_cm"].IsNullable = true;
                if (obj.date_cm == null)
                    mCmd1.Parameters["@date_cm"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@date_cm"].Value = obj.date_cm;
                // A null child count is stored as 0, not DBNull.
                mCmd1.Parameters.Add("@child", OleDbType.TinyInt);
                mCmd1.Parameters["@child"].IsNullable = true;
                if (obj.child == null)
                    mCmd1.Parameters["@child"].Value = 0;
                else
                    mCmd1.Parameters["@child"].Value = obj.child;
                // emp_t_code is text, trimmed when present, "" when missing.
                mCmd1.Parameters.Add("@emp_t_code", OleDbType.VarChar);
                mCmd1.Parameters["@emp_t_code"].IsNullable = true;
                if (Convert.ToString(obj.emp_t_code ?? "") == string.Empty)
                    mCmd1.Parameters["@emp_t_code"].Value = string.Empty;
                else
                    mCmd1.Parameters["@emp_t_code"].Value = Convert.ToString(obj.emp_t_code ?? "").Trim();
                // eps and comp_adn are one-byte values whose null becomes 0.
                mCmd1.Parameters.Add("@eps", OleDbType.TinyInt);
                mCmd1.Parameters["@eps"].IsNullable = true;
                if (obj.eps == null)
                    mCmd1.Parameters["@eps"].Value = 0;
                else
                    mCmd1.Parameters["@eps"].Value = obj.eps;
                mCmd1.Parameters.Add("@comp_adn", OleDbType.TinyInt);
                mCmd1.Parameters["@comp_adn"].IsNullable = true;
                if (obj.comp_adn == null)
                    mCmd1.Parameters["@comp_adn"].Value = 0;
                else
                    mCmd1.Parameters["@comp_adn"].Value = obj.comp_adn;
                // The fourth local address line follows the same empty-string rule as the first
                // three; its position here matches the SET list, not the address grouping.
                mCmd1.Parameters.Add("@loc_add4", OleDbType.VarChar);
                mCmd1.Parameters["@loc_add4"].IsNullable = true;
                if (Convert.ToString(obj.loc_add4 ?? "") == string.Empty)
                    mCmd1.Parameters["@loc_add4"].Value = string.Empty;
                else
                    mCmd1.Parameters["@loc_add4"].Value = Convert.ToString(obj.loc_add4 ?? "").Trim();
                // fpf_no and per_tel follow the empty-string rule.
                mCmd1.Parameters.Add("@fpf_no", OleDbType.VarChar);
                mCmd1.Parameters["@fpf_no"].IsNullable = true;
                if (Convert.ToString(obj.fpf_no ?? "") == string.Empty)
                    mCmd1.Parameters["@fpf_no"].Value = string.Empty;
                else
                    mCmd1.Parameters["@fpf_no"].Value = Convert.ToString(obj.fpf_no ?? "").Trim();
                mCmd1.Parameters.Add("@per_tel", OleDbType.VarChar);
                mCmd1.Parameters["@per_tel"].IsNullable = true;
                if (Convert.ToString(obj.per_tel ?? "") == string.Empty)
                    mCmd1.Parameters["@per_tel"].Value = string.Empty;
                else
                    mCmd1.Parameters["@per_tel"].Value = Convert.ToString(obj.per_tel ?? "").Trim();
                // A null dt_promot becomes DBNull.
                mCmd1.Parameters.Add("@dt_promot", OleDbType.DBDate);
                mCmd1.Parameters["@dt_promot"].IsNullable = true;
                if (obj.dt_promot == null)
                    mCmd1.Parameters["@dt_promot"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@dt_promot"].Value = obj.dt_promot;
                // dept is a trimmed string with no empty branch; the numeric DeptId is a separate
                // column bound near the end.
                mCmd1.Parameters.Add("@dept", OleDbType.VarChar).Value = Convert.ToString(obj.dept ?? "").Trim();
                // A null pfgt is stored as 0.
                mCmd1.Parameters.Add("@pfgt", OleDbType.TinyInt);
                mCmd1.Parameters["@pfgt"].IsNullable = true;
                if (obj.pfgt == null)
                    mCmd1.Parameters["@pfgt"].Value = 0;
                else
                    mCmd1.Parameters["@pfgt"].Value = obj.pfgt;
                // photo is bound as VarChar text, not binary data; a missing value stores "".
                mCmd1.Parameters.Add("@photo", OleDbType.VarChar);
                mCmd1.Parameters["@photo"].IsNullable = true;
                if (Convert.ToString(obj.photo ?? "") == string.Empty)
                    mCmd1.Parameters["@photo"].Value = string.Empty;
                else
                    mCmd1.Parameters["@photo"].Value = Convert.ToString(obj.photo ?? "").Trim();
                // mode follows the empty-string rule.
                mCmd1.Parameters.Add("@mode", OleDbType.VarChar);
                mCmd1.Parameters["@mode"].IsNullable = true;
                if (Convert.ToString(obj.mode ?? "") == string.Empty)
                    mCmd1.Parameters["@mode"].Value = string.Empty;
                else
                    mCmd1.Parameters["@mode"].Value = Convert.ToString(obj.mode ?? "").Trim();
                // Money-like amounts use OleDbType.Double; a null becomes 0, so a cleared amount
                // is saved as zero rather than NULL.
                mCmd1.Parameters.Add("@cost_of_fur", OleDbType.Double);
                mCmd1.Parameters["@cost_of_fur"].IsNullable = true;
                if (obj.cost_of_fur == null)
                    mCmd1.Parameters["@cost_of_fur"].Value = 0;
                else
                    mCmd1.Parameters["@cost_of_fur"].Value = obj.cost_of_fur;
                // rent_per_a uses the same null-to-0 rule.
                mCmd1.Parameters.Add("@rent_per_a", OleDbType.Double);
                mCmd1.Parameters["@rent_per_a"].IsNullable = true;
                if (obj.rent_per_a == null)
                    mCmd1.Parameters["@rent_per_a"].Value = 0;
                else
                    mCmd1.Parameters["@rent_per_a"].Value = obj.rent_per_a;
                // vehicle1 is a one-byte value whose null becomes 0.
                mCmd1.Parameters.Add("@vehicle1", OleDbType.TinyInt);
                mCmd1.Parameters["@vehicle1"].IsNullable = true;
                if (obj.vehicle1 == null)
                    mCmd1.Parameters["@vehicle1"].Value = 0;
                else
                    mCmd1.Parameters["@vehicle1"].Value = obj.vehicle1;
                // An empty or null value defaults to the letter R. A non-empty value is passed
                // without the Trim applied to most text fields, so " C " keeps its spaces here.
                mCmd1.Parameters.Add("@vehi1expby", OleDbType.VarChar);
                mCmd1.Parameters["@vehi1expby"].IsNullable = true;
                if (Convert.ToString(obj.vehi1expby ?? "") == string.Empty)
                    mCmd1.Parameters["@vehi1expby"].Value = "R";
                else
                    mCmd1.Parameters["@vehi1expby"].Value = Convert.ToString(obj.vehi1expby ?? "");
                // vehicle2 mirrors vehicle1: null becomes 0.
                mCmd1.Parameters.Add("@vehicle2", OleDbType.TinyInt);
                mCmd1.Parameters["@vehicle2"].IsNullable = true;
                if (obj.vehicle2 == null)
                    mCmd1.Parameters["@vehicle2"].Value = 0;
                else
                    mCmd1.Parameters["@vehicle2"].Value = obj.vehicle2;
                // Same R default as vehi1expby, and again the supplied value is stored untrimmed.
                mCmd1.Parameters.Add("@vehi2expby", OleDbType.VarChar);
                mCmd1.Parameters["@vehi2expby"].IsNullable = true;
                if (Convert.ToString(obj.vehi2expby ?? "") == string.Empty)
                    mCmd1.Parameters["@vehi2expby"].Value = "R";
                else
                    mCmd1.Parameters["@vehi2expby"].Value = Convert.ToString(obj.vehi2expby ?? "");
                // vehicle3 mirrors the other vehicle flags.
                mCmd1.Parameters.Add("@vehicle3", OleDbType.TinyInt);
                mCmd1.Parameters["@vehicle3"].IsNullable = true;
                if (obj.vehicle3 == null)
                    mCmd1.Parameters["@vehicle3"].Value = 0;
                else
                    mCmd1.Parameters["@vehicle3"].Value = obj.vehicle3;
                // Same R default, but this third field is trimmed: " C " is stored as "C".
                mCmd1.Parameters.Add("@vehi3expby", OleDbType.VarChar);
                mCmd1.Parameters["@vehi3expby"].IsNullable = true;
                if (Convert.ToString(obj.vehi3expby ?? "") == string.Empty)
                    mCmd1.Parameters["@vehi3expby"].Value = "R";
                else
                    mCmd1.Parameters["@vehi3expby"].Value = Convert.ToString(obj.vehi3expby ?? "").Trim();
                // other_ame and rem_paid are Double amounts whose null becomes 0.
                mCmd1.Parameters.Add("@other_ame", OleDbType.Double);
                mCmd1.Parameters["@other_ame"].IsNullable = true;
                if (obj.other_ame == null)
                    mCmd1.Parameters["@other_ame"].Value = 0;
                else
                    mCmd1.Parameters["@other_ame"].Value = obj.other_ame;
                mCmd1.Parameters.Add("@rem_paid", OleDbType.Double);
                mCmd1.Parameters["@rem_paid"].IsNullable = true;
                if (obj.rem_paid == null)
                    mCmd1.Parameters["@rem_paid"].Value = 0;
                else
                    mCmd1.Parameters["@rem_paid"].Value = obj.rem_paid;
                // i_n also defaults to R when empty and is trimmed when present.
                mCmd1.Parameters.Add("@i_n", OleDbType.VarChar);
                mCmd1.Parameters["@i_n"].IsNullable = true;
                if (Convert.ToString(obj.i_n ?? "") == string.Empty)
                    mCmd1.Parameters["@i_n"].Value = "R";
                else
                    mCmd1.Parameters["@i_n"].Value = Convert.ToString(obj.i_n ?? "").Trim();
                // A null rent_value is stored as 0.
                mCmd1.Parameters.Add("@rent_value", OleDbType.Double);
                mCmd1.Parameters["@rent_value"].IsNullable = true;
                if (obj.rent_value == null)
                    mCmd1.Parameters["@rent_value"].Value = 0;
                else
                    mCmd1.Parameters["@rent_value"].Value = obj.rent_value;
                // An empty providedfor1 is written as the letter O, while the second and third
                // slots below fall back to P.
                mCmd1.Parameters.Add("@providedfor1", OleDbType.VarChar);
                mCmd1.Parameters["@providedfor1"].IsNullable = true;
                if (Convert.ToString(obj.providedfor1) == string.Empty)
                    mCmd1.Parameters["@providedfor1"].Value = "O";
                else
                    mCmd1.Parameters["@providedfor1"].Value = Convert.ToString(obj.providedfor1 ?? "").Trim();
                // Each driver flag sits between its providedfor pair in the SET list, so these
                // blocks interleave in the same order.
                mCmd1.Parameters.Add("@driver1", OleDbType.TinyInt);
                mCmd1.Parameters["@driver1"].IsNullable = true;
                if (obj.driver1 == null)
                    mCmd1.Parameters["@driver1"].Value = 0;
                else
                    mCmd1.Parameters["@driver1"].Value = obj.driver1;
                // providedfor2 falls back to P.
                mCmd1.Parameters.Add("@providedfor2", OleDbType.VarChar);
                mCmd1.Parameters["@providedfor2"].IsNullable = true;
                if (Convert.ToString(obj.providedfor2) == string.Empty)
                    mCmd1.Parameters["@providedfor2"].Value = "P";
                else
                    mCmd1.Parameters["@providedfor2"].Value = Convert.ToString(obj.providedfor2 ?? "").Trim();
                mCmd1.Parameters.Add("@driver2", OleDbType.TinyInt);
                mCmd1.Parameters["@driver2"].IsNullable = true;
                if (obj.driver2 == null)
                    mCmd1.Parameters["@driver2"].Value = 0;
                else
                    mCmd1.Parameters["@driver2"].Value = obj.driver2;
                // providedfor3 also falls back to P.
                mCmd1.Parameters.Add("@providedfor3", OleDbType.VarChar);
                mCmd1.Parameters["@providedfor3"].IsNullable = true;
                if (Convert.ToString(obj.providedfor3) == string.Empty)
                    mCmd1.Parameters["@providedfor3"].Value = "P";
                else
                    mCmd1.Parameters["@providedfor3"].Value = Convert.ToString(obj.providedfor3 ?? "").Trim();
                mCmd1.Parameters.Add("@driver3", OleDbType.TinyInt);
                mCmd1.Parameters["@driver3"].IsNullable = true;
                if (obj.driver3 == null)
                    mCmd1.Parameters["@driver3"].Value = 0;
                else
                    mCmd1.Parameters["@driver3"].Value = obj.driver3;
                // This test trims before comparing, so a value of only spaces also counts as
                // empty: "  " becomes L and " X " becomes X.
                mCmd1.Parameters.Add("@hp1", OleDbType.VarChar);
                mCmd1.Parameters["@hp1"].IsNullable = true;
                if (Convert.ToString(obj.hp1 ?? "").Trim() == string.Empty)
                    mCmd1.Parameters["@hp1"].Value = "L";
                else
                    mCmd1.Parameters["@hp1"].Value = Convert.ToString(obj.hp1 ?? "").Trim();
                // hp2 uses the trimmed test and defaults to G.
                mCmd1.Parameters.Add("@hp2", OleDbType.VarChar);
                mCmd1.Parameters["@hp2"].IsNullable = true;
                if (Convert.ToString(obj.hp2 ?? "").Trim() == string.Empty)
                    mCmd1.Parameters["@hp2"].Value = "G";
                else
                    mCmd1.Parameters["@hp2"].Value = Convert.ToString(obj.hp2 ?? "").Trim();
                // hp3 uses the trimmed test and defaults to G, like hp2.
                mCmd1.Parameters.Add("@hp3", OleDbType.VarChar);
                mCmd1.Parameters["@hp3"].IsNullable = true;
                if (Convert.ToString(obj.hp3 ?? "").Trim() == string.Empty)
                    mCmd1.Parameters["@hp3"].Value = "G";
                else
                    mCmd1.Parameters["@hp3"].Value = Convert.ToString(obj.hp3 ?? "").Trim();
                // AccountCode uses the trimmed test, so whitespace-only input and null both store
                // "".
                mCmd1.Parameters.Add("@AccountCode", OleDbType.VarChar);
                mCmd1.Parameters["@AccountCode"].IsNullable = true;
                if (Convert.ToString(obj.AccountCode ?? "").Trim() == string.Empty)
                    mCmd1.Parameters["@AccountCode"].Value = string.Empty;
                else
                    mCmd1.Parameters["@AccountCode"].Value = Convert.ToString(obj.AccountCode ?? "").Trim();
                // Email uses the same trimmed test as AccountCode.
                mCmd1.Parameters.Add("@Email", OleDbType.VarChar);
                mCmd1.Parameters["@Email"].IsNullable = true;
                if (Convert.ToString(obj.Email ?? "").Trim() == string.Empty)
                    mCmd1.Parameters["@Email"].Value = string.Empty;
                else
                    mCmd1.Parameters["@Email"].Value = Convert.ToString(obj.Email ?? "").Trim();
                // A null no_years is stored as 0.
                mCmd1.Parameters.Add("@no_years", OleDbType.Integer);
                mCmd1.Parameters["@no_years"].IsNullable = true;
                if (obj.no_years == null)
                    mCmd1.Parameters["@no_years"].Value = 0;
                else
                    mCmd1.Parameters["@no_years"].Value = obj.no_years;
                // Vehicle2Value and Vehicle3Value are Double amounts whose null becomes 0.
                mCmd1.Parameters.Add("@Vehicle2Value", OleDbType.Double);
                mCmd1.Parameters["@Vehicle2Value"].IsNullable = true;
                if (obj.Vehicle2Value == null)
                    mCmd1.Parameters["@Vehicle2Value"].Value = 0;
                else
                    mCmd1.Parameters["@Vehicle2Value"].Value = obj.Vehicle2Value;
                mCmd1.Parameters.Add("@Vehicle3Value", OleDbType.Double);
                mCmd1.Parameters["@Vehicle3Value"].IsNullable = true;
                if (obj.Vehicle3Value == null)
                    mCmd1.Parameters["@Vehicle3Value"].Value = 0;
                else
                    mCmd1.Parameters["@Vehicle3Value"].Value = obj.Vehicle3Value;
                // Id columns treat 0 like null: both become DBNull, so an unselected bank is never
                // stored as a 0 reference. Non-zero values go through Convert.ToInt32, e.g. 12
                // stays 12.
                mCmd1.Parameters.Add("@BankId", OleDbType.Integer);
                mCmd1.Parameters["@BankId"].IsNullable = true;
                if (obj.BankId == null || obj.BankId == 0)
                    mCmd1.Parameters["@BankId"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@BankId"].Value = Convert.ToInt32(obj.BankId);
                // DesigId uses the same null-or-0 to DBNull rule as BankId.
                mCmd1.Parameters.Add("@DesigId", OleDbType.Integer);
                mCmd1.Parameters["@DesigId"].IsNullable = true;
                if (obj.DesigId == null || obj.DesigId == 0)
                    mCmd1.Parameters["@DesigId"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@DesigId"].Value = Convert.ToInt32(obj.DesigId);
                // Village uses the trimmed test and stores DBNull when empty, not "".
                mCmd1.Parameters.Add("@Village", OleDbType.VarChar);
                mCmd1.Parameters["@Village"].IsNullable = true;
                if (Convert.ToString(obj.Village ?? "").Trim() == string.Empty)
                    mCmd1.Parameters["@Village"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@Village"].Value = Convert.ToString(obj.Village ?? "").Trim();
                // Same null-or-0 to DBNull rule, but the non-zero value is assigned without
                // Convert.ToInt32.
                mCmd1.Parameters.Add("@UnionId", OleDbType.Integer);
                mCmd1.Parameters["@UnionId"].IsNullable = true;
                if (obj.UnionId == null || obj.UnionId == 0)
                    mCmd1.Parameters["@UnionId"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@UnionId"].Value = obj.UnionId;
                // MukadamId uses the same null-or-0 to DBNull rule.
                mCmd1.Parameters.Add("@MukadamId", OleDbType.Integer);
                mCmd1.Parameters["@MukadamId"].IsNullable = true;
                if (obj.MukadamId == null || obj.MukadamId == 0)
                    mCmd1.Parameters["@MukadamId"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@MukadamId"].Value = obj.MukadamId;
                // Remark1 is tested untrimmed: null or "" gives DBNull, while "  " reaches the
                // else branch and is stored as "".
                mCmd1.Parameters.Add("@Remark1", OleDbType.VarChar);
                mCmd1.Parameters["@Remark1"].IsNullable = true;
                if (Convert.ToString(obj.Remark1 ?? "") == string.Empty)
                    mCmd1.Parameters["@Remark1"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@Remark1"].Value = Convert.ToString(obj.Remark1 ?? "").Trim();
                // Remark2 trims before testing, so "  " also becomes DBNull, unlike Remark1.
                mCmd1.Parameters.Add("@Remark2", OleDbType.VarChar);
                mCmd1.Parameters["@Remark2"].IsNullable = true;
                if (Convert.ToString(obj.Remark2 ?? "").Trim() == string.Empty)
                    mCmd1.Parameters["@Remark2"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@Remark2"].Value = Convert.ToString(obj.Remark2 ?? "").Trim();
                // GroupId maps null or 0 to DBNull; the numbered Group1 to Group30 columns below
                // store 0 instead.
                mCmd1.Parameters.Add("@GroupId", OleDbType.Integer);
                mCmd1.Parameters["@GroupId"].IsNullable = true;
                if (obj.GroupId == null || obj.GroupId == 0)
                    mCmd1.Parameters["@GroupId"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@GroupId"].Value = Convert.ToInt32(obj.GroupId);
                // WklyOff and Freeze are always trimmed strings, so null becomes "".
                mCmd1.Parameters.Add("@WklyOff", OleDbType.VarChar).Value = Convert.ToString(obj.WklyOff ?? "").Trim();
                mCmd1.Parameters.Add("@Freeze", OleDbType.VarChar).Value = Convert.ToString(obj.Freeze ?? "").Trim();
                // DivisionId maps null or 0 to DBNull.
                mCmd1.Parameters.Add("@DivisionId", OleDbType.Integer);
                mCmd1.Parameters["@DivisionId"].IsNullable = true;
                if (obj.DivisionId == null || obj.DivisionId == 0)
                    mCmd1.Parameters["@DivisionId"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@DivisionId"].Value = obj.DivisionId;
                // A null PfSettleDate becomes DBNull.
                mCmd1.Parameters.Add("@PfSettleDate", OleDbType.DBDate);
                mCmd1.Parameters["@PfSettleDate"].IsNullable = true;
                if (obj.PfSettleDate == null)
                    mCmd1.Parameters["@PfSettleDate"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@PfSettleDate"].Value = obj.PfSettleDate;
                // ReasonOfLeave stores DBNull when empty, while Remarks and PfRemarks just after
                // store "".
                mCmd1.Parameters.Add("@ReasonOfLeave", OleDbType.VarChar);
                mCmd1.Parameters["@ReasonOfLeave"].IsNullable = true;
                if (Convert.ToString(obj.ReasonOfLeave ?? "") == string.Empty)
                    mCmd1.Parameters["@ReasonOfLeave"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@ReasonOfLeave"].Value = Convert.ToString(obj.ReasonOfLeave ?? "").Trim();
                // Remarks follows the empty-string rule.
                mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar);
                mCmd1.Parameters["@Remarks"].IsNullable = true;
                if (Convert.ToString(obj.Remarks ?? "") == string.Empty)
                    mCmd1.Parameters["@Remarks"].Value = string.Empty;
                else
                    mCmd1.Parameters["@Remarks"].Value = Convert.ToString(obj.Remarks ?? "").Trim();
                // PfRemarks follows the empty-string rule.
                mCmd1.Parameters.Add("@PfRemarks", OleDbType.VarChar);
                mCmd1.Parameters["@PfRemarks"].IsNullable = true;
                if (Convert.ToString(obj.PfRemarks ?? "") == string.Empty)
                    mCmd1.Parameters["@PfRemarks"].Value = string.Empty;
                else
                    mCmd1.Parameters["@PfRemarks"].Value = Convert.ToString(obj.PfRemarks ?? "").Trim();
                // EsicRemarks has no empty branch; it is always a trimmed string.
                mCmd1.Parameters.Add("@EsicRemarks", OleDbType.VarChar).Value = Convert.ToString(obj.EsicRemarks ?? "").Trim();
                #region Maker Checker
                // MakerCheckerType decides how the three audit columns are filled. The comparison
                // is exact and case-sensitive, so any other value, including null or lowercase
                // "m", falls to the last branch, which copies the audit values from obj.
                if (obj.MakerCheckerType == "M")
                {
                    // In M mode the current user from objDalriTra.UserMapId becomes both maker and
                    // checker code. UserMapId must convert to an int; otherwise Convert.ToInt32
                    // throws and the method returns -1 through the catch.
                    mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                    // Checker is taken from obj when non-empty, otherwise Convert.DBNull, which is
                    // the same DBNull.Value used elsewhere.
                    mCmd1.Parameters.Add("@Checker", OleDbType.VarChar).Value = !string.IsNullOrEmpty(obj.Checker) ? obj.Checker : System.Convert.DBNull;
                    // The checker code repeats the maker code, so in M mode both columns hold the
                    // same user.
                    mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                }
                else if (obj.MakerCheckerType == "C")
                {
                    // In C mode a stored maker is kept. Convert.ToInt32 turns a null MakerCode
                    // into 0, so only a positive maker survives: MakerCode 7 stays 7, while null
                    // or 0 with UserMapId 15 stores 15.
                    if (Convert.ToInt32(obj.MakerCode) > 0)
                        mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer).Value = Convert.ToInt32(obj.MakerCode);
                    else
                        mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                    // Checker defaults to N here, not DBNull as in M mode.
                    mCmd1.Parameters.Add("@Checker", OleDbType.VarChar).Value = !string.IsNullOrEmpty(obj.Checker) ? obj.Checker : "N";
                    // The checker code is always the current user in this branch, whatever obj
                    // carries.
                    mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                }
                else if (obj.MakerCheckerType == "R")
                {
                    // The R branch fills the three parameters exactly as the C branch does: a
                    // positive stored maker is kept, Checker defaults to N and the current user is
                    // the checker.
                    if (Convert.ToInt32(obj.MakerCode) > 0)
                        mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer).Value = Convert.ToInt32(obj.MakerCode);
                    else
                        mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                    mCmd1.Parameters.Add("@Checker", OleDbType.VarChar).Value = !string.IsNullOrEmpty(obj.Checker) ? obj.Checker : "N";
                    mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                }
                else
                {

                    // Outside M, C and R, nothing is taken from objDalriTra: MakerCode and
                    // CheckerCode come from obj or become DBNull.
                    mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer);
                    mCmd1.Parameters["@MakerCode"].IsNullable = true;
                    if (obj.MakerCode == null)
                        mCmd1.Parameters["@MakerCode"].Value = System.DBNull.Value;
                    else
                        mCmd1.Parameters["@MakerCode"].Value = obj.MakerCode;
                    mCmd1.Parameters.Add("@Checker", OleDbType.VarChar);
                    mCmd1.Parameters["@Checker"].IsNullable = true;
                    // An empty Checker defaults to Y in this branch, compared with N for C and R
                    // and DBNull for M.
                    if (Convert.ToString(obj.Checker ?? "") == string.Empty)
                        mCmd1.Parameters["@Checker"].Value = "Y";
                    else
                        mCmd1.Parameters["@Checker"].Value = Convert.ToString(obj.Checker ?? "").Trim();
                    // CheckerCode is copied as is, or DBNull when null; it is not checked against
                    // MakerCode.
                    mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer);
                    mCmd1.Parameters["@CheckerCode"].IsNullable = true;
                    if (obj.CheckerCode == null)
                        mCmd1.Parameters["@CheckerCode"].Value = System.DBNull.Value;
                    else
                        mCmd1.Parameters["@CheckerCode"].Value = obj.CheckerCode;

                }
                #endregion
                // NameTitle is always a trimmed string, so null becomes "".
                mCmd1.Parameters.Add("@NameTitle", OleDbType.VarChar).Value = Convert.ToString(obj.NameTitle ?? "").Trim();
                // A null do_resign becomes DBNull.
                mCmd1.Parameters.Add("@do_resign", OleDbType.DBDate);
                mCmd1.Parameters["@do_resign"].IsNullable = true;
                if (obj.do_resign == null)
                    mCmd1.Parameters["@do_resign"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@do_resign"].Value = obj.do_resign;
                // An empty PFType defaults to the letter C.
                mCmd1.Parameters.Add("@PFType", OleDbType.VarChar);
                mCmd1.Parameters["@PFType"].IsNullable = true;
                if (Convert.ToString(obj.PFType ?? "") == string.Empty)
                    mCmd1.Parameters["@PFType"].Value = "C";
                else
                    mCmd1.Parameters["@PFType"].Value = Convert.ToString(obj.PFType ?? "").Trim();
                // A null TDSRate is stored as 0.
                mCmd1.Parameters.Add("@TDSRate", OleDbType.Double);
                mCmd1.Parameters["@TDSRate"].IsNullable = true;
                if (obj.TDSRate == null)
                    mCmd1.Parameters["@TDSRate"].Value = 0;
                else
                    mCmd1.Parameters["@TDSRate"].Value = obj.TDSRate;
                // off_tel and ext_no follow the empty-string rule with an untrimmed test.
                mCmd1.Parameters.Add("@off_tel", OleDbType.VarChar);
                mCmd1.Parameters["@off_tel"].IsNullable = true;
                if (Convert.ToString(obj.off_tel ?? "") == string.Empty)
                    mCmd1.Parameters["@off_tel"].Value = string.Empty;
                else
                    mCmd1.Parameters["@off_tel"].Value = Convert.ToString(obj.off_tel ?? "").Trim();
                mCmd1.Parameters.Add("@ext_no", OleDbType.VarChar);
                mCmd1.Parameters["@ext_no"].IsNullable = true;
                if (Convert.ToString(obj.ext_no ?? "") == string.Empty)
                    mCmd1.Parameters["@ext_no"].Value = string.Empty;
                else
                    mCmd1.Parameters["@ext_no"].Value = Convert.ToString(obj.ext_no ?? "").Trim();
                // mob_tel trims before testing, so whitespace-only input stores "".
                mCmd1.Parameters.Add("@mob_tel", OleDbType.VarChar);
                mCmd1.Parameters["@mob_tel"].IsNullable = true;
                if (Convert.ToString(obj.mob_tel ?? "").Trim() == string.Empty)
                    mCmd1.Parameters["@mob_tel"].Value = string.Empty;
                else
                    mCmd1.Parameters["@mob_tel"].Value = Convert.ToString(obj.mob_tel ?? "").Trim();
                // Unlike BankId, a null or 0 VouBankID is written as 0, not DBNull, so this column
                // always receives a number.
                mCmd1.Parameters.Add("@VouBankID", OleDbType.Integer);
                mCmd1.Parameters["@VouBankID"].IsNullable = true;
                if (obj.VouBankID == null || obj.VouBankID == 0)
                    mCmd1.Parameters["@VouBankID"].Value = 0;
                else
                    mCmd1.Parameters["@VouBankID"].Value = obj.VouBankID;
                // ESICIMPNo and ESICIMPName follow the empty-string rule.
                mCmd1.Parameters.Add("@ESICIMPNo", OleDbType.VarChar);
                mCmd1.Parameters["@ESICIMPNo"].IsNullable = true;
                if (Convert.ToString(obj.ESICIMPNo ?? "") == string.Empty)
                    mCmd1.Parameters["@ESICIMPNo"].Value = string.Empty;
                else
                    mCmd1.Parameters["@ESICIMPNo"].Value = Convert.ToString(obj.ESICIMPNo ?? "").Trim();
                mCmd1.Parameters.Add("@ESICIMPName", OleDbType.VarChar);
                mCmd1.Parameters["@ESICIMPName"].IsNullable = true;
                if (Convert.ToString(obj.ESICIMPName ?? "") == string.Empty)
                    mCmd1.Parameters["@ESICIMPName"].Value = string.Empty;
                else
                    mCmd1.Parameters["@ESICIMPName"].Value = Convert.ToString(obj.ESICIMPName ?? "").Trim();
                // A null FreezeDate becomes DBNull, while FreezeReason below stores "" when empty.
                mCmd1.Parameters.Add("@FreezeDate", OleDbType.DBDate);
                mCmd1.Parameters["@FreezeDate"].IsNullable = true;
                if (obj.FreezeDate == null)
                    mCmd1.Parameters["@FreezeDate"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@FreezeDate"].Value = obj.FreezeDate;
                mCmd1.Parameters.Add("@FreezeReason", OleDbType.VarChar);
                mCmd1.Parameters["@FreezeReason"].IsNullable = true;
                if (Convert.ToString(obj.FreezeReason ?? "") == string.Empty)
                    mCmd1.Parameters["@FreezeReason"].Value = string.Empty;
                else
                    mCmd1.Parameters["@FreezeReason"].Value = Convert.ToString(obj.FreezeReason ?? "").Trim();
                // A null SplEmployee is stored as 0.
                mCmd1.Parameters.Add("@SplEmployee", OleDbType.TinyInt);
                mCmd1.Parameters["@SplEmployee"].IsNullable = true;
                if (obj.SplEmployee == null)
                    mCmd1.Parameters["@SplEmployee"].Value = 0;
                else
                    mCmd1.Parameters["@SplEmployee"].Value = obj.SplEmployee;
                // Emp_Type is always a trimmed string.
                mCmd1.Parameters.Add("@Emp_Type", OleDbType.VarChar).Value = Convert.ToString(obj.Emp_Type ?? "").Trim();
                // pf_empcode is the only BigInt parameter; esic_empcode next is Integer. Null
                // becomes DBNull for both.
                mCmd1.Parameters.Add("@pf_empcode", OleDbType.BigInt);
                mCmd1.Parameters["@pf_empcode"].IsNullable = true;
                if (obj.pf_empcode == null)
                    mCmd1.Parameters["@pf_empcode"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@pf_empcode"].Value = obj.pf_empcode;
                mCmd1.Parameters.Add("@esic_empcode", OleDbType.Integer);
                mCmd1.Parameters["@esic_empcode"].IsNullable = true;
                if (obj.esic_empcode == null)
                    mCmd1.Parameters["@esic_empcode"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@esic_empcode"].Value = obj.esic_empcode;
                // vpf_percent is sent as text, not a number; an empty value stores "".
                mCmd1.Parameters.Add("@vpf_percent", OleDbType.VarChar);
                mCmd1.Parameters["@vpf_percent"].IsNullable = true;
                if (Convert.ToString(obj.vpf_percent ?? "") == string.Empty)
                    mCmd1.Parameters["@vpf_percent"].Value = string.Empty;
                else
                    mCmd1.Parameters["@vpf_percent"].Value = Convert.ToString(obj.vpf_percent ?? "").Trim();
                // UnitID and CategoryID map null or 0 to DBNull.
                mCmd1.Parameters.Add("@UnitID", OleDbType.Integer);
                mCmd1.Parameters["@UnitID"].IsNullable = true;
                if (obj.UnitID == null || obj.UnitID == 0)
                    mCmd1.Parameters["@UnitID"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@UnitID"].Value = obj.UnitID;
                mCmd1.Parameters.Add("@CategoryID", OleDbType.Integer);
                mCmd1.Parameters["@CategoryID"].IsNullable = true;
                if (obj.CategoryID == null || obj.CategoryID == 0)
                    mCmd1.Parameters["@CategoryID"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@CategoryID"].Value = obj.CategoryID;
                // SurchargeApp is always a trimmed string.
                mCmd1.Parameters.Add("@SurchargeApp", OleDbType.VarChar).Value = Convert.ToString(obj.SurchargeApp ?? "").Trim();
                // The three alternate account numbers follow the empty-string rule in the order
                // AltBankAccNo, AltBankAccNo1, AltBankAccNo2.
                mCmd1.Parameters.Add("@AltBankAccNo", OleDbType.VarChar);
                mCmd1.Parameters["@AltBankAccNo"].IsNullable = true;
                if (Convert.ToString(obj.AltBankAccNo ?? "") == string.Empty)
                    mCmd1.Parameters["@AltBankAccNo"].Value = string.Empty;
                else
                    mCmd1.Parameters["@AltBankAccNo"].Value = Convert.ToString(obj.AltBankAccNo ?? "").Trim();
                mCmd1.Parameters.Add("@AltBankAccNo1", OleDbType.VarChar);
                mCmd1.Parameters["@AltBankAccNo1"].IsNullable = true;
                if (Convert.ToString(obj.AltBankAccNo1 ?? "") == string.Empty)
                    mCmd1.Parameters["@AltBankAccNo1"].Value = string.Empty;
                else
                    mCmd1.Parameters["@AltBankAccNo1"].Value = Convert.ToString(obj.AltBankAccNo1 ?? "").Trim();
                mCmd1.Parameters.Add("@AltBankAccNo2", OleDbType.VarChar);
                mCmd1.Parameters["@AltBankAccNo2"].IsNullable = true;
                if (Convert.ToString(obj.AltBankAccNo2 ?? "") == string.Empty)
                    mCmd1.Parameters["@AltBankAccNo2"].Value = string.Empty;
                else
                    mCmd1.Parameters["@AltBankAccNo2"].Value = Convert.ToString(obj.AltBankAccNo2 ?? "").Trim();
                // AltEmailID stores "" when empty and is trimmed otherwise.
                mCmd1.Parameters.Add("@AltEmailID", OleDbType.VarChar);
                mCmd1.Parameters["@AltEmailID"].IsNullable = true;
                if (Convert.ToString(obj.AltEmailID) == string.Empty)
                    mCmd1.Parameters["@AltEmailID"].Value = string.Empty;
                else
                    mCmd1.Parameters["@AltEmailID"].Value = Convert.ToString(obj.AltEmailID ?? "").Trim();
                // EmpStatus is always a trimmed string; the login table records separately who
                // changed it and when.
                mCmd1.Parameters.Add("@EmpStatus", OleDbType.VarChar).Value = Convert.ToString(obj.EmpStatus ?? "").Trim();
                // A null ProbDate becomes DBNull.
                mCmd1.Parameters.Add("@ProbDate", OleDbType.DBDate);
                mCmd1.Parameters["@ProbDate"].IsNullable = true;
                if (obj.ProbDate == null)
                    mCmd1.Parameters["@ProbDate"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@ProbDate"].Value = obj.ProbDate;
                // A missing LstPassDt is replaced by DateTime.Now at the time of the call, so
                // saving without it stamps the current local date instead of clearing the column.
                mCmd1.Parameters.Add("@LstPassDt", OleDbType.DBDate);
                mCmd1.Parameters["@LstPassDt"].IsNullable = true;
                if (obj.LstPassDt == null)
                    mCmd1.Parameters["@LstPassDt"].Value = DateTime.Now;
                else
                    mCmd1.Parameters["@LstPassDt"].Value = obj.LstPassDt;
                // An empty FirstLogFlag defaults to Y.
                mCmd1.Parameters.Add("@FirstLogFlag", OleDbType.VarChar);
                mCmd1.Parameters["@FirstLogFlag"].IsNullable = true;
                if (Convert.ToString(obj.FirstLogFlag ?? "") == string.Empty)
                    mCmd1.Parameters["@FirstLogFlag"].Value = "Y";
                else
                    mCmd1.Parameters["@FirstLogFlag"].Value = Convert.ToString(obj.FirstLogFlag ?? "").Trim();
                // An empty PassExpFlag becomes DBNull rather than a letter default.
                mCmd1.Parameters.Add("@PassExpFlag", OleDbType.VarChar);
                mCmd1.Parameters["@PassExpFlag"].IsNullable = true;
                if (Convert.ToString(obj.PassExpFlag ?? "") == string.Empty)
                    mCmd1.Parameters["@PassExpFlag"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@PassExpFlag"].Value = Convert.ToString(obj.PassExpFlag ?? "").Trim();
                // GratuityCode follows the empty-string rule.
                mCmd1.Parameters.Add("@GratuityCode", OleDbType.VarChar);
                mCmd1.Parameters["@GratuityCode"].IsNullable = true;
                if (Convert.ToString(obj.GratuityCode ?? "") == string.Empty)
                    mCmd1.Parameters["@GratuityCode"].Value = string.Empty;
                else
                    mCmd1.Parameters["@GratuityCode"].Value = Convert.ToString(obj.GratuityCode ?? "").Trim();
                // WebFlag is one of the few columns whose missing value defaults to 1 instead of
                // 0.
                mCmd1.Parameters.Add("@WebFlag", OleDbType.TinyInt);
                mCmd1.Parameters["@WebFlag"].IsNullable = true;
                if (obj.WebFlag == null)
                    mCmd1.Parameters["@WebFlag"].Value = 1;
                else
                    mCmd1.Parameters["@WebFlag"].Value = obj.WebFlag;
                // A null do_resignOffer becomes DBNull.
                mCmd1.Parameters.Add("@do_resignOffer", OleDbType.DBDate);
                mCmd1.Parameters["@do_resignOffer"].IsNullable = true;
                if (obj.do_resignOffer == null)
                    mCmd1.Parameters["@do_resignOffer"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@do_resignOffer"].Value = Convert.ToString(obj.do_resignOffer).Trim();
                // esic_empcode_t is the text column next to the numeric esic_empcode; an empty
                // value becomes DBNull.
                mCmd1.Parameters.Add("@esic_empcode_t", OleDbType.VarChar);
                mCmd1.Parameters["@esic_empcode_t"].IsNullable = true;
                if (Convert.ToString(obj.esic_empcode_t ?? "") == string.Empty)
                    mCmd1.Parameters["@esic_empcode_t"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@esic_empcode_t"].Value = Convert.ToString(obj.esic_empcode_t ?? "").Trim();
                // Group1 through Group15 share one rule: a null group id is stored as 0, not
                // DBNull as for GroupId. They must stay in numeric order to match the SET list.
                mCmd1.Parameters.Add("@Group1", OleDbType.Integer);
                mCmd1.Parameters["@Group1"].IsNullable = true;
                if (obj.Group1 == null)
                    mCmd1.Parameters["@Group1"].Value = 0;
                else
                    mCmd1.Parameters["@Group1"].Value = obj.Group1;
                mCmd1.Parameters.Add("@Group2", OleDbType.Integer);
                mCmd1.Parameters["@Group2"].IsNullable = true;
                if (obj.Group2 == null)
                    mCmd1.Parameters["@Group2"].Value = 0;
                else
                    mCmd1.Parameters["@Group2"].Value = obj.Group2;
                mCmd1.Parameters.Add("@Group3", OleDbType.Integer);
                mCmd1.Parameters["@Group3"].IsNullable = true;
                if (obj.Group3 == null)
                    mCmd1.Parameters["@Group3"].Value = 0;
                else
                    mCmd1.Parameters["@Group3"].Value = obj.Group3;
                mCmd1.Parameters.Add("@Group4", OleDbType.Integer);
                mCmd1.Parameters["@Group4"].IsNullable = true;
                if (obj.Group4 == null)
                    mCmd1.Parameters["@Group4"].Value = 0;
                else
                    mCmd1.Parameters["@Group4"].Value = obj.Group4;
                mCmd1.Parameters.Add("@Group5", OleDbType.Integer);
                mCmd1.Parameters["@Group5"].IsNullable = true;
                if (obj.Group5 == null)
                    mCmd1.Parameters["@Group5"].Value = 0;
                else
                    mCmd1.Parameters["@Group5"].Value = obj.Group5;
                mCmd1.Parameters.Add("@Group6", OleDbType.Integer);
                mCmd1.Parameters["@Group6"].IsNullable = true;
                if (obj.Group6 == null)
                    mCmd1.Parameters["@Group6"].Value = 0;
                else
                    mCmd1.Parameters["@Group6"].Value = obj.Group6;
                mCmd1.Parameters.Add("@Group7", OleDbType.Integer);
                mCmd1.Parameters["@Group7"].IsNullable = true;
                if (obj.Group7 == null)
                    mCmd1.Parameters["@Group7"].Value = 0;
                else
                    mCmd1.Parameters["@Group7"].Value = obj.Group7;
                mCmd1.Parameters.Add("@Group8", OleDbType.Integer);
                mCmd1.Parameters["@Group8"].IsNullable = true;
                if (obj.Group8 == null)
                    mCmd1.Parameters["@Group8"].Value = 0;
                else
                    mCmd1.Parameters["@Group8"].Value = obj.Group8;
                mCmd1.Parameters.Add("@Group9", OleDbType.Integer);
                mCmd1.Parameters["@Group9"].IsNullable = true;
                if (obj.Group9 == null)
                    mCmd1.Parameters["@Group9"].Value = 0;
                else
                    mCmd1.Parameters["@Group9"].Value = obj.Group9;
                // Group10 to Group15 continue the same null-to-0 pattern; ESICDisCode follows
                // Group15 directly.
                mCmd1.Parameters.Add("@Group10", OleDbType.Integer);
                mCmd1.Parameters["@Group10"].IsNullable = true;
                if (obj.Group10 == null)
                    mCmd1.Parameters["@Group10"].Value = 0;
                else
                    mCmd1.Parameters["@Group10"].Value = obj.Group10;
                mCmd1.Parameters.Add("@Group11", OleDbType.Integer);
                mCmd1.Parameters["@Group11"].IsNullable = true;
                if (obj.Group11 == null)
                    mCmd1.Parameters["@Group11"].Value = 0;
                else
                    mCmd1.Parameters["@Group11"].Value = obj.Group11;
                mCmd1.Parameters.Add("@Group12", OleDbType.Integer);
                mCmd1.Parameters["@Group12"].IsNullable = true;
                if (obj.Group12 == null)
                    mCmd1.Parameters["@Group12"].Value = 0;
                else
                    mCmd1.Parameters["@Group12"].Value = obj.Group12;
                mCmd1.Parameters.Add("@Group13", OleDbType.Integer);
                mCmd1.Parameters["@Group13"].IsNullable = true;
                if (obj.Group13 == null)
                    mCmd1.Parameters["@Group13"].Value = 0;
                else
                    mCmd1.Parameters["@Group13"].Value = obj.Group13;
                mCmd1.Parameters.Add("@Group14", OleDbType.Integer);
                mCmd1.Parameters["@Group14"].IsNullable = true;
                if (obj.Group14 == null)
                    mCmd1.Parameters["@Group14"].Value = 0;
                else
                    mCmd1.Parameters["@Group14"].Value = obj.Group14;
                mCmd1.Parameters.Add("@Group15", OleDbType.Integer);
                mCmd1.Parameters["@Group15"].IsNullable = true;
                if (obj.Group15 == null)
                    mCmd1.Parameters["@Group15"].Value = 0;
                else
                    mCmd1.Parameters["@Group15"].Value = obj.Group15;
                // An empty ESICDisCode becomes DBNull.
                mCmd1.Parameters.Add("@ESICDisCode", OleDbType.VarChar);
                mCmd1.Parameters["@ESICDisCode"].IsNullable = true;
                if (Convert.ToString(obj.ESICDisCode ?? "") == string.Empty)
                    mCmd1.Parameters["@ESICDisCode"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@ESICDisCode"].Value = Convert.ToString(obj.ESICDisCode ?? "").Trim();
                // P_CITY, P_DIST, P_STATE and P_PIN follow the empty-string rule, in that order.
                mCmd1.Parameters.Add("@P_CITY", OleDbType.VarChar);
                mCmd1.Parameters["@P_CITY"].IsNullable = true;
                if (Convert.ToString(obj.P_CITY ?? "") == string.Empty)
                    mCmd1.Parameters["@P_CITY"].Value = string.Empty;
                else
                    mCmd1.Parameters["@P_CITY"].Value = Convert.ToString(obj.P_CITY ?? "").Trim();
                mCmd1.Parameters.Add("@P_DIST", OleDbType.VarChar);
                mCmd1.Parameters["@P_DIST"].IsNullable = true;
                if (Convert.ToString(obj.P_DIST ?? "") == string.Empty)
                    mCmd1.Parameters["@P_DIST"].Value = string.Empty;
                else
                    mCmd1.Parameters["@P_DIST"].Value = Convert.ToString(obj.P_DIST ?? "").Trim();
                mCmd1.Parameters.Add("@P_STATE", OleDbType.VarChar);
                mCmd1.Parameters["@P_STATE"].IsNullable = true;
                if (Convert.ToString(obj.P_STATE ?? "") == string.Empty)
                    mCmd1.Parameters["@P_STATE"].Value = string.Empty;
                else
                    mCmd1.Parameters["@P_STATE"].Value = Convert.ToString(obj.P_STATE ?? "").Trim();
                mCmd1.Parameters.Add("@P_PIN", OleDbType.VarChar);
                mCmd1.Parameters["@P_PIN"].IsNullable = true;
                if (Convert.ToString(obj.P_PIN ?? "") == string.Empty)
                    mCmd1.Parameters["@P_PIN"].Value = string.Empty;
                else
                    mCmd1.Parameters["@P_PIN"].Value = Convert.ToString(obj.P_PIN ?? "").Trim();
                // Only null maps to DBNull here; a PMSCategoryId of 0 is stored as 0, unlike the
                // id columns that treat 0 as unset.
                mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                mCmd1.Parameters["@PMSCategoryId"].IsNullable = true;
                if (obj.PMSCategoryId == null)
                    mCmd1.Parameters["@PMSCategoryId"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@PMSCategoryId"].Value = obj.PMSCategoryId;
                // The value is always a trimmed string, so the nullable setting never leads to
                // DBNull for this column.
                mCmd1.Parameters.Add("@WebUserGroupIds", OleDbType.VarChar);
                mCmd1.Parameters["@WebUserGroupIds"].IsNullable = true;
                mCmd1.Parameters["@WebUserGroupIds"].Value = Convert.ToString(obj.WebUserGroupIds ?? "").Trim();
                // A null ResGroupId becomes DBNull; 0 is passed through.
                mCmd1.Parameters.Add("@ResGroupId", OleDbType.Integer);
                mCmd1.Parameters["@ResGroupId"].IsNullable = true;
                if (obj.ResGroupId == null)
                    mCmd1.Parameters["@ResGroupId"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@ResGroupId"].Value = obj.ResGroupId;
                // Husband_name follows the empty-string rule.
                mCmd1.Parameters.Add("@Husband_name", OleDbType.VarChar);
                mCmd1.Parameters["@Husband_name"].IsNullable = true;
                if (Convert.ToString(obj.Husband_name ?? "") == string.Empty)
                    mCmd1.Parameters["@Husband_name"].Value = string.Empty;
                else
                    mCmd1.Parameters["@Husband_name"].Value = Convert.ToString(obj.Husband_name ?? "").Trim();
                // A null Compid becomes DBNull; 0 is not remapped.
                mCmd1.Parameters.Add("@Compid", OleDbType.Integer);
                mCmd1.Parameters["@Compid"].IsNullable = true;
                if (obj.Compid == null)
                    mCmd1.Parameters["@Compid"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@Compid"].Value = obj.Compid;
                // An empty PassEncryptFlag defaults to Y.
                mCmd1.Parameters.Add("@PassEncryptFlag", OleDbType.VarChar);
                mCmd1.Parameters["@PassEncryptFlag"].IsNullable = true;
                if (Convert.ToString(obj.PassEncryptFlag) == string.Empty)
                    mCmd1.Parameters["@PassEncryptFlag"].Value = "Y";
                else
                    mCmd1.Parameters["@PassEncryptFlag"].Value = Convert.ToString(obj.PassEncryptFlag ?? "").Trim();
                // A null PF_joindt becomes DBNull.
                mCmd1.Parameters.Add("@PF_joindt", OleDbType.DBDate);
                mCmd1.Parameters["@PF_joindt"].IsNullable = true;
                if (obj.PF_joindt == null)
                    mCmd1.Parameters["@PF_joindt"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@PF_joindt"].Value = obj.PF_joindt;
                // pranno stores "" when empty; a non-empty value is passed as given, without Trim.
                mCmd1.Parameters.Add("@pranno", OleDbType.VarChar);
                mCmd1.Parameters["@pranno"].IsNullable = true;
                if (Convert.ToString(obj.pranno ?? "") == string.Empty)
                    mCmd1.Parameters["@pranno"].Value = string.Empty;
                else
                    mCmd1.Parameters["@pranno"].Value = Convert.ToString(obj.pranno);
                // A null groupjoindt becomes DBNull.
                mCmd1.Parameters.Add("@groupjoindt", OleDbType.DBDate);
                mCmd1.Parameters["@groupjoindt"].IsNullable = true;
                if (obj.groupjoindt == null)
                    mCmd1.Parameters["@groupjoindt"].Value = System.DBNull.Value;
                else
                    mCmd1.Parameters["@groupjoindt"].Value = obj.groupjoindt;
                // AdharNo in empinfo is stored as the trimmed plain value; only AadharNo_new in
                // the login table is encoded.
                mCmd1.Parameters.Add("@AdharNo", OleDbType.VarChar);
                mCmd1.Parameters["@AdharNo"].IsNullable = true;
                if (Convert.ToString(obj.AdharNo) == string.Empty)
                    mCmd1.Parameters["@AdharNo"].Value = string.Empty;
                else
                    mCmd1.Parameters["@AdharNo"].Value = Convert.ToString(obj.AdharNo ?? "").Trim();
                // Group16 to Group30 come after AdharNo in the SET list, not after Group15, so
                // they are added here; nulls again become 0.
                mCmd1.Parameters.Add("@Group16", OleDbType.Integer);
                mCmd1.Parameters["@Group16"].IsNullable = true;
                if (obj.Group16 == null)
                    mCmd1.Parameters["@Group16"].Value = 0;
                else
                    mCmd1.Parameters["@Group16"].Value = obj.Group16;
                mCmd1.Parameters.Add("@Group17", OleDbType.Integer);
                mCmd1.Parameters["@Group17"].IsNullable = true;
                if (obj.Group17 == null)
                    mCmd1.Parameters["@Group17"].Value = 0;
                else
                    mCmd1.Parameters["@Group17"].Value = obj.Group17;
                mCmd1.Parameters.Add("@Group18", OleDbType.Integer);
                mCmd1.Parameters["@Group18"].IsNullable = true;
                if (obj.Group18 == null)
                    mCmd1.Parameters["@Group18"].Value = 0;
                else
                    mCmd1.Parameters["@Group18"].Value = obj.Group18;
                mCmd1.Parameters.Add("@Group19", OleDbType.Integer);
                mCmd1.Parameters["@Group19"].IsNullable = true;
                if (obj.Group19 == null)
                    mCmd1.Parameters["@Group19"].Value = 0;
                else
                    mCmd1.Parameters["@Group19"].Value = obj.Group19;
                mCmd1.Parameters.Add("@Group20", OleDbType.Integer);
                mCmd1.Parameters["@Group20"].IsNullable = true;
                if (obj.Group20 == null)
                    mCmd1.Parameters["@Group20"].Value = 0;
                else
                    mCmd1.Parameters["@Group20"].Value = obj.Group20;
                mCmd1.Parameters.Add("@Group21", OleDbType.Integer);
                mCmd1.Parameters["@Group21"].IsNullable = true;
                if (obj.Group21 == null)
                    mCmd1.Parameters["@Group21"].Value = 0;
                else
                    mCmd1.Parameters["@Group21"].Value = obj.Group21;
                mCmd1.Parameters.Add("@Group22", OleDbType.Integer);
                mCmd1.Parameters["@Group22"].IsNullable = true;
                if (obj.Group22 == null)
                    mCmd1.Parameters["@Group22"].Value = 0;
                else
                    mCmd1.Parameters["@Group22"].Value = obj.Group22;
                mCmd1.Parameters.Add("@Group23", OleDbType.Integer);
                mCmd1.Parameters["@Group23"].IsNullable = true;
                if (obj.Group23 == null)
                    mCmd1.Parameters["@Group23"].Value = 0;
                else
                    mCmd1.Parameters["@Group23"].Value = obj.Group23;
                mCmd1.Parameters.Add("@Group24", OleDbType.Integer);
                mCmd1.Parameters["@Group24"].IsNullable = true;
                if (obj.Group24 == null)
                    mCmd1.Parameters["@Group24"].Value = 0;
                else
                    mCmd1.Parameters["@Group24"].Value = obj.Group24;
                mCmd1.Parameters.Add("@Group25", OleDbType.Integer);
                mCmd1.Parameters["@Group25"].IsNullable = true;
                if (obj.Group25 == null)
                    mCmd1.Parameters["@Group25"].Value = 0;
                else
                    mCmd1.Parameters["@Group25"].Value = obj.Group25;
                mCmd1.Parameters.Add("@Group26", OleDbType.Integer);
                mCmd1.Parameters["@Group26"].IsNullable = true;
                if (obj.Group26 == null)
                    mCmd1.Parameters["@Group26"].Value = 0;
                else
                    mCmd1.Parameters["@Group26"].Value = obj.Group26;
                mCmd1.Parameters.Add("@Group27", OleDbType.Integer);
                mCmd1.Parameters["@Group27"].IsNullable = true;
                if (obj.Group27 == null)
                    mCmd1.Parameters["@Group27"].Value = 0;
                else
                    mCmd1.Parameters["@Group27"].Value = obj.Group27;
                mCmd1.Parameters.Add("@Group28", OleDbType.Integer);
                mCmd1.Parameters["@Group28"].IsNullable = true;
                if (obj.Group28 == null)
                    mCmd1.Parameters["@Group28"].Value = 0;
                else
                    mCmd1.Parameters["@Group28"].Value = obj.Group28;
                mCmd1.Parameters.Add("@Group29", OleDbType.Integer);
                mCmd1.Parameters["@Group29"].IsNullable = true;
                if (obj.Group29 == null)
                    mCmd1.Parameters["@Group29"].Value = 0;
                else
                    mCmd1.Parameters["@Group29"].Value = obj.Group29;
                mCmd1.Parameters.Add("@Group30", OleDbType.Integer);
                mCmd1.Parameters["@Group30"].IsNullable = true;
                if (obj.Group30 == null)
                    mCmd1.Parameters["@Group30"].Value = 0;
                else
                    mCmd1.Parameters["@Group30"].Value = obj.Group30;
                // A null ENCR is stored as 0.
                mCmd1.Parameters.Add("@ENCR", OleDbType.TinyInt);
                mCmd1.Parameters["@ENCR"].IsNullable = true;
                if (obj.ENCR == null)
                    mCmd1.Parameters["@ENCR"].Value = 0;
                else
                    mCmd1.Parameters["@ENCR"].Value = obj.ENCR;
                // GradeId, BranchId and DeptId are passed as they are, with no null or zero
                // mapping.
                mCmd1.Parameters.Add("@GradeId", OleDbType.Integer).Value = obj.GradeId;
                mCmd1.Parameters.Add("@BranchId", OleDbType.Integer).Value = obj.BranchId;
                mCmd1.Parameters.Add("@DeptId", OleDbType.Integer).Value = obj.DeptId;
                // The key goes last to match the WHERE placeholder; emp_code is bound as an
                // Integer.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.emp_code;
                // The statement runs through objDB.ExecTrans with the command text and the filled
                // collection; its int result decides whether the login row is touched.
                int i = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                // Only a result above zero continues; 0 or a negative value returns -1 with
                // EmpUserLogin unchanged.
                if (i > 0)
                {
                    if (i > 0)
                    {
                        // The same builder and command are reused for the second statement, so the
                        // empinfo text is discarded first.
                        sb.Clear();

                        // EmpUserLogin is updated for the same emp_code, with the same positional
                        // binding rule as the first statement.
                        sb.Append(" Update EmpUserLogin Set  ");
                        sb.Append(" userkey = ?, CheckAgree = ?, AgreeDate = ?, SubmitDetails = ?");
                        sb.Append(", SubmitDate = ?, emp_code_Apr = ?, ApproveDate = ?, ApproveStatus = ?");
                        sb.Append(", Appr_Remark = ?, per_add1 = ?, per_add2 = ?, per_add3 = ?");
                        sb.Append(", per_add4 = ?, UserInst = ?, UANNO = ?, IsRefChecked = ?");
                        sb.Append(", RefRemark = ?, IsMedicalChecked = ?, MediRemark = ?");
                        // ServiceResignFlag and ShowFeatureList default to 1 when missing,
                        // ServiceFlag to 0.
                        sb.Append(", IsHolidayCalOpen = ?, HolidayYear = ?, ServiceFlag = ?, ServiceResignFlag = ?");
                        sb.Append(", ShowFeatureList = ?, EmpStatus_UpdateBy = ?, EmpStatus_UpdateDt = ? ");
                        sb.Append(", ChildInHostel = ?");
                        sb.Append(", TotalPrevExp = ?, EmpFirstName = ?, EmpMiddleName = ?, EmpLastName = ?");
                        sb.Append(", CityName = ?, DistrictName = ?, PinCode = ?, StateName = ?");
                        sb.Append(", TransToken = ? ");
                        // AadharNo_new and Pan_no_new reach these placeholders already encoded;
                        // CC_Email is stored as given.
                        sb.Append(", AadharNo_new = ?, Pan_no_new = ?, CC_Email = ? ");
                        sb.Append(" Where emp_code = ?  ");

                        // mCmd1 now carries the login statement, and the caller sees this text
                        // through the ref parameter after the method returns.
                        mCmd1.CommandText = sb.ToString();
                        // Without this Clear the login statement would receive the empinfo
                        // parameters first, and every value would be shifted.
                        mCmd1.Parameters.Clear();
                        // An empty userkey becomes DBNull.
                        mCmd1.Parameters.Add("@userkey", OleDbType.VarChar);
                        mCmd1.Parameters["@userkey"].IsNullable = true;
                        if (Convert.ToString(obj.userkey ?? "") == string.Empty)
                            mCmd1.Parameters["@userkey"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@userkey"].Value = Convert.ToString(obj.userkey ?? "").Trim();
                        // In this table a null CheckAgree becomes DBNull, not 0 as the flags in
                        // empinfo do.
                        mCmd1.Parameters.Add("@CheckAgree", OleDbType.TinyInt);
                        mCmd1.Parameters["@CheckAgree"].IsNullable = true;
                        if (obj.CheckAgree == null)
                            mCmd1.Parameters["@CheckAgree"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@CheckAgree"].Value = obj.CheckAgree;
                        // A null AgreeDate becomes DBNull.
                        mCmd1.Parameters.Add("@AgreeDate", OleDbType.DBDate);
                        mCmd1.Parameters["@AgreeDate"].IsNullable = true;
                        if (obj.AgreeDate == null)
                            mCmd1.Parameters["@AgreeDate"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@AgreeDate"].Value = obj.AgreeDate;
                        // SubmitDetails and SubmitDate store DBNull when missing.
                        mCmd1.Parameters.Add("@SubmitDetails", OleDbType.TinyInt);
                        mCmd1.Parameters["@SubmitDetails"].IsNullable = true;
                        if (obj.SubmitDetails == null)
                            mCmd1.Parameters["@SubmitDetails"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@SubmitDetails"].Value = obj.SubmitDetails;
                        mCmd1.Parameters.Add("@SubmitDate", OleDbType.DBDate);
                        mCmd1.Parameters["@SubmitDate"].IsNullable = true;
                        if (obj.SubmitDate == null)
                            mCmd1.Parameters["@SubmitDate"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@SubmitDate"].Value = obj.SubmitDate;
                        // emp_code_Apr is a separate Integer column; a null value becomes DBNull
                        // and has no link to the key bound last.
                        mCmd1.Parameters.Add("@emp_code_Apr", OleDbType.Integer);
                        mCmd1.Parameters["@emp_code_Apr"].IsNullable = true;
                        if (obj.emp_code_Apr == null)
                            mCmd1.Parameters["@emp_code_Apr"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@emp_code_Apr"].Value = obj.emp_code_Apr;
                        // A null ApproveDate becomes DBNull.
                        mCmd1.Parameters.Add("@ApproveDate", OleDbType.DBDate);
                        mCmd1.Parameters["@ApproveDate"].IsNullable = true;
                        if (obj.ApproveDate == null)
                            mCmd1.Parameters["@ApproveDate"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@ApproveDate"].Value = obj.ApproveDate;
                        // ApproveStatus and Appr_Remark store DBNull when empty.
                        mCmd1.Parameters.Add("@ApproveStatus", OleDbType.VarChar);
                        mCmd1.Parameters["@ApproveStatus"].IsNullable = true;
                        if (Convert.ToString(obj.ApproveStatus ?? "") == string.Empty)
                            mCmd1.Parameters["@ApproveStatus"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@ApproveStatus"].Value = Convert.ToString(obj.ApproveStatus ?? "").Trim();
                        mCmd1.Parameters.Add("@Appr_Remark", OleDbType.VarChar);
                        mCmd1.Parameters["@Appr_Remark"].IsNullable = true;
                        if (Convert.ToString(obj.Appr_Remark ?? "") == string.Empty)
                            mCmd1.Parameters["@Appr_Remark"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@Appr_Remark"].Value = Convert.ToString(obj.Appr_Remark ?? "").Trim();
                        // per_add1 to per_add3 store "" when empty.
                        mCmd1.Parameters.Add("@per_add1", OleDbType.VarChar);
                        mCmd1.Parameters["@per_add1"].IsNullable = true;
                        if (Convert.ToString(obj.per_add1 ?? "") == string.Empty)
                            mCmd1.Parameters["@per_add1"].Value = string.Empty;
                        else
                            mCmd1.Parameters["@per_add1"].Value = Convert.ToString(obj.per_add1 ?? "").Trim();
                        mCmd1.Parameters.Add("@per_add2", OleDbType.VarChar);
                        mCmd1.Parameters["@per_add2"].IsNullable = true;
                        if (Convert.ToString(obj.per_add2 ?? "") == string.Empty)
                            mCmd1.Parameters["@per_add2"].Value = string.Empty;
                        else
                            mCmd1.Parameters["@per_add2"].Value = Convert.ToString(obj.per_add2 ?? "").Trim();
                        mCmd1.Parameters.Add("@per_add3", OleDbType.VarChar);
                        mCmd1.Parameters["@per_add3"].IsNullable = true;
                        if (Convert.ToString(obj.per_add3 ?? "") == string.Empty)
                            mCmd1.Parameters["@per_add3"].Value = string.Empty;
                        else
                            mCmd1.Parameters["@per_add3"].Value = Convert.ToString(obj.per_add3 ?? "").Trim();
                        // The fourth permanent address line becomes DBNull when empty, unlike
                        // lines one to three, which store "".
                        mCmd1.Parameters.Add("@per_add4", OleDbType.VarChar);
                        mCmd1.Parameters["@per_add4"].IsNullable = true;
                        if (Convert.ToString(obj.per_add4 ?? "") == string.Empty)
                            mCmd1.Parameters["@per_add4"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@per_add4"].Value = Convert.ToString(obj.per_add4 ?? "").Trim();
                        // UserInst stores DBNull when empty.
                        mCmd1.Parameters.Add("@UserInst", OleDbType.VarChar);
                        mCmd1.Parameters["@UserInst"].IsNullable = true;
                        if (Convert.ToString(obj.UserInst ?? "") == string.Empty)
                            mCmd1.Parameters["@UserInst"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@UserInst"].Value = Convert.ToString(obj.UserInst ?? "").Trim();
                        // UANNO follows the empty-string rule.
                        mCmd1.Parameters.Add("@UANNO", OleDbType.VarChar);
                        mCmd1.Parameters["@UANNO"].IsNullable = true;
                        if (Convert.ToString(obj.UANNO ?? "") == string.Empty)
                            mCmd1.Parameters["@UANNO"].Value = string.Empty;
                        else
                            mCmd1.Parameters["@UANNO"].Value = Convert.ToString(obj.UANNO ?? "").Trim();
                        // IsRefChecked and RefRemark store DBNull when missing.
                        mCmd1.Parameters.Add("@IsRefChecked", OleDbType.TinyInt);
                        mCmd1.Parameters["@IsRefChecked"].IsNullable = true;
                        if (obj.IsRefChecked == null)
                            mCmd1.Parameters["@IsRefChecked"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@IsRefChecked"].Value = obj.IsRefChecked;
                        mCmd1.Parameters.Add("@RefRemark", OleDbType.VarChar);
                        mCmd1.Parameters["@RefRemark"].IsNullable = true;
                        if (Convert.ToString(obj.RefRemark ?? "") == string.Empty)
                            mCmd1.Parameters["@RefRemark"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@RefRemark"].Value = Convert.ToString(obj.RefRemark ?? "").Trim();
                        // IsMedicalChecked and MediRemark store DBNull when missing.
                        mCmd1.Parameters.Add("@IsMedicalChecked", OleDbType.TinyInt);
                        mCmd1.Parameters["@IsMedicalChecked"].IsNullable = true;
                        if (obj.IsMedicalChecked == null)
                            mCmd1.Parameters["@IsMedicalChecked"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@IsMedicalChecked"].Value = obj.IsMedicalChecked;
                        mCmd1.Parameters.Add("@MediRemark", OleDbType.VarChar);
                        mCmd1.Parameters["@MediRemark"].IsNullable = true;
                        if (Convert.ToString(obj.MediRemark ?? "") == string.Empty)
                            mCmd1.Parameters["@MediRemark"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@MediRemark"].Value = Convert.ToString(obj.MediRemark ?? "").Trim();
                        // A null IsHolidayCalOpen becomes DBNull.
                        mCmd1.Parameters.Add("@IsHolidayCalOpen", OleDbType.TinyInt);
                        mCmd1.Parameters["@IsHolidayCalOpen"].IsNullable = true;
                        if (obj.IsHolidayCalOpen == null)
                            mCmd1.Parameters["@IsHolidayCalOpen"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@IsHolidayCalOpen"].Value = obj.IsHolidayCalOpen;
                        // A null HolidayYear becomes DBNull.
                        mCmd1.Parameters.Add("@HolidayYear", OleDbType.Integer);
                        mCmd1.Parameters["@HolidayYear"].IsNullable = true;
                        if (obj.HolidayYear == null)
                            mCmd1.Parameters["@HolidayYear"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@HolidayYear"].Value = obj.HolidayYear;
                        // A null ServiceFlag is stored as 0.
                        mCmd1.Parameters.Add("@ServiceFlag", OleDbType.TinyInt);
                        mCmd1.Parameters["@ServiceFlag"].IsNullable = true;
                        if (obj.ServiceFlag == null)
                            mCmd1.Parameters["@ServiceFlag"].Value = 0;
                        else
                            mCmd1.Parameters["@ServiceFlag"].Value = obj.ServiceFlag;
                        // A null ServiceResignFlag is stored as 1, not 0.
                        mCmd1.Parameters.Add("@ServiceResignFlag", OleDbType.TinyInt);
                        mCmd1.Parameters["@ServiceResignFlag"].IsNullable = true;
                        if (obj.ServiceResignFlag == null)
                            mCmd1.Parameters["@ServiceResignFlag"].Value = 1;
                        else
                            mCmd1.Parameters["@ServiceResignFlag"].Value = obj.ServiceResignFlag;
                        // A null ShowFeatureList is stored as 1.
                        mCmd1.Parameters.Add("@ShowFeatureList", OleDbType.TinyInt);
                        mCmd1.Parameters["@ShowFeatureList"].IsNullable = true;
                        if (obj.ShowFeatureList == null)
                            mCmd1.Parameters["@ShowFeatureList"].Value = 1;
                        else
                            mCmd1.Parameters["@ShowFeatureList"].Value = obj.ShowFeatureList;
                        // EmpStatus_UpdateBy and EmpStatus_UpdateDt are copied from obj or set to
                        // DBNull; nothing here fills them from the current user or clock.
                        mCmd1.Parameters.Add("@EmpStatus_UpdateBy", OleDbType.Integer);
                        mCmd1.Parameters["@EmpStatus_UpdateBy"].IsNullable = true;
                        if (obj.EmpStatus_UpdateBy == null)
                            mCmd1.Parameters["@EmpStatus_UpdateBy"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@EmpStatus_UpdateBy"].Value = obj.EmpStatus_UpdateBy;
                        mCmd1.Parameters.Add("@EmpStatus_UpdateDt", OleDbType.DBDate);
                        mCmd1.Parameters["@EmpStatus_UpdateDt"].IsNullable = true;
                        if (obj.EmpStatus_UpdateDt == null)
                            mCmd1.Parameters["@EmpStatus_UpdateDt"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@EmpStatus_UpdateDt"].Value = obj.EmpStatus_UpdateDt;
                        // A null ChildInHostel is stored as 0.
                        mCmd1.Parameters.Add("@ChildInHostel", OleDbType.TinyInt);
                        mCmd1.Parameters["@ChildInHostel"].IsNullable = true;
                        if (obj.ChildInHostel == null)
                            mCmd1.Parameters["@ChildInHostel"].Value = 0;
                        else
                            mCmd1.Parameters["@ChildInHostel"].Value = obj.ChildInHostel;
                        // A null TotalPrevExp is stored as 0.
                        mCmd1.Parameters.Add("@TotalPrevExp", OleDbType.Integer);
                        mCmd1.Parameters["@TotalPrevExp"].IsNullable = true;
                        if (obj.TotalPrevExp == null)
                            mCmd1.Parameters["@TotalPrevExp"].Value = 0;
                        else
                            mCmd1.Parameters["@TotalPrevExp"].Value = obj.TotalPrevExp;
                        // The split name parts store DBNull when empty, while emp_name in empinfo
                        // was stored as "".
                        mCmd1.Parameters.Add("@EmpFirstName", OleDbType.VarChar);
                        mCmd1.Parameters["@EmpFirstName"].IsNullable = true;
                        if (Convert.ToString(obj.EmpFirstName ?? "") == string.Empty)
                            mCmd1.Parameters["@EmpFirstName"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@EmpFirstName"].Value = Convert.ToString(obj.EmpFirstName ?? "").Trim();
                        mCmd1.Parameters.Add("@EmpMiddleName", OleDbType.VarChar);
                        mCmd1.Parameters["@EmpMiddleName"].IsNullable = true;
                        if (Convert.ToString(obj.EmpMiddleName ?? "") == string.Empty)
                            mCmd1.Parameters["@EmpMiddleName"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@EmpMiddleName"].Value = Convert.ToString(obj.EmpMiddleName ?? "").Trim();
                        mCmd1.Parameters.Add("@EmpLastName", OleDbType.VarChar);
                        mCmd1.Parameters["@EmpLastName"].IsNullable = true;
                        if (Convert.ToString(obj.EmpLastName ?? "") == string.Empty)
                            mCmd1.Parameters["@EmpLastName"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@EmpLastName"].Value = Convert.ToString(obj.EmpLastName ?? "").Trim();
                        // CityName, DistrictName, PinCode and StateName follow the empty-string
                        // rule.
                        mCmd1.Parameters.Add("@CityName", OleDbType.VarChar);
                        mCmd1.Parameters["@CityName"].IsNullable = true;
                        if (Convert.ToString(obj.CityName ?? "") == string.Empty)
                            mCmd1.Parameters["@CityName"].Value = string.Empty;
                        else
                            mCmd1.Parameters["@CityName"].Value = Convert.ToString(obj.CityName ?? "").Trim();
                        mCmd1.Parameters.Add("@DistrictName", OleDbType.VarChar);
                        mCmd1.Parameters["@DistrictName"].IsNullable = true;
                        if (Convert.ToString(obj.DistrictName ?? "") == string.Empty)
                            mCmd1.Parameters["@DistrictName"].Value = string.Empty;
                        else
                            mCmd1.Parameters["@DistrictName"].Value = Convert.ToString(obj.DistrictName ?? "").Trim();
                        mCmd1.Parameters.Add("@PinCode", OleDbType.VarChar);
                        mCmd1.Parameters["@PinCode"].IsNullable = true;
                        if (Convert.ToString(obj.PinCode ?? "") == string.Empty)
                            mCmd1.Parameters["@PinCode"].Value = string.Empty;
                        else
                            mCmd1.Parameters["@PinCode"].Value = Convert.ToString(obj.PinCode ?? "").Trim();
                        mCmd1.Parameters.Add("@StateName", OleDbType.VarChar);
                        mCmd1.Parameters["@StateName"].IsNullable = true;
                        if (Convert.ToString(obj.StateName ?? "") == string.Empty)
                            mCmd1.Parameters["@StateName"].Value = string.Empty;
                        else
                            mCmd1.Parameters["@StateName"].Value = Convert.ToString(obj.StateName ?? "").Trim();
                        // An empty TransToken becomes DBNull.
                        mCmd1.Parameters.Add("@TransToken", OleDbType.VarChar);
                        mCmd1.Parameters["@TransToken"].IsNullable = true;
                        if (Convert.ToString(obj.TransToken ?? "") == string.Empty)
                            mCmd1.Parameters["@TransToken"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@TransToken"].Value = Convert.ToString(obj.TransToken ?? "").Trim();

                        // A non-empty value is trimmed and passed through
                        // GlobalFunctions.EnCodePwd with the argument 27 before binding, so the
                        // column holds EnCodePwd's output rather than the typed text. An empty
                        // value stays DBNull and is not encoded.
                        mCmd1.Parameters.Add("@AadharNo_new", OleDbType.VarChar);
                        mCmd1.Parameters["@AadharNo_new"].IsNullable = true;
                        if (Convert.ToString(obj.AadharNo_new ?? "") == string.Empty)
                            mCmd1.Parameters["@AadharNo_new"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@AadharNo_new"].Value = SpineCommonLib.GlobalFunctions.EnCodePwd(Convert.ToString(obj.AadharNo_new ?? "").Trim(), 27);
                        // Pan_no_new goes through the same EnCodePwd call with the same argument,
                        // so both columns must be read back the same way.
                        mCmd1.Parameters.Add("@Pan_no_new", OleDbType.VarChar);
                        mCmd1.Parameters["@Pan_no_new"].IsNullable = true;
                        if (Convert.ToString(obj.Pan_no_new ?? "") == string.Empty)
                            mCmd1.Parameters["@Pan_no_new"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@Pan_no_new"].Value = SpineCommonLib.GlobalFunctions.EnCodePwd(Convert.ToString(obj.Pan_no_new ?? "").Trim(), 27);
                        // A non-empty CC_Email is stored exactly as supplied, without Trim.
                        mCmd1.Parameters.Add("@CC_Email", OleDbType.VarChar);
                        mCmd1.Parameters["@CC_Email"].IsNullable = true;
                        if (Convert.ToString(obj.CC_Email ?? "") == string.Empty)
                            mCmd1.Parameters["@CC_Email"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@CC_Email"].Value = obj.CC_Email;
                        // The key is again added last to match this statement's WHERE placeholder.
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.emp_code;
                        // J is returned unchanged, so a login result of 0 reaches the caller as 0,
                        // not -1, even though empinfo was already updated.
                        int J = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                        // The method issues no rollback of the empinfo change itself on any path.
                        return J;
                    }
                    else
                        return -1;


                }
                else
                    return -1;
            }
            catch (Exception ex)
            {
                // Type.GetType returns null when MYNAMESPACE does not name a loadable type, so the
                // logged entry may carry no type.
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                // Every caught exception is logged with Error severity, whichever statement or
                // conversion raised it.
                SpineCommonLib.SpineException.SpineExceptionType exType = SpineCommonLib.SpineException.SpineExceptionType.Error;
                // The fixed message is logged together with the exception, so the log entry names
                // the save but not the emp_code.
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save Satutory Details.", ex, MYTYPE, exType);
                // Any exception ends here with -1; if the empinfo update had already run, this
                // method does not undo it.
                return -1;
            }
        }
        #endregion

        #endregion
    }
}
