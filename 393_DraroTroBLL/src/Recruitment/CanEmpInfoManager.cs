/*
 * Implements the business layer for a candidate's employee-info record and for turning selected
 * candidates into employee records. The constructor decrypts the caller's company code and builds
 * the data objects that every method uses. Save and Delete go to CanEmpInfoDB and write a user-log
 * entry when they succeed. GetCandidateMast loads candidates and flags those whose code already
 * exists in empinfo. SaveCandidateRecords reloads the chosen candidates, maps each one to an
 * Employee with MapEmployeeData, and hands it to EmployeeManager for the budget check, duplicate
 * PAN/Aadhar warnings and the save. Failures come back as message strings or null rather than as
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using DraroTro.DAL.Recruitment;
using DraroTro.DAL;
using DraroTro.BO.Recruitment;

using SylaTec;
using SoldaFen;
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.DAL;
using LanteVo;
using DraroTro.BO;

namespace DraroTro.BLL.Recruitment
{
    /// <summary>
    /// Public methods report success with an empty string and failure with a message, or return
    /// null for lookups. Callers must check these values because exceptions are logged and
    /// swallowed here.
    /// </summary>
    public class CanEmpInfoManager
    {
        /// <summary>
        /// Passed to Type.GetType in every catch block so the exception log can name this class.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.CanEmpInfoManager";
        /// <summary>
        /// Built once per instance in the constructor from the decrypted company code and shared by
        /// all methods.
        /// </summary>
        private CanEmpInfoDB objCanEmpInfoDB = null;
        private EmployeeDB objEmployeedb = null;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Receives the validation message through the ref parameter of ValidateData. Save returns
        /// it when it is not empty.
        /// </summary>
        private string ErrorMsg = "";
        private int retVal = 0;
        private String mCompanyCode = String.Empty;
        private string remark = string.Empty;
        /// <summary>
        /// Set by the caller before Save to log the action as Import rather than Save or Edit.
        /// </summary>
        public bool IsImport = false;
        public static string MODULENAME = "Candidate Employee Info Manager";


        /// <summary>
        /// The company code on DalriTra is stored encrypted, so it is decrypted with the
        /// GlobalFunctions hash key before the data objects are created. Every later database call
        /// depends on this order.
        /// </summary>
        public CanEmpInfoManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objCanEmpInfoDB = new CanEmpInfoDB(mCompanyCode);
            objEmployeedb = new EmployeeDB(mCompanyCode);
        }

        /// <summary>
        /// This function is used to Save candidate employee info.
        /// </summary>
        /// <param name="objCanEmpInfo"></param>
        /// <returns></returns>
        public string Save(CanEmpInfo objCanEmpInfo)
        {
            // Records are saved only after ValidateData passes. A user-log entry is written only
            // when the DB save reports at least one affected row.
            try
            {

                if (ValidateData(objCanEmpInfo, ref ErrorMsg))
                {
                    if (objCanEmpInfoDB.Save(objCanEmpInfo) > 0)
                    {
                        // The log mode is chosen as follows: Import whenever IsImport is set;
                        // otherwise Save when CandidateID is 0 (a new record) and Edit for any
                        // other id.
                        AddLog(IsImport ? SoldaFen.BO.UserLog.UserLogMode.Import : (objCanEmpInfo.CandidateID == 0 ? SoldaFen.BO.UserLog.UserLogMode.Save : SoldaFen.BO.UserLog.UserLogMode.Edit), objCanEmpInfo);
                        return "";
                    }
                }
                // This is reached when validation fails or the save affects no rows. If validation
                // passed but the save returned 0, ErrorMsg is empty, so the generic SaveError
                // resource is returned.
                return String.IsNullOrEmpty(ErrorMsg) ? SylaTec.Properties.Resources.SaveError : ErrorMsg;

            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot save candidate Employee Info.", ex, MethodBase, SylaTec.BelvaVik.BelvaVikType.DATA);
                return SylaTec.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// This function is used to Delete Candidate Employee Info.
        /// </summary>
        /// <param name="objCanEmpInfo"></param>
        /// <returns></returns>
        public string Delete(CanEmpInfo objCanEmpInfo)
        {
            // Deletes by CandidateID only; the other fields of the object are used only by AddLog.
            // A result of zero rows is reported as DeleteError, and no log entry is written.
            try
            {
                if (objCanEmpInfoDB.Delete(objCanEmpInfo.CandidateID) > 0)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, objCanEmpInfo);
                    return "";
                }
                else
                    return SylaTec.Properties.Resources.DeleteError;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot delete Candidate Employee Info.", ex, MethodBase, SylaTec.BelvaVik.BelvaVikType.DATA);
                return SylaTec.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// This function is used to fetch a candidate employee info.
        /// </summary>
        /// <param name="CandidateId"></param>
        /// <returns></returns>
        public CanEmpInfo GetItem(Int32 CandidateId)
        {
            // Returns null when the lookup throws, so callers cannot tell a failed query from a
            // missing record without checking the log.
            try
            {
                return objCanEmpInfoDB.GetItem(CandidateId);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch candidate employee info.", ex, MethodBase, SylaTec.BelvaVik.BelvaVikType.BLL);
                return null;
            }
        }

        /// <summary>
        /// This function is used to fetch the candidate employee info list.
        /// </summary>
        /// <returns></returns>
        public List<CanEmpInfo> GetList()
        {
            // Returns null when the query throws; the exception is logged at BLL level.
            try
            {
                return objCanEmpInfoDB.GetList();
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch candidate employee info List", ex, MethodBase, SylaTec.BelvaVik.BelvaVikType.BLL);
                return null;
            }
        }

        /// <summary>
        /// This function is used to fetch the candidate employee info list, locking candidates already transferred to employees.
        /// </summary>
        /// <returns></returns>
        public List<CanEmpInfo> GetCandidateMast(string fromDate,string toDate,string lstEmp =null)
        {
            // lstEmp is passed straight to the DB query. SaveCandidateRecords uses it as a
            // comma-separated list of candidate ids and passes empty dates.
            try
            {
               var candidateEmpInfoList = objCanEmpInfoDB.GetCandidateList(fromDate,toDate,lstEmp);
                // Gathers each candidate's Emp_t_code so that one query can check them all against
                // empinfo instead of one query per candidate.
                var names = candidateEmpInfoList != null ? candidateEmpInfoList.Select(a => a.Emp_t_code).ToList() : null;
                if (names != null && names.Count != 0)
                {
                    // The codes are joined as a single-quoted list, and GetTableRecord returns the
                    // codes from that list that exist in empinfo.emp_t_code.
                    var empList = this.GetTableRecord("empinfo", "emp_t_code", SpineCommonLib.CsharpHelper.ConvertToSingleQuoteString(names));
                    if(empList != null && empList.Count > 0)
                    {
                        // A candidate is locked when its code matches a returned code by exact,
                        // case-sensitive string equality. For example, candidates E01 and E02 with
                        // only E02 present in empinfo leave E01 unlocked and lock E02.
                        foreach (var emp in candidateEmpInfoList)
                        {
                            bool empFound = empList.Any(a => a == emp.Emp_t_code);
                            if(empFound)
                            {
                                emp.LockRow = true;
                            }
                        }
                    }
                }
                
                return candidateEmpInfoList;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch candidate employee info List", ex, MethodBase, SylaTec.BelvaVik.BelvaVikType.BLL);
                return null;
            }
        }

        /// <summary>
        /// Transfers the given candidates into employee records. It returns an empty string when
        /// every candidate saved, or one error line per candidate that failed. Duplicate PAN and
        /// Aadhar findings go into the warning parameter and do not stop the save.
        /// </summary>
        public string SaveCandidateRecords(List<CanEmpInfo> candidateEmpList, ref string warning)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder warningText = new StringBuilder();
            try
            {
                // These setup keys name the candidate fields that can be set up to hold unique
                // identifiers. Their values are searched later in MapEmployeeData for PAN and
                // Aadhar.
                var lstCanFields = new List<string>() { "UniqueInfoCanLabel1", "UniqueInfoCanLabel2", "UniqueInfoCanLabel3" };
                var lstWebMenu = new List<string>() { "RecrWebSetUp" };
                EmployeeManager objEmpMgr = new EmployeeManager(objDalriTra);
                UserSetupManager objUserSetupManager = new UserSetupManager(objDalriTra);

                // Only the CandidateID of each passed item is used. The full records are reloaded
                // from the database so that the saved data does not depend on what the caller
                // sent.
                var candidateIdList = candidateEmpList.Select(a => a.CandidateID).ToList();
                var candidateIds = SpineCommonLib.CsharpHelper.ConvertToCommaSeperatedString(candidateIdList);

                // If this returns null because the query failed, the foreach below throws. The
                // catch block then returns its generic message.
                var candidateList = this.GetCandidateMast("", "", candidateIds);

                // Setups with a blank value are dropped, so MapEmployeeData considers only labels
                // that have actually been configured.
                var lstUserSetup = objUserSetupManager.GetList("", lstCanFields, string.Empty, lstWebMenu)?.Where(x => !string.IsNullOrWhiteSpace(x.SetupValue))?.ToList();

                foreach (var emp in candidateList)
                {
                    var empInfo = MapEmployeeData(emp, lstUserSetup);
                    string errorMsg = "";
                    // The budget check comes before the duplicate checks. A candidate that fails
                    // it is not saved and adds an error line only when ValidateBudget supplied a
                    // message.
                    if (objEmpMgr.ValidateBudget(empInfo, ref errorMsg))
                    {
                        // The duplicate checks run on the PAN value from the mapped employee, or
                        // on an empty string when no PAN field is configured. The emp_code
                        // arguments exclude the record being saved.
                        if (objEmpMgr.chkDuplicateFieldValue("EmpUserLogin", "Pan_no_new", System.Convert.ToString(empInfo.Pan_no_new ?? ""), empInfo.emp_code, "emp_code", CalriLorFilters.EmpSettleType.All))
                        {
                            var empListWithDupliPanNo = objEmpMgr.DuplicateFieldValueList("EmpUserLogin", "Pan_no_new", System.Convert.ToString(empInfo.Pan_no_new ?? ""), empInfo.emp_code, "empinfo.emp_code", CalriLorFilters.EmpSettleType.All);
                            if (empListWithDupliPanNo != null && empListWithDupliPanNo.Count() > 0)
                            {
                                warningText.AppendLine("List Of Employees With Duplicate PAN No : " + empInfo.Pan_no_new + " ");
                                foreach (var dt in empListWithDupliPanNo)
                                {
                                    warningText.AppendLine(dt.emp_t_code + " : " + dt.emp_name + " ");
                                }
                            }
                        }
                        if (objEmpMgr.chkDuplicateFieldValue("EmpUserLogin", "AadharNo_new", System.Convert.ToString(empInfo.AadharNo_new ?? ""), empInfo.emp_code, "emp_code", CalriLorFilters.EmpSettleType.All))
                        {
                            var empListWithDupliAadharNo = objEmpMgr.DuplicateFieldValueList("EmpUserLogin", "AadharNo_new", System.Convert.ToString(empInfo.AadharNo_new ?? ""), empInfo.emp_code, "empinfo.emp_code", CalriLorFilters.EmpSettleType.All);

                            if (empListWithDupliAadharNo != null && empListWithDupliAadharNo.Count() > 0)
                            {
                                // The blank line separates the Aadhar block from any PAN block
                                // written before it for the same or an earlier candidate.
                                warningText.AppendLine("");
                                warningText.AppendLine("List Of Employees With Aadhar No : " + empInfo.AadharNo_new + " ");
                                foreach (var dt in empListWithDupliAadharNo)
                                {
                                    warningText.AppendLine(dt.emp_t_code + " : " + dt.emp_name + " ");
                                }
                            }
                        }
                        // warningText is never cleared between candidates, so the ref warning
                        // always holds the whole warning text built so far and not only the last
                        // candidate's.
                        if (warningText.Length > 0)
                        {
                            warning = warningText.ToString();
                        }
                        // This is the save step; a non-empty return from EmployeeManager.Save is
                        // treated as an error. Candidates saved before a later failure stay saved,
                        // because nothing here undoes them.
                        errorMsg = empInfo != null ? objEmpMgr.Save(empInfo) : "Some error occured while fetch candidate records";
                        if (errorMsg != "")
                        {
                            sb.AppendLine("Error Occured while transfer records for Employee " + empInfo.emp_name + ":" + errorMsg);
                        }
                    }
                    else
                    {
                        if (errorMsg != "")
                        {
                            sb.AppendLine("Error Occured while transfer records for Employee " + empInfo.emp_name + ":" + errorMsg);
                        }
                    }
                }
                // An empty result means every candidate passed the budget check and saved, or that
                // the list was empty.
                return sb.ToString();
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Can't save candidate employee info List", ex, MethodBase, SylaTec.BelvaVik.BelvaVikType.BLL);
                // Any exception ends the whole batch. Candidates saved earlier in the loop are not
                // undone by this method.
                return "Some Error Occured while save candidate records";
            }
        }

        /// <summary>
        /// Returns the values from ColumnValue that exist in TableName.ColumnName, or null when the
        /// query throws. GetCandidateMast uses it to detect candidates that are already employees.
        /// </summary>
        public List<string> GetTableRecord(string TableName, string ColumnName, string ColumnValue)
        {
            try
            {
                List<string> objResult = objCanEmpInfoDB.GetTableRecord(TableName, ColumnName, ColumnValue);
                return objResult;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot find record exists or not in employee.", ex, MethodBase, SylaTec.BelvaVik.BelvaVikType.DATA);
                return null;
            }
        }

        /// <summary>
        /// Builds an Employee from a candidate's employee info and its CandidateMaster, and returns
        /// null for a null input. CandidateMaster is dereferenced without a null check from the
        /// NameTitle line onward. Text values are cut to fixed maximum lengths, and master ids and
        /// names are resolved through EmployeeDB lookups.
        /// </summary>
        private Employee MapEmployeeData(CanEmpInfo objCanEmpInfo, List<UserSetup> lstUserSetup)
        {
            Employee emp = null;
            if (objCanEmpInfo != null)
            {
                emp = new Employee();
                // These lookups resolve the other side of each code: grade, branch and department
                // codes give their ids, while designation, division, unit, category and group ids
                // give their names. The lookups return strings, and an empty string means no
                // match.
                var grade = objEmployeedb.GetTableRecord("GradeId", "empgrade", "grade", objCanEmpInfo.gr_code, "string");
                var branch = objEmployeedb.GetTableRecord("BranchId", "empbranch", "branch", objCanEmpInfo.br_code, "string");
                var desig = objEmployeedb.GetTableRecord("DesigName", "DesigMaster", "DesigId", objCanEmpInfo.desigid.ToString(), "integer");
                var dept = objEmployeedb.GetTableRecord("DeptId", "empdept", "dept", objCanEmpInfo.dept, "string");
                var divisionName = objEmployeedb.GetTableRecord("DivisionName", "DivisionMaster", "DivisionId", objCanEmpInfo.DivisionId.ToString(), "integer");
                var unitName = objEmployeedb.GetTableRecord("UnitName", "EmpUnit", "UnitID", objCanEmpInfo.UnitID.ToString(), "integer");
                var categoryName = objEmployeedb.GetTableRecord("CategoryName", "EmpCategory", "CategoryID", objCanEmpInfo.CategoryID.ToString(), "integer");
                var groupName = objEmployeedb.GetTableRecord("GroupName", "EmpGroup", "GroupID", objCanEmpInfo.GroupId.ToString(), "integer");
                string name = objCanEmpInfo?.CandidateMaster?.CanName?.Trim();
                // Middle and last names get a leading space only when they are not blank. For
                // example, "Ann", "B" and "Cole" give "Ann B Cole", while "Ann" with a null middle
                // name and "Cole" gives "Ann Cole".
                string mName = !string.IsNullOrWhiteSpace(objCanEmpInfo.CandidateMaster?.CanMiddleName) ? " " + objCanEmpInfo.CandidateMaster.CanMiddleName?.Trim() : objCanEmpInfo.CandidateMaster?.CanMiddleName;
                string lName = !string.IsNullOrWhiteSpace(objCanEmpInfo.CandidateMaster?.CanLastName) ? " " + objCanEmpInfo.CandidateMaster?.CanLastName?.Trim() : objCanEmpInfo.CandidateMaster?.CanLastName;

                emp.CandidateID = objCanEmpInfo.CandidateID;
                emp.emp_t_code = objCanEmpInfo.Emp_t_code;
                emp.EmpStatus = "A";
                emp.Emp_Type = "R";
                // The full name is cut to its first 50 characters. Each later field follows the
                // same pattern, capped at 10, 20, 35, 40 or 50 characters depending on the field.
                emp.emp_name = (name + mName + lName).Length > 50 ? (name + mName + lName).Substring(0, 50) : name + mName + lName;
                emp.gr_code = (!string.IsNullOrWhiteSpace(objCanEmpInfo.gr_code) && objCanEmpInfo.gr_code.Length > 20) ? objCanEmpInfo.gr_code.Substring(0, 20) : objCanEmpInfo.gr_code;
                emp.br_code = (!string.IsNullOrWhiteSpace(objCanEmpInfo.br_code) && objCanEmpInfo.br_code.Length > 20) ? objCanEmpInfo.br_code.Substring(0, 20) : objCanEmpInfo.br_code;
                // An empty lookup result becomes id 0. A non-numeric result would make
                // Convert.ToInt32 throw.
                emp.GradeId = grade == "" ? 0 : Convert.ToInt32(grade);
                emp.BranchId = branch == "" ? 0 : Convert.ToInt32(branch);
                emp.dept = (!string.IsNullOrWhiteSpace(objCanEmpInfo.dept) && objCanEmpInfo.dept.Length > 35) ? objCanEmpInfo.dept.Substring(0, 35) : objCanEmpInfo.dept;
                emp.DeptId = dept == "" ? 0 : Convert.ToInt32(dept);
                emp.DesigName = (!string.IsNullOrWhiteSpace(desig) && desig.Length > 35) ? desig.Substring(0, 35) : desig;
                emp.DesigId = objCanEmpInfo.desigid;
                emp.NameTitle = (!string.IsNullOrWhiteSpace(objCanEmpInfo.CandidateMaster.CanTitle) && objCanEmpInfo.CandidateMaster.CanTitle.Length > 10) ? objCanEmpInfo.CandidateMaster.CanTitle.Substring(0, 10) : objCanEmpInfo.CandidateMaster.CanTitle;
                emp.sex = objCanEmpInfo.CandidateMaster.gender;
                // Convert.ToByte throws when the age is outside 0–255. The exception reaches the
                // catch block in SaveCandidateRecords and ends the batch.
                emp.age = Convert.ToByte(objCanEmpInfo.CandidateMaster.Age);
                emp.do_join = objCanEmpInfo.do_join;
                emp.date_cm = objCanEmpInfo.date_cm;
                emp.ProbDate = objCanEmpInfo.ProbDate;
                emp.loc_add1 = (!string.IsNullOrWhiteSpace(objCanEmpInfo.CandidateMaster.CanAdd1) && objCanEmpInfo.CandidateMaster.CanAdd1.Length > 40) ? objCanEmpInfo.CandidateMaster.CanAdd1.Substring(0, 40) : objCanEmpInfo.CandidateMaster.CanAdd1;
                emp.loc_add2 = (!string.IsNullOrWhiteSpace(objCanEmpInfo.CandidateMaster.CanAdd2) && objCanEmpInfo.CandidateMaster.CanAdd2.Length > 40) ? objCanEmpInfo.CandidateMaster.CanAdd2.Substring(0, 40) : objCanEmpInfo.CandidateMaster.CanAdd2;
                emp.loc_add3 = (!string.IsNullOrWhiteSpace(objCanEmpInfo.CandidateMaster.CanAdd3) && objCanEmpInfo.CandidateMaster.CanAdd3.Length > 40) ? objCanEmpInfo.CandidateMaster.CanAdd3.Substring(0, 40) : objCanEmpInfo.CandidateMaster.CanAdd3;
                emp.Email = objCanEmpInfo.CandidateMaster.CanEmail;
                emp.mob_tel = (!string.IsNullOrWhiteSpace(objCanEmpInfo.CandidateMaster.CanMobile1) && objCanEmpInfo.CandidateMaster.CanMobile1.Length > 20) ? objCanEmpInfo.CandidateMaster.CanMobile1.Substring(0, 20) : objCanEmpInfo.CandidateMaster.CanMobile1;
                emp.tel_no = (!string.IsNullOrWhiteSpace(objCanEmpInfo.CandidateMaster.CanPhone) && objCanEmpInfo.CandidateMaster.CanPhone.Length > 20) ? objCanEmpInfo.CandidateMaster.CanPhone.Substring(0, 20) : objCanEmpInfo.CandidateMaster.CanPhone;
                emp.Compid = objCanEmpInfo.Compid;
                emp.do_birth = objCanEmpInfo.CandidateMaster.CanDob;
                emp.EmpFirstName = (!string.IsNullOrWhiteSpace(objCanEmpInfo.CandidateMaster.CanName) && objCanEmpInfo.CandidateMaster.CanName.Length > 50) ? objCanEmpInfo.CandidateMaster.CanName.Substring(0, 50) : objCanEmpInfo.CandidateMaster.CanName;
                emp.EmpMiddleName = (!string.IsNullOrWhiteSpace(objCanEmpInfo.CandidateMaster.CanMiddleName) && objCanEmpInfo.CandidateMaster.CanMiddleName.Length > 50) ? objCanEmpInfo.CandidateMaster.CanMiddleName.Substring(0, 50) : objCanEmpInfo.CandidateMaster.CanMiddleName;
                emp.EmpLastName = (!string.IsNullOrWhiteSpace(objCanEmpInfo.CandidateMaster.CanLastName) && objCanEmpInfo.CandidateMaster.CanLastName.Length > 50) ? objCanEmpInfo.CandidateMaster.CanLastName.Substring(0, 50) : objCanEmpInfo.CandidateMaster.CanLastName;
                // A zero AppByExt_EmpCode is treated as no previous code and stored as an empty
                // string.
                emp.Old_Emp_Code = objCanEmpInfo.CandidateMaster.AppByExt_EmpCode != 0 ? objCanEmpInfo.CandidateMaster.AppByExt_EmpCode.ToString() : "";
                emp.CityName = (!string.IsNullOrWhiteSpace(objCanEmpInfo.CandidateMaster.CanCity) && objCanEmpInfo.CandidateMaster.CanCity.Length > 40) ? objCanEmpInfo.CandidateMaster.CanCity.Substring(0, 40) : objCanEmpInfo.CandidateMaster.CanCity;
                emp.PinCode = (!string.IsNullOrWhiteSpace(objCanEmpInfo.CandidateMaster.CanPinCode) && objCanEmpInfo.CandidateMaster.CanPinCode.Length > 40) ? objCanEmpInfo.CandidateMaster.CanPinCode.Substring(0, 40) : objCanEmpInfo.CandidateMaster.CanPinCode;
                emp.objPersonalDetails.Nationality = (!string.IsNullOrWhiteSpace(objCanEmpInfo.CandidateMaster.CanNationality) && objCanEmpInfo.CandidateMaster.CanNationality.Length > 20) ? objCanEmpInfo.CandidateMaster.CanNationality.Substring(0, 20) : objCanEmpInfo.CandidateMaster.CanNationality;
                // The processing start date is copied from the joining date assigned above, so it
                // must come after do_join is set.
                emp.ProcessStartDt = emp.do_join;
                emp.DivisionName = (!string.IsNullOrWhiteSpace(divisionName) && divisionName.Length > 40) ? divisionName.Substring(0, 40) : divisionName;
                emp.DivisionId = objCanEmpInfo.DivisionId;
                emp.UnitName = (!string.IsNullOrWhiteSpace(unitName) && unitName.Length > 50) ? unitName.Substring(0, 50) : unitName;
                emp.UnitID = objCanEmpInfo.UnitID;
                emp.CategoryName = (!string.IsNullOrWhiteSpace(categoryName) && categoryName.Length > 50) ? categoryName.Substring(0, 50) : categoryName;
                emp.CategoryID = objCanEmpInfo.CategoryID;
                emp.GroupName = (!string.IsNullOrWhiteSpace(groupName) && groupName.Length > 50) ? groupName.Substring(0, 50) : groupName;
                emp.GroupId = objCanEmpInfo.GroupId;
                // PAN and Aadhar are not fixed candidate fields. The setup whose value contains
                // "pan" or "aadhar" (any case) names the label, and the first match wins.
                if (lstUserSetup != null && lstUserSetup.Count > 0)
                {
                    string panField = string.Empty;
                    string aadharField = string.Empty;
                    panField = lstUserSetup.Where(x => x.SetupValue.ToLower().Contains("pan")).FirstOrDefault()?.SetupType;
                    aadharField = lstUserSetup.Where(x => x.SetupValue.ToLower().Contains("aadhar")).FirstOrDefault()?.SetupType;
                    // Removing "CanLabel" from the setup type gives the CandidateMaster property
                    // name. For example, UniqueInfoCanLabel2 becomes UniqueInfo2.
                    panField = !string.IsNullOrWhiteSpace(panField) ? panField.Replace("CanLabel", "") : panField;
                    aadharField = !string.IsNullOrWhiteSpace(aadharField) ? aadharField.Replace("CanLabel", "") : aadharField;
                    if (!string.IsNullOrWhiteSpace(panField))
                    {
                        // The value is read by reflection and cast to string. A setup type with no
                        // matching property makes GetProperty return null, and the GetValue call
                        // then throws.
                        emp.Pan_no_new = (string)objCanEmpInfo.CandidateMaster.GetType().GetProperty(panField).GetValue(objCanEmpInfo.CandidateMaster, null);
                    }
                    if (!string.IsNullOrWhiteSpace(aadharField))
                    {
                        emp.AadharNo_new = (string)objCanEmpInfo.CandidateMaster.GetType().GetProperty(aadharField).GetValue(objCanEmpInfo.CandidateMaster, null);
                    }
                }
                emp.TotalPrevExp = objCanEmpInfo.CandidateMaster.TotalExp;
                emp.pf_flag = objCanEmpInfo.pf_flag;
                emp.esic_flag = objCanEmpInfo.esic_flag;
                emp.lab_flag = objCanEmpInfo.lab_flag;
                // Both the PF and group joining dates are set to the moment of transfer, not to
                // the candidate's joining date.
                emp.PF_joindt = DateTime.Now;
                emp.groupjoindt = DateTime.Now;
            }
            return emp;
        }

        /// <summary>
        /// Checks only that an employee exists for the candidate's Emp_t_code. It writes ErrorMsg
        /// only on failure and never clears it.
        /// </summary>
        private Boolean ValidateData(CanEmpInfo objCanEmpInfo, ref String ErrorMsg)
        {
            bool blnFlag = true;
            EmployeeManager empMgr = new EmployeeManager(objDalriTra);
            var empInfo = empMgr.GetItem(objCanEmpInfo.Emp_t_code);
            if (empInfo == null)
            {
                blnFlag = false;
                ErrorMsg = "Invalid Employee Code";
            }
            return blnFlag;
        }

        /// <summary>
        /// Builds the remark from the candidate's name, which it loads again by CandidateID. A
        /// Delete call therefore needs the CandidateMaster row to still exist, or objCanMast is
        /// null.
        /// </summary>
        private void AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, CanEmpInfo objCanEmpInfo)
        {
            UserPageDB objUserpagedb = new UserPageDB(mCompanyCode);
            CandidateMasterManager objCanMastMgr = new CandidateMasterManager(objDalriTra);
            CandidateMaster objCanMast = objCanMastMgr.GetItem(objCanEmpInfo.CandidateID);

            SoldaFen.BO.UserLog objUserlog = new SoldaFen.BO.UserLog();
            // The user id is converted to a byte, so an id above 255 makes Convert.ToByte throw.
            objUserlog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserlog.EntryTime = System.DateTime.Now;
            // The module id comes from the page header registered for "CanEmpInfo" and also starts
            // every remark.
            objUserlog.ModuleId = objUserpagedb.GetPageHeader("CanEmpInfo");
            objUserlog.ActionId = (byte)pAction;
            // Save and Import share the "new record added" remark. Any other mode leaves Remarks
            // unset.
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Save || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
                objUserlog.Remarks = objUserlog.ModuleId + " new record added : " + objCanMast.CanName;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
                objUserlog.Remarks = objUserlog.ModuleId + " record edited : " + objCanMast.CanName;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
                objUserlog.Remarks = objUserlog.ModuleId + " record deleted : " + objCanMast.CanName;

            // The log is saved through its own manager. A failure there reaches the caller's catch
            // block and turns a completed save or delete into an error result.
            UserLogManager objuserlogmgr = new UserLogManager(objDalriTra);
            objuserlogmgr.Save(objUserlog);
        }
    }
}
