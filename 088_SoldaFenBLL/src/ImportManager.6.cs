/*
 * Builds the list of import column definitions (PageField objects) for the module named in
 * importMasterBO.ImportBo.ModuleName. It picks a branch for that module, loads field metadata
 * through PageFieldDB, and then adjusts captions, mandatory and update flags, ordering and option
 * lists. The result is stored in the class's shared PageFieldList field before it is returned, so
 * other members of this partial class that read that field see the last list built here. For the
 * multiplegroup module it also sets ImportBo.Update to false on the caller's object. A final step,
 * run for every module, fills option lists from lstOptConstPageFieldList when that list has
 * entries for the module.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoldaFen.DAL;
using SoldaFen.BO;
using SpineCommonLib;
using SpineDBHelper;
using System.Data;
using System.Data.SqlClient;
using DraroTro.DAL;
using DraroTro.BO;

namespace SoldaFen.BLL
{
    public partial class ImportManager
    {
        /// <summary>
        /// Only the expense branch reads lstExpensePageField, where it becomes the result as it is;
        /// the other branches ignore it.
        /// </summary>
        public List<PageField> GetPageFieldList(ImportMasterBO importMasterBO, List<PageField> lstExpensePageField)
        {
            // PageFieldDB is built with the current company code, and every GetList call below
            // goes through it.
            PageFieldDB objPageFieldDB = new PageFieldDB(mCompanyCode);
            if (importMasterBO.ImportBo.ModuleName == "empinfo")
            {
                var objAppSetUpMngr = new AppSetUpManager(this.objDalriTra);
                // The Masters/ModifyExistingEmpNameFormat setup decides, in insert mode only,
                // whether emp_name may be left blank. A missing setup row gives null here, which
                // the check below treats the same as any value other than "1".
                var objAppSetUp = objAppSetUpMngr.GetItem("Masters", "ModifyExistingEmpNameFormat");
                List<string> lstOptFieldName = null;
                // OptFieldName holds the optional column names the user chose. When it is empty,
                // lstOptFieldName stays null and every optional-column block in update mode is
                // skipped.
                if (!string.IsNullOrEmpty(importMasterBO.ImportBo.OptFieldName))
                {
                    lstOptFieldName = CsharpHelper.ConvertToListString(importMasterBO.ImportBo.OptFieldName);
                }

                List<string> tabNames = new List<string>();

                tabNames.Add("empinfo");
                tabNames.Add("EmpUserLogin");
                tabNames.Add("user_info");
                // This is a separate lookup of just emp_name and compcode across the same three
                // tables. Its rows supply the compcode column and the emp_name size used further
                // down, whatever the insert or update filtering of the main list.
                List<PageField> compcodeFields = objPageFieldDB.GetList(tabNames, new List<string> { "emp_name", "compcode" }, false, false);
                // The two flags are passed as opposites, both driven by Update, so this one call
                // returns either the insert or the update field set.
                PageFieldList = objPageFieldDB.GetList(tabNames, !importMasterBO.ImportBo.Update, importMasterBO.ImportBo.Update);


                // emp_t_code is never offered as an updatable column in this branch.
                PageFieldList.Where(a => a.FieldName.ToLower() == "emp_t_code").FirstOrDefault().IsUpdate = 0;
                if (objAppSetUp?.SetupValue == "1" && !importMasterBO.ImportBo.Update)
                {
                    PageFieldList.Where(a => a.FieldName.ToLower() == "emp_name").FirstOrDefault().IsMendatory = 0;
                }

                // The user_info com_name column is replaced by the user_info compcode column from
                // the separate lookup.
                PageFieldList.Remove(PageFieldList.Where(a => a.TabName.ToLower() == "user_info"
                 && a.FieldName.ToLower() == "com_name").FirstOrDefault());
                PageFieldList.Add(compcodeFields.Where(a => a.TabName.ToLower() == "user_info" && a.FieldName.ToLower() == "compcode").FirstOrDefault());
                int CompIdfieldId = compcodeFields.Where(a => a.TabName.ToLower() == "user_info" && a.FieldName.ToLower() == "compcode").FirstOrDefault().FieldId;
                // The compcode column takes compid's ImportOrder, and compid's RefFieldID is set
                // to compcode's FieldId. After the sort below the two columns sit side by side and
                // compid is linked to compcode.
                int compCompIdImpOrder = PageFieldList.Where(a => a.TabName.ToLower() == "empinfo" && a.FieldName.ToLower() == "compid").FirstOrDefault().ImportOrder;
                PageFieldList.Where(a => a.TabName.ToLower() == "empinfo" && a.FieldName.ToLower() == "compid").FirstOrDefault().RefFieldID = CompIdfieldId;
                PageFieldList.Where(a => a.TabName.ToLower() == "user_info" && a.FieldName.ToLower() == "compcode").FirstOrDefault().ImportOrder = compCompIdImpOrder;

                // The sort has to run after the swap, so the appended compcode column lands at
                // compid's position rather than at the end.
                PageFieldList = PageFieldList.OrderBy(x => x.ImportOrder).ToList();

                // In update mode only emp_t_code stays mandatory and compcode becomes updatable.
                // Optional columns asked for in OptFieldName are appended and then used as a
                // filter.
                if (importMasterBO.ImportBo.Update)
                {
                    PageFieldList.Where(a => a.TabName.ToLower() == "user_info" && a.FieldName.ToLower() == "compcode").FirstOrDefault().IsUpdate = 1;
                    PageFieldList.ForEach(a => a.IsMendatory = 0);
                    PageFieldList.Where(a => a.FieldName.ToLower() == "emp_t_code").FirstOrDefault().IsMendatory = 1;

                    if (lstOptFieldName != null && lstOptFieldName.Where(x => x == "emp_t_code_new").ToList().Count > 0)
                    {
                        // FieldId is the list count plus one, so 40 loaded fields give 41. The
                        // type and page objects are borrowed from the first field in the list, and
                        // the caption from emp_t_code.
                        PageFieldList.Add(new PageField
                        {
                            FieldId = PageFieldList.Count() + 1,
                            FieldName = "emp_t_code_new",
                            TabName = "empinfo",
                            IsUpdate = 1,
                            FieldCaption = PageFieldList?.Where(x => x.FieldName == "emp_t_code").FirstOrDefault().FieldCaption,
                            objFieldType = PageFieldList.FirstOrDefault().objFieldType,
                            objUserPage = PageFieldList.FirstOrDefault().objUserPage,
                            IsMendatory = 1
                        });
                    }

                    if (lstOptFieldName != null && lstOptFieldName.Where(x => x == "ticket_no_new").ToList().Count > 0)
                    {
                        // ticket_no is not loaded from metadata, so a Number type (id 8,
                        // System.Int32) is built by hand here and used by both columns added
                        // below.
                        FieldType objFieldType = new FieldType();
                        objFieldType.UserDisplayName = "Number";
                        objFieldType.FieldTypeId = 8;
                        objFieldType.FieldTypeName = "System.Int32";
                        PageFieldList.Add(new PageField
                        {
                            FieldId = PageFieldList.Count() + 1,
                            FieldName = "ticket_no",
                            TabName = "empinfo",
                            FieldCaption = "Ticket No",
                            objFieldType = objFieldType,
                            objUserPage = PageFieldList.FirstOrDefault().objUserPage,
                            IsMendatory = 1
                        });

                        // Count is read after ticket_no was added, so with 40 fields the two new
                        // columns get FieldIds 41 and 42. Only ticket_no_new is marked updatable;
                        // ticket_no is added without IsUpdate set.
                        PageFieldList.Add(new PageField
                        {
                            FieldId = PageFieldList.Count() + 1,
                            FieldName = "ticket_no_new",
                            TabName = "empinfo",
                            IsUpdate = 1,
                            FieldCaption = "Ticket No",
                            objFieldType = objFieldType,
                            objUserPage = PageFieldList.FirstOrDefault().objUserPage,
                            IsMendatory = 1
                        });

                    }

                    if (lstOptFieldName != null && lstOptFieldName.Where(x => x == "emp_name").ToList().Count > 0)
                    {
                        // The Text type (id 14, System.String) takes its displayed size from the
                        // emp_name lookup, so a size of 100 gives "Text (100)". If emp_name is not
                        // found the display reads "Text ()".
                        FieldType objFieldType = new FieldType();
                        objFieldType.UserDisplayName = "Text (" + compcodeFields.Where(a => a.FieldName.ToLower() == "emp_name").FirstOrDefault()?.FieldSize + ")";
                        objFieldType.FieldTypeId = 14;
                        objFieldType.FieldTypeName = "System.String";

                        PageFieldList.Add(new PageField
                        {
                            FieldId = PageFieldList.Count() + 1,
                            FieldName = "emp_name",
                            TabName = "empinfo",
                            IsUpdate = 1,
                            FieldCaption = "Employee Name",
                            objFieldType = objFieldType,
                            objUserPage = PageFieldList.FirstOrDefault().objUserPage,
                            IsMendatory = 1
                        });
                    }

                    // When both the old and new employee codes were requested, the new one's
                    // caption gets the "(New)" suffix. The list is then cut down to fields whose
                    // names appear in OptFieldName, so only the emp_t_code and emp_t_code_new
                    // columns remain.
                    if ((lstOptFieldName != null && lstOptFieldName.Where(x => x == "emp_t_code").ToList().Count > 0) &&
                        (lstOptFieldName != null && lstOptFieldName.Where(x => x == "emp_t_code_new").ToList().Count > 0))
                    {
                        ChangeFieldCaption(ref PageFieldList, "emp_t_code_new", "(New)");
                        PageFieldList = PageFieldList.Where(a => lstOptFieldName.Any(b => b.Equals(a.FieldName))).ToList();
                    }

                    // The ticket_no case filters the same way. ticket_no and ticket_no_new are
                    // present only if ticket_no_new was also requested above.
                    if (lstOptFieldName != null && lstOptFieldName.Where(x => x == "ticket_no").ToList().Count > 0)
                    {
                        ChangeFieldCaption(ref PageFieldList, "ticket_no_new", "(New)");
                        PageFieldList = PageFieldList.Where(a => lstOptFieldName.Any(b => b.Equals(a.FieldName))).ToList();
                    }

                    // Requesting emp_name narrows the list to the names in OptFieldName. All three
                    // of these filters compare names case-sensitively.
                    if (lstOptFieldName != null && lstOptFieldName.Where(x => x == "emp_name").ToList().Count > 0)
                    {
                        PageFieldList = PageFieldList.Where(a => lstOptFieldName.Any(b => b.Equals(a.FieldName))).ToList();
                    }

                    // Fields with KeyInfo "G" are dropped in update mode; the multiplegroup branch
                    // is the one that builds a list around them.
                    PageFieldList = PageFieldList.Where(x => x.KeyInfo != "G").ToList();

                    // The vaccine list is fetched on every update-mode call, but it is only used
                    // if the covidvacmast vaccinename column survived the filters.
                    EntityConstantManager objEntityConstantManager = new EntityConstantManager(objDalriTra);
                    List<string> lstVaccine = objEntityConstantManager.GetVaccineList().Select(a => a.ItemText).ToList();
                    if (PageFieldList.Where(x => x.FieldName.ToLower() == "vaccinename" && x.TabName.ToLower() == "covidvacmast").FirstOrDefault() != null)
                    {
                        // The commas in the helper's output become pipes, so items A and B give
                        // "A|B". The column's display name is set to Custom.
                        PageFieldList.Where(x => x.FieldName.ToLower() == "vaccinename" && x.TabName.ToLower() == "covidvacmast").FirstOrDefault().Options = lstVaccine != null ? CsharpHelper.ConvertToCommaSeperatedString(lstVaccine).ToString().Replace(",", "|") : null;
                        PageFieldList.Where(x => x.FieldName.ToLower() == "vaccinename" && x.TabName.ToLower() == "covidvacmast").FirstOrDefault().objFieldType.UserDisplayName = "Custom";
                    }
                }
                SpineEssData.SpineEssData objSpineEssData = new SpineEssData.SpineEssData();
                // processstartdt is dropped only when the web-pay check on the user key passes and
                // the client is neither a SaaS nor a SaaS on-premise client; in every other case
                // it stays.
                if (objSpineEssData.ValidateWebPay(objDalriTra.UserKey))
                {
                    if (PageFieldList != null && PageFieldList.Exists(a => a.FieldName.ToLower() == "processstartdt") && (!objSpineEssData.isSaasClient && !objSpineEssData.isSaasClientOnPremise)) {
                        PageFieldList = PageFieldList.Where(a => a.FieldName.ToLower() != "processstartdt").ToList();
                    }
                }

                // The local and permanent address parts are captioned alike, so each set gets its
                // own suffix to tell the two groups apart.
                ChangeFieldCaption(ref PageFieldList, "loc_add1", "_Local");
                ChangeFieldCaption(ref PageFieldList, "loc_add2", "_Local");
                ChangeFieldCaption(ref PageFieldList, "loc_add3", "_Local");
                ChangeFieldCaption(ref PageFieldList, "loc_add4", "_Local");
                ChangeFieldCaption(ref PageFieldList, "CityName", "_Local");
                ChangeFieldCaption(ref PageFieldList, "DistrictName", "_Local");
                ChangeFieldCaption(ref PageFieldList, "PinCode", "_Local");
                ChangeFieldCaption(ref PageFieldList, "StateName", "_Local");

                ChangeFieldCaption(ref PageFieldList, "per_add1", "_Permanent");
                ChangeFieldCaption(ref PageFieldList, "per_add2", "_Permanent");
                ChangeFieldCaption(ref PageFieldList, "per_add3", "_Permanent");
                ChangeFieldCaption(ref PageFieldList, "per_add4", "_Permanent");
                ChangeFieldCaption(ref PageFieldList, "P_CITY", "_Permanent");
                ChangeFieldCaption(ref PageFieldList, "P_DIST", "_Permanent");
                ChangeFieldCaption(ref PageFieldList, "P_PIN", "_Permanent");
                ChangeFieldCaption(ref PageFieldList, "P_STATE", "_Permanent");

                // Both vaccine flag columns get the Vaccine marker passed to ChangeFieldCaption.
                ChangeFieldCaption(ref PageFieldList, "IsVac1", "Vaccine");
                ChangeFieldCaption(ref PageFieldList, "IsVac2", "Vaccine");
            }
            else if (importMasterBO.ImportBo.ModuleName == "expenseOthers"
                || importMasterBO.ImportBo.ModuleName == "expenseRentPaid"
                || importMasterBO.ImportBo.ModuleName == "expenseAccommodation"
                || importMasterBO.ImportBo.ModuleName == "expenseVehicle"
                || importMasterBO.ImportBo.ModuleName == "expenseDed80G"
                || importMasterBO.ImportBo.ModuleName == "expenseLossfrmHouse"
                || importMasterBO.ImportBo.ModuleName == "expenseTDSOnOtherIncome")
            {
                // Expense modules read no metadata; the caller-built list is the result.
                PageFieldList = lstExpensePageField;
            }
            else if (importMasterBO.ImportBo.ModuleName == "Personal" || importMasterBO.ImportBo.ModuleName == "DrivingLicence" || importMasterBO.ImportBo.ModuleName == "Passport")
            {
                string queStr = string.Empty;
                // Personal, Passport and DrivingLicence share the PersonalDetail field set and are
                // then split by VTabName. The two Nationality columns get different suffixes.
                PageFieldList = objPageFieldDB.GetList("PersonalDetail", false, true);
                ChangeFieldCaption(ref PageFieldList, "Nationality", "_General");
                ChangeFieldCaption(ref PageFieldList, "PF_Nationality", "_PF");
                if (importMasterBO.ImportBo.ModuleName == "Personal"
                    || importMasterBO.ImportBo.ModuleName == "Passport" ||
                    importMasterBO.ImportBo.ModuleName == "DrivingLicence")
                {
                    // Fields referenced by the RefFieldID of KeyInfo "F" rows are captured before
                    // the VTabName filter and appended again below, so a referenced field from
                    // another view tab is kept.
                    var RefFieldIds = PageFieldList.Where(x => x.KeyInfo == "F").Select(y => y.RefFieldID).ToList();

                    List<PageField> PageFld = null;
                    if (RefFieldIds != null && RefFieldIds.Count > 0)
                    {
                        PageFld = PageFieldList.Where(x => RefFieldIds.Contains(x.FieldId)).ToList();
                    }

                    if (importMasterBO.ImportBo.ModuleName == "Personal")
                    {
                        // The Personal view keeps its own fields plus emp_code. It then fills the
                        // options of PF_Nationality and PF_OriginCountry from the employee data.
                        PageFieldList = PageFieldList.Where(x => x.VTabName == "PersonalDetail_Personal" || x.FieldName == "emp_code").ToList();

                        EmployeeDB objEmployee = new EmployeeDB(mCompanyCode);
                        List<string> lstPF_Nationality = objEmployee.GetNationalityList().ToList();

                        List<string> PF_OriginCountryList = objEmployee.GetCountriesList().ToList();

                        if (lstPF_Nationality != null && lstPF_Nationality.Count > 0)
                        {
                            lstPF_Nationality = lstPF_Nationality.ToList();
                            // These options are joined with plain commas, not pipes. A null or
                            // empty source list leaves the field's options as they were loaded.
                            queStr = string.Join(",", lstPF_Nationality);
                            if (PageFieldList.Exists(x => x.FieldName == "PF_Nationality"))
                            {
                                PageFieldList.Where(x => x.FieldName == "PF_Nationality").FirstOrDefault().Options = queStr;
                            }
                        }
                        if (PF_OriginCountryList != null && PF_OriginCountryList.Count > 0)
                        {
                            PF_OriginCountryList = PF_OriginCountryList.ToList();
                            queStr = string.Join(",", PF_OriginCountryList);
                            if (PageFieldList.Exists(x => x.FieldName == "PF_OriginCountry"))
                            {
                                PageFieldList.Where(x => x.FieldName == "PF_OriginCountry").FirstOrDefault().Options = queStr;
                            }
                        }
                    }
                    else if (importMasterBO.ImportBo.ModuleName == "Passport")
                    {
                        // Passport keeps its own view fields plus emp_code.
                        PageFieldList = PageFieldList.Where(x => x.VTabName == "PersonalDetail_Passport" || x.FieldName == "emp_code").ToList();
                    }
                    else if (importMasterBO.ImportBo.ModuleName == "DrivingLicence")
                    {
                        // DrivingLicence keeps its own view fields plus emp_code.
                        PageFieldList = PageFieldList.Where(x => x.VTabName == "PersonalDetail_DrvLicense" || x.FieldName == "emp_code").ToList();
                    }

                    if (PageFld != null && PageFld.Count > 0)
                    {
                        PageFieldList.AddRange(PageFld);
                    }
                    // LINQ OrderBy is stable, so this second sort orders by ImportOrder. Mandatory
                    // fields come first only among fields with equal ImportOrder values.
                    PageFieldList = PageFieldList.OrderByDescending(x => x.IsMendatory).OrderBy(x => x.ImportOrder).ToList();
                }
            }
            else if (importMasterBO.ImportBo.ModuleName == "EmpSkill")
            {
                PageFieldList = objPageFieldDB.GetList(importMasterBO.ImportBo.ModuleName, true, false);
                var SkillMastFields = objPageFieldDB.GetList("SkillMast", true, false);
                // SkillMast's SkillName caption is what gets passed to ChangeFieldCaption for the
                // Skill_Id column. If SkillMast returns no list, null is passed.
                var lkFieldNameTextOnSkill = SkillMastFields != null ? SkillMastFields.Where(x => x.FieldName == "SkillName").Select(x => x.FieldCaption).FirstOrDefault().ToString() : null;
                // Clearing the caption first keeps the stored Skill_Id caption out of whatever
                // ChangeFieldCaption produces.
                PageFieldList.Where(a => a.FieldName.ToLower() == "skill_id").FirstOrDefault().FieldCaption = "";
                ChangeFieldCaption(ref PageFieldList, "Skill_Id", lkFieldNameTextOnSkill);
            }
            else if (importMasterBO.ImportBo.ModuleName == "EmpLang")
            {
                PageFieldList = objPageFieldDB.GetList(importMasterBO.ImportBo.ModuleName, true, false);
                var LangMastFields = objPageFieldDB.GetList("Lang_Mast", true, false);
                // Languages follow the same pattern: the Lang_Name caption from Lang_Mast is
                // passed for the LangId column, after the column's own caption is cleared.
                var lkFieldNameTextOnLang = LangMastFields != null ? LangMastFields.Where(x => x.FieldName == "Lang_Name").Select(x => x.FieldCaption).FirstOrDefault().ToString() : null;
                PageFieldList.Where(a => a.FieldName.ToLower() == "langid").FirstOrDefault().FieldCaption = "";
                ChangeFieldCaption(ref PageFieldList, "LangId", lkFieldNameTextOnLang);
            }
            else if (importMasterBO.ImportBo.ModuleName == "EMPMILESTONE")
            {
                // EMPMILESTONE is loaded with the flags (false, true) and not adjusted further.
                PageFieldList = objPageFieldDB.GetList(importMasterBO.ImportBo.ModuleName, false, true);
            }
            else if (importMasterBO.ImportBo.ModuleName == "EmpInfo_Int")
            {
                PageFieldList = objPageFieldDB.GetList(importMasterBO.ImportBo.ModuleName, false, true);
                // Each document's number, issue date, expiry date, issue place and status columns
                // get a suffix naming that document, so same-named captions differ.
                ChangeFieldCaption(ref PageFieldList, "Iqama_No", "_Iqama");
                ChangeFieldCaption(ref PageFieldList, "Iqama_IssueDate", "_Iqama");
                ChangeFieldCaption(ref PageFieldList, "Iqama_ExpDate", "_Iqama");
                ChangeFieldCaption(ref PageFieldList, "Iqama_IssuePlace", "_Iqama");
                ChangeFieldCaption(ref PageFieldList, "Iqama_Status", "_Iqama");
                ChangeFieldCaption(ref PageFieldList, "AramcoId_No", "_Aramco_Id");
                ChangeFieldCaption(ref PageFieldList, "AramcoId_IssueDate", "_Aramco_Id");
                ChangeFieldCaption(ref PageFieldList, "AramcoId_ExpDate", "_Aramco_Id");
                ChangeFieldCaption(ref PageFieldList, "AramcoId_IssuePlace", "_Aramco_Id");
                ChangeFieldCaption(ref PageFieldList, "AramcoId_Status", "_Aramco_Id");
                ChangeFieldCaption(ref PageFieldList, "AramcoCar_No", "_Aramco_Car");
                ChangeFieldCaption(ref PageFieldList, "AramcoCar_IssueDate", "_Aramco_Car");
                ChangeFieldCaption(ref PageFieldList, "AramcoCar_ExpDate", "_Aramco_Car");
                ChangeFieldCaption(ref PageFieldList, "AramcoCar_IssuePlace", "_Aramco_Car");
                ChangeFieldCaption(ref PageFieldList, "AramcoCar_Status", "_Aramco_Car");
            }
            else if (importMasterBO.ImportBo.ModuleName.ToLower() == "multiplegroup")
            {
                // Only KeyInfo "G" fields and emp_t_code are kept from empinfo, and emp_t_code is
                // forced to be mandatory.
                PageFieldList = objPageFieldDB.GetList("empinfo", false, true)?.Where(x => x.KeyInfo == "G" || x.FieldName == "emp_t_code")?.ToList();
                PageFieldList.Where(x => x.FieldName == "emp_t_code").FirstOrDefault().IsMendatory = 1;
                // This sort fixes the order in which the G fields are numbered below: optional
                // fields first, then shorter names, then alphabetical, so Grp2 comes before Grp10.
                PageFieldList = PageFieldList.OrderBy(x => x.IsMendatory).ThenBy(x => x.FieldName.Length).ThenBy(x => x.FieldName).ToList();

                // emp_t_code takes ImportOrder 1 and the G fields take 2, 3, 4 and so on; Grp1,
                // Grp2 and Grp10 get 2, 3 and 4. The final sort puts emp_t_code first.
                PageFieldList.Where(x => x.FieldName == "emp_t_code").FirstOrDefault().ImportOrder = 1;

                int impOrder = 1;
                foreach (PageField objPageField in PageFieldList.Where(x => x.KeyInfo == "G").ToList())
                {
                    objPageField.ImportOrder = ++impOrder;
                    objPageField.FieldCaption = objPageField.FieldName;

                    // Every G column is reset to a 40-character text column captioned with its raw
                    // field name, by writing to its FieldType object.
                    objPageField.FieldSize = "40";
                    objPageField.objFieldType.FieldTypeId = 14;
                    objPageField.objFieldType.FieldTypeName = "System.String";
                    objPageField.objFieldType.UserDisplayName = "Text (" + objPageField.FieldSize + ")";
                }

                PageFieldList = PageFieldList.OrderBy(x => x.ImportOrder).ToList();

                // This module always runs as an insert, whatever the caller asked for, and the
                // change is made on the caller's object.
                importMasterBO.ImportBo.Update = false;
            }
            else if (importMasterBO.ImportBo.ModuleName.ToLower() == "familymem")
            {
                // Family member fields load with the (true, false) flags and get the same _Iqama
                // suffixes as EmpInfo_Int.
                PageFieldList = objPageFieldDB.GetList(importMasterBO.ImportBo.ModuleName, true, false);

                ChangeFieldCaption(ref PageFieldList, "Iqama_No", "_Iqama");
                ChangeFieldCaption(ref PageFieldList, "Iqama_IssueDate", "_Iqama");
                ChangeFieldCaption(ref PageFieldList, "Iqama_ExpDate", "_Iqama");
                ChangeFieldCaption(ref PageFieldList, "Iqama_IssuePlace", "_Iqama");
                ChangeFieldCaption(ref PageFieldList, "Iqama_Status", "_Iqama");
            }
            else if (importMasterBO.ImportBo.Update && UpdateModuleLst.ContainsKey(importMasterBO.ImportBo.ModuleName.ToLower()))
            {
                PageFieldList = objPageFieldDB.GetList(importMasterBO.ImportBo.ModuleName, false, true);
                PageFieldList.ForEach(a => a.IsMendatory = 0);
                var fieldName = UpdateModuleLst.Where(x => x.Key == importMasterBO.ImportBo.ModuleName.ToLower()).FirstOrDefault().Value.ToLower();
                PageFieldList.Where(a => a.FieldName.ToLower() == fieldName).FirstOrDefault().IsMendatory = 1;
            }
            else
            {
                // Any other module loads its fields with the (true, false) flags, unchanged.
                PageFieldList = objPageFieldDB.GetList(importMasterBO.ImportBo.ModuleName, true, false);
            }
            //#region Add Other Lk Option Fields In List
            if (lstOptConstPageFieldList.ToList().Where(x => x.TabName == importMasterBO.ImportBo.ModuleName).ToList().Count > 0)
            {
                // Distinct field names are drawn from lstOptConstPageFieldList. For each one, the
                // field's current options in PageFieldList for this module are parsed, and the
                // field's options are replaced with options gathered from the constant list,
                // pipe-separated.
                List<string> lstFieldNames = lstOptConstPageFieldList?.Where(x => PageFieldList.Any(y => !y.Equals(x.FieldName) && !y.Equals(x.TabName))).Select(x => x.FieldName).Distinct().ToList();

                List<string> lst;
                if (lstFieldNames != null)
                {
                    foreach (var fieldName in lstFieldNames)
                    {
                        lst = new List<string>();
                        lst = CsharpHelper.ConvertToListString(PageFieldList?.Where(x => x.FieldName.ToLower() == fieldName.ToLower() && x.TabName.ToLower() == importMasterBO.ImportBo.ModuleName.ToLower()).FirstOrDefault().Options);

                        List<string> lstOptions = lstOptConstPageFieldList?.Where(a => lst.Any(b => !b.Equals(a.Options))).Select(x => x.Options).ToList();
                        // When lstOptions is null, the field keeps the options it already had.
                        PageFieldList.Where(x => x.FieldName.ToLower() == fieldName.ToLower()).FirstOrDefault().Options = lstOptions != null ? CsharpHelper.ConvertToCommaSeperatedString(lstOptions).ToString().Replace(",", "|") : PageFieldList.Where(x => x.FieldName.ToLower() == fieldName.ToLower()).FirstOrDefault().Options;
                    }
                }
            }
            //#endregion
            return PageFieldList;
        }
    }
}
