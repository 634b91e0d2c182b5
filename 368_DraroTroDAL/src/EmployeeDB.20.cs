/*
 * Looks up one employee by name and birth date and returns the record with its login,
 * personal-detail and master-table names attached. GetItem builds one SELECT over EmpInfo,
 * inner-joined to EmpUserLogin and left-joined to grade, branch, department, designation,
 * division, unit, category, group, personal-detail and company tables. It binds the two search
 * values as positional OleDb parameters and runs the text through objDB.ExecReader. The first row
 * returned is copied, column by column, into a new Employee and into its objSingleSelection and
 * objPersonalDetails members, with DBNull turned into null, an empty string, zero,
 * DateTime.MinValue or a fixed default depending on the field. After the reader closes, a non-zero
 * Old_Emp_Code starts a second lookup through GetTableRecord that fills OldEmployee. The command,
 * string builder, reader and result (mCmd1, sb, dr, obj) are class members rather than locals, and
 * any exception is logged and turned into a null return.
 */
#region "Using"
using SylaTec;
using SylaTec.Interface;
using PelriZa;
using LanteVo;
using DraroTro.BO;
using System;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic;
#endregion "Using"
namespace DraroTro.DAL
{
    #region "Class - EmployeeDB"
    public partial class EmployeeDB : IMaster<Employee, int>
    {
        #region "Save Group - To Get Employee Detail for Validate Bank A/C"
        /// <summary>
        /// Returns the first employee whose stored name, trimmed and lower-cased, equals emp_name
        /// trimmed and lower-cased, and whose do_birth equals do_birth. A caller can get three
        /// kinds of result: a filled Employee when a row matches; a new Employee with every member
        /// at its default, emp_code 0 included, when the query returns no rows; and null when any
        /// exception occurs, after it has been logged. A null emp_name throws on ToLower inside the
        /// try, so it also gives null.
        /// </summary>
        public DraroTro.BO.Employee GetItem(string emp_name, DateTime do_birth)
        {
            // The try covers query building, mapping and the follow-up lookup. Any conversion
            // failure in the long mapping block, such as an age above 255 overflowing
            // Convert.ToByte, therefore ends in the catch and returns null instead of reaching the
            // caller.
            try
            {
                DateTime nowDt = DateTime.Now;
                // DBCommon.GetCommand takes mCmd1 by reference, so it may hand back a different
                // command instance. It has to run before the parameter collection is cleared and
                // filled below, because those steps act on whatever instance mCmd1 holds
                // afterwards.
                DBCommon.GetCommand(ref mCmd1);
                // sb is a class member and is replaced here, so text left from an earlier query
                // cannot run into this one. Every fragment appended below begins with a space so
                // that adjacent pieces stay separated in the final SQL string.
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                //[START]-[tblempinfo]
                sb.Append(" tblempinfo.emp_code, tblempinfo.emp_name , tblempinfo.loc_add1 , tblempinfo.loc_add2 ,tblempinfo.loc_add3 , ");
                // ref_person, ticket_no and ESICDisCode are written without a table prefix. They
                // depend on the column name existing in only one of the joined tables; a
                // same-named column added to another joined table would leave the reference
                // ambiguous.
                sb.Append(" tblempinfo.do_birth , tblempinfo.do_join , tblempinfo.qly,ref_person , tblempinfo.do_left , ");
                // Grade and branch come from the joined master tables and are aliased gr_code and
                // br_code. Those reader columns therefore hold the names from EmpGrade and
                // EmpBranch, not ids. The ids are selected separately as GradeId and BranchId near
                // the end of this block.
                sb.Append(" tblempinfo.sex , tblempinfo.marital_status , tblempinfo.age , tblempgrade.grade as'gr_code' , tblempbranch.branch as'br_code' , ");
                sb.Append(" tblempinfo.pt_no , tblempinfo.pf_no , tblempinfo.pan_no , tblempinfo.esic_no,ticket_no , ");
                sb.Append(" tblempinfo.pf_flag , tblempinfo.esic_flag , tblempinfo.lab_flag , tblempinfo.father_name , tblempinfo.bank_acno , ");
                // The designation name from DesigMaster is aliased desig. The mapping block reads
                // dr["desig"], so the alias and the reader key must change together.
                sb.Append(" tbldesigmast.DesigName as'desig' , tblempinfo.tel_no , tblempinfo.date_cm , tblempinfo.child, tblempinfo.emp_t_code, ");
                sb.Append(" tblempinfo.eps , tblempinfo.comp_adn , tblempinfo.loc_add4 , tblempinfo.fpf_no , tblempinfo.per_tel , ");
                // dept is the department name from the left-joined EmpDept table. A missing
                // department row leaves it DBNull, which the mapping turns into an empty string.
                sb.Append(" tblempinfo.dt_promot , tblempdept.dept , tblempinfo.pfgt , tblempinfo.photo , tblempinfo.mode , ");
                sb.Append(" tblempinfo.stayingin,tblempinfo.cost_of_fur , tblempinfo.rent_per_a,tblempinfo.vehicle1 , tblempinfo.vehi1expby , ");
                sb.Append(" tblempinfo.vehicle2 , tblempinfo.vehi2expby , tblempinfo.vehicle3 , tblempinfo.vehi3expby , tblempinfo.other_ame, ");
                sb.Append(" tblempinfo.rem_paid , tblempinfo.i_n , tblempinfo.rent_value , tblempinfo.providedfor1,tblempinfo.driver1 , ");
                sb.Append(" tblempinfo.providedfor2 , tblempinfo.driver2 , tblempinfo.providedfor3 , tblempinfo.driver3 , tblempinfo.hp1, ");
                sb.Append(" tblempinfo.hp2 , tblempinfo.hp3 , tblempinfo.[password] , tblempinfo.AccountCode , tblempinfo.Email , ");
                sb.Append(" tblempinfo.no_years,tblempinfo.Vehicle2Value , tblempinfo.Vehicle3Value , tblempinfo.BankId , tblempinfo.DesigId , ");
                sb.Append(" tblempinfo.Village , tblempinfo.UnionId , tblempinfo.MukadamId , tblempinfo.Remark1 , tblempinfo.Remark2 , ");
                sb.Append(" tblempinfo.GroupId , tblempinfo.WklyOff , tblempinfo.Freeze,tblempinfo.DivisionId , tblempinfo.CardPunch, ");
                sb.Append(" tblempinfo.PfSettleDate , tblempinfo.ReasonOfLeave , tblempinfo.Remarks , tblempinfo.PfRemarks , tblempinfo.EsicRemarks , ");
                sb.Append(" tblempinfo.MakerCode , tblempinfo.Checker , tblempinfo.CheckerCode , tblempinfo.NameTitle , tblempinfo.do_resign , ");
                sb.Append(" tblempinfo.PFType , tblempinfo.TDSRate , tblempinfo.off_tel , tblempinfo.ext_no , tblempinfo.mob_tel , ");
                sb.Append(" tblempinfo.VouBankID , tblempinfo.ESICIMPNo , tblempinfo.ESICIMPName,tblempinfo.FreezeDate , tblempinfo.FreezeReason , ");
                sb.Append(" tblempinfo.SplEmployee , tblempinfo.Emp_Type , tblempinfo.pf_empcode , tblempinfo.esic_empcode , tblempinfo.vpf_percent , ");
                sb.Append(" tblempinfo.UnitID , tblempinfo.CategoryID,tblempinfo.SurchargeApp , tblempinfo.Add80D , tblempinfo.Add80DD , ");
                sb.Append(" tblempinfo.pf_noncont , tblempinfo.AltBankAccNo , tblempinfo.AltBankAccNo1 , tblempinfo.AltBankAccNo2 , tblempinfo.AltEmailID, ");
                sb.Append(" tblempinfo.AltBankAccNo , tblempinfo.AltBankAccNo1 , tblempinfo.AltBankAccNo2 , tblempinfo.AltEmailID,tblempinfo.EmpStatus , ");
                sb.Append(" tblempinfo.ProbDate , tblempinfo.LstPassDt , tblempinfo.FirstLogFlag , tblempinfo.PassExpFlag , tblempinfo.NRIFlag , ");
                sb.Append(" tblempinfo.Add80D1 , tblempinfo.GratuityCode , tblempinfo.WebFlag,tblempinfo.IsLwfManager , tblempinfo.IsProfessional , ");
                sb.Append(" tblempinfo.IsSupervisor , tblempinfo.do_resignOffer , tblempinfo.esic_empcode_t , tblempinfo.Group1 , tblempinfo.Group2 , ");
                sb.Append(" tblempinfo.Group3,tblempinfo.Group4 , tblempinfo.Group5 , tblempinfo.Group6 , tblempinfo.Group7 , ");
                sb.Append(" tblempinfo.Group8 , tblempinfo.Group9 , tblempinfo.Group10 , tblempinfo.Group11 , tblempinfo.Group12 , ");
                sb.Append(" tblempinfo.Group13 , tblempinfo.Group14 , tblempinfo.Group15,ESICDisCode , tblempinfo.P_CITY , ");
                sb.Append(" tblempinfo.P_DIST , tblempinfo.P_STATE , tblempinfo.P_PIN , tblempinfo.IsDirector , tblempinfo.PMSCategoryId , ");
                sb.Append(" tblempinfo.NickName , tblempinfo.EmpGreet , tblempinfo.WebUserGroupIds,tblempinfo.EmpCalendar , tblempinfo.ResGroupId , ");
                sb.Append(" tblempinfo.SysUserName , tblempinfo.Husband_name , tblempinfo.Compid , tblempinfo.MarkWebAtten , tblempinfo.PassEncryptFlag , ");
                sb.Append(" tblempinfo.PF_joindt , tblempinfo.pranno , tblempinfo.groupjoindt , tblempinfo.AdharNo , tblempinfo.Group16 , ");
                sb.Append(" tblempinfo.Group17 , tblempinfo.Group18 , tblempinfo.Group19 , tblempinfo.Group20 , tblempinfo.Group21 , ");
                sb.Append(" tblempinfo.Group22 , tblempinfo.Group23 , tblempinfo.Group24 , tblempinfo.Group25,tblempinfo.Group26 , ");
                sb.Append(" tblempinfo.Group27 , tblempinfo.Group28 , tblempinfo.Group29 , tblempinfo.Group30 , tblempinfo.ENCR , ");
                // GradeId, BranchId and DeptId close the EmpInfo part. The trailing comma carries
                // the column list straight on into the EmpUserLogin columns.
                sb.Append(" tblempinfo.WebPass , tblempinfo.GradeId , tblempinfo.BranchId , tblempinfo.DeptId, ");
                //[END]-[tblempinfo]
                //[START]-[tblempuserlogin]
                sb.Append(" tblempuserlogin.userkey, tblempuserlogin.CheckAgree, tblempuserlogin.AgreeDate,tblempuserlogin.SubmitDetails, ");
                sb.Append(" tblempuserlogin.SubmitDate,tblempuserlogin.emp_code_Apr, tblempuserlogin.ApproveDate, tblempuserlogin.ApproveStatus, ");
                sb.Append(" tblempuserlogin.Appr_Remark,tblempuserlogin.per_add1, tblempuserlogin.per_add2, tblempuserlogin.per_add3, tblempuserlogin.per_add4, ");
                sb.Append(" tblempuserlogin.UserInst, tblempuserlogin.UANNO, tblempuserlogin.IsRefChecked, tblempuserlogin.RefRemark, ");
                sb.Append(" tblempuserlogin.IsMedicalChecked, tblempuserlogin.MediRemark, tblempuserlogin.EmpOptCalendar, tblempuserlogin.IsHolidayCalOpen, ");
                sb.Append(" tblempuserlogin.HolidayYear,tblempuserlogin.ServiceFlag, tblempuserlogin.ServiceResignFlag, tblempuserlogin.Add80DSSR, ");
                sb.Append(" tblempuserlogin.ShowFeatureList, tblempuserlogin.EmpStatus_UpdateBy, tblempuserlogin.EmpStatus_UpdateDt, tblempuserlogin.ChildInHostel, ");
                sb.Append(" tblempuserlogin.Locid,tblempuserlogin.QueryRequestGroupId, tblempuserlogin.TravelRequestGroupId, tblempuserlogin.TotalPrevExp, ");
                sb.Append(" tblempuserlogin.EmpFirstName, tblempuserlogin.EmpMiddleName, tblempuserlogin.EmpLastName, tblempuserlogin.CityName, ");
                sb.Append(" tblempuserlogin.DistrictName,tblempuserlogin.PinCode, tblempuserlogin.StateName, tblempuserlogin.ExpenseGroupId, ");
                // AadharNo_new and Pan_no_new are not used as read. The mapping passes both
                // through the same GlobalFunctions.dCodePwd call that is applied to WebPass.
                sb.Append(" tblempuserlogin.AssignAutoShift, tblempuserlogin.TransToken, tblempuserlogin.LeaveSandGrace,tblempuserlogin.AadharNo_new,tblempuserlogin.Pan_no_new,tblempuserlogin.CC_Email, ");
                sb.Append(" tblempuserlogin.fb_link,tblempuserlogin.li_link, tblempuserlogin.tw_link, tblempuserlogin.ko_link, ");
                //[END]-[tblempuserlogin]
                //[START]-[tblPersonalDetail]-[wife, wifedtbirth, child1, child1dtbirth, child2, child2dtbirth, child3, child3dtbirth, AnvDt, PlaceOfBirth, Nationality, Religion, Languages, PassportNo, IssuedDate, IssuePlace, Emigration, ExpiryDate, Passport_Nationality, Height, Weight, BloodGroup,Remarks, Nominee, KneeName, Caste, IdentificationMark, Handicappe, HcNature, HcPercentage, DrvLicenseNo, LicIssueDate, LicExpDate, TwoWheeler, ThreeWheeler, FourWheeler, VehicleDet, ExtraActivities, Hobbies, AreaofInterest, SubCaste, UploadId, NPRId, Remarks HcRemarks, ElecCardId, RationCardId, EduQualification, DisabilityType, ServiceFlag, PrevMemberId, PF_Nationality, PF_OriginCountry, EmpName_Bank, EmpName_Pan, EmpName_Aadhaar, IsInternational]
                sb.Append(" tblPersonalDetail.wife, tblPersonalDetail.wifedtbirth, tblPersonalDetail.child1, ");
                sb.Append(" tblPersonalDetail.child1dtbirth, tblPersonalDetail.child2, tblPersonalDetail.child2dtbirth, ");
                sb.Append(" tblPersonalDetail.child3,tblPersonalDetail.child3dtbirth,tblPersonalDetail.AnvDt, ");
                sb.Append(" tblPersonalDetail.PlaceOfBirth,tblPersonalDetail.Nationality, tblPersonalDetail.Religion, ");
                sb.Append(" tblPersonalDetail.Languages, tblPersonalDetail.PassportNo, tblPersonalDetail.IssuedDate, ");
                sb.Append(" tblPersonalDetail.IssuePlace,tblPersonalDetail.Emigration, tblPersonalDetail.ExpiryDate,tblPersonalDetail.Passport_Nationality, ");
                sb.Append(" tblPersonalDetail.Height,tblPersonalDetail.Weight, tblPersonalDetail.BloodGroup, ");
                sb.Append(" tblPersonalDetail.Remarks,tblPersonalDetail.Nominee, tblPersonalDetail.KneeName, ");
                sb.Append(" tblPersonalDetail.Caste,tblPersonalDetail.IdentificationMark, tblPersonalDetail.Handicappe, ");
                sb.Append(" tblPersonalDetail.HcNature,tblPersonalDetail.HcPercentage, tblPersonalDetail.DrvLicenseNo, ");
                sb.Append(" tblPersonalDetail.LicIssueDate,tblPersonalDetail.LicExpDate, tblPersonalDetail.TwoWheeler, ");
                sb.Append(" tblPersonalDetail.ThreeWheeler,tblPersonalDetail.FourWheeler, tblPersonalDetail.VehicleDet, ");
                sb.Append(" tblPersonalDetail.ExtraActivities, tblPersonalDetail.Hobbies,tblPersonalDetail.AreaofInterest, ");
                // The personal-detail Remarks column is aliased HcRemarks because
                // tblempinfo.Remarks is already in the list under the plain name. Reading
                // dr["Remarks"] returns the EmpInfo value, so the alias is the only way the
                // mapping reaches the personal-detail one.
                sb.Append(" tblPersonalDetail.SubCaste, tblPersonalDetail.UploadId, tblPersonalDetail.NPRId, tblPersonalDetail.Remarks HcRemarks, ");
                sb.Append(" tblPersonalDetail.ElecCardId, tblPersonalDetail.RationCardId, tblPersonalDetail.EduQualification,  ");
                sb.Append(" tblPersonalDetail.DisabilityType, tblPersonalDetail.ServiceFlag, tblPersonalDetail.PrevMemberId, ");
                sb.Append(" tblPersonalDetail.PF_Nationality, tblPersonalDetail.PF_OriginCountry, tblPersonalDetail.EmpName_Bank, ");
                // The tax-regime flags come from EmpUserLogin even though they sit in this part of
                // the list. Each one is read back by name in the mapping, so a column added here
                // needs a matching assignment there.
                sb.Append(" tblPersonalDetail.EmpName_Pan, tblPersonalDetail.EmpName_Aadhaar, tblPersonalDetail.IsInternational, tblempuserlogin.Taxregime_2021,tblempuserlogin.Taxregime_2122, ");
                sb.Append(" tblempuserlogin.Taxregime_2223, tblempuserlogin.Taxregime_2324, ");
                //// [UPDATED FOR 2024-25]
                sb.Append(" tblempuserlogin.Taxregime_2425, ");
                ////[UPDATED FOR 2025-26]
                sb.Append(" tblempuserlogin.Taxregime_2526, ");
                //[END]-[tblpersonaldetail]]
                //[START]-[tbldivisionmast][tblempunit][tblempcategory]
                sb.Append(" tbldivisionmast.DivisionName,tblempunit.UnitName,tblempcategory.CategoryName,tblempgroup.GroupName, ");
                //[END]-[tbldivisionmast][tblempunit][tblempcategory]
                sb.Append(" tblempinfo.webflag, ");   // To check whether direct web access is blocked or not - for validate forget password
                sb.Append(" tblempinfo.ProcessStartDt, "); // Last attendance process start date
                // Vaccination details
                sb.Append(" tblempuserlogin.VaccineName, tblempuserlogin.IsVac1 ,tblempuserlogin.Vac1Certi, ");
                // Old_Emp_Code comes from EmpUserLogin. Later it decides whether the second lookup
                // that fills OldEmployee runs at all.
                sb.Append(" tblempuserlogin.VacDate1, tblempuserlogin.VacDate2 , tblempuserlogin.Old_Emp_Code,  ");
                // CompCode is the only column taken from user_info, which is joined on the
                // employee's company id.
                sb.Append(" tblempuserlogin.IsVac2 ,tblempuserlogin.Vac2Certi, tbluser_info.CompCode, ");
                sb.Append(" tblempuserlogin.IsBoosterVac1 , tblempuserlogin.BoosterVac1Certi , tblempuserlogin.BoosterVacDate1, "); // Booster vaccination
                sb.Append(" tblempuserlogin.SpouseSrCitizen , tblempuserlogin.Sec80GCapPer, ");
                // IsAdharPanLink is the last selected column and has no trailing comma because the
                // FROM clause follows directly.
                sb.Append(" tblempuserlogin.IsAdharPanLink ");
                // EmpInfo, aliased tblempinfo, drives the query. Every other table is attached to
                // it by a key column of tblempinfo.
                sb.Append(" FROM EmpInfo tblempinfo ");
                //'Start - Inner Join tblempuserlogin
                sb.Append(" Inner Join EmpUserLogin tblempuserlogin ");
                // This is an inner join, so an employee with no EmpUserLogin row is never
                // returned. Such a name and birth date pair yields the empty default Employee, not
                // a partial record.
                sb.Append(" ON tblempinfo.emp_code=tblempuserlogin.emp_code ");
                //' End - Inner Join tblempuserlogin

                sb.Append(" Left Join EmpGrade tblempgrade ");
                // The master tables are left-joined so that the employee row survives when a
                // referenced grade, branch or similar record is missing. The name columns then
                // come back as DBNull, and Convert.ToString turns them into empty strings.
                sb.Append(" ON tblempgrade.GradeId=tblempinfo.GradeId ");
                sb.Append(" Left Join EmpBranch tblempbranch ");
                sb.Append(" ON tblempbranch.BranchId=tblempinfo.BranchId ");
                sb.Append(" Left Join EmpDept tblempdept ");
                sb.Append(" ON tblempinfo.deptid=tblempdept.deptid ");
                sb.Append(" Left Join DesigMaster tbldesigmast ");
                sb.Append(" ON tbldesigmast.DesigId=tblempinfo.DesigId ");
                sb.Append(" Left Join DivisionMaster tbldivisionmast ");
                sb.Append(" ON tbldivisionmast.divisionid=tblempinfo.divisionid ");
                //[START]-[tblempunit]
                sb.Append(" Left Join EmpUnit tblempunit ");
                sb.Append(" ON tblempunit.UnitId= tblempinfo.UnitId ");
                //[END]-[tblempunit]
                //[START]-[tblempcategory]
                sb.Append(" Left Join EmpCategory tblempcategory ");
                sb.Append(" ON tblempcategory.CategoryId= tblempinfo.CategoryId ");
                //[END]-[tblempcategory]
                sb.Append(" Left Join EmpGroup tblEmpGroup ");
                sb.Append(" ON tblEmpGroup.GroupId= tblempinfo.GroupId ");
                //[START]-[tblpersonaldetail]
                sb.Append(" Left Join PersonalDetail tblPersonalDetail ");
                // PersonalDetail is joined on emp_code. If it holds several rows for one employee,
                // the employee row is repeated, and only the first repetition is read below.
                sb.Append(" ON tblPersonalDetail.emp_code=tblempinfo.emp_code ");
                //END]-[tblpersonaldetail]
                sb.Append(" Left Join user_info tbluser_info ");
                // user_info is joined on the company id to supply CompCode. When no company row
                // matches, CompCode is DBNull and the mapping leaves obj.CompCode null.
                sb.Append(" ON tbluser_info.CompId=tblempinfo.Compid ");
                // 1=1 is always true. It lets every search condition below be appended in the same
                // way, each starting with AND.
                sb.Append(" WHERE 1=1 ");
                // OleDb binds '?' markers by position, not by parameter name. A parameter left on
                // the reused command from an earlier call would shift every binding, so the
                // collection is emptied first.
                mCmd1.Parameters.Clear();
                //[START]-Search paramenter
                sb.Append(" AND trim(lower(tblempinfo.emp_name)) = ? ");
                // The "@emp_name" label does not do the binding; the order does. This Add must
                // stay ahead of the birth-date Add because the name marker comes first in the
                // WHERE text.
                mCmd1.Parameters.Add("@emp_name", OleDbType.VarChar).Value = emp_name.ToLower().Trim();
                // The birth date has to match exactly; no range or tolerance is applied.
                sb.Append(" AND tblempinfo.do_birth = ? ");
                // OleDbType.DBDate carries year, month and day only, so any time of day on
                // do_birth is not part of the value sent for comparison.
                mCmd1.Parameters.Add("@do_birth", OleDbType.DBDate).Value = do_birth;
                //[END]-Search paramenter
                mCmd1.CommandText = sb.ToString();
                // ExecReader receives the finished text and the parameter collection rather than
                // mCmd1 itself. The reader it returns is kept in the dr member so that the finally
                // block can close it on every exit path.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // The mapping, the close and the follow-up lookup all run only when ExecReader
                // hands back a reader.
                if (dr != null)
                {
                    // The new Employee is created before rows are checked. A query with no match
                    // therefore still returns a non-null object, with emp_code and every other
                    // member left at its default.
                    obj = new DraroTro.BO.Employee();
                    if (dr.HasRows)
                    {
                        // Only one Read is done. With no ORDER BY, when two employees share a name
                        // and birth date, which one comes back depends on the row order the
                        // database produces.
                        dr.Read();
                        // Conversion.Val reads the leading numeric part of the value's text, and
                        // Convert.ToInt32 then rounds the double to the nearest integer, with ties
                        // going to the even number. For example "12" gives 12, "3.7" gives 4,
                        // "2.5" gives 2, and text starting with a letter gives 0.
                        obj.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"]));
                        obj.emp_name = Convert.ToString(dr["emp_name"]);
                        obj.loc_add1 = Convert.ToString(dr["loc_add1"]);
                        obj.loc_add2 = Convert.ToString(dr["loc_add2"]);
                        obj.loc_add3 = Convert.ToString(dr["loc_add3"]);
                        // Convert.ToDateTime throws on DBNull, so each nullable date is tested
                        // first and set to null explicitly. The same pattern repeats for every
                        // nullable date in this block.
                        if (dr["do_birth"] == DBNull.Value)
                        {
                            obj.do_birth = null;
                        }
                        else
                        {
                            obj.do_birth = Convert.ToDateTime(dr["do_birth"]); ;
                        }
                        if (dr["do_join"] == DBNull.Value)
                        {
                            obj.do_join = null;
                        }
                        else
                        {
                            obj.do_join = Convert.ToDateTime(dr["do_join"]);
                        }
                        obj.qly = Convert.ToString(dr["qly"]);
                        obj.ref_person = Convert.ToString(dr["ref_person"]);
                        if (dr["do_left"] == DBNull.Value)
                        {
                            obj.do_left = null;
                        }
                        else
                        {
                            obj.do_left = Convert.ToDateTime(dr["do_left"]);
                        }
                        obj.sex = Convert.ToString(dr["sex"]);
                        obj.marital_status = Convert.ToString(dr["marital_status"]);
                        // age is narrowed to a byte, so only 0 to 255 fits. A stored 300 makes
                        // Convert.ToByte throw OverflowException, and the whole call returns null
                        // through the catch.
                        obj.age = Convert.ToByte(Conversion.Val(dr["age"]));
                        // Because of the alias, gr_code receives the grade name. The same text is
                        // mirrored into objSingleSelection, and the grade id is mirrored later
                        // from GradeId.
                        obj.gr_code = Convert.ToString(dr["gr_code"]);
                        obj.objSingleSelection.Sngl_GradeName = Convert.ToString(dr["gr_code"]);
                        obj.br_code = Convert.ToString(dr["br_code"]);
                        obj.objSingleSelection.Sngl_BranchName = Convert.ToString(dr["br_code"]);
                        obj.pt_no = Convert.ToString(dr["pt_no"]);
                        obj.pf_no = Convert.ToString(dr["pf_no"]);
                        obj.pan_no = Convert.ToString(dr["pan_no"]);
                        obj.esic_no = Convert.ToString(dr["esic_no"]);
                        // ticket_no goes through Val, so a value such as "A12" becomes 0 rather
                        // than throwing, and "12B" becomes 12.
                        obj.ticket_no = Convert.ToInt32(Conversion.Val(dr["ticket_no"]));
                        // The flag columns are narrowed to bytes through Val. A value beyond the
                        // byte range throws OverflowException and ends in the catch.
                        obj.pf_flag = Convert.ToByte(Conversion.Val(dr["pf_flag"]));
                        obj.esic_flag = Convert.ToByte(Conversion.Val(dr["esic_flag"]));
                        obj.lab_flag = Convert.ToByte(Conversion.Val(dr["lab_flag"]));
                        obj.father_name = Convert.ToString(dr["father_name"]);
                        obj.bank_acno = Convert.ToString(dr["bank_acno"]);
                        // DesigName and Sngl_DesignationName both take the desig alias, which
                        // holds the name from DesigMaster, not the numeric DesigId.
                        obj.DesigName = Convert.ToString(dr["desig"]);
                        obj.objSingleSelection.Sngl_DesignationName = Convert.ToString(dr["desig"]);
                        obj.tel_no = Convert.ToString(dr["tel_no"]);
                        if (dr["date_cm"] == DBNull.Value)
                        {
                            obj.date_cm = null;
                        }
                        else
                        {
                            obj.date_cm = Convert.ToDateTime(dr["date_cm"]);
                        }
                        obj.child = Convert.ToByte(Conversion.Val(dr["child"]));
                        obj.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                        obj.eps = Convert.ToByte(Conversion.Val(dr["eps"]));
                        obj.comp_adn = Convert.ToByte(Conversion.Val(dr["comp_adn"]));
                        obj.loc_add4 = Convert.ToString(dr["loc_add4"]);
                        obj.fpf_no = Convert.ToString(dr["fpf_no"]);
                        obj.per_tel = Convert.ToString(dr["per_tel"]);
                        if (dr["dt_promot"] == DBNull.Value)
                        {
                            obj.dt_promot = null;
                        }
                        else
                        {
                            obj.dt_promot = Convert.ToDateTime(dr["dt_promot"]);
                        }
                        obj.dept = Convert.ToString(dr["dept"]);
                        obj.objSingleSelection.Sngl_DepartmentName = Convert.ToString(dr["dept"]);
                        obj.pfgt = Convert.ToByte(Conversion.Val(dr["pfgt"]));
                        obj.photo = Convert.ToString(dr["photo"]);
                        obj.mode = Convert.ToString(dr["mode"]);
                        obj.stayingin = Convert.ToString(dr["stayingin"]);
                        // The money fields go through Val, which yields a double, and then
                        // Convert.ToDecimal. For example "1500.50" becomes 1500.5. Text with a
                        // thousands separator such as "1,500" stops at the comma and gives 1.
                        obj.cost_of_fur = Convert.ToDecimal(Conversion.Val(dr["cost_of_fur"]));
                        obj.rent_per_a = Convert.ToDecimal(Conversion.Val(dr["rent_per_a"]));
                        obj.vehicle1 = Convert.ToByte(Conversion.Val(dr["vehicle1"]));
                        obj.vehi1expby = Convert.ToString(dr["vehi1expby"]);
                        obj.vehicle2 = Convert.ToByte(Conversion.Val(dr["vehicle2"]));
                        obj.vehi2expby = Convert.ToString(dr["vehi2expby"]);
                        obj.vehicle3 = Convert.ToByte(Conversion.Val(dr["vehicle3"]));
                        obj.vehi3expby = Convert.ToString(dr["vehi3expby"]);
                        obj.other_ame = Convert.ToDecimal(Conversion.Val(dr["other_ame"]));
                        obj.rem_paid = Convert.ToDecimal(Conversion.Val(dr["rem_paid"]));
                        obj.i_n = Convert.ToString(dr["i_n"]);
                        obj.rent_value = Convert.ToDecimal(Conversion.Val(dr["rent_value"]));
                        obj.providedfor1 = Convert.ToString(dr["providedfor1"]);
                        obj.driver1 = Convert.ToByte(Conversion.Val(dr["driver1"]));
                        obj.providedfor2 = Convert.ToString(dr["providedfor2"]);
                        obj.driver2 = Convert.ToByte(Conversion.Val(dr["driver2"]));
                        obj.providedfor3 = Convert.ToString(dr["providedfor3"]);
                        obj.driver3 = Convert.ToByte(Conversion.Val(dr["driver3"]));
                        obj.hp1 = Convert.ToString(dr["hp1"]);
                        obj.hp2 = Convert.ToString(dr["hp2"]);
                        obj.hp3 = Convert.ToString(dr["hp3"]);
                        // password is copied as stored with no transformation, unlike WebPass
                        // further down.
                        obj.password = Convert.ToString(dr["password"]);
                        obj.AccountCode = Convert.ToString(dr["AccountCode"]);
                        obj.Email = Convert.ToString(dr["Email"]);
                        obj.no_years = Convert.ToInt32(Conversion.Val(dr["no_years"]));
                        obj.Vehicle2Value = Convert.ToDecimal(Conversion.Val(dr["Vehicle2Value"]));
                        obj.Vehicle3Value = Convert.ToDecimal(Conversion.Val(dr["Vehicle3Value"]));
                        obj.BankId = Convert.ToInt32(Conversion.Val(dr["BankId"]));
                        obj.DesigId = Convert.ToInt32(Conversion.Val(dr["DesigId"]));
                        // The Sngl_ id members are filled with the raw column text, not the
                        // integer computed on the line before. For a DBNull DesigId,
                        // Convert.ToString therefore leaves Sngl_DesignationID as an empty string.
                        obj.objSingleSelection.Sngl_DesignationID = Convert.ToString(dr["DesigId"]);
                        obj.Village = Convert.ToString(dr["Village"]);
                        obj.UnionId = Convert.ToInt32(Conversion.Val(dr["UnionId"]));
                        obj.MukadamId = Convert.ToInt32(Conversion.Val(dr["MukadamId"]));
                        obj.Remark1 = Convert.ToString(dr["Remark1"]);
                        obj.Remark2 = Convert.ToString(dr["Remark2"]);
                        obj.GroupId = Convert.ToInt32(Conversion.Val(dr["GroupId"]));
                        obj.objSingleSelection.Sngl_GroupID = Convert.ToString(dr["GroupId"]);
                        // GroupName comes from the left-joined EmpGroup table and is empty when
                        // the employee's GroupId has no matching group row.
                        obj.objSingleSelection.Sngl_GroupName = Convert.ToString(dr["GroupName"]);
                        obj.WklyOff = Convert.ToString(dr["WklyOff"]);
                        obj.Freeze = Convert.ToString(dr["Freeze"]);
                        obj.DivisionId = Convert.ToInt32(Conversion.Val(dr["DivisionId"]));
                        // The division name and id are mirrored into objSingleSelection here. They
                        // are set again on Employee itself in the block that reads the
                        // master-table names.
                        obj.objSingleSelection.Sngl_DivisionName = Convert.ToString(dr["DivisionName"]);
                        obj.objSingleSelection.Sngl_DivisionID = Convert.ToString(dr["DivisionId"]);
                        obj.CardPunch = Convert.ToByte(Conversion.Val(dr["CardPunch"]));
                        if (dr["PfSettleDate"] == DBNull.Value)
                        {
                            obj.PfSettleDate = null;
                        }
                        else
                        {
                            obj.PfSettleDate = Convert.ToDateTime(dr["PfSettleDate"]);
                        }
                        obj.ReasonOfLeave = Convert.ToString(dr["ReasonOfLeave"]);
                        obj.Remarks = Convert.ToString(dr["Remarks"]);
                        obj.PfRemarks = Convert.ToString(dr["PfRemarks"]);
                        obj.EsicRemarks = Convert.ToString(dr["EsicRemarks"]);
                        obj.MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"]));
                        obj.Checker = Convert.ToString(dr["Checker"]);
                        obj.CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"]));
                        obj.NameTitle = Convert.ToString(dr["NameTitle"]);
                        if (dr["do_resign"] == DBNull.Value)
                        {
                            obj.do_resign = null;
                        }
                        else
                        {
                            obj.do_resign = Convert.ToDateTime(dr["do_resign"]);
                        }
                        obj.PFType = Convert.ToString(dr["PFType"]);
                        obj.TDSRate = Convert.ToDecimal(Conversion.Val(dr["TDSRate"]));
                        obj.off_tel = Convert.ToString(dr["off_tel"]);
                        obj.ext_no = Convert.ToString(dr["ext_no"]);
                        obj.mob_tel = Convert.ToString(dr["mob_tel"]);
                        obj.VouBankID = Convert.ToInt32(Conversion.Val(dr["VouBankID"]));
                        obj.ESICIMPNo = Convert.ToString(dr["ESICIMPNo"]);
                        obj.ESICIMPName = Convert.ToString(dr["ESICIMPName"]);

                        if (dr["FreezeDate"] == DBNull.Value)
                        {
                            obj.FreezeDate = null;
                        }
                        else
                        {
                            obj.FreezeDate = Convert.ToDateTime(dr["FreezeDate"]);
                        }
                        obj.FreezeReason = Convert.ToString(dr["FreezeReason"]);
                        obj.SplEmployee = Convert.ToByte(Conversion.Val(dr["SplEmployee"]));
                        obj.Emp_Type = Convert.ToString(dr["Emp_Type"]);

                        if (dr["pf_empcode"] == DBNull.Value)
                        {
                            obj.pf_empcode = null;
                        }
                        else
                        {
                            // pf_empcode is kept as a nullable 64-bit value, so a missing PF
                            // employee code stays null instead of becoming 0 as the other numeric
                            // ids do.
                            obj.pf_empcode = Convert.ToInt64(Conversion.Val(dr["pf_empcode"]));
                        }

                        obj.esic_empcode = Convert.ToInt32(Conversion.Val(dr["esic_empcode"]));
                        // vpf_percent is kept as text, not converted to a number.
                        obj.vpf_percent = Convert.ToString(dr["vpf_percent"]);
                        obj.UnitID = Convert.ToInt32(Conversion.Val(dr["UnitID"]));
                        obj.objSingleSelection.Sngl_UnitID = Convert.ToString(dr["UnitID"]);
                        obj.objSingleSelection.Sngl_UnitName = Convert.ToString(dr["UnitName"]);
                        obj.CategoryID = Convert.ToInt32(Conversion.Val(dr["CategoryID"]));
                        obj.objSingleSelection.Sngl_CategoryID = Convert.ToString(dr["CategoryID"]);
                        obj.objSingleSelection.Sngl_CategoryName = Convert.ToString(dr["CategoryName"]);
                        obj.SurchargeApp = Convert.ToString(dr["SurchargeApp"]);
                        obj.Add80D = Convert.ToByte(Conversion.Val(dr["Add80D"]));
                        obj.Add80DD = Convert.ToByte(Conversion.Val(dr["Add80DD"]));
                        obj.pf_noncont = Convert.ToByte(Conversion.Val(dr["pf_noncont"]));
                        obj.AltBankAccNo = Convert.ToString(dr["AltBankAccNo"]);
                        obj.AltBankAccNo1 = Convert.ToString(dr["AltBankAccNo1"]);
                        obj.AltBankAccNo2 = Convert.ToString(dr["AltBankAccNo2"]);
                        obj.AltEmailID = Convert.ToString(dr["AltEmailID"]);
                        obj.EmpStatus = Convert.ToString(dr["EmpStatus"]);
                        if (dr["ProbDate"] == DBNull.Value)
                        {
                            obj.ProbDate = null;
                        }
                        else
                        {
                            obj.ProbDate = Convert.ToDateTime(dr["ProbDate"]);
                        }
                        if (dr["LstPassDt"] == DBNull.Value)
                        {
                            obj.LstPassDt = null;
                        }
                        else
                        {
                            obj.LstPassDt = Convert.ToDateTime(dr["LstPassDt"]);
                        }
                        obj.FirstLogFlag = Convert.ToString(dr["FirstLogFlag"]);
                        obj.PassExpFlag = Convert.ToString(dr["PassExpFlag"]);
                        obj.NRIFlag = Convert.ToString(dr["NRIFlag"]);
                        obj.Add80D1 = Convert.ToByte(Conversion.Val(dr["Add80D1"]));
                        obj.GratuityCode = Convert.ToString(dr["GratuityCode"]);

                        // This is the first assignment of WebFlag. It is replaced later by a
                        // second read of the same column, and that later value is the one
                        // returned.
                        obj.WebFlag = Convert.ToByte(Conversion.Val(dr["WebFlag"]));
                        obj.IsLwfManager = Convert.ToString(dr["IsLwfManager"]);
                        obj.IsProfessional = Convert.ToString(dr["IsProfessional"]);
                        obj.IsSupervisor = Convert.ToString(dr["IsSupervisor"]);
                        if (dr["do_resignOffer"] == DBNull.Value)
                        {
                            obj.do_resignOffer = null;
                        }
                        else
                        {
                            obj.do_resignOffer = Convert.ToDateTime(dr["do_resignOffer"]);
                        }
                        obj.esic_empcode_t = Convert.ToString(dr["esic_empcode_t"]);
                        obj.Group1 = Convert.ToInt32(Conversion.Val(dr["Group1"]));
                        obj.Group2 = Convert.ToInt32(Conversion.Val(dr["Group2"]));
                        obj.Group3 = Convert.ToInt32(Conversion.Val(dr["Group3"]));
                        obj.Group4 = Convert.ToInt32(Conversion.Val(dr["Group4"]));
                        obj.Group5 = Convert.ToInt32(Conversion.Val(dr["Group5"]));
                        obj.Group6 = Convert.ToInt32(Conversion.Val(dr["Group6"]));
                        obj.Group7 = Convert.ToInt32(Conversion.Val(dr["Group7"]));
                        obj.Group8 = Convert.ToInt32(Conversion.Val(dr["Group8"]));
                        obj.Group9 = Convert.ToInt32(Conversion.Val(dr["Group9"]));
                        obj.Group10 = Convert.ToInt32(Conversion.Val(dr["Group10"]));
                        obj.Group11 = Convert.ToInt32(Conversion.Val(dr["Group11"]));
                        obj.Group12 = Convert.ToInt32(Conversion.Val(dr["Group12"]));
                        obj.Group13 = Convert.ToInt32(Conversion.Val(dr["Group13"]));
                        obj.Group14 = Convert.ToInt32(Conversion.Val(dr["Group14"]));
                        obj.Group15 = Convert.ToInt32(Conversion.Val(dr["Group15"]));
                        obj.ESICDisCode = Convert.ToString(dr["ESICDisCode"]);
                        obj.P_CITY = Convert.ToString(dr["P_CITY"]);
                        obj.P_DIST = Convert.ToString(dr["P_DIST"]);
                        obj.P_STATE = Convert.ToString(dr["P_STATE"]);
                        obj.P_PIN = Convert.ToString(dr["P_PIN"]);
                        obj.IsDirector = Convert.ToString(dr["IsDirector"]);
                        obj.PMSCategoryId = Convert.ToInt32(Conversion.Val(dr["PMSCategoryId"]));
                        obj.NickName = Convert.ToString(dr["NickName"]);
                        obj.EmpGreet = Convert.ToString(dr["EmpGreet"]);
                        obj.WebUserGroupIds = Convert.ToString(dr["WebUserGroupIds"]);
                        obj.EmpCalendar = Convert.ToString(dr["EmpCalendar"]);
                        obj.ResGroupId = Convert.ToInt32(Conversion.Val(dr["ResGroupId"]));
                        obj.SysUserName = Convert.ToString(dr["SysUserName"]);
                        obj.Husband_name = Convert.ToString(dr["Husband_name"]);
                        obj.Compid = Convert.ToInt32(Conversion.Val(dr["Compid"]));
                        obj.MarkWebAtten = Convert.ToByte(Conversion.Val(dr["MarkWebAtten"]));
                        obj.PassEncryptFlag = Convert.ToString(dr["PassEncryptFlag"]);
                        if (dr["PF_joindt"] == DBNull.Value)
                        {
                            obj.PF_joindt = null;
                        }
                        else
                        {
                            obj.PF_joindt = Convert.ToDateTime(dr["PF_joindt"]);
                        }
                        obj.pranno = Convert.ToString(dr["pranno"]);
                        if (dr["groupjoindt"] == DBNull.Value)
                        {
                            obj.groupjoindt = null;
                        }
                        else
                        {
                            obj.groupjoindt = Convert.ToDateTime(dr["groupjoindt"]);
                        }
                        obj.AdharNo = Convert.ToString(dr["AdharNo"]);
                        obj.Group16 = Convert.ToInt32(Conversion.Val(dr["Group16"]));
                        obj.Group17 = Convert.ToInt32(Conversion.Val(dr["Group17"]));
                        obj.Group18 = Convert.ToInt32(Conversion.Val(dr["Group18"]));
                        obj.Group19 = Convert.ToInt32(Conversion.Val(dr["Group19"]));
                        obj.Group20 = Convert.ToInt32(Conversion.Val(dr["Group20"]));
                        obj.Group21 = Convert.ToInt32(Conversion.Val(dr["Group21"]));
                        obj.Group22 = Convert.ToInt32(Conversion.Val(dr["Group22"]));
                        obj.Group23 = Convert.ToInt32(Conversion.Val(dr["Group23"]));
                        obj.Group24 = Convert.ToInt32(Conversion.Val(dr["Group24"]));
                        obj.Group25 = Convert.ToInt32(Conversion.Val(dr["Group25"]));
                        obj.Group26 = Convert.ToInt32(Conversion.Val(dr["Group26"]));
                        obj.Group27 = Convert.ToInt32(Conversion.Val(dr["Group27"]));
                        obj.Group28 = Convert.ToInt32(Conversion.Val(dr["Group28"]));
                        obj.Group29 = Convert.ToInt32(Conversion.Val(dr["Group29"]));
                        obj.Group30 = Convert.ToInt32(Conversion.Val(dr["Group30"]));
                        obj.ENCR = Convert.ToByte(Conversion.Val(dr["ENCR"]));
                        // WebPass is not returned as stored. It goes through
                        // GlobalFunctions.dCodePwd with second argument 27, the same call later
                        // applied to AadharNo_new and Pan_no_new.
                        obj.WebPass = GlobalFunctions.dCodePwd(Convert.ToString(dr["WebPass"]), 27);
                        obj.GradeId = Convert.ToInt32(Conversion.Val(dr["GradeId"]));
                        // The grade, branch and department ids are mirrored as text into
                        // objSingleSelection, pairing with the names set from the aliased gr_code,
                        // br_code and dept columns.
                        obj.objSingleSelection.Sngl_GradeID = Convert.ToString(dr["GradeId"]);
                        obj.BranchId = Convert.ToInt32(Conversion.Val(dr["BranchId"]));
                        obj.objSingleSelection.Sngl_BranchID = Convert.ToString(dr["BranchId"]);
                        obj.DeptId = Convert.ToInt32(Conversion.Val(dr["DeptId"]));
                        obj.objSingleSelection.Sngl_DepartmentID = Convert.ToString(dr["DeptId"]);
                        // From here the values come from EmpUserLogin, which is inner-joined, so
                        // these columns always belong to a real login row of the matched employee.
                        obj.userkey = Convert.ToString(dr["userkey"]);
                        obj.CheckAgree = Convert.ToByte(Conversion.Val(dr["CheckAgree"]));
                        if (dr["AgreeDate"] == DBNull.Value)
                        {
                            obj.AgreeDate = null;
                        }
                        else
                        {
                            obj.AgreeDate = Convert.ToDateTime(dr["AgreeDate"]);
                        }
                        obj.SubmitDetails = Convert.ToByte(Conversion.Val(dr["SubmitDetails"]));
                        if (dr["SubmitDate"] == DBNull.Value)
                        {
                            obj.SubmitDate = null;
                        }
                        else
                        {
                            obj.SubmitDate = Convert.ToDateTime(dr["SubmitDate"]);
                        }
                        obj.emp_code_Apr = Convert.ToInt32(Conversion.Val(dr["emp_code_Apr"]));
                        if (dr["ApproveDate"] == DBNull.Value)
                        {
                            obj.ApproveDate = null;
                        }
                        else
                        {
                            obj.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
                        }
                        obj.ApproveStatus = Convert.ToString(dr["ApproveStatus"]);
                        obj.Appr_Remark = Convert.ToString(dr["Appr_Remark"]);
                        obj.per_add1 = Convert.ToString(dr["per_add1"]);
                        obj.per_add2 = Convert.ToString(dr["per_add2"]);
                        obj.per_add3 = Convert.ToString(dr["per_add3"]);
                        obj.per_add4 = Convert.ToString(dr["per_add4"]);
                        obj.UserInst = Convert.ToString(dr["UserInst"]);
                        obj.UANNO = Convert.ToString(dr["UANNO"]);
                        obj.IsRefChecked = Convert.ToByte(Conversion.Val(dr["IsRefChecked"]));
                        obj.RefRemark = Convert.ToString(dr["RefRemark"]);
                        obj.IsMedicalChecked = Convert.ToByte(Conversion.Val(dr["IsMedicalChecked"]));
                        obj.MediRemark = Convert.ToString(dr["MediRemark"]);
                        obj.EmpOptCalendar = Convert.ToString(dr["EmpOptCalendar"]);
                        obj.IsHolidayCalOpen = Convert.ToByte(Conversion.Val(dr["IsHolidayCalOpen"]));
                        obj.HolidayYear = Convert.ToInt32(Conversion.Val(dr["HolidayYear"]));
                        obj.ServiceFlag = Convert.ToByte(Conversion.Val(dr["ServiceFlag"]));
                        obj.ServiceResignFlag = Convert.ToByte(Conversion.Val(dr["ServiceResignFlag"]));
                        obj.Add80DSSR = Convert.ToByte(Conversion.Val(dr["Add80DSSR"]));
                        obj.ShowFeatureList = Convert.ToByte(Conversion.Val(dr["ShowFeatureList"]));
                        obj.EmpStatus_UpdateBy = Convert.ToInt32(Conversion.Val(dr["EmpStatus_UpdateBy"]));
                        if (dr["EmpStatus_UpdateDt"] == DBNull.Value)
                        {
                            obj.EmpStatus_UpdateDt = null;
                        }
                        else
                        {
                            obj.EmpStatus_UpdateDt = Convert.ToDateTime(dr["EmpStatus_UpdateDt"]);
                        }
                        obj.ChildInHostel = Convert.ToByte(Conversion.Val(dr["ChildInHostel"]));
                        obj.Locid = Convert.ToInt32(Conversion.Val(dr["Locid"]));
                        obj.QueryRequestGroupId = Convert.ToInt32(Conversion.Val(dr["QueryRequestGroupId"]));
                        obj.TravelRequestGroupId = Convert.ToInt32(Conversion.Val(dr["TravelRequestGroupId"]));
                        obj.TotalPrevExp = Convert.ToInt32(Conversion.Val(dr["TotalPrevExp"]));
                        obj.EmpFirstName = Convert.ToString(dr["EmpFirstName"]);
                        obj.EmpMiddleName = Convert.ToString(dr["EmpMiddleName"]);
                        obj.EmpLastName = Convert.ToString(dr["EmpLastName"]);
                        obj.CityName = Convert.ToString(dr["CityName"]);
                        obj.DistrictName = Convert.ToString(dr["DistrictName"]);
                        obj.PinCode = Convert.ToString(dr["PinCode"]);
                        obj.StateName = Convert.ToString(dr["StateName"]);
                        obj.ExpenseGroupId = Convert.ToInt32(Conversion.Val(dr["ExpenseGroupId"]));
                        obj.AssignAutoShift = Convert.ToByte(Conversion.Val(dr["AssignAutoShift"]));
                        obj.TransToken = Convert.ToString(dr["TransToken"]);
                        obj.LeaveSandGrace = Convert.ToInt32(Conversion.Val(dr["LeaveSandGrace"]));

                        // Each tax-regime column maps to its own byte member. A name missing from
                        // the result set makes the reader's indexer throw, and the call then
                        // returns null, so the select list and this block must gain a new year
                        // together.
                        obj.Taxregime_2021 = Convert.ToByte(Conversion.Val(dr["Taxregime_2021"]));
                        obj.Taxregime_2122 = Convert.ToByte(Conversion.Val(dr["Taxregime_2122"]));
                        obj.Taxregime_2223 = Convert.ToByte(Conversion.Val(dr["Taxregime_2223"]));
                        //// [UPDATED FOR 2023-24]
                        obj.Taxregime_2324 = Convert.ToByte(Conversion.Val(dr["Taxregime_2324"]));
                        //// [UPDATED FOR 2024-25]
                        obj.Taxregime_2425 = Convert.ToByte(Conversion.Val(dr["Taxregime_2425"]));
                        //// [UPDATED FOR 2025-26]
                        obj.Taxregime_2526 = Convert.ToByte(Conversion.Val(dr["Taxregime_2526"]));
                        // AadharNo_new and Pan_no_new get the same dCodePwd treatment with
                        // argument 27 as WebPass, so callers receive the transformed text, not the
                        // stored value.
                        obj.AadharNo_new =GlobalFunctions.dCodePwd(Convert.ToString(dr["AadharNo_new"]),27);
                        obj.Pan_no_new = GlobalFunctions.dCodePwd(Convert.ToString(dr["Pan_no_new"]),27);


                        obj.CC_Email = Convert.ToString(dr["CC_Email"]);


                        obj.fb_link = Convert.ToString(dr["fb_link"]);
                        obj.li_link = Convert.ToString(dr["li_link"]);
                        obj.tw_link = Convert.ToString(dr["tw_link"]);
                        // The social link columns are copied as plain strings; DBNull becomes an
                        // empty string.
                        obj.ko_link = Convert.ToString(dr["ko_link"]);
                        //[START]-[tblpersonaldetail]
                        obj.objPersonalDetails.wife = Convert.ToString(dr["wife"]);
                        // Unlike the nullable dates above, DBNull here is swapped for null, and
                        // Convert.ToDateTime(null) returns DateTime.MinValue. A missing spouse or
                        // child birth date, or a missing PersonalDetail row, therefore reads as
                        // DateTime.MinValue, not null.
                        obj.objPersonalDetails.wifedtbirth = Convert.ToDateTime(dr["wifedtbirth"] == DBNull.Value ? null : dr["wifedtbirth"]);
                        obj.objPersonalDetails.child1 = Convert.ToString(dr["child1"]);
                        obj.objPersonalDetails.child1dtbirth = Convert.ToDateTime(dr["child1dtbirth"] == DBNull.Value ? null : dr["child1dtbirth"]);
                        obj.objPersonalDetails.child2 = Convert.ToString(dr["child2"]);
                        obj.objPersonalDetails.child2dtbirth = Convert.ToDateTime(dr["child2dtbirth"] == DBNull.Value ? null : dr["child2dtbirth"]);
                        obj.objPersonalDetails.child3 = Convert.ToString(dr["child3"]);
                        obj.objPersonalDetails.child3dtbirth = Convert.ToDateTime(dr["child3dtbirth"] == DBNull.Value ? null : dr["child3dtbirth"]);
                        // AnvDt goes back to the explicit null pattern, so a missing anniversary
                        // date stays null, unlike the child and spouse dates just above.
                        if (dr["AnvDt"] == DBNull.Value)
                        {
                            obj.objPersonalDetails.AnvDt = null;
                        }
                        else
                        {
                            obj.objPersonalDetails.AnvDt = Convert.ToDateTime(dr["AnvDt"]);
                        }
                        obj.objPersonalDetails.PlaceOfBirth = Convert.ToString(dr["PlaceOfBirth"]);
                        obj.objPersonalDetails.Nationality = Convert.ToString(dr["Nationality"]);
                        obj.objPersonalDetails.Religion = Convert.ToString(dr["Religion"]);
                        obj.objPersonalDetails.Languages = Convert.ToString(dr["Languages"]);
                        obj.objPersonalDetails.PassportNo = Convert.ToString(dr["PassportNo"]);
                        if (dr["IssuedDate"] == DBNull.Value)
                        {
                            obj.objPersonalDetails.IssuedDate = null;
                        }
                        else
                        {
                            obj.objPersonalDetails.IssuedDate = Convert.ToDateTime(dr["IssuedDate"]);
                        }
                        if (dr["ExpiryDate"] == DBNull.Value)
                        {
                            obj.objPersonalDetails.ExpiryDate = null;
                        }
                        else
                        {
                            obj.objPersonalDetails.ExpiryDate = Convert.ToDateTime(dr["ExpiryDate"]);
                        }
                        obj.objPersonalDetails.IssuePlace = Convert.ToString(dr["IssuePlace"]);
                        obj.objPersonalDetails.Emigration = Convert.ToString(dr["Emigration"]);
                        obj.objPersonalDetails.Passport_Nationality = Convert.ToString(dr["Passport_Nationality"]);
                        obj.objPersonalDetails.Height = Convert.ToString(dr["Height"]);
                        obj.objPersonalDetails.Weight = Convert.ToString(dr["Weight"]);
                        obj.objPersonalDetails.BloodGroup = Convert.ToString(dr["BloodGroup"]);
                        // dr["Remarks"] resolves to the first column named Remarks, which is
                        // tblempinfo.Remarks. This value is replaced near the end of the
                        // personal-detail block by the HcRemarks alias.
                        obj.objPersonalDetails.Remarks = Convert.ToString(dr["Remarks"]);
                        obj.objPersonalDetails.Nominee = Convert.ToString(dr["Nominee"]);
                        obj.objPersonalDetails.KneeName = Convert.ToString(dr["KneeName"]);
                        obj.objPersonalDetails.Caste = Convert.ToString(dr["Caste"]);
                        obj.objPersonalDetails.IdentificationMark = Convert.ToString(dr["IdentificationMark"]);
                        obj.objPersonalDetails.Handicappe = Convert.ToString(dr["Handicappe"]);
                        obj.objPersonalDetails.HcNature = Convert.ToString(dr["HcNature"]);
                        // HcPercentage goes through Val into a double, so "40.5" becomes 40.5 and
                        // an empty value becomes 0.
                        obj.objPersonalDetails.HcPercentage = Convert.ToDouble(Conversion.Val(dr["HcPercentage"]));
                        obj.objPersonalDetails.DrvLicenseNo = Convert.ToString(dr["DrvLicenseNo"]);
                        if (dr["LicIssueDate"] == DBNull.Value)
                        {
                            obj.objPersonalDetails.LicIssueDate = null;
                        }
                        else
                        {
                            obj.objPersonalDetails.LicIssueDate = Convert.ToDateTime(dr["LicIssueDate"]);
                        }
                        if (dr["LicExpDate"] == DBNull.Value)
                        {
                            obj.objPersonalDetails.LicExpDate = null;
                        }
                        else
                        {
                            obj.objPersonalDetails.LicExpDate = Convert.ToDateTime(dr["LicExpDate"]);
                        }
                        obj.objPersonalDetails.TwoWheeler = Convert.ToString(dr["TwoWheeler"]);
                        obj.objPersonalDetails.ThreeWheeler = Convert.ToString(dr["ThreeWheeler"]);
                        obj.objPersonalDetails.FourWheeler = Convert.ToString(dr["FourWheeler"]);
                        obj.objPersonalDetails.VehicleDet = Convert.ToString(dr["VehicleDet"]);
                        obj.objPersonalDetails.ExtraActivities = Convert.ToString(dr["ExtraActivities"]);
                        obj.objPersonalDetails.Hobbies = Convert.ToString(dr["Hobbies"]);
                        obj.objPersonalDetails.AreaofInterest = Convert.ToString(dr["AreaofInterest"]);
                        obj.objPersonalDetails.SubCaste = Convert.ToString(dr["SubCaste"]);
                        obj.objPersonalDetails.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"]));
                        obj.objPersonalDetails.NPRId = Convert.ToString(dr["NPRId"]);
                        obj.objPersonalDetails.ElecCardId = Convert.ToString(dr["ElecCardId"]);
                        obj.objPersonalDetails.RationCardId = Convert.ToString(dr["RationCardId"]);
                        obj.objPersonalDetails.EduQualification = Convert.ToString(dr["EduQualification"]);
                        obj.objPersonalDetails.DisabilityType = Convert.ToString(dr["DisabilityType"]);
                        // ServiceFlag is read by the same column name as the EmpUserLogin
                        // ServiceFlag read earlier. The reader resolves that name to a single
                        // column, so both members get the same value.
                        obj.objPersonalDetails.ServiceFlag = Convert.ToByte(Conversion.Val(dr["ServiceFlag"]));
                        obj.objPersonalDetails.PrevMemberId = Convert.ToString(dr["PrevMemberId"]);
                        obj.objPersonalDetails.PF_Nationality = Convert.ToString(dr["PF_Nationality"]);
                        obj.objPersonalDetails.PF_OriginCountry = Convert.ToString(dr["PF_OriginCountry"]);
                        obj.objPersonalDetails.EmpName_Bank = Convert.ToString(dr["EmpName_Bank"]);
                        obj.objPersonalDetails.EmpName_Pan = Convert.ToString(dr["EmpName_Pan"]);
                        obj.objPersonalDetails.EmpName_Aadhaar = Convert.ToString(dr["EmpName_Aadhaar"]);
                        obj.objPersonalDetails.IsInternational = Convert.ToString(dr["IsInternational"]);
                        // Overwrites the Remarks value taken from the EmpInfo column with the
                        // personal-detail Remarks, which is reachable only through the HcRemarks
                        // alias.
                        obj.objPersonalDetails.Remarks = Convert.ToString(dr["HcRemarks"]);
                        //[END]-[tblpersonaldetail]
                        //[START]-[tblempdivision][tblempunit][tblempcategory]- For Arrear Manual Read
                        obj.DivisionName = Convert.ToString(dr["DivisionName"]);
                        obj.UnitName = Convert.ToString(dr["UnitName"]);
                        obj.CategoryName = Convert.ToString(dr["CategoryName"]);
                        obj.GroupName = Convert.ToString(dr["GroupName"]);
                        //[END]-[tblempdivision][tblempunit][tblempcategory]- For Arrear Manual Read
                        obj.WebFlag = Convert.ToByte(Convert.ToString(dr["WebFlag"])); // To check whether direct web access is blocked or not - for validate forget password
                        // DBNull is swapped for null and converted, so a missing ProcessStartDt
                        // reads as DateTime.MinValue, as the child birth dates do.
                        obj.ProcessStartDt = Convert.ToDateTime(dr["ProcessStartDt"] == DBNull.Value ? null : dr["ProcessStartDt"]); // Last attendance process start date
                        // Vaccination details
                        if (dr["VaccineName"] == System.DBNull.Value)
                        {
                            obj.VaccineName = null;
                        }
                        else
                        {
                            obj.VaccineName = Convert.ToString(dr["VaccineName"]);
                        }
                        // CompCode stays null when no user_info row matched the employee's company
                        // id.
                        if (dr["CompCode"] == System.DBNull.Value)
                        {
                            obj.CompCode = null;
                        }
                        else
                        {
                            obj.CompCode = Convert.ToString(dr["CompCode"]);
                        }
                        if (dr["IsVac1"] == System.DBNull.Value)
                        {
                            obj.IsVac1 = null;
                        }
                        else
                        {
                            // IsVac1 is converted with Convert.ToByte directly, without Val. The
                            // column must hold a numeric value from 0 to 255, or the call ends in
                            // the catch.
                            obj.IsVac1 = Convert.ToByte(dr["IsVac1"]);
                        }
                        if (dr["Vac1Certi"] == System.DBNull.Value)
                        {
                            obj.Vac1Certi = null;
                        }
                        else
                        {
                            obj.Vac1Certi = Convert.ToString(dr["Vac1Certi"]);
                        }
                        if (dr["IsVac2"] == System.DBNull.Value)
                        {
                            obj.IsVac2 = null;
                        }
                        else
                        {
                            obj.IsVac2 = Convert.ToByte(dr["IsVac2"]);
                        }
                        if (dr["Vac2Certi"] == System.DBNull.Value)
                        {
                            obj.Vac2Certi = null;
                        }
                        else
                        {
                            obj.Vac2Certi = Convert.ToString(dr["Vac2Certi"]);
                        }
                        if (dr["VacDate1"] == System.DBNull.Value)
                        {
                            obj.VacDate1 = null;
                        }
                        else
                        {
                            obj.VacDate1 = Convert.ToDateTime(dr["VacDate1"]);
                        }
                        if (dr["VacDate2"] == System.DBNull.Value)
                        {
                            obj.VacDate2 = null;
                        }
                        else
                        {
                            obj.VacDate2 = Convert.ToDateTime(dr["VacDate2"]);
                        }
                        // Booster vaccination
                        if (dr["IsBoosterVac1"] == System.DBNull.Value)
                        {
                            obj.IsBoosterVac1 = null;
                        }
                        else
                        {
                            // The booster flag follows the same direct byte conversion as IsVac1
                            // and IsVac2, with null kept for a missing value.
                            obj.IsBoosterVac1 = Convert.ToByte(dr["IsBoosterVac1"]);
                        }
                        if (dr["BoosterVac1Certi"] == System.DBNull.Value)
                        {
                            obj.BoosterVac1Certi = null;
                        }
                        else
                        {
                            obj.BoosterVac1Certi = Convert.ToString(dr["BoosterVac1Certi"]);
                        }
                        if (dr["BoosterVacDate1"] == System.DBNull.Value)
                        {
                            obj.BoosterVacDate1 = null;
                        }
                        else
                        {
                            obj.BoosterVacDate1 = Convert.ToDateTime(dr["BoosterVacDate1"]);
                        }
                        // SpouseSrCitizen goes through Val, so an empty or non-numeric value
                        // becomes 0 instead of throwing.
                        obj.SpouseSrCitizen = Convert.ToByte(Conversion.Val(dr["SpouseSrCitizen"]));
                        // A missing Sec80GCapPer defaults to 100, not 0, so an employee without a
                        // stored value is treated as having a cap of 100.
                        if (dr["Sec80GCapPer"] == System.DBNull.Value)
                        {
                            obj.Sec80GCapPer = 100;
                        }
                        else
                        {
                            obj.Sec80GCapPer = Convert.ToDouble(dr["Sec80GCapPer"]);
                        }
                        // The && short-circuits, so Convert.ToInt32 is never given DBNull.
                        // Old_Emp_Code is set only for a non-zero code: 0 leaves it as the new
                        // Employee had it, and 1045 sets it to "1045".
                        if (dr["Old_Emp_Code"] != DBNull.Value && Convert.ToInt32(dr["Old_Emp_Code"]) != 0)
                        {
                            obj.Old_Emp_Code = Convert.ToString(dr["Old_Emp_Code"]);
                        }
                        // IsAdharPanLink is the last column mapped and goes through Val, so a
                        // missing value becomes 0.
                        obj.IsAdharPanLink = Convert.ToByte(Conversion.Val(dr["IsAdharPanLink"]));
                    }
                    // The reader is closed here, after the mapping and before the follow-up
                    // lookup, so it is no longer open while GetTableRecord runs. This also covers
                    // the no-row case.
                    dr.Close();

                    // for Employee Bank A/C Validation Details
                    if (!(string.IsNullOrWhiteSpace(obj.Old_Emp_Code)))
                    {
                        // GetTableRecord is given the column emp_name, the table empinfo, the key
                        // column emp_code, the old code as key value and the type "string". Its
                        // result is used only when it is not blank.
                        string empName = GetTableRecord("emp_name", "empinfo", "emp_code", obj.Old_Emp_Code.ToString(), "string");
                        if (!(string.IsNullOrWhiteSpace(empName)))
                        {
                            // OldEmployee is filled only when the old code resolves to a non-blank
                            // name. Otherwise it stays as the new Employee left it, even though
                            // Old_Emp_Code itself is set.
                            obj.OldEmployee.EmployeeID = obj.Old_Emp_Code;
                            obj.OldEmployee.EmployeeName = empName;
                        }
                    }

                }
                // On a match this is the filled Employee. With no rows it is the default Employee
                // created before the row check.
                return obj;
            }
            catch (Exception ex)
            {
                // The logger receives a Type resolved from the MYNAMESPACE string, not the type of
                // the exception.
                Type ExType = Type.GetType(MYNAMESPACE);
                // The failure is logged as a data-access error with a fixed message. The exception
                // object is passed on, so its details are not lost even though the caller gets
                // only null.
                BelvaVik.ExceptionLog("Cannot fetch employee detail for validate.", ex, ExType, BelvaVik.BelvaVikType.DataAccessError);
                // Returning null marks a failure, as distinct from the non-null default Employee
                // returned when nothing matched.
                return null;
            }
            finally
            {
                // finally runs on every path, including the returns inside try and catch. It
                // closes the reader when an exception skipped the normal close, and the IsClosed
                // check leaves an already closed reader alone.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }
        #endregion "Save Group - To Get Employee Detail for Validate Bank A/C"

    }
    #endregion "Class - EmployeeDB"
}
