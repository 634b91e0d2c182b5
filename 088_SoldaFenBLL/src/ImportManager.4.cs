/*
 * Builds the data table behind a report-writer export of a master table. The caller's page-field
 * list is trimmed and reordered for each table, then passed with the table name to
 * EmployeeReportWriterDB, which produces the rows. Budget-related fields stay only when the Budget
 * setup enables them. Each table name picks which key columns to drop and whether column order is
 * looked up. For the employee table, getEmpExportList rewrites the list in place to a fixed set of
 * fields with set captions and a 1-based order, and the result also goes through DecodeAadhar_Pan.
 * Any exception is logged as fatal and gives a null result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DraroTro.DAL;

namespace SoldaFen.BLL
{
    public partial class ImportManager
    {
        /// <summary>
        /// Mutates lstPageField itself: removals, KeyInfo and caption changes and GridOrder values
        /// all stay visible to the caller after the call. type is passed through untouched to the
        /// data layer.
        /// </summary>
        public DataTable ReportWriterCCMaster(string TabName, List<SoldaFen.BO.PageField> lstPageField, string type = null)
        {
            try
            {
                // Stays null when lstPageField is null or empty, so such a call returns null
                // without querying anything.
                DataTable dt = null;
                EmployeeReportWriterDB dbReportWriterCC = new EmployeeReportWriterDB(this.mCompanyCode, this.objDalriTra);
                var objFilterAndFields = new SoldaFen.BO.FilterAndFields();
                var objAppSetUpManager = new AppSetUpManager(objDalriTra);
                // The Budget setup rows are read once and then queried twice below for the two
                // budget switches.
                var setupList = objAppSetUpManager.GetList("Budget", false);
                // The TabName switch sits inside this guard, so a null TabName only raises an
                // exception (caught below) when there are fields to process.
                if ((lstPageField != null) && (lstPageField.Count > 0))
                {
                    // The budget columns survive only when the setup value is exactly "1". Any
                    // other value, including a missing setting, removes every field with that
                    // name, in any casing, via RemoveAll.
                    if ((AppSetUpManager.GetSetupValue(setupList, "BudgWorkForceCount") != "1"))
                    {
                        lstPageField.RemoveAll(a => a.FieldName.ToLower() == "maxbudcount");
                    }

                    if ((AppSetUpManager.GetSetupValue(setupList, "BudgExpenditure") != "1"))
                    {
                        lstPageField.RemoveAll(a => a.FieldName.ToLower() == "maxbudamt");
                    }

                    // Matching ignores case, and a table name with no case here keeps its fields
                    // and incoming GridOrder values unchanged before sorting.
                    switch (TabName.ToLower())
                    {
                        case "empgrade":
                            // Remove drops only the first match. When nothing matches,
                            // FirstOrDefault yields null and List.Remove(null) just returns false,
                            // so absent fields are harmless.
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "cal").FirstOrDefault());
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "gradeid").FirstOrDefault());
                            // Only a grade field with GridDisp 0 is dropped; a displayed grade
                            // field stays in the export.
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "grade" && x.GridDisp == 0).FirstOrDefault());
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "f_slab").FirstOrDefault());
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "flagcolumnlist").FirstOrDefault());
                            // ToList copies only the list, not the PageField objects, so the new
                            // GridOrder lands on the fields the caller holds.
                            lstPageField.ToList().ForEach(x => x.GridOrder = GetOrderNumberOfCCMaster(x.TabName, x.FieldName));
                            break;

                        case "empbranch":
                            // Clearing KeyInfo keeps this field in the export while stripping
                            // whatever key metadata it carried.
                            lstPageField.Where(x => x.FieldName.ToLower() == "colcodeflagval").ToList().ForEach(a => a.KeyInfo = "");
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "state_id").FirstOrDefault());
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "checkercode").FirstOrDefault());
                            // The order is looked up under "empbranch" rather than each field's
                            // own TabName, so fields joined from other tables are ordered as
                            // branch columns.
                            lstPageField.ToList().ForEach(x => x.GridOrder = GetOrderNumberOfCCMaster("empbranch", x.FieldName));
                            break;

                        case "empdept":
                            lstPageField.ToList().ForEach(x => x.GridOrder = GetOrderNumberOfCCMaster(x.TabName, x.FieldName));
                            break;

                        case "desigmaster":
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "desigid").FirstOrDefault());
                            lstPageField.ToList().ForEach(x => x.GridOrder = GetOrderNumberOfCCMaster(x.TabName, x.FieldName));
                            break;

                        case "divisionmaster":
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "divisionid").FirstOrDefault());
                            lstPageField.ToList().ForEach(x => x.GridOrder = GetOrderNumberOfCCMaster(x.TabName, x.FieldName));
                            break;

                        case "empunit":
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "unitid").FirstOrDefault());
                            lstPageField.ToList().ForEach(x => x.GridOrder = GetOrderNumberOfCCMaster(x.TabName, x.FieldName));
                            break;

                        case "empgroup":
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "groupid").FirstOrDefault());
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "groupaccno1").FirstOrDefault());
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "groupaccno2").FirstOrDefault());
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "groupaccno3").FirstOrDefault());
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "groupaccno4").FirstOrDefault());
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "groupaccno5").FirstOrDefault());
                            lstPageField.ToList().ForEach(x => x.GridOrder = GetOrderNumberOfCCMaster(x.TabName, x.FieldName));
                            break;

                        case "empcategory":
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "categoryid").FirstOrDefault());
                            lstPageField.ToList().ForEach(x => x.GridOrder = GetOrderNumberOfCCMaster(x.TabName, x.FieldName));
                            break;

                        case "bankmaster":
                            lstPageField.ToList().ForEach(x => x.GridOrder = GetOrderNumberOfCCMaster(x.TabName, x.FieldName));
                            break;

                        // This case and the next two skip the order lookup, so their columns sort
                        // by the GridOrder already on the fields.
                        case "lang_mast":
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "lang_id").FirstOrDefault());
                            break;

                        case "skillmast":
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "skillid").FirstOrDefault());
                            break;

                        case "milestonemast":
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "mm_id").FirstOrDefault());
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "mm_type").FirstOrDefault());
                            lstPageField.ToList().ForEach(x => x.GridOrder = GetOrderNumberOfCCMaster(x.TabName, x.FieldName));
                            break;

                        case "policytypemast":
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "col_name").FirstOrDefault());
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "policytypeid").FirstOrDefault());
                            lstPageField.ToList().ForEach(x => x.GridOrder = GetOrderNumberOfCCMaster(x.TabName, x.FieldName));
                            break;

                        case "currencymast":
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "currencyid").FirstOrDefault());
                            lstPageField.ToList().ForEach(x => x.GridOrder = GetOrderNumberOfCCMaster(x.TabName, x.FieldName));
                            lstPageField.ToList().ForEach(x => x.GridOrder = GetOrderNumberOfCCMaster(x.TabName, x.FieldName));
                            break;

                        case "countrymaster":
                            // Unlike the other cases, RemoveAll drops every countryid field, not
                            // just the first.
                            lstPageField.RemoveAll(a => a.FieldName.ToLower() == "countryid");
                            break;

                        case "groupmultimast":
                            lstPageField.Where(x => x.FieldName.ToLower() == "groupmultitype").ToList().ForEach(a => a.KeyInfo = "");
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "groupmultiid").FirstOrDefault());
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "groupmultitypename").FirstOrDefault());
                            lstPageField.Remove(lstPageField.Where(x => x.FieldName.ToLower() == "groupfieldcaption").FirstOrDefault());
                            break;

                        case "empinfo":
                            // The returned list is ignored; the employee export depends on
                            // getEmpExportList changing lstPageField in place.
                            getEmpExportList(lstPageField);
                            break;

                        case "emploan":
                            getEmpLoanExportList(lstPageField);
                            break;
                    }
                    // OrderBy on GridOrder == 0 puts false first, so ordered fields come first and
                    // unordered ones last. Orders 0, 3, 1 become 1, 3, 0. OrderBy is stable, so
                    // fields with order 0 keep their relative position.
                    objFilterAndFields.PageFieldList = lstPageField.OrderBy(x => x.GridOrder == 0).ThenBy(x => x.GridOrder).ToList();
                    dt = dbReportWriterCC.ReportWriterCCMaster(objFilterAndFields, TabName, type);
                    // Only the employee table's result goes through DecodeAadhar_Pan, which
                    // receives the same filter object and the freshly built table.
                    if (TabName.ToLower() == "empinfo")
                    {
                        dt = dbReportWriterCC.DecodeAadhar_Pan(objFilterAndFields, dt);
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                // Callers cannot tell a failure from an empty field list, since both return null.
                // The exception is only visible through the fatal log entry.
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch record for ReportWriter.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.Fatal);
                return null;
            }
        }

        /// <summary>
        /// Turns the employee field list into the fixed export layout. Extra name, contact, ID and
        /// state fields are appended. Everything whose name is not a dictionary key is removed, and
        /// each key's first remaining field gets the key's caption and its position as GridOrder.
        /// </summary>
        private List<SoldaFen.BO.PageField> getEmpExportList(List<SoldaFen.BO.PageField> lstPageField)
        {
            SoldaFen.BO.PageField communication = new SoldaFen.BO.PageField();
            communication.FieldName = "EmpFirstName";
            communication.TabName = "empuserlogin";
            communication.FieldCaption = "First Name";
            // Appended fields carry only name, table and caption. Their GridOrder starts at the
            // type's default until the loop below assigns one.
            lstPageField.Add(communication);

            communication = new SoldaFen.BO.PageField();
            communication.FieldName = "EmpMiddleName";
            communication.TabName = "empuserlogin";
            communication.FieldCaption = "Middle Name";
            lstPageField.Add(communication);

            communication = new SoldaFen.BO.PageField();
            communication.FieldName = "EmpLastName";
            communication.TabName = "empuserlogin";
            communication.FieldCaption = "Last Name";
            lstPageField.Add(communication);

            communication = new SoldaFen.BO.PageField();
            communication.FieldName = "CC_Email";
            communication.TabName = "empuserlogin";
            communication.FieldCaption = "CC Email";
            lstPageField.Add(communication);

            communication = new SoldaFen.BO.PageField();
            communication.FieldName = "UANNO";
            communication.TabName = "empuserlogin";
            communication.FieldCaption = "UAN No.";
            lstPageField.Add(communication);

            communication = new SoldaFen.BO.PageField();
            communication.FieldName = "CityName";
            communication.TabName = "empuserlogin";
            communication.FieldCaption = "City_Local";
            lstPageField.Add(communication);

            communication = new SoldaFen.BO.PageField();
            communication.FieldName = "CompCode";
            communication.TabName = "user_info";
            communication.FieldCaption = "Company Code";
            lstPageField.Add(communication);

            communication = new SoldaFen.BO.PageField();
            communication.FieldName = "AadharNo_new";
            communication.TabName = "empuserlogin";
            communication.FieldCaption = "Aadhar Number";
            lstPageField.Add(communication);

            communication = new SoldaFen.BO.PageField();
            communication.FieldName = "emp_code";
            communication.TabName = "empinfo";
            communication.FieldCaption = "Code";
            lstPageField.Add(communication);

            communication = new SoldaFen.BO.PageField();
            communication.FieldName = "Pan_no_new";
            communication.TabName = "empuserlogin";
            communication.FieldCaption = "PAN";
            lstPageField.Add(communication);

            communication = new SoldaFen.BO.PageField();
            communication.FieldName = "P_STATE";
            communication.TabName = "empinfo";
            communication.FieldCaption = "Permanent State";
            lstPageField.Add(communication);

            communication = new SoldaFen.BO.PageField();
            communication.FieldName = "StateName";
            communication.TabName = "empuserlogin";
            communication.FieldCaption = "Local State";
            lstPageField.Add(communication);

            // Keys are lower-case field names and values are the export captions. Dictionary.Add
            // throws on a repeated key, so each name may appear only once here.
            Dictionary<string, string> dicEmpExp = new Dictionary<string, string>();

            dicEmpExp.Add("ticket_no".ToLower(), "Ticket Number");
            dicEmpExp.Add("emp_t_code".ToLower(), "Employee Code");
            dicEmpExp.Add("NameTitle".ToLower(), "Title");
            dicEmpExp.Add("EmpFirstName".ToLower(), "First Name");
            dicEmpExp.Add("sex".ToLower(), "Gender");
            dicEmpExp.Add("marital_status".ToLower(), "Marital Status");
            dicEmpExp.Add("CompCode".ToLower(), "Company Code");
            dicEmpExp.Add("do_birth".ToLower(), "Birth Date");
            dicEmpExp.Add("do_join".ToLower(), "Join Date");
            dicEmpExp.Add("date_cm".ToLower(), "Confirm Date");
            dicEmpExp.Add("do_left".ToLower(), "F n F Retiring Date");
            dicEmpExp.Add("PF_joindt".ToLower(), "PF Join Date");

            ////orgnisation///
            dicEmpExp.Add("grade".ToLower(), "Grade");
            dicEmpExp.Add("branch".ToLower(), "Branch");
            dicEmpExp.Add("dept".ToLower(), "Department");
            dicEmpExp.Add("DesigName".ToLower(), "Designation");
            dicEmpExp.Add("DivisionName".ToLower(), "Division");
            dicEmpExp.Add("UnitName".ToLower(), "Unit");
            dicEmpExp.Add("CategoryName".ToLower(), "Category");
            dicEmpExp.Add("GroupName".ToLower(), "Project");

            ////Personal and other information///
            dicEmpExp.Add("pf_no".ToLower(), "PF No.");
            dicEmpExp.Add("esic_no".ToLower(), "ESIC Old No.");
            dicEmpExp.Add("Pan_no_new".ToLower(), "PAN");
            dicEmpExp.Add("AadharNo_new".ToLower(), "Aadhar Number");
            dicEmpExp.Add("pranno".ToLower(), "PRAN");
            dicEmpExp.Add("BankName".ToLower(), "Bank Name");
            dicEmpExp.Add("mode".ToLower(), "Payment Mode");
            dicEmpExp.Add("Email".ToLower(), "Email");
            dicEmpExp.Add("father_name".ToLower(), "Father Name");
            dicEmpExp.Add("UANNO".ToLower(), "UAN No.");
            dicEmpExp.Add("groupjoindt".ToLower(), "Group Join Date");
            dicEmpExp.Add("mob_tel".ToLower(), "Mobile");

            dicEmpExp.Add("CC_Email".ToLower(), "CC Email");
            dicEmpExp.Add("EmpMiddleName".ToLower(), " Middle Name");
            dicEmpExp.Add("EmpLastName".ToLower(), " Last Name");
            dicEmpExp.Add("emp_name".ToLower(), "emp_name");
            dicEmpExp.Add("P_STATE".ToLower(), "Permanent State");
            dicEmpExp.Add("StateName".ToLower(), "Local State");

            // Compares each field's lower-cased name with the keys, so "UANNO" and "uanno" both
            // pass. A field with a null FieldName would throw here and end in the caller's catch.
            lstPageField.RemoveAll(x => !dicEmpExp.Select(y => y.Key).Contains(x.FieldName.ToLower()));
            // Only the first designame field is removed. A second one, if present, is what the
            // loop below captions as Designation.
            var desig = lstPageField.Where(r => r.FieldName.ToLower() == "designame").FirstOrDefault();
            lstPageField.Remove(desig);
            // Targets a p_state field whose caption is "State" in any case. The appended field
            // captioned "Permanent State" does not match.
            var state = lstPageField.Where(r => r.FieldName.ToLower() == "p_state" && r.FieldCaption.ToLower() == "state").FirstOrDefault();
            lstPageField.Remove(state);

            // Counts dictionary entries, so each key's field gets its entry's position in the
            // dictionary's enumeration as its column number, starting at 1.
            int value = 1;
            foreach (var item in dicEmpExp)
            {
                // On duplicates, only fields whose FieldName equals the lower-case key exactly and
                // whose caption already equals the target are removed. With "uanno"/"UAN No." and
                // the appended "UANNO"/"UAN No.", the first goes and "UANNO" stays.
                if (lstPageField.Where(a => a.FieldName.ToLower() == item.Key).Count() > 1)
                {
                    lstPageField.RemoveAll(x => x.FieldName == item.Key && x.FieldCaption == item.Value);
                }
                // Every key must still match a field here. If none matches, FirstOrDefault returns
                // null, this line throws NullReferenceException, and the caller logs it and
                // returns null. Only the first match is relabelled; other duplicates keep their
                // caption and order.
                lstPageField.Where(a => a.FieldName.ToLower() == item.Key).FirstOrDefault().FieldCaption = item.Value;
                lstPageField.Where(a => a.FieldName.ToLower() == item.Key).FirstOrDefault().GridOrder = value;
                value++;
            }
            // Returns the same list instance it received, not a copy.
            return lstPageField;
        }
    }
}
