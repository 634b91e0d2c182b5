/*
 * Builds the column lists and the data behind an employee report writer. GetDataForReport hands
 * the filter and field selection to EmployeeReportWriterDB and returns its DataTable, or null once
 * a failure has been logged. GetColumns looks at the caller's PageField list to choose a source of
 * columns: salary-structure columns, milestone entries, or PageFieldManager after table names are
 * rewritten and extra tables appended. The first list item also carries the search text, sort key,
 * page index and page size, and the company code and DalriTra set in the constructor are shared by
 * every database object built here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using SoldaFen.DAL;
using SoldaFen.BO;
using DraroTro.DAL;
using SoldaFen.BLL;


namespace DraroTro.BLL
{
    public class EmployeeReportWriterManager
    {
        /// <summary>
        /// Resolved through Type.GetType when logging, so it must stay the full name of this class
        /// for the log to get a type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.EmployeeReportWriterManager";
        private DalriTra objDalriTra = null;
        private DraroTro.DAL.EmployeeReportWriterDB objEmployeeReportWriterDB = null;
        private PageFieldManager objPageFieldManager = null;
        private string ErrorMsg = "";
        private Int32 retVal = 0;

        private string mCompanyCode = string.Empty;
        /// <summary>
        /// Set by the caller and handed to PageFieldManager at the start of GetColumns, so it
        /// should be assigned before GetColumns is called.
        /// </summary>
        public LanteVo.CalriLorFilters.EssData objEssData = null;

        public EmployeeReportWriterManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The DalriTra company code is passed to SpineDecrypt with the key from getHashKey,
            // and the result is the code that EmployeeReportWriterDB and SalaryColumnDB are given.
            mCompanyCode = SylaTec.GlobalFunctions.SpineDecrypt(
                SylaTec.GlobalFunctions.getHashKey(SylaTec.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objEmployeeReportWriterDB = new EmployeeReportWriterDB(mCompanyCode, objDalriTra);
            objPageFieldManager = new PageFieldManager(objDalriTra);
        }

        public DataTable GetDataForReport(FilterAndFields filterAndFields)
        {
            try
            {
                DataTable tblRecEmployeeReportWriter = new DataTable();
                
                tblRecEmployeeReportWriter = objEmployeeReportWriterDB.GetDataForReport(filterAndFields, 0);
                

                return tblRecEmployeeReportWriter;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                // Any exception is logged as a UI exception against this class's type and
                // swallowed, so callers get null rather than an exception and must check for it.
                SylaTec.SpineException.ExceptionLog("Cannot fetch record for ReportWriter.", ex, t, SylaTec.SpineException.SpineExceptionType.UIException);
                return null;
            }
        }

        /// <summary>
        /// Branches are tried in order and the first match wins. The caller's list is changed in
        /// place (table names rewritten, entries appended), and it needs at least one element
        /// because the first item is read unguarded.
        /// </summary>
        public List<Object> GetColumns(List<PageField> lsttablefields, ref int totalRecords)
        {
            objPageFieldManager.objEssData = new LanteVo.CalriLorFilters.EssData();
            objPageFieldManager.objEssData = objEssData;
            // This test is case-sensitive, so a first table named "EmpPay" does not match and
            // falls through to the later branches.
            if (lsttablefields[0].TabName == "emppay" || lsttablefields[0].TabName == "emppayhis" || lsttablefields[0].TabName == "emppay_log" || lsttablefields[0].TabName == "emppay_proposed")
            {
                return GetSalaryStructureFields(lsttablefields, ref totalRecords);
            }
            else if (lsttablefields[0].TabName.ToLower() == "empmilestoneslist")
            {
                return GetCustomFields(lsttablefields, ref totalRecords);
            }
            else if (lsttablefields[0].TabName == "empinfo" || lsttablefields[0].ColType.ToLower() == "emptype")
            {
                // Fields typed emptype are moved under empinfo before the extra tables are
                // appended, so a list whose first item is an emptype field from another table
                // still takes this path.
                lsttablefields.Where(a => a.ColType.ToLower() == "emptype").ToList().ForEach(a => a.TabName = "empinfo");
                lsttablefields.Add(new PageField() { TabName = "PersonalDetail" });
                // The three extra tables are appended only while the static UAE_Version flag is
                // true.
                if (LanteVo.CalriLorFilters.UAE_Version == true)
                {
                    lsttablefields.Add(new PageField() { TabName = "EmpInfo_Int" });
                    lsttablefields.Add(new PageField() { TabName = "CountryMaster" });
                    lsttablefields.Add(new PageField() { TabName = "SponsorMaster" });
                }
                lsttablefields.Add(new PageField() { TabName = "EmpUserLogin",FieldName= "UANNO" });
                lsttablefields.Add(new PageField() { TabName = "EmpUserLogin", FieldName = "ChildInHostel" });
                lsttablefields.Add(new PageField() { TabName = "EmpUserLogin", FieldName = "TotalPrevExp" });
                lsttablefields.Add(new PageField() { TabName = "StateMast", FieldName = "State_name" });
                lsttablefields.Add(new PageField() { TabName = "EmpUserLogin", FieldName = "VaccineName" });
                return objPageFieldManager.GetPageFieldForReport(lsttablefields, ref totalRecords);
            }
            else if (lsttablefields.Exists(a => a.TabName == "BankMaster" && a.ColType.ToLower() == "othertype" ))
            {
                // Only BankMaster fields of othertype are renamed to BankDetail; other BankMaster
                // fields keep their table.
                lsttablefields.Where(a => a.TabName == "BankMaster" && a.ColType.ToLower() == "othertype").ToList().ForEach(a => a.TabName = "BankDetail");
                return objPageFieldManager.GetPageFieldForReport(lsttablefields, ref totalRecords);
            }
            else if (lsttablefields.Exists(a => a.TabName == "passportdetail"))
            {
                // Passport fields are moved to PersonalDetail, and VTabName records the passport
                // view so that those fields stay apart from the other PersonalDetail fields.
                lsttablefields.Where(a => a.TabName == "passportdetail").ToList().ForEach(a => { a.TabName = "PersonalDetail"; a.VTabName = "PersonalDetail_Passport"; });
                var r = objPageFieldManager.GetPageFieldForReport(lsttablefields, ref totalRecords);
                return r;
            }
            else if (lsttablefields.Exists(a => a.TabName == "drivinglicense"))
            {
                // Same rerouting as the passport branch, with the driving-licence view as
                // VTabName.
                lsttablefields.Where(a => a.TabName == "drivinglicense").ToList().ForEach(a => { a.TabName = "PersonalDetail"; a.VTabName = "PersonalDetail_DrvLicense"; });
                var r = objPageFieldManager.GetPageFieldForReport(lsttablefields, ref totalRecords);
                return r;
            }
            else if (lsttablefields.Exists(a => a.TabName.ToLower()== "PersonalDetail".ToLower() && a.ColType.ToLower() == "othertype"))
            {
                // "memname" is in both lists, so such a field is looked up in both passes; each
                // pass copies VTabName only when the stored field's view matches its own, so the
                // stored value decides the view.
                List<string> lstPassportFields = new List<string>() { "memname", "passportno", "issueddate", "issueplace", "emigration", "expirydate", "passport_nationality", "passportdoc" };
                List<string> lstDrivingLicenseFields = new List<string>() { "memname", "drvlicenseno", "licissuedate", "licexpdate", "twowheeler", "threewheeler", "fourwheeler", "vehicledet" };
                if (lsttablefields.Any(x => lstPassportFields.Contains( x.FieldName.ToLower())))
                {
                    lsttablefields.Where(a => a.TabName == "PersonalDetail" && lstPassportFields.Contains(a.FieldName.ToLower())).ToList().ForEach(a => {
                        // GetItem is called once for each matching field, and its VTabName decides
                        // whether the view name is copied.
                        var TmpPageField = objPageFieldManager.GetItem(a.FieldId);
                        if (TmpPageField.VTabName.ToLower() == "PersonalDetail_Passport".ToLower())
                        {
                            a.VTabName = TmpPageField.VTabName;
                        }
                    });
                }
                if (lsttablefields.Any(x => lstDrivingLicenseFields.Contains(x.FieldName.ToLower())))
                {
                    lsttablefields.Where(a => a.TabName == "PersonalDetail" && lstDrivingLicenseFields.Contains(a.FieldName.ToLower())).ToList().ForEach(a => {
                        var TmpPageField = objPageFieldManager.GetItem(a.FieldId);
                        if (TmpPageField.VTabName.ToLower() == "PersonalDetail_DrvLicense".ToLower())
                        {
                            a.VTabName = TmpPageField.VTabName;
                        }
                    });
                }
                var r = objPageFieldManager.GetPageFieldForReport(lsttablefields, ref totalRecords);
                return r;
            }
            else
            {
                return objPageFieldManager.GetPageFieldForReport(lsttablefields, ref totalRecords);
            }
        }

        /// <summary>
        /// Builds the salary-structure column list from SalaryColumnDB plus fixed extra columns,
        /// then filters by search text, sorts, removes columns already chosen and returns one page.
        /// </summary>
        private List<Object> GetSalaryStructureFields(List<PageField> lsttablefields, ref int totalRecords)
        {
            SpineSalary.DAL.SalaryColumnDB objSalaryColumnDB = new SpineSalary.DAL.SalaryColumnDB(mCompanyCode, objDalriTra);
            List<DraroTro.BO.Salary.SalaryColumn> lstSalaryColumn = objSalaryColumnDB.GetList();
            // Basic is added by hand after the database list; Distinct below collapses it if the
            // same code and name pair already came back.
            lstSalaryColumn.Add(new DraroTro.BO.Salary.SalaryColumn() { col_code = "basic", col_name = "Basic" });


            // The log table also offers creator and entry date, and the proposed table offers
            // maker, checker, their dates and status.
            if (lsttablefields[0].TabName == "emppay_log")
            {
                lstSalaryColumn.Add(new DraroTro.BO.Salary.SalaryColumn() { col_code = "username", col_name = "Created By" });
                lstSalaryColumn.Add(new DraroTro.BO.Salary.SalaryColumn() { col_code = "entrydate", col_name = "Entry Date" });

            }
            if (lsttablefields[0].TabName == "emppay_proposed")
            {
                lstSalaryColumn.Add(new DraroTro.BO.Salary.SalaryColumn() { col_code = "makercode", col_name = "Proposed By" });
                lstSalaryColumn.Add(new DraroTro.BO.Salary.SalaryColumn() { col_code = "checkercode", col_name = "Action By" });
                lstSalaryColumn.Add(new DraroTro.BO.Salary.SalaryColumn() { col_code = "EmpMakerDt", col_name = "Proposed Date" });
                lstSalaryColumn.Add(new DraroTro.BO.Salary.SalaryColumn() { col_code = "EmpCheckerDt", col_name = "Action Date" });
                lstSalaryColumn.Add(new DraroTro.BO.Salary.SalaryColumn() { col_code = "Checker", col_name = "Salary Structure Status" });

            }


            // Distinct compares the anonymous objects by both properties. A column is kept when
            // its name or its code contains SearchText, ignoring case; SearchText and
            // orderByParameter must be non-null because ToLower is called on them.
            var Data = lstSalaryColumn.Select(a => new { col_code = a.col_code, col_name = a.col_name }).
                Distinct().Where(a => a.col_name.ToLower().Contains(lsttablefields[0].SearchText.ToLower()) || a.col_code.ToLower().Contains(lsttablefields[0].SearchText.ToLower())
                );
            // Any orderByParameter other than these four leaves the source order as it is.
            if (lsttablefields[0].orderByParameter.ToLower() == "fieldname asc")
            {
                Data = Data.OrderBy(a => a.col_code).ToList();
            }
            else if (lsttablefields[0].orderByParameter.ToLower() == "fieldname desc")
            {
                Data = Data.OrderByDescending(a => a.col_code).ToList();
            }
            else if (lsttablefields[0].orderByParameter.ToLower() == "fieldcaption asc")
            {
                Data = Data.OrderBy(a => a.col_name).ToList();
            }
            else if (lsttablefields[0].orderByParameter.ToLower() == "fieldcaption desc")
            {
                Data = Data.OrderByDescending(a => a.col_name).ToList();
            }

            int pageIndex = lsttablefields[0].PageIndex;
            int pageSize = lsttablefields[0].PageSize;
            List<Object> listFields = new List<Object>();
            if (Data != null)
            {
                // Columns whose code already equals a FieldName in the list are dropped, so chosen
                // columns are not offered again; totalRecords counts after this step and before
                // paging.
                Data = Data.Where(a => lsttablefields.All(b => b.FieldName!=Convert.ToString(a.col_code))).ToList();
                totalRecords = Data.Count();
                // Example: pageIndex 2 with pageSize 10 skips 20 items and returns items 21 to 30,
                // while totalRecords still holds the full filtered count.
                foreach (var v in Data.Skip(pageIndex * pageSize).Take(pageSize))
                {
                    // ColType is 14 for username, makercode, checkercode and Checker, 13 for
                    // entrydate, 12 for EmpMakerDt and EmpCheckerDt, and 11 for every other code,
                    // including Basic.
                    listFields.Add(new
                    {
                        TabCaption = "",
                        FieldName = v.col_code,
                        TabName = lsttablefields[0].TabName,
                        ColName = v.col_code,
                        FldCaption = v.col_name,
                        VDefId = "",
                        VTabName = "",
                        ColType = v.col_code == "username" ? 14 : v.col_code == "entrydate" ? 13 :
                                v.col_code == "makercode" ? 14 : v.col_code == "checkercode" ? 14 : v.col_code == "Checker" ? 14 : v.col_code == "EmpMakerDt" ? 12 : v.col_code == "EmpCheckerDt" ? 12 : 11,
                        totalRecords
                    });
                }
                return listFields;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Lists milestones from MileStoneManager as report fields in the same shape as the salary
        /// columns, filtered by name, sorted, and paged from the first list item's settings.
        /// </summary>
        private List<Object> GetCustomFields(List<PageField> lsttablefields, ref int totalRecords)
        {
            MileStoneManager objMileStoneManager= new MileStoneManager(objDalriTra);
            var Data = objMileStoneManager.GetList().Select(a => new { MM_ID = a.MM_ID, MM_NAME = a.MM_NAME, ValueType = a.ValueType }).
                Distinct().Where(a => a.MM_NAME.ToLower().Contains(lsttablefields[0].SearchText.ToLower()));
            // Name and caption are both MM_NAME, so the fieldname and fieldcaption options give
            // the same order.
            if (lsttablefields[0].orderByParameter.ToLower() == "fieldname asc")
            {
                Data = Data.OrderBy(a => a.MM_NAME).ToList();
            }
            else if (lsttablefields[0].orderByParameter.ToLower() == "fieldname desc")
            {
                Data = Data.OrderByDescending(a => a.MM_NAME).ToList();
            }
            else if (lsttablefields[0].orderByParameter.ToLower() == "fieldcaption asc")
            {
                Data = Data.OrderBy(a => a.MM_NAME).ToList();
            }
            else if (lsttablefields[0].orderByParameter.ToLower() == "fieldcaption desc")
            {
                Data = Data.OrderByDescending(a => a.MM_NAME).ToList();
            }

            int pageIndex = lsttablefields[0].PageIndex;
            int pageSize = lsttablefields[0].PageSize;
            List<Object> listFields = new List<Object>();
            if (Data != null)
            {
                // Milestones whose name equals a FieldName already in the list are dropped;
                // totalRecords is counted after this and before paging.
                Data = Data.Where(a => lsttablefields.All(b => b.FieldName != Convert.ToString(a.MM_NAME))).ToList();
                totalRecords = Data.Count();
                foreach (var v in Data.Skip(pageIndex * pageSize).Take(pageSize))
                {
                    // FieldName carries MM_ID while ColName and FldCaption carry MM_NAME; ColType
                    // is 14 for ValueType 1, 8 for ValueType 2 and 12 otherwise.
                    listFields.Add(new
                    {
                        TabCaption = "",
                        FieldName = v.MM_ID,
                        TabName = "EmpMileStonesList",
                        ColName = v.MM_NAME,
                        FldCaption = v.MM_NAME,
                        VDefId = "",
                        VTabName = "",
                        ColType = v.ValueType == 1 ? 14 : v.ValueType == 2 ? 8 : 12,
                        totalRecords
                    });
                }
                return listFields;
            }
            else
            {
                return null;
            }
        }
    }
}
