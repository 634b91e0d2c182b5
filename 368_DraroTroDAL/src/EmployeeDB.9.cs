/*
 * Reads employee master rows for the data layer. GetList builds one SQL SELECT over empinfo, its
 * designation lookup and the EmpUserLogin table, then narrows it with optional standard and
 * date-range conditions. It runs the query through objDB and maps each returned row into a new
 * Employee: null text becomes an empty string, numeric text is parsed with
 * Microsoft.VisualBasic.Conversion.Val so blanks become zero, and null dates become
 * DateTime.MinValue. The method works through instance members shared across the partial
 * EmployeeDB class (mCmd1, sb, listEmployee, dr, obj, objDB) and resets the builder, the list and
 * the command parameters at the start of each call. Any failure is logged and returned as a null
 * list, while a query that matches nothing returns an empty list.
 */
using SpineCommonLib;
using SpineCommonLib.Interface;
using SpineDBCommon;
using SpineDBHelper;
using SoldaFen.BO;
using SoldaFen.DAL;
using DraroTro.BO;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace DraroTro.DAL
{
    public partial class EmployeeDB : IMaster<Employee, int>
    {
        /// <summary>
        /// Returns the employees that match the given conditions. Passing null for filters skips
        /// the standard conditions, and passing DateTime.MinValue for either date skips the
        /// date-range condition. For example, GetList(null, x, DateTime.MinValue,
        /// DateTime.MinValue, s) selects every employee that has a login row. objDalriTra and
        /// settledEmp are only passed on to the condition helpers. Each call returns a new list,
        /// which is empty when nothing matches and null when an exception was logged.
        /// </summary>
        public List<Employee> GetList(StandardFilters filters, DalriTra objDalriTra, DateTime startDate, DateTime endDate, SpinePayFilters.EmpSettleType settledEmp)
        {
            try
            {
                // DBCommon.GetCommand fills the shared mCmd1 by reference. Here the command only
                // carries the command text and parameters, while execution goes through
                // objDB.ExecReader.
                DBCommon.GetCommand(ref mCmd1);
                // The builder and result list are replaced rather than cleared, so a list returned
                // to a caller by an earlier call is not altered by this one.
                sb = new StringBuilder();
                listEmployee = new List<Employee>();

                // The mapping below reads every value by column name, so the order of the SELECT
                // list does not matter. A column added here reaches the Employee only if it is
                // also read by name below.
                sb.Append(" SELECT  ");
                sb.Append(" empinfo.emp_code,empinfo.emp_name,empinfo.loc_add1,empinfo.loc_add2, ");
                sb.Append(" empinfo.loc_add3,empinfo.do_birth,empinfo.do_join,empinfo.qly, ");
                sb.Append(" empinfo.ref_person,empinfo.do_left,empinfo.sex,empinfo.marital_status, ");
                sb.Append(" empinfo.age,empinfo.gr_code,empinfo.br_code,empinfo.pt_no, ");
                sb.Append(" empinfo.pf_no,empinfo.pan_no,empinfo.esic_no,empinfo.ticket_no, ");
                sb.Append(" empinfo.pf_flag,empinfo.esic_flag,empinfo.lab_flag,empinfo.father_name, ");
                // The designation name comes from DesigMaster under the alias desig, which is the
                // name the mapping reads for DesigName. Because of the left join it arrives empty
                // for employees whose DesigId has no DesigMaster row.
                sb.Append(" empinfo.bank_acno,DesigMaster.DesigName as desig,empinfo.tel_no,empinfo.date_cm, ");
                sb.Append(" empinfo.child,empinfo.emp_t_code,empinfo.eps,empinfo.comp_adn, ");
                sb.Append(" empinfo.loc_add4,empinfo.fpf_no,empinfo.per_tel,empinfo.dt_promot, ");
                sb.Append(" empinfo.dept,empinfo.pfgt,empinfo.photo,empinfo.mode, ");
                sb.Append(" empinfo.stayingin,empinfo.cost_of_fur,empinfo.rent_per_a,empinfo.vehicle1, ");
                sb.Append(" empinfo.vehi1expby,empinfo.vehicle2,empinfo.vehi2expby,empinfo.vehicle3, ");
                sb.Append(" empinfo.vehi3expby,empinfo.other_ame,empinfo.rem_paid,empinfo.i_n, ");
                sb.Append(" empinfo.rent_value,empinfo.providedfor1,empinfo.driver1,empinfo.providedfor2, ");
                sb.Append(" empinfo.driver2,empinfo.providedfor3,empinfo.driver3,empinfo.hp1, ");
                sb.Append(" empinfo.hp2,empinfo.hp3,empinfo.password,empinfo.AccountCode, ");
                sb.Append(" empinfo.Email,empinfo.no_years,empinfo.Vehicle2Value,empinfo.Vehicle3Value, ");
                sb.Append(" empinfo.BankId,empinfo.DesigId,empinfo.Village,empinfo.UnionId, ");
                sb.Append(" empinfo.MukadamId,empinfo.Remark1,empinfo.Remark2,empinfo.GroupId, ");
                sb.Append(" empinfo.WklyOff,empinfo.Freeze,empinfo.DivisionId,empinfo.CardPunch, ");
                sb.Append(" empinfo.PfSettleDate,empinfo.ReasonOfLeave,empinfo.Remarks,empinfo.PfRemarks, ");
                sb.Append(" empinfo.EsicRemarks,empinfo.MakerCode,empinfo.Checker,empinfo.CheckerCode, ");
                sb.Append(" empinfo.NameTitle,empinfo.do_resign,empinfo.PFType,empinfo.TDSRate, ");
                sb.Append(" empinfo.off_tel,empinfo.ext_no,empinfo.mob_tel,empinfo.VouBankID, ");
                sb.Append(" empinfo.ESICIMPNo,empinfo.ESICIMPName,empinfo.FreezeDate,empinfo.FreezeReason, ");
                sb.Append(" empinfo.SplEmployee,empinfo.Emp_Type,empinfo.pf_empcode,empinfo.esic_empcode, ");
                sb.Append(" empinfo.vpf_percent,empinfo.UnitID,empinfo.CategoryID,empinfo.SurchargeApp, ");
                sb.Append(" empinfo.Add80D,empinfo.Add80DD,empinfo.pf_noncont,empinfo.AltBankAccNo, ");
                sb.Append(" empinfo.AltBankAccNo1,empinfo.AltBankAccNo2,empinfo.AltEmailID,empinfo.EmpStatus, ");
                sb.Append(" empinfo.ProbDate,empinfo.LstPassDt,empinfo.FirstLogFlag,empinfo.PassExpFlag, ");
                sb.Append(" empinfo.NRIFlag,empinfo.Add80D1,empinfo.GratuityCode,empinfo.WebFlag, ");
                sb.Append(" empinfo.IsLwfManager,empinfo.IsProfessional,empinfo.IsSupervisor,empinfo.do_resignOffer, ");
                sb.Append(" empinfo.esic_empcode_t,empinfo.Group1,empinfo.Group2,empinfo.Group3, ");
                sb.Append(" empinfo.Group4,empinfo.Group5,empinfo.Group6,empinfo.Group7, ");
                sb.Append(" empinfo.Group8,empinfo.Group9,empinfo.Group10,empinfo.Group11, ");
                sb.Append(" empinfo.Group12,empinfo.Group13,empinfo.Group14,empinfo.Group15, ");
                sb.Append(" empinfo.ESICDisCode,empinfo.P_CITY,empinfo.P_DIST,empinfo.P_STATE, ");
                sb.Append(" empinfo.P_PIN,empinfo.IsDirector,empinfo.PMSCategoryId,empinfo.NickName, ");
                sb.Append(" empinfo.EmpGreet,empinfo.WebUserGroupIds,empinfo.EmpCalendar,empinfo.ResGroupId, ");
                sb.Append(" empinfo.SysUserName,empinfo.Husband_name,empinfo.Compid,empinfo.MarkWebAtten, ");
                sb.Append(" empinfo.PassEncryptFlag,empinfo.PF_joindt,empinfo.pranno,empinfo.groupjoindt, ");
                sb.Append(" empinfo.AdharNo,empinfo.Group16,empinfo.Group17,empinfo.Group18, ");
                sb.Append(" empinfo.Group19,empinfo.Group20,empinfo.Group21,empinfo.Group22, ");
                sb.Append(" empinfo.Group23,empinfo.Group24,empinfo.Group25,empinfo.Group26, ");
                sb.Append(" empinfo.Group27,empinfo.Group28,empinfo.Group29,empinfo.Group30, ");
                sb.Append(" empinfo.ENCR,empinfo.WebPass,empinfo.GradeId,empinfo.BranchId, ");
                // WebFlag also appears earlier in this list, so the result set holds two columns
                // with that name.
                sb.Append(" empinfo.DeptId, empinfo.WebFlag ");
                sb.Append(" ,empinfo.ProcessStartDt ");
                // These three columns come from the EmpUserLogin row joined below under the alias
                // tblempuserlogin, not from empinfo.
                sb.Append(" ,tblempuserlogin.Pan_no_new");
                sb.Append(" ,tblempuserlogin.SpouseSrCitizen ");
                sb.Append(" ,tblempuserlogin.IsAdharPanLink ");
                // The left join keeps employees that have no matching designation. The inner join
                // on emp_code that follows drops any empinfo row with no EmpUserLogin row. It also
                // repeats an employee once per login row if emp_code is not unique in that table.
                sb.Append(" FROM empinfo left join DesigMaster ");
                sb.Append(" ON DesigMaster.DesigId=empinfo.DesigId ");
                sb.Append(" Inner Join EmpUserLogin tblempuserlogin ");
                sb.Append(" ON empinfo.emp_code=tblempuserlogin.emp_code ");
                // WHERE 1=1 is an always-true base predicate, so the optional condition strings
                // below can be appended directly after it whether or not either of them is
                // present.
                sb.Append(" WHERE 1=1 ");

                // The parameter collection is cleared before any condition is built.
                // BuildCurrentEmpCond receives mCmd1 by reference, and this same collection is
                // later handed to ExecReader, so parameters left from earlier use of the shared
                // command would otherwise go out with this query.
                mCmd1.Parameters.Clear();
                if (filters != null)
                {
                    // The standard condition is built against the empinfo table name used in the
                    // FROM clause and appended as raw SQL text. It is skipped entirely when
                    // filters is null.
                    sb.Append(SpinePayFilters.BuildStdCondition(filters, objDalriTra, "empinfo"));
                }

                // Both dates must be set for the date condition to apply. If only one is
                // DateTime.MinValue, for example a known start with an unset end, the date
                // restriction is dropped entirely rather than left open on one side.
                if (startDate != DateTime.MinValue && endDate != DateTime.MinValue)
                {
                    // This helper receives mCmd1 by reference, and the command's Parameters are
                    // what ExecReader is given. That is why this call must stay after the Clear
                    // above and before execution.
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, startDate, endDate, settledEmp, "", false, false));
                }

                // The finished SQL is stored on mCmd1 and then passed as plain text, together with
                // mCmd1.Parameters, to objDB.ExecReader, whose reader is kept in the shared dr
                // field.
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // A null reader skips the mapping, and the method returns the empty list created
                // above rather than null. Callers therefore see the same result as for a query
                // that matched no rows.
                if (dr != null)
                {
                    // HasRows guards only the read loop; the reader is closed below whether or not
                    // rows came back.
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // A fresh Employee is created per row and added only after every
                            // column has been mapped. If a conversion fails part-way through a
                            // row, the partial object never enters the list and the whole call
                            // ends in the catch block.
                            obj = new Employee();
                            // Codes go through Conversion.Val, which parses the leading numeric
                            // part of the text and yields 0 for an empty string. A DBNull emp_code
                            // becomes "" and then 0, and "12abc" becomes 12. Val returns a Double,
                            // which Convert.ToInt32 rounds to the nearest integer, and a value
                            // outside the Int32 range throws.
                            obj.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["emp_code"])));
                            // Text columns rely on Convert.ToString turning DBNull into an empty
                            // string, so a null emp_name arrives on the Employee as "" rather than
                            // null.
                            obj.emp_name = Convert.ToString(dr["emp_name"]);
                            obj.loc_add1 = Convert.ToString(dr["loc_add1"]);
                            obj.loc_add2 = Convert.ToString(dr["loc_add2"]);
                            obj.loc_add3 = Convert.ToString(dr["loc_add3"]);
                            // Nullable dates are tested against DBNull.Value first.
                            // Convert.ToDateTime(null) returns DateTime.MinValue, whereas passing
                            // DBNull itself would throw, so a missing do_birth appears on the
                            // Employee as DateTime.MinValue.
                            obj.do_birth = Convert.ToDateTime(dr["do_birth"] == System.DBNull.Value ? null : dr["do_birth"]);
                            obj.do_join =Convert.ToDateTime(dr["do_join"] == System.DBNull.Value ? null : dr["do_join"]);
                            obj.qly = Convert.ToString(dr["qly"]);
                            obj.ref_person = Convert.ToString(dr["ref_person"]);
                            obj.do_left = Convert.ToDateTime(dr["do_left"] == System.DBNull.Value ? null : dr["do_left"]);
                            
                            obj.sex = Convert.ToString(dr["sex"]);
                            obj.marital_status = Convert.ToString(dr["marital_status"]);
                            // Byte properties such as age use Convert.ToByte on the Val result, so
                            // only values from 0 to 255 fit. A stored age of 300 throws an
                            // OverflowException, which the catch block logs and turns into a null
                            // result for the whole list.
                            obj.age = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["age"])));
                            obj.gr_code=Convert.ToString(dr["gr_code"]);
                            obj.br_code=Convert.ToString(dr["br_code"]);
                            obj.pt_no=Convert.ToString(dr["pt_no"]);
                            obj.pf_no=Convert.ToString(dr["pf_no"]);
                            obj.pan_no=Convert.ToString(dr["pan_no"]);
                            obj.esic_no=Convert.ToString(dr["esic_no"]);
                            // ticket_no uses the same Val-then-Int32 path as emp_code. Val stops
                            // at the first character it cannot read as part of a number, so text
                            // such as "A12" becomes 0.
                            obj.ticket_no = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["ticket_no"])));
                            obj.pf_flag = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val( Convert.ToString(dr["pf_flag"])));
                            obj.esic_flag = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["esic_flag"])));
                            obj.lab_flag = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["lab_flag"])));
                            obj.father_name=Convert.ToString(dr["father_name"]);
                            obj.bank_acno=Convert.ToString(dr["bank_acno"]);
                            // Reads the desig alias produced by the join, not a column of empinfo.
                            obj.DesigName = Convert.ToString(dr["desig"]);
                            obj.tel_no=Convert.ToString(dr["tel_no"]);
                            obj.date_cm=Convert.ToDateTime(dr["date_cm"] == System.DBNull.Value ? null : dr["date_cm"]);
                            obj.child = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["child"])));
                            obj.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                            obj.eps = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["eps"])));
                            obj.comp_adn = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["comp_adn"])));
                            obj.loc_add4 = Convert.ToString(dr["loc_add4"]);
                            obj.fpf_no = Convert.ToString(dr["fpf_no"]);
                            obj.per_tel=Convert.ToString(dr["per_tel"]);
                            obj.dt_promot=Convert.ToDateTime(dr["dt_promot"] == System.DBNull.Value ? null : dr["dt_promot"]);
                            obj.dept = Convert.ToString(dr["dept"]);
                            obj.pfgt = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["pfgt"])));
                            obj.photo = Convert.ToString(dr["photo"]);
                            obj.mode=Convert.ToString(dr["mode"]);
                            obj.stayingin=Convert.ToString(dr["stayingin"]);
                            // Decimal properties go from text through Val's Double to Decimal, so
                            // "1500.50" becomes 1500.5 and a blank or DBNull value becomes 0.
                            // Precision is limited to what a Double carries on the way.
                            obj.cost_of_fur = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["cost_of_fur"])));
                            obj.rent_per_a = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["rent_per_a"])));
                            obj.vehicle1 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["vehicle1"])));
                            obj.vehi1expby=Convert.ToString(dr["vehi1expby"]);
                            obj.vehicle2 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["vehicle2"])));
                            obj.vehi2expby = Convert.ToString(dr["vehi2expby"]);
                            obj.vehicle3 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["vehicle3"])));
                            obj.vehi3expby = Convert.ToString(dr["vehi3expby"]);
                            obj.other_ame = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["other_ame"])));
                            obj.rem_paid = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["rem_paid"])));
                            obj.i_n = Convert.ToString(dr["i_n"]);
                            obj.rent_value = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["rent_value"])));
                            obj.providedfor1=Convert.ToString(dr["providedfor1"]);
                            obj.driver1 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["driver1"])));
                            obj.providedfor2=Convert.ToString(dr["providedfor2"]);
                            obj.driver2 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["driver2"])));
                            obj.providedfor3=Convert.ToString(dr["providedfor3"]);
                            obj.driver3 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["driver3"])));
                            obj.hp1=Convert.ToString(dr["hp1"]);
                            obj.hp2=Convert.ToString(dr["hp2"]);
                            obj.hp3=Convert.ToString(dr["hp3"]);
                            obj.password=Convert.ToString(dr["password"]);
                            obj.AccountCode=Convert.ToString(dr["AccountCode"]);
                            obj.Email=Convert.ToString(dr["Email"]);
                            obj.no_years = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["no_years"])));
                            obj.Vehicle2Value = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Vehicle2Value"])));
                            obj.Vehicle3Value = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Vehicle3Value"])));
                            obj.BankId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["BankId"])));
                            obj.DesigId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["DesigId"])));
                            obj.Village = Convert.ToString(dr["Village"]);
                            obj.UnionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["UnionId"])));
                            obj.MukadamId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["MukadamId"])));
                            obj.Remark1 = Convert.ToString(dr["Remark1"]);
                            obj.Remark2 = Convert.ToString(dr["Remark2"]);
                            obj.GroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["GroupId"])));
                            obj.WklyOff = Convert.ToString(dr["WklyOff"]);
                            obj.Freeze = Convert.ToString(dr["Freeze"]);
                            obj.DivisionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["DivisionId"])));
                            obj.CardPunch = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["CardPunch"])));
                            // Like every date here, PfSettleDate is DateTime.MinValue when unset,
                            // so callers test against MinValue rather than null to find employees
                            // without one.
                            obj.PfSettleDate = Convert.ToDateTime(dr["PfSettleDate"] == System.DBNull.Value ? null : dr["PfSettleDate"]);
                            obj.ReasonOfLeave = Convert.ToString(dr["ReasonOfLeave"]);
                            obj.Remarks = Convert.ToString(dr["Remarks"]);
                            obj.PfRemarks = Convert.ToString(dr["PfRemarks"]);
                            obj.EsicRemarks = Convert.ToString(dr["EsicRemarks"]);
                            obj.MakerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["MakerCode"])));
                            obj.Checker = Convert.ToString(dr["Checker"]);
                            obj.CheckerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["CheckerCode"])));
                            obj.NameTitle = Convert.ToString(dr["NameTitle"]);
                            obj.do_resign = Convert.ToDateTime(dr["do_resign"] == System.DBNull.Value ? null : dr["do_resign"]);
                            obj.PFType = Convert.ToString(dr["PFType"]);
                            obj.TDSRate = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["TDSRate"])));
                            obj.off_tel = Convert.ToString(dr["off_tel"]);
                            obj.ext_no = Convert.ToString(dr["ext_no"]);
                            obj.mob_tel = Convert.ToString(dr["mob_tel"]);
                            obj.VouBankID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["VouBankID"])));
                            obj.ESICIMPNo = Convert.ToString(dr["ESICIMPNo"]);
                            obj.ESICIMPName = Convert.ToString(dr["ESICIMPName"]);
                            obj.FreezeDate = Convert.ToDateTime(dr["FreezeDate"] == System.DBNull.Value ? null : dr["FreezeDate"]);
                            obj.FreezeReason = Convert.ToString(dr["FreezeReason"]);
                            obj.SplEmployee = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["SplEmployee"])));
                            obj.Emp_Type = Convert.ToString(dr["Emp_Type"]);
                            // pf_empcode is the only code read as Int64, so it accepts values
                            // above Int32.MaxValue that the Int32 conversions elsewhere would
                            // reject.
                            obj.pf_empcode = Convert.ToInt64(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["pf_empcode"])));
                            obj.esic_empcode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["esic_empcode"])));
                            // vpf_percent is kept as text, unlike the numeric columns around it,
                            // so no Val parsing or range check applies to it.
                            obj.vpf_percent = Convert.ToString(dr["vpf_percent"]);
                            obj.UnitID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["UnitID"])));
                            obj.CategoryID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["CategoryID"])));
                            obj.SurchargeApp = Convert.ToString(dr["SurchargeApp"]);
                            obj.Add80D = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Add80D"])));
                            obj.Add80DD = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Add80DD"])));
                            obj.pf_noncont = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["pf_noncont"])));
                            obj.AltBankAccNo = Convert.ToString(dr["AltBankAccNo"]);
                            obj.AltBankAccNo1 = Convert.ToString(dr["AltBankAccNo1"]);
                            obj.AltBankAccNo2 = Convert.ToString(dr["AltBankAccNo2"]);
                            obj.AltEmailID = Convert.ToString(dr["AltEmailID"]);
                            obj.EmpStatus = Convert.ToString(dr["EmpStatus"]);
                            obj.ProbDate = Convert.ToDateTime(dr["ProbDate"] == System.DBNull.Value ? null : dr["ProbDate"]);
                            obj.LstPassDt = Convert.ToDateTime(dr["LstPassDt"] == System.DBNull.Value ? null : dr["LstPassDt"]);
                            obj.FirstLogFlag = Convert.ToString(dr["FirstLogFlag"]);
                            obj.PassExpFlag = Convert.ToString(dr["PassExpFlag"]);
                            obj.NRIFlag = Convert.ToString(dr["NRIFlag"]);
                            obj.Add80D1 = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Add80D1"])));
                            obj.GratuityCode = Convert.ToString(dr["GratuityCode"]);
                            obj.WebFlag = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["WebFlag"])));
                            obj.IsLwfManager = Convert.ToString(dr["IsLwfManager"]);
                            obj.IsProfessional = Convert.ToString(dr["IsProfessional"]);
                            obj.IsSupervisor = Convert.ToString(dr["IsSupervisor"]);
                            obj.do_resignOffer = Convert.ToDateTime(dr["do_resignOffer"] == System.DBNull.Value ? null : dr["do_resignOffer"]);
                            obj.esic_empcode_t = Convert.ToString(dr["esic_empcode_t"]);
                            // Group1 through Group30 are each read the same way as the other
                            // integer codes and default to 0 when the column is empty or not
                            // numeric.
                            obj.Group1 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group1"])));
                            obj.Group2 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group2"])));
                            obj.Group3 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group3"])));
                            obj.Group4 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group4"])));
                            obj.Group5 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group5"])));
                            obj.Group6 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group6"])));
                            obj.Group7 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group7"])));
                            obj.Group8 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group8"])));
                            obj.Group9 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group9"])));
                            obj.Group10 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group10"])));
                            obj.Group11 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group11"])));
                            obj.Group12 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group12"])));
                            obj.Group13 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group13"])));
                            obj.Group14 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group14"])));
                            obj.Group15 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group15"])));
                            obj.ESICDisCode = Convert.ToString(dr["ESICDisCode"]);
                            obj.P_CITY = Convert.ToString(dr["P_CITY"]);
                            obj.P_DIST = Convert.ToString(dr["P_DIST"]);
                            obj.P_STATE = Convert.ToString(dr["P_STATE"]);
                            obj.P_PIN = Convert.ToString(dr["P_PIN"]);
                            obj.IsDirector = Convert.ToString(dr["IsDirector"]);
                            obj.PMSCategoryId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["PMSCategoryId"])));
                            obj.NickName = Convert.ToString(dr["NickName"]);
                            obj.EmpGreet = Convert.ToString(dr["EmpGreet"]);
                            obj.WebUserGroupIds = Convert.ToString(dr["WebUserGroupIds"]);
                            obj.EmpCalendar = Convert.ToString(dr["EmpCalendar"]);
                            obj.ResGroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["ResGroupId"])));
                            obj.SysUserName = Convert.ToString(dr["SysUserName"]);
                            obj.Husband_name = Convert.ToString(dr["Husband_name"]);
                            obj.Compid = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Compid"])));
                            obj.MarkWebAtten = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["MarkWebAtten"])));
                            obj.PassEncryptFlag = Convert.ToString(dr["PassEncryptFlag"]);
                            obj.PF_joindt = Convert.ToDateTime(dr["PF_joindt"] == System.DBNull.Value ? null : dr["PF_joindt"]);
                            obj.pranno = Convert.ToString(dr["pranno"]);
                            obj.groupjoindt = Convert.ToDateTime(dr["groupjoindt"] == System.DBNull.Value ? null : dr["groupjoindt"]);
                            obj.AdharNo = Convert.ToString(dr["AdharNo"]);
                            obj.Group16 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group16"])));
                            obj.Group17 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group17"])));
                            obj.Group18 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group18"])));
                            obj.Group19 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group19"])));
                            obj.Group20 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group20"])));
                            obj.Group21 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group21"])));
                            obj.Group22 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group22"])));
                            obj.Group23 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group23"])));
                            obj.Group24 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group24"])));
                            obj.Group25 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group25"])));
                            obj.Group26 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group26"])));
                            obj.Group27 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group27"])));
                            obj.Group28 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group28"])));
                            obj.Group29 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group29"])));
                            obj.Group30 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Group30"])));
                            obj.ENCR = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["ENCR"])));
                            // WebPass is not stored as read. The column text goes through
                            // GlobalFunctions.dCodePwd with a byte argument, and the Employee
                            // receives whatever that call returns. Pan_no_new below uses the same
                            // call with the same argument.
                            obj.WebPass = GlobalFunctions.dCodePwd(Convert.ToString(dr["WebPass"]), (byte)27);
                            obj.GradeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["GradeId"])));
                            obj.BranchId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["BranchId"])));
                            obj.DeptId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["DeptId"])));
                            // This assignment overwrites the WebFlag value set earlier in the row,
                            // so the value from this lookup is the one the Employee keeps.
                            obj.WebFlag = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["webflag"])));
                            // ProcessStartDt follows the same DBNull-to-MinValue rule as the other
                            // dates.
                            obj.ProcessStartDt = Convert.ToDateTime(dr["ProcessStartDt"] == System.DBNull.Value ? null : dr["ProcessStartDt"]);
                            // Pan_no_new comes from the EmpUserLogin row, not from pan_no in
                            // empinfo. It is passed through dCodePwd the same way as WebPass,
                            // while pan_no above is copied as plain text.
                            obj.Pan_no_new = GlobalFunctions.dCodePwd(Convert.ToString(dr["Pan_no_new"]), (byte)27);
                            obj.SpouseSrCitizen = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["SpouseSrCitizen"])));
                            // SpouseSrCitizen and IsAdharPanLink also come from the login table
                            // and are read through Val into bytes, so an empty value maps to 0.
                            obj.IsAdharPanLink = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["IsAdharPanLink"]))); 
                            
                            // Rows are added in the order the reader returns them, and the SELECT
                            // built here adds no ORDER BY of its own.
                            listEmployee.Add(obj);
                        }
                    }
                    // Closing the reader inside the null check avoids calling Close on a null
                    // reader.
                    dr.Close();
                }

                // listEmployee is returned directly, so the caller receives the same list object
                // the shared field holds until the next call replaces it.
                return listEmployee;
            }
            catch (Exception ex)
            {
                // The logger is given the Type resolved from the MYNAMESPACE name. Type.GetType
                // returns null when that name cannot be resolved, and the null is passed on as it
                // is.
                Type mClassType = Type.GetType(MYNAMESPACE);
                // Every exception, whether from building the query, executing it or converting a
                // single row, is logged with the same message and tagged as a data-layer
                // exception.
                SpineException.ExceptionLog("Cannot fetch employee list.", ex, mClassType, SpineException.SpineExceptionType.DataLayerExcep);
                // Returning null here, rather than a partial or empty list, lets callers tell a
                // failed fetch from one that matched no employees. Any rows mapped before the
                // failure are discarded.
                return null;
            }
        }
    }
}
