/*
 * Loads every employee that has an EmpUserLogin row, together with its grade, branch, department,
 * designation, division, unit, category, group, personal-detail and company-code columns, and maps
 * each result row into an Employee with its objSingleSelection and objPersonalDetails parts.
 * GetEmployeeList builds one SQL text in the class-level sb builder, runs it through
 * objDB.ExecReader using the class-level mCmd1 command, and reads rows through the class-level dr
 * field. Once the reader is closed, a second pass fills OldEmployee for records that carry a
 * previous employee code, issuing one GetTableRecord lookup per such record. Failures are logged
 * and produce a null result, while a query with no rows or no reader produces an empty list.
 */
using DraroTro.BO;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using SpineDBCommon;
using SpineDBHelper;
using SpineCommonLib;
using Microsoft.VisualBasic;

namespace DraroTro.DAL
{
    public partial class EmployeeDB : SpineCommonLib.Interface.IMaster<DraroTro.BO.Employee, int>
    {
        /// <summary>
        /// GetEmployeeList
        /// </summary>
        public List<Employee> GetEmployeeList()
        {
            // Everything from command setup to the follow-up lookups runs inside this try. Any
            // exception, including a FormatException or OverflowException from converting a field
            // of a single bad row, ends the whole call in the catch block and discards the rows
            // already built. The finally block still closes the reader.
            try
            {
                // The result list is created before the query runs. A call where the reader comes
                // back null or has no rows therefore returns this empty list and not null, which
                // keeps null for the failure path in the catch block.
                List<Employee> ListObj = new List<Employee>();
                DateTime start = DateTime.Now;
                // mCmd1 is a class-level command passed by reference, so GetCommand may replace
                // the field itself. Further down, only its CommandText and its cleared Parameters
                // collection are handed on to objDB.
                DBCommon.GetCommand(ref mCmd1);
            
                // sb is a class-level field, so it is replaced with a fresh builder here.
                // Appending to a builder left over from another use would leave earlier SQL in
                // front of this query.
                sb = new StringBuilder();

                // Each fragment begins and ends with a space so adjacent appends never run
                // together. Every name read through dr[...] in the mapping below must appear in
                // this select list, either as a column name or as an alias, and a column added
                // here is used only once a matching assignment is written below.
                sb.Append(" SELECT  ");
                sb.Append(" tblempinfo.emp_code, tblempinfo.emp_name , tblempinfo.loc_add1 , tblempinfo.loc_add2 ,tblempinfo.loc_add3 , ");
                sb.Append(" tblempinfo.do_birth , tblempinfo.do_join , tblempinfo.qly,ref_person , tblempinfo.do_left , ");
                // Grade and branch come from the joined lookup tables under the aliases gr_code
                // and br_code, and designation comes under desig on a later line. The mapping
                // therefore reads names, not codes, under those aliases. When a lookup row is
                // missing, the left join yields null, which the mapping turns into empty text.
                sb.Append(" tblempinfo.sex , tblempinfo.marital_status , tblempinfo.age , tblempgrade.grade as'gr_code' , tblempbranch.branch as'br_code' , ");
                sb.Append(" tblempinfo.pt_no , tblempinfo.pf_no , tblempinfo.pan_no , tblempinfo.esic_no,ticket_no , ");
                sb.Append(" tblempinfo.pf_flag , tblempinfo.esic_flag , tblempinfo.lab_flag , tblempinfo.father_name , tblempinfo.bank_acno , ");
                sb.Append(" tbldesigmast.DesigName as'desig' , tblempinfo.tel_no , tblempinfo.date_cm , tblempinfo.child, tblempinfo.emp_t_code, ");
                sb.Append(" tblempinfo.eps , tblempinfo.comp_adn , tblempinfo.loc_add4 , tblempinfo.fpf_no , tblempinfo.per_tel , ");
                sb.Append(" tblempinfo.dt_promot , tblempdept.dept , tblempinfo.pfgt , tblempinfo.photo , tblempinfo.mode , ");
                sb.Append(" tblempinfo.stayingin,tblempinfo.cost_of_fur , tblempinfo.rent_per_a,tblempinfo.vehicle1 , tblempinfo.vehi1expby , ");
                sb.Append(" tblempinfo.vehicle2 , tblempinfo.vehi2expby , tblempinfo.vehicle3 , tblempinfo.vehi3expby , tblempinfo.other_ame, ");
                sb.Append(" tblempinfo.rem_paid , tblempinfo.i_n , tblempinfo.rent_value , tblempinfo.providedfor1,tblempinfo.driver1 , ");
                sb.Append(" tblempinfo.providedfor2 , tblempinfo.driver2 , tblempinfo.providedfor3 , tblempinfo.driver3 , tblempinfo.hp1, ");
                // The bracketed [password] column is still returned under the plain name password,
                // which is the key the mapping reads it by.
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
                sb.Append(" tblempinfo.WebPass , tblempinfo.GradeId , tblempinfo.BranchId , tblempinfo.DeptId, ");
                // From here the list switches to EmpUserLogin columns. Because that table is inner
                // joined, a matching row exists for every returned employee, although individual
                // values may still be null.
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
                sb.Append(" tblempuserlogin.AssignAutoShift, tblempuserlogin.TransToken, tblempuserlogin.LeaveSandGrace,tblempuserlogin.AadharNo_new,tblempuserlogin.Pan_no_new,tblempuserlogin.CC_Email, ");
                sb.Append(" tblempuserlogin.fb_link,tblempuserlogin.li_link, tblempuserlogin.tw_link, tblempuserlogin.ko_link, ");
                // PersonalDetail is left joined. For an employee with no personal-detail row,
                // every column from here through IsInternational comes back null, and the mapping
                // falls back to empty text, 0, null or DateTime.MinValue depending on the field.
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
                // The PersonalDetail Remarks column is selected a second time under the alias
                // HcRemarks. This lets it be read apart from the EmpInfo Remarks column, which
                // shares its plain name.
                sb.Append(" tblPersonalDetail.SubCaste, tblPersonalDetail.UploadId, tblPersonalDetail.NPRId, tblPersonalDetail.Remarks HcRemarks, ");
                sb.Append(" tblPersonalDetail.ElecCardId, tblPersonalDetail.RationCardId, tblPersonalDetail.EduQualification,  ");
                sb.Append(" tblPersonalDetail.DisabilityType, tblPersonalDetail.ServiceFlag, tblPersonalDetail.PrevMemberId, ");
                sb.Append(" tblPersonalDetail.PF_Nationality, tblPersonalDetail.PF_OriginCountry, tblPersonalDetail.EmpName_Bank, ");
                // Each Taxregime column is listed separately here and mapped one to one below, so
                // adding another one needs an entry in both places.
                sb.Append(" tblPersonalDetail.EmpName_Pan, tblPersonalDetail.EmpName_Aadhaar, tblPersonalDetail.IsInternational, tblempuserlogin.Taxregime_2021,tblempuserlogin.Taxregime_2122, ");
                sb.Append(" tblempuserlogin.Taxregime_2223, tblempuserlogin.Taxregime_2324, ");
                sb.Append(" tblempuserlogin.Taxregime_2425, ");
                sb.Append(" tblempuserlogin.Taxregime_2526, ");
                // Names from the division, unit, category and group lookups feed both the flat
                // name properties and the objSingleSelection names in the mapping.
                sb.Append(" tbldivisionmast.DivisionName,tblempunit.UnitName,tblempcategory.CategoryName,tblempgroup.GroupName, ");
                sb.Append(" tblempinfo.webflag, ");
                sb.Append(" tblempinfo.ProcessStartDt, ");
                //Vaccintation
                sb.Append(" tblempuserlogin.VaccineName, tblempuserlogin.IsVac1 ,tblempuserlogin.Vac1Certi, ");
                sb.Append(" tblempuserlogin.VacDate1, tblempuserlogin.VacDate2 , tblempuserlogin.Old_Emp_Code,  ");
                // CompCode is the only column taken from user_info. It is read in the vaccination
                // block together with the nullable vaccination fields.
                sb.Append(" tblempuserlogin.IsVac2 ,tblempuserlogin.Vac2Certi, tbluser_info.CompCode, ");
                sb.Append(" tblempuserlogin.IsBoosterVac1, tblempuserlogin.BoosterVac1Certi , tblempuserlogin.BoosterVacDate1, ");
                // SpouseSrCitizen closes the column list with no trailing comma, so any column
                // appended after it needs a comma added here first.
                sb.Append(" tblempuserlogin.SpouseSrCitizen ");


                // EmpInfo is the driving table. Every other table is attached to it either by
                // emp_code or by one of its id columns.
                sb.Append(" FROM EmpInfo tblempinfo ");
                // The inner join drops any EmpInfo row that has no EmpUserLogin row, so employees
                // without a login record never appear in the result.
                sb.Append(" Inner Join EmpUserLogin tblempuserlogin ");
                sb.Append(" ON tblempinfo.emp_code=tblempuserlogin.emp_code ");
                // The remaining joins are left joins, so a missing lookup row does not remove the
                // employee and its lookup columns come back null instead. If a lookup table held
                // several rows for one id, the employee would appear once per matching row.
                sb.Append(" Left Join EmpGrade tblempgrade ");
                sb.Append(" ON tblempgrade.GradeId=tblempinfo.GradeId ");
                sb.Append(" Left Join EmpBranch tblempbranch ");
                sb.Append(" ON tblempbranch.BranchId=tblempinfo.BranchId ");
                sb.Append(" Left Join EmpDept tblempdept ");
                sb.Append(" ON tblempinfo.deptid=tblempdept.deptid ");
                sb.Append(" Left Join DesigMaster tbldesigmast ");
                sb.Append(" ON tbldesigmast.DesigId=tblempinfo.DesigId ");
                sb.Append(" Left Join DivisionMaster tbldivisionmast ");
                sb.Append(" ON tbldivisionmast.divisionid=tblempinfo.divisionid ");
                sb.Append(" Left Join EmpUnit tblempunit ");
                sb.Append(" ON tblempunit.UnitId= tblempinfo.UnitId ");
                sb.Append(" Left Join EmpCategory tblempcategory ");
                sb.Append(" ON tblempcategory.CategoryId= tblempinfo.CategoryId ");
                sb.Append(" Left Join EmpGroup tblEmpGroup ");
                sb.Append(" ON tblEmpGroup.GroupId= tblempinfo.GroupId ");
                // PersonalDetail is matched on emp_code, like EmpUserLogin, but optionally, so
                // employees without personal details are still returned.
                sb.Append(" Left Join PersonalDetail tblPersonalDetail ");
                sb.Append(" ON tblPersonalDetail.emp_code=tblempinfo.emp_code ");
                // user_info is matched on the company id, so CompCode reflects the company
                // recorded in EmpInfo.Compid for that employee.
                sb.Append(" Left Join user_info tbluser_info ");
                sb.Append(" ON tbluser_info.CompId=tblempinfo.Compid ");

                // This condition is always true, so the query returns every row the joins produce,
                // with no filtering.
                sb.Append(" WHERE 1=1 ");

                // No parameters are added for this query. Clearing removes anything left on the
                // class-level command from an earlier use, and the empty collection is what
                // ExecReader receives.
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                // objDB.ExecReader receives the SQL text and the parameter collection rather than
                // the command itself. Its reader is kept in the class-level dr field, which the
                // finally block checks and closes.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // When no reader comes back, both the mapping and the old-code lookups are
                // skipped, and the empty list is returned.
                if (dr != null)
                {
                    // HasRows guards the loop. With no rows, the reader is still closed below and
                    // the old-code pass runs over an empty list.
                    if (dr.HasRows)
                    {

                        // Each Read moves to the next joined row, and one Employee is produced per
                        // row. The query has no ORDER BY, so the list follows whatever order the
                        // database returns.
                        while (dr.Read())
                        {
                            // obj is a class-level field. A new Employee is assigned for every
                            // row, so each list entry is a separate object, and after the loop the
                            // field still refers to the last one built. objSingleSelection and
                            // objPersonalDetails are written without being created here, so the
                            // Employee constructor has to provide them.
                            obj = new Employee();


                            // Numeric columns pass through String.Concat and then Conversion.Val.
                            // A null or DBNull value becomes empty text, Val reads that as 0, and
                            // Convert.ToInt32 then rounds the double to the nearest integer, with
                            // halves going to the even neighbour. For example, an emp_code of 1045
                            // becomes "1045", then 1045.0, then 1045, and a null becomes 0 rather
                            // than an error.
                            obj.emp_code = Convert.ToInt32(Conversion.Val(String.Concat(dr["emp_code"])));
                            // Text columns use String.Concat so that a null column becomes empty
                            // text instead of null or an exception. Convert.ToString then leaves
                            // that text unchanged.
                            obj.emp_name = Convert.ToString(String.Concat(dr["emp_name"]));
                            obj.loc_add1 = Convert.ToString(String.Concat(dr["loc_add1"])); ;
                            obj.loc_add2 = Convert.ToString(String.Concat(dr["loc_add2"])); ;
                            obj.loc_add3 = Convert.ToString(String.Concat(dr["loc_add3"]));
                            // Most dates in the main block are checked for DBNull explicitly and
                            // stored as null when missing; otherwise Convert.ToDateTime converts
                            // the provider's value. The family birth dates and ProcessStartDt
                            // further down follow a different pattern.
                            if (dr["do_birth"] == DBNull.Value)
                            { obj.do_birth = null; }
                            else
                            { obj.do_birth = Convert.ToDateTime(dr["do_birth"]); ; }
                            if (dr["do_join"] == DBNull.Value)
                            { obj.do_join = null; }
                            else
                            { obj.do_join = Convert.ToDateTime(dr["do_join"]); ; }
                            obj.qly = Convert.ToString(String.Concat(dr["qly"])); ;
                            obj.ref_person = Convert.ToString(String.Concat(dr["ref_person"])); ;
                            if (dr["do_left"] == DBNull.Value)
                            { obj.do_left = null; }
                            else
                            { obj.do_left = Convert.ToDateTime(dr["do_left"]); ; }
                            obj.sex = Convert.ToString(String.Concat(dr["sex"])); ;
                            obj.marital_status = Convert.ToString(String.Concat(dr["marital_status"])); ;
                            // Byte fields go through Val and Convert.ToByte, which accepts only 0
                            // to 255 after rounding. An age of 34 maps to 34 and a null maps to 0,
                            // but a stored value such as 300 or -1 raises OverflowException and
                            // sends the whole call to the catch block.
                            obj.age = Convert.ToByte(Conversion.Val(String.Concat(dr["age"])));
                            // gr_code receives the grade name from the EmpGrade join, not a code,
                            // and the same name is copied into objSingleSelection.Sngl_GradeName.
                            // The grade id itself is read later from GradeId; branch follows the
                            // same pattern with br_code and BranchId.
                            obj.gr_code = Convert.ToString(String.Concat(dr["gr_code"])); ;
                            obj.objSingleSelection.Sngl_GradeName =  Convert.ToString(String.Concat(dr["gr_code"]));
                            obj.br_code = Convert.ToString(String.Concat(dr["br_code"])); ;
                            obj.objSingleSelection.Sngl_BranchName =  Convert.ToString(String.Concat(dr["br_code"]));
                            obj.pt_no = Convert.ToString(String.Concat(dr["pt_no"])); ;
                            obj.pf_no = Convert.ToString(String.Concat(dr["pf_no"]));
                            obj.pan_no = Convert.ToString(String.Concat(dr["pan_no"]));
                            obj.esic_no = Convert.ToString(String.Concat(dr["esic_no"]));

                            // ticket_no uses the same Val path as emp_code, so text with a numeric
                            // prefix is accepted. Val reads "12A" as 12, and text with no leading
                            // digits gives 0.
                            obj.ticket_no = Convert.ToInt32(Conversion.Val(String.Concat(dr["ticket_no"])));
                            // The pf, esic and lab flags are read as bytes. A null reads as 0, and
                            // any value outside 0 to 255 raises OverflowException.
                            obj.pf_flag = Convert.ToByte(Conversion.Val(String.Concat(dr["pf_flag"])));
                            obj.esic_flag = Convert.ToByte(Conversion.Val(String.Concat(dr["esic_flag"])));
                            obj.lab_flag = Convert.ToByte(Conversion.Val(String.Concat(dr["lab_flag"])));
                            obj.father_name = Convert.ToString(String.Concat(dr["father_name"]));
                            obj.bank_acno = Convert.ToString(String.Concat(dr["bank_acno"])); ;
                            // DesigName takes the designation name selected under the alias desig,
                            // while DesigId further down holds the numeric id. Both values also
                            // feed objSingleSelection.
                            obj.DesigName = Convert.ToString(String.Concat(dr["desig"])); ;
                            obj.objSingleSelection.Sngl_DesignationName = Convert.ToString(String.Concat(dr["desig"]));
                            obj.tel_no = Convert.ToString(String.Concat(dr["tel_no"]));
                            if (dr["date_cm"] == DBNull.Value)
                            { obj.date_cm = null; }
                            else
                            { obj.date_cm = Convert.ToDateTime(dr["date_cm"]); ; }
                            obj.child = Convert.ToByte(Conversion.Val(String.Concat(dr["child"])));
                            obj.emp_t_code = Convert.ToString(String.Concat(dr["emp_t_code"]));

                            obj.eps = Convert.ToByte(Conversion.Val(String.Concat(dr["eps"])));
                            obj.comp_adn = Convert.ToByte(Conversion.Val(String.Concat(dr["comp_adn"])));
                            obj.loc_add4 = Convert.ToString(String.Concat(dr["loc_add4"])); ;
                            obj.fpf_no = Convert.ToString(String.Concat(dr["fpf_no"])); ;
                            obj.per_tel = Convert.ToString(String.Concat(dr["per_tel"])); ;
                            if (dr["dt_promot"] == DBNull.Value)
                            { obj.dt_promot = null; }
                            else
                            { obj.dt_promot = Convert.ToDateTime(dr["dt_promot"]); ; }
                            obj.dept = Convert.ToString(String.Concat(dr["dept"])); ;
                            obj.objSingleSelection.Sngl_DepartmentName =  Convert.ToString(String.Concat(dr["dept"]));
                            obj.pfgt = Convert.ToByte(Conversion.Val(String.Concat(dr["pfgt"])));
                            obj.photo = Convert.ToString(String.Concat(dr["photo"])); ;
                            obj.mode = Convert.ToString(String.Concat(dr["mode"])); ;

                            obj.stayingin = Convert.ToString(String.Concat(dr["stayingin"]));
                            // Amounts go through Val into a double and then Convert.ToDecimal, so
                            // 1250.50 becomes 1250.5 and a null becomes 0. Val reads only a period
                            // as the decimal separator, whatever the current culture.
                            obj.cost_of_fur = Convert.ToDecimal(Conversion.Val(String.Concat(dr["cost_of_fur"])));
                            obj.rent_per_a = Convert.ToDecimal(Conversion.Val(String.Concat(dr["rent_per_a"])));
                            obj.vehicle1 = Convert.ToByte(Conversion.Val(String.Concat(dr["vehicle1"])));
                            obj.vehi1expby = Convert.ToString(String.Concat(dr["vehi1expby"]));
                            obj.vehicle2 = Convert.ToByte(Conversion.Val(String.Concat(dr["vehicle2"])));
                            obj.vehi2expby = Convert.ToString(String.Concat(dr["vehi2expby"]));
                            obj.vehicle3 = Convert.ToByte(Conversion.Val(String.Concat(dr["vehicle3"])));
                            obj.vehi3expby = Convert.ToString(String.Concat(dr["vehi3expby"]));

                            obj.other_ame = Convert.ToDecimal(Conversion.Val(String.Concat(dr["other_ame"])));
                            obj.rem_paid = Convert.ToDecimal(Conversion.Val(String.Concat(dr["rem_paid"])));
                            obj.i_n = Convert.ToString(String.Concat(dr["i_n"]));
                            obj.rent_value = Convert.ToDecimal(Conversion.Val(String.Concat(dr["rent_value"])));
                            obj.providedfor1 = Convert.ToString(String.Concat(dr["providedfor1"])); ;
                            obj.driver1 = Convert.ToByte(Conversion.Val(String.Concat(dr["driver1"])));
                            obj.providedfor2 = Convert.ToString(String.Concat(dr["providedfor2"])); ;
                            obj.driver2 = Convert.ToByte(Conversion.Val(String.Concat(dr["driver2"])));
                            obj.providedfor3 = Convert.ToString(String.Concat(dr["providedfor3"])); ;

                            obj.driver3 = Convert.ToByte(Conversion.Val(String.Concat(dr["driver3"])));
                            obj.hp1 = Convert.ToString(String.Concat(dr["hp1"])); ;
                            obj.hp2 = Convert.ToString(String.Concat(dr["hp2"])); ;
                            obj.hp3 = Convert.ToString(String.Concat(dr["hp3"])); ;
                            obj.password = Convert.ToString(String.Concat(dr["password"])); ;
                            obj.AccountCode = Convert.ToString(String.Concat(dr["AccountCode"]));
                            obj.Email = Convert.ToString(String.Concat(dr["Email"]));
                            obj.no_years = Convert.ToInt32(Conversion.Val(String.Concat(dr["no_years"])));
                            obj.Vehicle2Value = Convert.ToDecimal(Conversion.Val(String.Concat(dr["Vehicle2Value"])));
                            obj.Vehicle3Value = Convert.ToDecimal(Conversion.Val(String.Concat(dr["Vehicle3Value"])));
                            obj.BankId = Convert.ToInt32(Conversion.Val(String.Concat(dr["BankId"])));
                            obj.DesigId = Convert.ToInt32(Conversion.Val(String.Concat(dr["DesigId"])));
                            // The objSingleSelection ids are stored as the raw column text rather
                            // than the parsed number. A null DesigId therefore gives DesigId 0 but
                            // leaves Sngl_DesignationID as empty text.
                            obj.objSingleSelection.Sngl_DesignationID =  Convert.ToString(String.Concat(dr["DesigId"]));
                            obj.Village = Convert.ToString(String.Concat(dr["Village"])); ;
                            obj.UnionId = Convert.ToInt32(Conversion.Val(String.Concat(dr["UnionId"])));
                            obj.MukadamId = Convert.ToInt32(Conversion.Val(String.Concat(dr["MukadamId"])));
                            obj.Remark1 = Convert.ToString(String.Concat(dr["Remark1"]));
                            obj.Remark2 = Convert.ToString(String.Concat(dr["Remark2"]));
                            obj.GroupId = Convert.ToInt32(Conversion.Val(String.Concat(dr["GroupId"])));
                            obj.objSingleSelection.Sngl_GroupID =  Convert.ToString(String.Concat(dr["GroupId"]));
                            // GroupName comes from the EmpGroup left join. An employee whose
                            // GroupId has no match gets empty text here, while GroupId still holds
                            // the stored number.
                            obj.objSingleSelection.Sngl_GroupName =  Convert.ToString(String.Concat(dr["GroupName"])); 
                            obj.WklyOff = Convert.ToString(String.Concat(dr["WklyOff"]));
                            obj.Freeze = Convert.ToString(String.Concat(dr["Freeze"])); 
                            obj.DivisionId = Convert.ToInt32(Conversion.Val(String.Concat(dr["DivisionId"])));
                            // The division name and id follow the same split: the name comes from
                            // DivisionMaster and is empty when unmatched, and the id text comes
                            // from EmpInfo.
                            obj.objSingleSelection.Sngl_DivisionName =  Convert.ToString(String.Concat(dr["DivisionName"])); 
                            obj.objSingleSelection.Sngl_DivisionID =  Convert.ToString(String.Concat(dr["DivisionId"]));
                            obj.CardPunch = Convert.ToByte(Conversion.Val(String.Concat(dr["CardPunch"])));
                            if (dr["PfSettleDate"] == DBNull.Value)
                            { obj.PfSettleDate = null; }
                            else
                            { obj.PfSettleDate = Convert.ToDateTime(dr["PfSettleDate"]); ; }
                            obj.ReasonOfLeave = Convert.ToString(String.Concat(dr["ReasonOfLeave"]));
                            // The plain name Remarks matches columns from both EmpInfo and
                            // PersonalDetail in the select list. This line and the first
                            // personal-detail Remarks line both use that plain name.
                            obj.Remarks = Convert.ToString(String.Concat(dr["Remarks"]));
                            obj.PfRemarks = Convert.ToString(String.Concat(dr["PfRemarks"]));
                            obj.EsicRemarks = Convert.ToString(String.Concat(dr["EsicRemarks"]));
                            obj.MakerCode = Convert.ToInt32(Conversion.Val(String.Concat(dr["MakerCode"])));
                            obj.Checker = Convert.ToString(String.Concat(dr["Checker"]));
                            obj.CheckerCode = Convert.ToInt32(Conversion.Val(String.Concat(dr["CheckerCode"])));
                            obj.NameTitle = Convert.ToString(String.Concat(dr["NameTitle"]));
                            if (dr["do_resign"] == DBNull.Value)
                            { obj.do_resign = null; }
                            else
                            { obj.do_resign = Convert.ToDateTime(dr["do_resign"]); ; }
                            obj.PFType = Convert.ToString(String.Concat(dr["PFType"])); ;
                            // TDSRate is read like the other decimals, so a null rate becomes 0
                            // and cannot be told apart from a stored zero.
                            obj.TDSRate = Convert.ToDecimal(Conversion.Val(String.Concat(dr["TDSRate"])));
                            obj.off_tel = Convert.ToString(String.Concat(dr["off_tel"]));
                            obj.ext_no = Convert.ToString(String.Concat(dr["ext_no"]));
                            obj.mob_tel = Convert.ToString(String.Concat(dr["mob_tel"]));
                            obj.VouBankID = Convert.ToInt32(Conversion.Val(String.Concat(dr["VouBankID"])));
                            obj.ESICIMPNo = Convert.ToString(String.Concat(dr["ESICIMPNo"]));
                            obj.ESICIMPName = Convert.ToString(String.Concat(dr["ESICIMPName"])); 
                            if (dr["FreezeDate"] == DBNull.Value)
                            { obj.FreezeDate = null; }
                            else
                            { obj.FreezeDate = Convert.ToDateTime(dr["FreezeDate"]); ; }
                            obj.FreezeReason = Convert.ToString(String.Concat(dr["FreezeReason"]));
                            obj.SplEmployee = Convert.ToByte(Conversion.Val(String.Concat(dr["SplEmployee"])));
                            obj.Emp_Type = Convert.ToString(String.Concat(dr["Emp_Type"]));
                            // pf_empcode is nullable: DBNull gives null, and any other value goes
                            // through Val into Convert.ToInt64. Unlike the Int32 codes, it keeps
                            // null apart from 0 and allows values beyond the Int32 range.
                            if (dr["pf_empcode"] == DBNull.Value)
                            { obj.pf_empcode = null; }
                            else
                            { obj.pf_empcode = Convert.ToInt64(Conversion.Val(String.Concat(dr["pf_empcode"]))); }
                            // Unlike pf_empcode just above, esic_empcode maps a null to 0.
                            obj.esic_empcode = Convert.ToInt32(Conversion.Val(String.Concat(dr["esic_empcode"])));
                            obj.vpf_percent = Convert.ToString(String.Concat(dr["vpf_percent"]));
                            obj.UnitID = Convert.ToInt32(Conversion.Val(String.Concat(dr["UnitID"])));
                            // Unit and category each fill three places: the numeric id, the id
                            // text in objSingleSelection, and the looked-up name in
                            // objSingleSelection.
                            obj.objSingleSelection.Sngl_UnitID =  Convert.ToString(String.Concat(dr["UnitID"]));
                            obj.objSingleSelection.Sngl_UnitName =  Convert.ToString(String.Concat(dr["UnitName"])); 
                            obj.CategoryID = Convert.ToInt32(Conversion.Val(String.Concat(dr["CategoryID"])));
                            obj.objSingleSelection.Sngl_CategoryID =  Convert.ToString(String.Concat(dr["CategoryID"]));
                            obj.objSingleSelection.Sngl_CategoryName =  Convert.ToString(String.Concat(dr["CategoryName"])); 
                            obj.SurchargeApp = Convert.ToString(String.Concat(dr["SurchargeApp"])); ;
                            obj.Add80D = Convert.ToByte(Conversion.Val(String.Concat(dr["Add80D"])));
                            obj.Add80DD = Convert.ToByte(Conversion.Val(String.Concat(dr["Add80DD"])));
                            obj.pf_noncont = Convert.ToByte(Conversion.Val(String.Concat(dr["pf_noncont"])));
                            obj.AltBankAccNo = Convert.ToString(String.Concat(dr["AltBankAccNo"])); ;
                            obj.AltBankAccNo1 = Convert.ToString(String.Concat(dr["AltBankAccNo1"])); ;
                            obj.AltBankAccNo2 = Convert.ToString(String.Concat(dr["AltBankAccNo2"]));  ;
                            obj.AltEmailID = Convert.ToString(String.Concat(dr["AltEmailID"])); ;
                            obj.EmpStatus = Convert.ToString(String.Concat(dr["EmpStatus"])); ;
                            if (dr["ProbDate"] == DBNull.Value)
                            { obj.ProbDate = null; }
                            else
                            { obj.ProbDate = Convert.ToDateTime(dr["ProbDate"]); ; }
                            if (dr["LstPassDt"] == DBNull.Value)
                            { obj.LstPassDt = null; }
                            else
                            { obj.LstPassDt = Convert.ToDateTime(dr["LstPassDt"]); ; }
                            obj.FirstLogFlag = Convert.ToString(String.Concat(dr["FirstLogFlag"])); ;
                            obj.PassExpFlag = Convert.ToString(String.Concat(dr["PassExpFlag"])); ;
                            obj.NRIFlag = Convert.ToString(String.Concat(dr["NRIFlag"])); ;
                            obj.Add80D1 = Convert.ToByte(Conversion.Val(String.Concat(dr["Add80D1"])));
                            obj.GratuityCode = Convert.ToString(String.Concat(dr["GratuityCode"])); ;
                            obj.WebFlag = Convert.ToByte(Conversion.Val(String.Concat(dr["WebFlag"])));
                            obj.IsLwfManager = Convert.ToString(String.Concat(dr["IsLwfManager"]));
                            obj.IsProfessional = Convert.ToString(String.Concat(dr["IsProfessional"]));
                            obj.IsSupervisor = Convert.ToString(String.Concat(dr["IsSupervisor"]));
                            if (dr["do_resignOffer"] == DBNull.Value)
                            { obj.do_resignOffer = null; }
                            else
                            { obj.do_resignOffer = Convert.ToDateTime(dr["do_resignOffer"]); ; }
                            obj.esic_empcode_t = Convert.ToString(String.Concat(dr["esic_empcode_t"])); ;
                            // Group1 through Group30 are all read into Int32 by the same Val path.
                            // Group1 to Group15 come from an earlier part of the select list and
                            // Group16 to Group30 from a later block, so both parts of the list
                            // must stay in step with these assignments.
                            obj.Group1 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group1"])));
                            obj.Group2 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group2"])));
                            obj.Group3 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group3"])));
                            obj.Group4 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group4"])));
                            obj.Group5 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group5"])));
                            obj.Group6 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group6"])));
                            obj.Group7 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group7"])));
                            obj.Group8 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group8"])));
                            obj.Group9 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group9"])));
                            obj.Group10 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group10"])));
                            obj.Group11 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group11"])));
                            obj.Group12 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group12"])));
                            obj.Group13 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group13"])));
                            obj.Group14 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group14"])));
                            obj.Group15 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group15"])));
                            obj.ESICDisCode = Convert.ToString(String.Concat(dr["ESICDisCode"])); ;
                            obj.P_CITY = Convert.ToString(String.Concat(dr["P_CITY"])); ;
                            obj.P_DIST = Convert.ToString(String.Concat(dr["P_DIST"])); ;
                            obj.P_STATE = Convert.ToString(String.Concat(dr["P_STATE"])); ;
                            obj.P_PIN = Convert.ToString(String.Concat(dr["P_PIN"])); ;
                            obj.IsDirector = Convert.ToString(String.Concat(dr["IsDirector"]));
                            obj.PMSCategoryId = Convert.ToInt32(Conversion.Val(String.Concat(dr["PMSCategoryId"])));
                            obj.NickName = Convert.ToString(String.Concat(dr["NickName"])); ;
                            obj.EmpGreet = Convert.ToString(String.Concat(dr["EmpGreet"])); ;
                            obj.WebUserGroupIds = Convert.ToString(String.Concat(dr["WebUserGroupIds"])); ;
                            obj.EmpCalendar = Convert.ToString(String.Concat(dr["EmpCalendar"])); ;
                            obj.ResGroupId = Convert.ToInt32(Conversion.Val(String.Concat(dr["ResGroupId"])));
                            obj.SysUserName = Convert.ToString(String.Concat(dr["SysUserName"])); ;
                            obj.Husband_name = Convert.ToString(String.Concat(dr["Husband_name"]));
                            // Compid keeps the numeric company id, while CompCode, read in the
                            // vaccination block, holds the code from the joined user_info row.
                            obj.Compid = Convert.ToInt32(Conversion.Val(String.Concat(dr["Compid"])));
                            obj.MarkWebAtten = Convert.ToByte(Conversion.Val(String.Concat(dr["MarkWebAtten"])));
                            obj.PassEncryptFlag = Convert.ToString(String.Concat(dr["PassEncryptFlag"])); ;
                            if (dr["PF_joindt"] == DBNull.Value)
                            { obj.PF_joindt = null; }
                            else
                            { obj.PF_joindt = Convert.ToDateTime(dr["PF_joindt"]); ; }
                            obj.pranno = Convert.ToString(String.Concat(dr["pranno"])); ;
                            if (dr["groupjoindt"] == DBNull.Value)
                            { obj.groupjoindt = null; }
                            else
                            { obj.groupjoindt = Convert.ToDateTime(dr["groupjoindt"]); ; }
                            obj.AdharNo = Convert.ToString(String.Concat(dr["AdharNo"]));
                            obj.Group16 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group16"])));
                            obj.Group17 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group17"])));
                            obj.Group18 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group18"])));
                            obj.Group19 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group19"])));
                            obj.Group20 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group20"])));
                            obj.Group21 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group21"])));
                            obj.Group22 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group22"])));
                            obj.Group23 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group23"])));
                            obj.Group24 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group24"])));
                            obj.Group25 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group25"])));
                            obj.Group26 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group26"])));
                            obj.Group27 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group27"])));
                            obj.Group28 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group28"])));
                            obj.Group29 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group29"])));
                            obj.Group30 = Convert.ToInt32(Conversion.Val(String.Concat(dr["Group30"])));

                            obj.ENCR = Convert.ToByte(Conversion.Val(String.Concat(dr["ENCR"])));
                            // WebPass is not stored as read. The column text, or empty text when
                            // null, is passed through GlobalFunctions.dCodePwd with the argument
                            // 27, and the object holds that result.
                            obj.WebPass = SpineCommonLib.GlobalFunctions.dCodePwd(Convert.ToString(String.Concat(dr["WebPass"])), 27);
                            obj.GradeId = Convert.ToInt32(Conversion.Val(String.Concat(dr["GradeId"])));
                            obj.objSingleSelection.Sngl_GradeID =  Convert.ToString(String.Concat(dr["GradeId"]));
                            obj.BranchId = Convert.ToInt32(Conversion.Val(String.Concat(dr["BranchId"])));
                            obj.objSingleSelection.Sngl_BranchID =  Convert.ToString(String.Concat(dr["BranchId"]));
                            obj.DeptId = Convert.ToInt32(Conversion.Val(String.Concat(dr["DeptId"])));
                            obj.objSingleSelection.Sngl_DepartmentID =  Convert.ToString(String.Concat(dr["DeptId"]));

                            // From here the values come from EmpUserLogin, which the inner join
                            // guarantees for every row.
                            obj.userkey = Convert.ToString(String.Concat(dr["userkey"])); ;
                            obj.CheckAgree = Convert.ToByte(Conversion.Val(String.Concat(dr["CheckAgree"])));
                            if (dr["AgreeDate"] == DBNull.Value)
                            { obj.AgreeDate = null; }
                            else
                            { obj.AgreeDate = Convert.ToDateTime(dr["AgreeDate"]); ; }
                            obj.SubmitDetails = Convert.ToByte(Conversion.Val(String.Concat(dr["SubmitDetails"])));
                            if (dr["SubmitDate"] == DBNull.Value)
                            { obj.SubmitDate = null; }
                            else
                            { obj.SubmitDate = Convert.ToDateTime(dr["SubmitDate"]); ; }
                            // emp_code_Apr is read as an Int32 by the Val path, so an empty
                            // approver column becomes 0.
                            obj.emp_code_Apr = Convert.ToInt32(Conversion.Val(String.Concat(dr["emp_code_Apr"])));
                            if (dr["ApproveDate"] == DBNull.Value)
                            { obj.ApproveDate = null; }
                            else
                            { obj.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]); ; }
                            obj.ApproveStatus = Convert.ToString(String.Concat(dr["ApproveStatus"])); ;
                            obj.Appr_Remark = Convert.ToString(String.Concat(dr["Appr_Remark"]));
                            obj.per_add1 = Convert.ToString(String.Concat(dr["per_add1"])); ;
                            obj.per_add2 = Convert.ToString(String.Concat(dr["per_add2"])); ;
                            obj.per_add3 = Convert.ToString(String.Concat(dr["per_add3"])); ;
                            obj.per_add4 = Convert.ToString(String.Concat(dr["per_add4"])); ;
                            obj.UserInst = Convert.ToString(String.Concat(dr["UserInst"]));
                            obj.UANNO = Convert.ToString(String.Concat(dr["UANNO"]));
                            obj.IsRefChecked = Convert.ToByte(Conversion.Val(String.Concat(dr["IsRefChecked"])));
                            obj.RefRemark = Convert.ToString(String.Concat(dr["RefRemark"]));
                            obj.IsMedicalChecked = Convert.ToByte(Conversion.Val(String.Concat(dr["IsMedicalChecked"])));
                            obj.MediRemark = Convert.ToString(String.Concat(dr["MediRemark"]));
                            obj.EmpOptCalendar = Convert.ToString(String.Concat(dr["EmpOptCalendar"])); ;
                            obj.IsHolidayCalOpen = Convert.ToByte(Conversion.Val(String.Concat(dr["IsHolidayCalOpen"])));
                            obj.HolidayYear = Convert.ToInt32(Conversion.Val(String.Concat(dr["HolidayYear"])));
                            obj.ServiceFlag = Convert.ToByte(Conversion.Val(String.Concat(dr["ServiceFlag"])));
                            obj.ServiceResignFlag = Convert.ToByte(Conversion.Val(String.Concat(dr["ServiceResignFlag"])));
                            obj.Add80DSSR = Convert.ToByte(Conversion.Val(String.Concat(dr["Add80DSSR"])));
                            obj.ShowFeatureList = Convert.ToByte(Conversion.Val(String.Concat(dr["ShowFeatureList"])));
                            obj.EmpStatus_UpdateBy = Convert.ToInt32(Conversion.Val(String.Concat(dr["EmpStatus_UpdateBy"])));
                            if (dr["EmpStatus_UpdateDt"] == DBNull.Value)
                            { obj.EmpStatus_UpdateDt = null; }
                            else
                            { obj.EmpStatus_UpdateDt = Convert.ToDateTime(dr["EmpStatus_UpdateDt"]); ; }
                            obj.ChildInHostel = Convert.ToByte(Conversion.Val(String.Concat(dr["ChildInHostel"])));
                            obj.Locid = Convert.ToInt32(Conversion.Val(String.Concat(dr["Locid"])));
                            obj.QueryRequestGroupId = Convert.ToInt32(Conversion.Val(String.Concat(dr["QueryRequestGroupId"])));
                            obj.TravelRequestGroupId = Convert.ToInt32(Conversion.Val(String.Concat(dr["TravelRequestGroupId"])));
                            obj.TotalPrevExp = Convert.ToInt32(Conversion.Val(String.Concat(dr["TotalPrevExp"])));
                            obj.EmpFirstName = Convert.ToString(String.Concat(dr["EmpFirstName"]));
                            obj.EmpMiddleName = Convert.ToString(String.Concat(dr["EmpMiddleName"]));
                            obj.EmpLastName = Convert.ToString(String.Concat(dr["EmpLastName"]));
                            obj.CityName = Convert.ToString(String.Concat(dr["CityName"]));
                            obj.DistrictName = Convert.ToString(String.Concat(dr["DistrictName"]));
                            obj.PinCode = Convert.ToString(String.Concat(dr["PinCode"]));
                            obj.StateName = Convert.ToString(String.Concat(dr["StateName"]));
                            obj.ExpenseGroupId = Convert.ToInt32(Conversion.Val(String.Concat(dr["ExpenseGroupId"])));
                            obj.AssignAutoShift = Convert.ToByte(Conversion.Val(String.Concat(dr["AssignAutoShift"])));
                            obj.TransToken = Convert.ToString(String.Concat(dr["TransToken"]));
                            obj.LeaveSandGrace = Convert.ToInt32(Conversion.Val(String.Concat(dr["LeaveSandGrace"])));
                            // Each Taxregime flag is read as a byte, with null mapping to 0. The
                            // six assignments mirror the six Taxregime columns in the select list.
                            obj.Taxregime_2021 = Convert.ToByte(Conversion.Val(String.Concat(dr["Taxregime_2021"])));
                            obj.Taxregime_2122 = Convert.ToByte(Conversion.Val(String.Concat(dr["Taxregime_2122"])));
                            obj.Taxregime_2223 = Convert.ToByte(Conversion.Val(String.Concat(dr["Taxregime_2223"])));
                            obj.Taxregime_2324 = Convert.ToByte(Conversion.Val(String.Concat(dr["Taxregime_2324"])));
                            obj.Taxregime_2425 = Convert.ToByte(Conversion.Val(String.Concat(dr["Taxregime_2425"])));
                            obj.Taxregime_2526 = Convert.ToByte(Conversion.Val(String.Concat(dr["Taxregime_2526"])));
                            // AadharNo_new and Pan_no_new go through the same dCodePwd call with
                            // argument 27 as WebPass, whereas AdharNo and pan_no from EmpInfo are
                            // stored as read.
                            obj.AadharNo_new = SpineCommonLib.GlobalFunctions.dCodePwd(Convert.ToString(String.Concat(dr["AadharNo_new"])), 27);
                            obj.Pan_no_new = SpineCommonLib.GlobalFunctions.dCodePwd(Convert.ToString(String.Concat(dr["Pan_no_new"])), 27);
                            obj.CC_Email = Convert.ToString(String.Concat(dr["CC_Email"]));
                            obj.fb_link = Convert.ToString(String.Concat(dr["fb_link"]));
                            obj.li_link = Convert.ToString(String.Concat(dr["li_link"]));
                            obj.tw_link = Convert.ToString(String.Concat(dr["tw_link"]));
                            obj.ko_link = Convert.ToString(String.Concat(dr["ko_link"]));

                            // Personal-detail values are written into objPersonalDetails. When the
                            // employee has no PersonalDetail row, all of these columns are null,
                            // so text fields become empty and numbers become 0.
                            obj.objPersonalDetails.wife = Convert.ToString(String.Concat(dr["wife"]));
                            // The wife and child birth dates replace DBNull with a null object and
                            // hand it to Convert.ToDateTime, which returns DateTime.MinValue for
                            // null. A missing date is therefore stored as DateTime.MinValue, not
                            // as null as it is for AnvDt just below.
                            obj.objPersonalDetails.wifedtbirth = Convert.ToDateTime(dr["wifedtbirth"] == DBNull.Value?null: dr["wifedtbirth"]);
                            obj.objPersonalDetails.child1 = Convert.ToString(String.Concat(dr["child1"]));
                            obj.objPersonalDetails.child1dtbirth = Convert.ToDateTime(dr["child1dtbirth"] == DBNull.Value ? null : dr["child1dtbirth"]);
                            obj.objPersonalDetails.child2 = Convert.ToString(String.Concat(dr["child2"]));
                            obj.objPersonalDetails.child2dtbirth = Convert.ToDateTime(dr["child2dtbirth"] == DBNull.Value ? null : dr["child2dtbirth"]);
                            obj.objPersonalDetails.child3 = Convert.ToString(String.Concat(dr["child3"]));
                            obj.objPersonalDetails.child3dtbirth = Convert.ToDateTime(dr["child3dtbirth"] == DBNull.Value ? null : dr["child3dtbirth"]);
                            if (dr["AnvDt"] == DBNull.Value)
                            { obj.objPersonalDetails.AnvDt = null; }
                            else
                            { obj.objPersonalDetails.AnvDt = Convert.ToDateTime(dr["AnvDt"]); ; }
                            obj.objPersonalDetails.PlaceOfBirth = Convert.ToString(String.Concat(dr["PlaceOfBirth"]));
                            obj.objPersonalDetails.Nationality = Convert.ToString(String.Concat(dr["Nationality"]));
                            obj.objPersonalDetails.Religion = Convert.ToString(String.Concat(dr["Religion"]));
                            obj.objPersonalDetails.Languages = Convert.ToString(String.Concat(dr["Languages"]));
                            obj.objPersonalDetails.PassportNo = Convert.ToString(String.Concat(dr["PassportNo"]));
                            // The passport issue and expiry dates keep the explicit null check, so
                            // a missing date stays null.
                            if (dr["IssuedDate"] == DBNull.Value)
                            { obj.objPersonalDetails.IssuedDate = null; }
                            else
                            { obj.objPersonalDetails.IssuedDate = Convert.ToDateTime(dr["IssuedDate"]); ; }
                            if (dr["ExpiryDate"] == DBNull.Value)
                            { obj.objPersonalDetails.ExpiryDate = null; }
                            else
                            { obj.objPersonalDetails.ExpiryDate = Convert.ToDateTime(dr["ExpiryDate"]); ; }
                            obj.objPersonalDetails.IssuePlace = Convert.ToString(String.Concat(dr["IssuePlace"]));
                            obj.objPersonalDetails.Emigration = Convert.ToString(String.Concat(dr["Emigration"]));
                            obj.objPersonalDetails.Passport_Nationality = Convert.ToString(String.Concat(dr["Passport_Nationality"]));
                            obj.objPersonalDetails.Height = Convert.ToString(String.Concat(dr["Height"]));
                            obj.objPersonalDetails.Weight = Convert.ToString(String.Concat(dr["Weight"]));
                            obj.objPersonalDetails.BloodGroup = Convert.ToString(String.Concat(dr["BloodGroup"]));
                            // This first assignment uses the plain Remarks name. It is replaced by
                            // the HcRemarks value at the end of the personal-detail block, so only
                            // that later assignment decides the final value.
                            obj.objPersonalDetails.Remarks = Convert.ToString(String.Concat(dr["Remarks"]));
                            obj.objPersonalDetails.Nominee = Convert.ToString(String.Concat(dr["Nominee"]));
                            obj.objPersonalDetails.KneeName = Convert.ToString(String.Concat(dr["KneeName"]));
                            obj.objPersonalDetails.Caste = Convert.ToString(String.Concat(dr["Caste"]));
                            obj.objPersonalDetails.IdentificationMark = Convert.ToString(String.Concat(dr["IdentificationMark"]));
                            obj.objPersonalDetails.Handicappe = Convert.ToString(String.Concat(dr["Handicappe"]));
                            obj.objPersonalDetails.HcNature = Convert.ToString(String.Concat(dr["HcNature"]));
                            // HcPercentage is read as a double through Val with no rounding. Both
                            // 40 and 40.0 give 40, 37.5 stays 37.5, and a null gives 0.
                            obj.objPersonalDetails.HcPercentage = Convert.ToDouble(Conversion.Val(String.Concat(dr["HcPercentage"])));
                            obj.objPersonalDetails.DrvLicenseNo = Convert.ToString(String.Concat(dr["DrvLicenseNo"]));
                            if (dr["LicIssueDate"] == DBNull.Value)
                            { obj.objPersonalDetails.LicIssueDate = null; }
                            else
                            { obj.objPersonalDetails.LicIssueDate = Convert.ToDateTime(dr["LicIssueDate"]); ; }
                            if (dr["LicExpDate"] == DBNull.Value)
                            { obj.objPersonalDetails.LicExpDate = null; }
                            else
                            { obj.objPersonalDetails.LicExpDate = Convert.ToDateTime(dr["LicExpDate"]); ; }
                            obj.objPersonalDetails.TwoWheeler = Convert.ToString(String.Concat(dr["TwoWheeler"]));
                            obj.objPersonalDetails.ThreeWheeler = Convert.ToString(String.Concat(dr["ThreeWheeler"]));
                            obj.objPersonalDetails.FourWheeler = Convert.ToString(String.Concat(dr["FourWheeler"]));
                            obj.objPersonalDetails.VehicleDet = Convert.ToString(String.Concat(dr["VehicleDet"]));
                            obj.objPersonalDetails.ExtraActivities = Convert.ToString(String.Concat(dr["ExtraActivities"]));
                            obj.objPersonalDetails.Hobbies = Convert.ToString(String.Concat(dr["Hobbies"]));
                            obj.objPersonalDetails.AreaofInterest = Convert.ToString(String.Concat(dr["AreaofInterest"]));
                            obj.objPersonalDetails.SubCaste = Convert.ToString(String.Concat(dr["SubCaste"]));          
                            obj.objPersonalDetails.UploadId= Convert.ToInt32(Conversion.Val(String.Concat(dr["UploadId"])));
                            obj.objPersonalDetails.NPRId = Convert.ToString(String.Concat(dr["NPRId"]));
                            obj.objPersonalDetails.ElecCardId = Convert.ToString(String.Concat(dr["ElecCardId"]));
                            obj.objPersonalDetails.RationCardId = Convert.ToString(String.Concat(dr["RationCardId"]));
                            obj.objPersonalDetails.EduQualification = Convert.ToString(String.Concat(dr["EduQualification"]));
                            obj.objPersonalDetails.DisabilityType = Convert.ToString(String.Concat(dr["DisabilityType"]));
                            obj.objPersonalDetails.ServiceFlag = Convert.ToByte(Conversion.Val(String.Concat(dr["ServiceFlag"])));
                            obj.objPersonalDetails.PrevMemberId = Convert.ToString(String.Concat(dr["PrevMemberId"])); ;
                            obj.objPersonalDetails.PF_Nationality = Convert.ToString(String.Concat(dr["PF_Nationality"])); 
                            obj.objPersonalDetails.PF_OriginCountry = Convert.ToString(String.Concat(dr["PF_OriginCountry"]));
                            obj.objPersonalDetails.EmpName_Bank = Convert.ToString(String.Concat(dr["EmpName_Bank"]));
                            obj.objPersonalDetails.EmpName_Pan = Convert.ToString(String.Concat(dr["EmpName_Pan"]));
                            obj.objPersonalDetails.EmpName_Aadhaar = Convert.ToString(String.Concat(dr["EmpName_Aadhaar"]));
                            obj.objPersonalDetails.IsInternational = Convert.ToString(String.Concat(dr["IsInternational"]));
                            // HcRemarks is the alias for PersonalDetail.Remarks, so this
                            // overwrites the value assigned from the plain Remarks name earlier in
                            // this block.
                            obj.objPersonalDetails.Remarks= Convert.ToString(String.Concat(dr["HcRemarks"]));


                            // The lookup names are stored again as flat properties, in addition to
                            // the objSingleSelection copies set earlier from the same columns.
                            obj.DivisionName = Convert.ToString(String.Concat(dr["DivisionName"])); 
                            obj.UnitName = Convert.ToString(String.Concat(dr["UnitName"])); 
                            obj.CategoryName = Convert.ToString(String.Concat(dr["CategoryName"])); 
                            obj.GroupName = Convert.ToString(String.Concat(dr["GroupName"])); 
                            obj.WebFlag = Convert.ToByte(String.Concat(dr["WebFlag"]));
                            // ProcessStartDt uses the same null-object pattern as the family birth
                            // dates, so a missing start date becomes DateTime.MinValue rather than
                            // null.
                            obj.ProcessStartDt = Convert.ToDateTime(dr["ProcessStartDt"] == DBNull.Value ? null : dr["ProcessStartDt"]);
                            
                            #region Vaccintation
                            // In this block, the vaccination and CompCode columns are each checked
                            // for DBNull first and left as null when missing. Text and flag values
                            // here therefore keep a missing value apart from empty text or 0,
                            // unlike most fields above.
                            if (dr["VaccineName"] == DBNull.Value) { obj.VaccineName = null; } else { obj.VaccineName = Convert.ToString(String.Concat(dr["VaccineName"])); }
                            if (dr["CompCode"] == DBNull.Value) { obj.CompCode = null; } else { obj.CompCode = Convert.ToString(String.Concat(dr["CompCode"])); }
                            // The IsVac1, IsVac2 and IsBoosterVac1 flags are parsed by
                            // Convert.ToByte directly from the text form, without Val. The text
                            // must therefore be a plain whole number from 0 to 255, and something
                            // like "1.0" raises FormatException.
                            if (dr["IsVac1"] == DBNull.Value) { obj.IsVac1 = null; } else { obj.IsVac1 = Convert.ToByte(String.Concat(dr["IsVac1"])); }
                            if (dr["Vac1Certi"] == DBNull.Value) { obj.Vac1Certi = null; } else { obj.Vac1Certi = Convert.ToString(String.Concat(dr["Vac1Certi"])); }
                            if (dr["IsVac2"] == DBNull.Value) { obj.IsVac2 = null; } else { obj.IsVac2 = Convert.ToByte(String.Concat(dr["IsVac2"])); }
                            if (dr["Vac2Certi"] == DBNull.Value) { obj.Vac2Certi = null; } else { obj.Vac2Certi = Convert.ToString(String.Concat(dr["Vac2Certi"])); }
                            if (dr["VacDate1"] == DBNull.Value) { obj.VacDate1 = null; } else { obj.VacDate1 = Convert.ToDateTime(dr["VacDate1"]); }
                            if (dr["VacDate2"] == DBNull.Value) { obj.VacDate2 = null; } else { obj.VacDate2 = Convert.ToDateTime(dr["VacDate2"]); }
                            if (dr["IsBoosterVac1"] == DBNull.Value) { obj.IsBoosterVac1 = null; } else { obj.IsBoosterVac1 = Convert.ToByte(String.Concat(dr["IsBoosterVac1"])); }
                            if (dr["BoosterVac1Certi"] == DBNull.Value) { obj.BoosterVac1Certi = null; } else { obj.BoosterVac1Certi = Convert.ToString(String.Concat(dr["BoosterVac1Certi"])); }
                            if (dr["BoosterVacDate1"] == DBNull.Value) { obj.BoosterVacDate1 = null; } else { obj.BoosterVacDate1 = Convert.ToDateTime(dr["BoosterVacDate1"]); }
                            // SpouseSrCitizen takes no part in the null checks of this block. It
                            // follows the Val path, so a null reads as 0.
                            obj.SpouseSrCitizen = Convert.ToByte(Conversion.Val(String.Concat(dr["SpouseSrCitizen"])));
                            // Old_Emp_Code is kept only when it is present and non-zero; a null or
                            // a stored 0 leaves the property at whatever the Employee starts with.
                            // The order of the two tests matters, because Convert.ToInt32 on
                            // DBNull would throw, so it is reached only once DBNull has been ruled
                            // out.
                            if (dr["Old_Emp_Code"] != DBNull.Value && Convert.ToInt32(dr["Old_Emp_Code"]) != 0)
                            {
                                // The code is stored as text, so 2031 becomes "2031". This is the
                                // form passed to the name lookup after the loop.
                                obj.Old_Emp_Code = Convert.ToString(dr["Old_Emp_Code"]);
                            }
                            #endregion
                            // The row is added only after every field has converted, so a
                            // conversion failure never leaves a partly filled Employee in the
                            // list.
                            ListObj.Add(obj);

                        }
                    }
                    // The reader is closed as soon as the rows are used up, before any follow-up
                    // lookup runs. The finally block then finds it closed and does nothing more.
                    dr.Close();
                    // The second pass covers employees with a non-blank old code. ToList takes a
                    // snapshot of the matches and ForEach changes each one in place, so the
                    // objects already in ListObj are updated without rebuilding the list. It makes
                    // one GetTableRecord call per matching employee, so its cost grows with how
                    // many employees carry an old code.
                    ListObj.Where(x => !string.IsNullOrWhiteSpace(x.Old_Emp_Code)).ToList().ForEach(x =>
                    {
                        // GetTableRecord is given the column emp_name, the table empinfo, the key
                        // column emp_code, the old code as key value and the type word string. Its
                        // result is used as the former employee's name.
                        string empname = GetTableRecord("emp_name", "empinfo", "emp_code", x.Old_Emp_Code.ToString(), "string");
                        // A blank result leaves OldEmployee untouched. An employee whose lookup
                        // returns blank text therefore keeps Old_Emp_Code set but gets no
                        // OldEmployee details.
                        if (!string.IsNullOrWhiteSpace(empname))
                        {
                            // OldEmployee has to exist already on each Employee, since it is
                            // written without being created here. EmployeeID receives the same
                            // text as Old_Emp_Code.
                            x.OldEmployee.EmployeeID = x.Old_Emp_Code;
                            x.OldEmployee.EmployeeName = empname;
                        }
                    });
                }

                // Reaching here means no exception occurred. The list may still be empty, either
                // because the reader was null or because no rows passed the inner join.
                return ListObj;
            }
            catch (Exception ex)
            {
                // MYNAMESPACE is resolved to a Type for the log entry. Type.GetType returns null
                // rather than throwing when the name cannot be resolved, so the logged type may be
                // null.
                Type myType = Type.GetType(MYNAMESPACE);
                // The exception is logged as a database error with a fixed message and is not
                // rethrown, so callers see only the null result.
                SpineException.ExceptionLog("Cannot fetch employee detail.", ex, myType, SpineException.SpineExceptionType.Database);
                // Returning null marks failure and differs from the empty list of a successful
                // query with no rows. Callers must check for null before using the result.
                return null;
            }
            finally
            {
                // The reader is closed here when an exception left it open partway through the
                // rows.
                if (dr != null)
                {
                    // On the normal path the reader was already closed after the loop, and
                    // IsClosed prevents a second Close.
                    if (!dr.IsClosed) dr.Close();
                }
            }

        }
    }
}
