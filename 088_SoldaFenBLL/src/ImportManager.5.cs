/*
 * These ImportManager methods prepare field metadata for import and export screens. They trim and
 * caption the page fields of the employee loan export, and give master-table columns a fixed
 * display position. They read a value from a nested business object and null out properties left
 * blank where blanks are allowed. They also build the list of dropdown constants for a module from
 * several data-access lookups, then override that list with configured options. They depend on
 * class state: mCompanyCode selects the company database, and lstAllowFieldBlank and
 * lstOptConstPageFieldList must be filled before the blank-field and constant methods run.
 */
using SoldaFen.BO;
using DraroTro.BO;
using System;
using System.Collections.Generic;
using System.Data;
using SoldaFen.DAL;
using System.Data.SqlClient;
using System.Linq;
using DraroTro.DAL;
using DraroTro.DAL.EmployeeInfo;
using DraroTro.BO.EmployeeInfo;
using System.Reflection;

namespace SoldaFen.BLL
{
    public partial class ImportManager
    {
        /// <summary>
        /// Works in place on the caller's list and returns that same list. It keeps only the ten
        /// loan export columns, sets each one's caption and numbers their GridOrder from 1 upward
        /// in the order the dictionary enumerates.
        /// </summary>
        private List<PageField> getEmpLoanExportList(List<PageField> lstPageField)
        {

            // Keys are lowercased field names and values are the captions to show. Lowercasing the
            // literals keeps the keys comparable with FieldName.ToLower() in the filters below.
            Dictionary<string, string> dicEmpExp = new Dictionary<string, string>();


            dicEmpExp.Add("emp_t_code".ToLower(), "Code");
            dicEmpExp.Add("emp_name".ToLower(), "Employee Name");
            dicEmpExp.Add("loan_no".ToLower(), "Loan No.");
            dicEmpExp.Add("loan_code".ToLower(), "Loan Name");
            dicEmpExp.Add("date_taken".ToLower(), "Loan Given Date");
            dicEmpExp.Add("sac_amt".ToLower(), "Sanctioned  Amt");
            dicEmpExp.Add("int_amount".ToLower(), "Interest Rate (%)");
            dicEmpExp.Add("ins_loan".ToLower(), "Installment Amt");
            dicEmpExp.Add("bal_loan".ToLower(), "Balance Loan");
            dicEmpExp.Add("gradeid".ToLower(), "gradeid");

            // Drops emp_name only when it comes from the emploan tab, so an emp_name row from
            // another tab is the one that survives and gets captioned. For example, with emp_name
            // on both emploan and empinfo, only the empinfo row stays.
            lstPageField.RemoveAll(a => a.FieldName.ToLower() == "emp_name" && a.TabName.ToLower() == "emploan");
            // Removes every field whose lowercased name is not a dictionary key. After this the
            // list holds only the ten names, possibly with duplicates that come from different
            // tabs.
            lstPageField.RemoveAll(x => !dicEmpExp.Select(y => y.Key).Contains(x.FieldName.ToLower()));

            int count = 1;
            foreach (KeyValuePair<string, string> item in dicEmpExp)
            {
                // When a name still occurs more than once, copies whose FieldName equals the key
                // exactly and whose caption already equals the target caption are removed before
                // the remaining row is relabelled.
                if (lstPageField.Where(a => a.FieldName.ToLower() == item.Key).Count() > 1)
                {
                    lstPageField.RemoveAll(x => x.FieldName == item.Key && x.FieldCaption == item.Value);
                }

                // Each of the ten names must still be present at this point. Otherwise
                // FirstOrDefault returns null and the property assignment throws a
                // NullReferenceException.
                lstPageField.Where(a => a.FieldName.ToLower() == item.Key).FirstOrDefault().FieldCaption = item.Value;
                // Gives the columns grid positions in dictionary order. For example, emp_t_code
                // gets 1, emp_name gets 2 and gradeid gets 10.
                lstPageField.Where(a => a.FieldName.ToLower() == item.Key).FirstOrDefault().GridOrder = count;

                count++;
            }

            return lstPageField;
        }

        /// <summary>
        /// Returns the 1-based column position of a field within a master table, or 0 when the
        /// table or the field is not listed. The table name is matched case-insensitively, but the
        /// field name must match the dictionary key exactly. For example, ("EmpBranch", "City")
        /// gives 6 while ("empbranch", "city") gives 0.
        /// </summary>
        private int GetOrderNumberOfCCMaster(string TabName, string FieldName)
        {
            int iOrder = 0;
            Dictionary<string, int> dicOrder = new Dictionary<string, int>();


            // Shared field names take a different position per table. For example, JVAccCode is 8
            // for empgrade and empbranch but 4 for empdept, divisionmaster, empunit, empgroup and
            // empcategory.
            switch (TabName.ToLower())
            {
                case "empgrade":
                    dicOrder.Add("grade", 1);
                    dicOrder.Add("GrAlias", 2);
                    dicOrder.Add("WklyOff", 3);
                    dicOrder.Add("gr_basic", 4);
                    dicOrder.Add("TlyBasicName", 5);
                    dicOrder.Add("TlyNetSalName", 6);
                    dicOrder.Add("GrFlagVal", 7);
                    dicOrder.Add("JVAccCode", 8);
                    dicOrder.Add("JVOppAccCode", 9);
                    dicOrder.Add("NoticePeriod", 10);
                    dicOrder.Add("GradeEmail", 11);
                    dicOrder.Add("MaxBudCount", 12);
                    dicOrder.Add("MaxBudAmt", 13);
                    break;
                case "empbranch":
                    dicOrder.Add("branch", 1);
                    dicOrder.Add("State_name", 2);
                    dicOrder.Add("Add1", 3);
                    dicOrder.Add("Add2", 4);
                    dicOrder.Add("Add3", 5);
                    dicOrder.Add("City", 6);
                    dicOrder.Add("Pin_Code", 7);
                    dicOrder.Add("JVAccCode", 8);
                    dicOrder.Add("JVOppAccCode", 9);
                    dicOrder.Add("BrFlagVal", 10);
                    dicOrder.Add("BrAlias", 11);
                    dicOrder.Add("PTRegNo", 12);
                    dicOrder.Add("PTlocaloff", 13);
                    dicOrder.Add("BranchEmail", 14);
                    dicOrder.Add("SalStructFlagVal", 15);
                    dicOrder.Add("ColCodeFlagVal", 16);
                    dicOrder.Add("esic_no", 17);
                    dicOrder.Add("esic_prefix", 18);
                    dicOrder.Add("esic_compcode", 19);
                    dicOrder.Add("esic_subcode", 20);
                    dicOrder.Add("esic_genevacode", 21);
                    dicOrder.Add("ESIClocaloff", 22);
                    dicOrder.Add("esic_flag", 23);
                    dicOrder.Add("PFAccCode", 24);
                    dicOrder.Add("pf_no", 25);
                    dicOrder.Add("pf_prefix", 26);
                    dicOrder.Add("pf_compcode", 27);
                    dicOrder.Add("PFlocaloff", 28);
                    dicOrder.Add("PFBranchExtn", 29);
                    dicOrder.Add("MaxBudCount", 30);
                    dicOrder.Add("MaxBudAmt", 31);

                    break;
                case "empdept":
                    dicOrder.Add("dept", 1);
                    dicOrder.Add("DeptAlias", 2);
                    dicOrder.Add("DeptFlagVal", 3);
                    dicOrder.Add("JVAccCode", 4);
                    dicOrder.Add("JVOppAccCode", 5);
                    dicOrder.Add("DeptEmail", 6);
                    dicOrder.Add("MaxBudCount", 7);
                    dicOrder.Add("MaxBudAmt", 8);

                    break;
                case "desigmaster":
                    dicOrder.Add("DesigName", 1);
                    dicOrder.Add("DesigAlias", 2);
                    dicOrder.Add("DesigFlagVal", 3);
                    dicOrder.Add("MaxBudCount", 4);
                    dicOrder.Add("MaxBudAmt", 5);

                    break;
                case "divisionmaster":
                    dicOrder.Add("DivisionName", 1);
                    dicOrder.Add("DivisionAlias", 2);
                    dicOrder.Add("DivFlagVal", 3);
                    dicOrder.Add("JVAccCode", 4);
                    dicOrder.Add("JVOppAccCode", 5);
                    dicOrder.Add("DivisionEmail", 6);
                    dicOrder.Add("MaxBudCount", 7);
                    dicOrder.Add("MaxBudAmt", 8);

                    break;
                case "empunit":
                    dicOrder.Add("UnitName", 1);
                    dicOrder.Add("UnitAlias", 2);
                    dicOrder.Add("UnitFlagVal", 3);
                    dicOrder.Add("JVAccCode", 4);
                    dicOrder.Add("JVOppAccCode", 5);
                    dicOrder.Add("UnitEmail", 6);
                    dicOrder.Add("MaxBudCount", 7);
                    dicOrder.Add("MaxBudAmt", 8);
                    break;
                case "empgroup":
                    dicOrder.Add("GroupName", 1);
                    dicOrder.Add("GroupAlias", 2);
                    dicOrder.Add("GroupFlagVal", 3);
                    dicOrder.Add("JVAccCode", 4);
                    dicOrder.Add("JVOppAccCode", 5);
                    dicOrder.Add("GroupEmail", 6);
                    dicOrder.Add("MaxBudCount", 7);
                    dicOrder.Add("MaxBudAmt", 8);
                    break;
                case "empcategory":
                    dicOrder.Add("CategoryName", 1);
                    dicOrder.Add("CategoryAlias", 2);
                    dicOrder.Add("CateFlagVal", 3);
                    dicOrder.Add("JVAccCode", 4);
                    dicOrder.Add("JVOppAccCode", 5);
                    dicOrder.Add("CategoryEmail", 6);
                    dicOrder.Add("MaxBudCount", 7);
                    dicOrder.Add("MaxBudAmt", 8);
                    break;
                case "bankmaster":
                    dicOrder.Add("BankName", 1);
                    dicOrder.Add("BranchCode", 2);
                    dicOrder.Add("Branch", 3);
                    dicOrder.Add("Add1", 4);
                    dicOrder.Add("Add2", 5);
                    dicOrder.Add("Add3", 6);
                    dicOrder.Add("MICRCode", 7);
                    dicOrder.Add("AccountType", 8);
                    dicOrder.Add("RTGSCode", 9);
                    dicOrder.Add("NEFTCode", 10);
                    dicOrder.Add("IFSCCode", 11);
                    dicOrder.Add("ECSCode", 12);

                    break;
                case "milestonemast":
                    dicOrder.Add("MM_NAME", 1);
                    dicOrder.Add("MM_DOCFLAG", 2);
                    dicOrder.Add("ForOnboardMand", 3);
                    dicOrder.Add("ValueType", 4);
                    break;
                case "policytypemast":
                    dicOrder.Add("PolicyTypeName", 1);
                    dicOrder.Add("col_code", 2);
                    break;
                case "currencymast":
                    dicOrder.Add("CurrencyName", 1);
                    dicOrder.Add("CurrAlias", 2);
                    dicOrder.Add("CurrSymbol", 3);
                    dicOrder.Add("ConvRate", 4);
                    dicOrder.Add("RupeeUnitName", 5);
                    dicOrder.Add("PaisaUnitName", 6);
                    break;
            }
            // ContainsKey guards the indexer, so an unknown field, or a table with no case,
            // returns 0 instead of throwing KeyNotFoundException.
            if (dicOrder.ContainsKey(FieldName))
            {
                iOrder = dicOrder[FieldName];
            }

            return iOrder;
        }

        /// <summary>
        /// Reflects over the parent object's properties and takes the first whose type is outside
        /// System. It reads that property's object and returns the value of its property named
        /// fieldName. The result is null when there is no such nested property or the nested type
        /// lacks fieldName.
        /// </summary>
        private object GetNestedClassObjectValue(object objParentClassBO, string fieldName)
        {
            object objBO = null;
            // Filtering on FullName containing "System" leaves out string, numeric, DateTime and
            // Nullable types, and also generic collections such as List<T>, whose full names
            // include System namespaces. Only user-defined class properties remain.
            List<Type> lstFieldType = objParentClassBO.GetType().GetProperties().Select(a => a.PropertyType).ToList().Where(a => !a.FullName.Contains("System")).ToList();
            if (lstFieldType != null)
            {
                foreach (var boClass in lstFieldType)
                {
                    // The property is found again by the type's short name, so if two properties
                    // share that type, the first declared one is used.
                    var propertyName = objParentClassBO.GetType().GetProperties().Where(a => a.PropertyType.Name == boClass.Name).FirstOrDefault().Name;
                    var boClassObj = objParentClassBO.GetType().GetProperty(propertyName).GetValue(objParentClassBO);
                    // The null-conditional call returns null instead of throwing when the nested
                    // object has no property named fieldName. The nested object itself must be
                    // non-null for GetType to succeed.
                    objBO = boClassObj.GetType().GetProperty(fieldName)?.GetValue(boClassObj);
                    // The break means only the first user-defined property type is ever searched.
                    // Fields held in later nested objects are not reached.
                    break;
                }
            }

            return objBO;
        }

        /// <summary>
        /// Only acts when the incoming data is null or empty. If the field and tab pair appears in
        /// lstAllowFieldBlank, compared case-insensitively, it sets the same-named property on
        /// objBO to null. Non-empty data, unlisted fields and properties missing from objBO leave
        /// the object unchanged.
        /// </summary>
        private void SetAllowedBlankFields<T>(PageField userFields, T objBO, string data = "")
        {
            if (data == "" || data == null)
            {
                if (lstAllowFieldBlank.Any(c => c.FieldName.ToLower() == userFields.FieldName.ToLower() && c.TabName.ToLower() == userFields.TabName.ToLower()))
                {
                    objBO.GetType().GetProperty(userFields.FieldName)?.SetValue(objBO, null);
                }
            }
        }

        /// <summary>
        /// Builds the dropdown entries for a module. It loads the module's stored constants, then
        /// adds lookup rows from module-specific tables, each shaped as TabName, FieldName,
        /// ItemText and ItemVal. Finally it lets configured option fields replace the entries of
        /// their field. Module names are compared case-sensitively throughout.
        /// </summary>
        public List<EntityConstant> GetConstantList(String modulename, List<EntityConstant> lstTaxSectionTypes)
        {
            // Personal and DrivingLicence are mapped to PersonalDetail before any lookup. That way
            // they receive the PersonalDetail constants plus the country and nationality lists
            // added below.
            if (modulename == "Personal" || modulename == "DrivingLicence")
            {
                modulename = "PersonalDetail";
            }
            EntityConstantDB objEntityConstant = new EntityConstantDB(mCompanyCode);

            List<EntityConstant> lstEntityConstant = objEntityConstant.GetList(modulename, "");
            // Only the exact lowercase name empinfo also pulls in the EmpUserLogin constants.
            if (modulename == "empinfo")
            {
                List<EntityConstant> lst = objEntityConstant.GetList("EmpUserLogin", "");
                lstEntityConstant.AddRange(lst);
            }
            if (modulename == "Qualification" || modulename == "CandidateQualiMaster")
            {
                QualificationDB objQualificationDB = new QualificationDB(mCompanyCode);
                List<Qualification> lstDegree = objQualificationDB.GetDegree();

                // Replaces a null result from GetList so the degree and university rows can still
                // be added.
                if (lstEntityConstant == null)
                {
                    lstEntityConstant = new List<EntityConstant>();
                }
                foreach (Qualification objBO in lstDegree)
                {
                    // The degree text is used as both the display text and the stored value, so
                    // the import stores the name itself and not an id.
                    lstEntityConstant.Add(new EntityConstant() { TabName = modulename, FieldName = "Degree", ItemText = objBO.Degree, ItemVal = objBO.Degree });
                }

                List<Qualification> lstUniversity = objQualificationDB.GetUniversity();
                foreach (Qualification objBO in lstUniversity)
                {
                    lstEntityConstant.Add(new EntityConstant() { TabName = modulename, FieldName = "University", ItemText = objBO.University, ItemVal = objBO.University });
                }
            }
            else if (modulename == "BankDetail")
            {
                BankDB objBankDB = new BankDB(mCompanyCode);
                List<Bank> lstBank = objBankDB.GetList();

                foreach (Bank objBO in lstBank)
                {
                    // Banks, languages, skills and policy types store the numeric id as a string
                    // in ItemVal, with the name in ItemText. An imported name therefore resolves
                    // to its id.
                    lstEntityConstant.Add(new EntityConstant() { TabName = "BankDetail", FieldName = "Bank_Id", ItemText = objBO.BankName, ItemVal = Convert.ToString(objBO.Bankid) });

                }
            }
            else if (modulename == "EmpLang")
            {
                LanguageDB objLangDB = new LanguageDB(mCompanyCode);
                List<Language> lstLang = objLangDB.GetList();

                foreach (Language objBO in lstLang)
                {
                    lstEntityConstant.Add(new EntityConstant() { TabName = "EmpLang", FieldName = "LangId", ItemText = objBO.Lang_Name, ItemVal = Convert.ToString(objBO.Lang_ID) });
                }
            }
            else if (modulename == "EmpSkill")
            {
                SkillsDB objSkillDB = new SkillsDB(mCompanyCode);
                List<Skills> lstSkills = objSkillDB.GetList();

                foreach (Skills objSkill in lstSkills)
                {
                    lstEntityConstant.Add(new EntityConstant() { TabName = "Empskill", FieldName = "Skill_Id", ItemText = objSkill.SkillName, ItemVal = Convert.ToString(objSkill.SkillId) });
                }
            }
            else if (modulename == "Policies")
            {
                PoliciesDB objPolicyDB = new PoliciesDB(mCompanyCode);
                List<InsurancePolicyType> lstPolicyType = objPolicyDB.GetPolicyTypeList();

                foreach (InsurancePolicyType objBO in lstPolicyType)
                {
                    lstEntityConstant.Add(new EntityConstant() { TabName = "Policies", FieldName = "PolicyTypeId", ItemText = objBO.PolicyTypeName, ItemVal = Convert.ToString(objBO.PolicyTypeId) });
                }

            }
            else if (modulename == "PersonalDetail")
            {
                EmployeeDB objEmpDB = new EmployeeDB(mCompanyCode);
                List<String> lstOriginCountrys = objEmpDB.GetCountriesList();
                List<String> lstNationality = objEmpDB.GetNationalityList();

                // Countries and nationalities are plain strings, so each one serves as both text
                // and value.
                foreach (String objBO in lstOriginCountrys)
                {
                    lstEntityConstant.Add(new EntityConstant() { TabName = "PersonalDetail", FieldName = "PF_OriginCountry", ItemText = objBO, ItemVal = objBO });
                }
                foreach (String objBO in lstNationality)
                {
                    lstEntityConstant.Add(new EntityConstant() { TabName = "PersonalDetail", FieldName = "PF_Nationality", ItemText = objBO, ItemVal = objBO });
                }
            }
            else if (modulename == "EmpInfo_Int")
            {
                SponsorDB objSponsorDB = new SponsorDB(mCompanyCode);
                CountryDB objCountryDB = new CountryDB(mCompanyCode);
                List<Sponsor> lstSponsorKeys = objSponsorDB.GetList();
                List<Country> lstCountryKeys = objCountryDB.GetList();

                // Each lookup list is checked for null before it is enumerated, so a missing
                // sponsor or country list just adds no rows.
                if (lstSponsorKeys != null)
                {
                    foreach (Sponsor objBO in lstSponsorKeys)
                    {
                        lstEntityConstant.Add(new EntityConstant() { TabName = "EmpInfo_Int", FieldName = "SponsorId_UAE", ItemText = objBO.SponsorName, ItemVal = Convert.ToString(objBO.SponsorId_UAE) });
                    }
                }
                if (lstCountryKeys != null)
                {
                    foreach (Country objBO in lstCountryKeys)
                    {
                        lstEntityConstant.Add(new EntityConstant() { TabName = "EmpInfo_Int", FieldName = "CountryId", ItemText = objBO.CountryName, ItemVal = Convert.ToString(objBO.CountryId) });
                    }
                }
            }

            else if (modulename == "expenseOthers" || modulename == "expenseRentPaid" || modulename == "expenseAccommodation" || modulename == "expenseVehicle"
                    || modulename == "expenseDed80G" || modulename == "expenseLossfrmHouse" || modulename == "expenseTDSOnOtherIncome")
            {

                // Every expense module discards the module-specific constants loaded above and
                // uses the shared EXPENSES set instead. The caller's tax section types are
                // appended only when both lists are non-null.
                lstEntityConstant = objEntityConstant.GetList("EXPENSES", "");
                if (lstEntityConstant != null && lstTaxSectionTypes != null)
                {
                    lstEntityConstant = lstEntityConstant.Concat(lstTaxSectionTypes).ToList();
                }

                // For expenseDed80G, existing DRIVER entries are dropped and ExemptionPer entries
                // are renamed to DRIVER. Every other expense module simply drops ExemptionPer.
                lstEntityConstant = modulename.ToLower() == "expenseded80g" ? lstEntityConstant.Where(x => x.FieldName != "DRIVER").ToList() : lstEntityConstant.Where(x => x.FieldName != "ExemptionPer").ToList();
                if (modulename.ToLower() == "expenseded80g")
                {
                    // The rename changes the EntityConstant objects themselves, including any that
                    // came from lstTaxSectionTypes, because Concat and Where pass the same
                    // references through.
                    foreach (var item in lstEntityConstant.Where(x => x.FieldName == "ExemptionPer"))
                    {
                        item.FieldName = "DRIVER";
                    }
                }

            }
            else if (modulename == "GroupMultiMast")
            {
                GroupMultiMastDB objDB = new GroupMultiMastDB(mCompanyCode);


                List<MultiGroupTypeMaster> lstKeys = objDB.GetGroupMultiTypeMast();

                if (lstEntityConstant == null)
                {
                    lstEntityConstant = new List<EntityConstant>();
                }
                // Each group multi-type becomes a GroupMultiType entry, with the group name as
                // text and its ID as the value.
                foreach (var objBO in lstKeys)
                {
                    lstEntityConstant.Add(new EntityConstant() { TabName = "GroupMultiMast", FieldName = "GroupMultiType", ItemText = objBO.GroupName, ItemVal = Convert.ToString(objBO.ID) });
                }
            }
            // The count of option fields whose TabName exactly equals the module name only decides
            // whether the override step runs. The steps inside work over the whole
            // lstOptConstPageFieldList.
            var fetchFields = lstOptConstPageFieldList.Where(x => x.TabName == modulename).ToList();
            if (fetchFields.Count > 0)
            {
                // Collects the distinct option field names for which at least one constant is not
                // equal to that field's Options object.
                var optFieldName = lstOptConstPageFieldList.Where(x => lstEntityConstant.Any(y => !y.Equals(x.Options))).Select(x => x.FieldName).Distinct().ToList();
                if (optFieldName != null)
                {
                    List<EntityConstant> optFieldEntity = null;

                    foreach (var item in optFieldName)
                    {
                        // For each such field name, keeps the constants whose ItemText equals the
                        // Options of any option field with that name, matched case-insensitively.
                        optFieldEntity = lstEntityConstant?.Where(x => lstOptConstPageFieldList.Any(y => y.FieldName.ToLower() == item.ToLower() && y.Options.Equals(x.ItemText)))?.ToList();
                        if (optFieldEntity != null)
                        {
                            // Removes all constants for the field and appends the selected ones.
                            // Because Where().ToList() gives a non-null list, a field with no
                            // matches ends up with no entries at all.
                            lstEntityConstant = lstEntityConstant?.Where(x => x.FieldName.ToLower() != item.ToLower()).ToList();
                            lstEntityConstant.AddRange(optFieldEntity);
                        }
                    }
                }
            }
            // The list can still be null when GetList returns null for a module that no branch
            // initialises.
            return lstEntityConstant;
        }
    }
}
