/*
 * Handles the qualification, family, visa, bank and policy sections of an employee record, through
 * private save and lookup helpers and public actions that return JSON. Each private Save method
 * gets a page-field list for its section from GethdnCtrlsList and stores it in the shared
 * lstPageField field. It then uses reflection to null every Employee property whose field is
 * inactive, and hands the object and list to a section manager. That manager returns an empty
 * string on success, which becomes a success toast and true, or an error toast and false. Managers
 * are created on every call from objDalriTra and kept in shared controller fields, so the last
 * call decides which instance each field holds.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SpineCommonLib;
using AlreRex.Models;
using RestSharp;
using SoldaFen.BO;
using DraroTro.BLL.EmployeeInfo;
using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BLL;
using DraroTro.BLL;
using SpineSalary.BLL;
using AlreRex.Areas.GeneralUtility.Controllers;
using System.Web.UI;
using FarPoint.Web.Spread;
using SpineCommon;
using System.Drawing.Imaging;
using System.Data;


namespace AlreRex.Areas.PayMaster.Controllers
{
    public partial class EmployeeMasterController : Controller
    {
        #region Qualification
        /// <summary>
        /// Returns true only when QualificationManager.Save returns an empty string; a non-empty
        /// message or any exception adds an error toast and returns false, so the caller should
        /// rely on the bool and the toast and expect no exception.
        /// </summary>
        private bool SaveQualificationDetails(Employee obj)
        {
            try
            {
                System.Reflection.PropertyInfo property = null;
                string strMsg = string.Empty;

                // Writes to the class-level lstPageField rather than a local, so after this call
                // the shared field holds the qualification field list until another save replaces
                // it.
                lstPageField = GethdnCtrlsList("qualification");

                // A field with IsActive equal to 0 has the same-named Employee property set to
                // null, so posted values for disabled fields do not reach Save;
                // GetProperty(string) matches case-sensitively and returns null for a FieldName
                // with no matching public property, which is then skipped.
                foreach (PageField pf in lstPageField)
                {
                    if (pf.IsActive == 0)
                    {
                        property = obj.GetType().GetProperty(pf.FieldName);

                        if (property != null)
                        {


                            property.SetValue(obj, null);
                        }

                    }
                }

                objQualificationManager = new QualificationManager(objDalriTra);
                // The full field list goes to Save, including inactive fields, so the manager also
                // receives the IsActive flags and not only the cleared values.
                strMsg = objQualificationManager.Save(obj, lstPageField);

                if (strMsg == string.Empty)
                {

                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {

                    this.AddToastMessage("Error", strMsg, ToastType.Error);
                    return false;
                }
            }

            catch (Exception ex)
            {

                // Only the exception message reaches the user; the stack trace is not kept here.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }

        }
         
        /// <summary>
        /// JSON endpoint that adds one degree whose name is the raw fieldValue; success is true
        /// with an empty message only when SaveDegree returns an empty string, otherwise the
        /// manager's message or the exception message is returned with success false.
        /// </summary>
        public ActionResult SaveNewDegree(string fieldValue)
        {
            try
            {
                string retMessage = string.Empty;

                objQualificationManager = new QualificationManager(objDalriTra);


                PageFieldManager pageMngr = new PageFieldManager(objDalriTra);

                // This local lstPageField hides the class field of the same name, so this action
                // leaves the shared list used by the save helpers untouched.
                List<PageField> lstPageField = pageMngr.GetList("Qualification", false, false);

                Degree degree = new Degree();
                degree.DegreeName = fieldValue;

                retMessage = objQualificationManager.SaveDegree(null, degree, lstPageField, true);


                if (retMessage == string.Empty)
                {
                    // JsonRequestBehavior.AllowGet lets the endpoint answer GET requests as well
                    // as POST.
                    return Json(new { success = true, message = ""}, JsonRequestBehavior.AllowGet);
                }
                else
                {

                    return Json(new { success = false, message = retMessage }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {

                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Works like SaveNewDegree but builds a University from fieldValue and saves it through
        /// SaveUniversity, so the value entered is stored as a university name.
        /// </summary>
        public ActionResult SaveNewQualification(string fieldValue)
        {
            try
            {
                string retMessage = string.Empty;

                objQualificationManager = new QualificationManager(objDalriTra);


                PageFieldManager pageMngr = new PageFieldManager(objDalriTra);

                List<PageField> lstPageField = pageMngr.GetList("Qualification", false, false);

                University university = new University();
                university.UniversityName = fieldValue;

                retMessage = objQualificationManager.SaveUniversity(null, university, lstPageField, true);


                if (retMessage == string.Empty)
                {
                    return Json(new { success = true, message = "" }, JsonRequestBehavior.AllowGet);
                }
                else
                {

                    return Json(new { success = false, message = retMessage }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {

                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion

        #region FamilyDetails
        /// <summary>
        /// Has no try/catch, so any exception from the manager goes up to whatever calls it.
        /// </summary>
        List<FamilyMembers> GetFamilyMembersDetails(int emp_code)
        {
            objFamilyMemberManager = new FamilyMembersManager(objDalriTra);
            return objFamilyMemberManager.GetList(emp_code);
        }

        /// <summary>
        /// JSON form of the family list; on an exception it returns success false with no message
        /// or data, so the client sees the same result for every kind of failure.
        /// </summary>
        public ActionResult GetFamilyMembersDetailsList(int emp_code)
        {
            try
            {
                objFamilyMemberManager = new FamilyMembersManager(objDalriTra);
                List<FamilyMembers> lstFml = objFamilyMemberManager.GetList(emp_code);

                return Json(new { success = true, data = lstFml }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);

            }
        }

        /// <summary>
        /// Fills ViewBag.f_Gender from the EMPINFO/SEX constant master and removes the entry whose
        /// Value is "O"; the obj parameter is not read.
        /// </summary>
        private void GetFamilyDropDown(Employee obj)
        {
         
            SelectList lstDropDown = null;

            lstDropDown = CommonController.FillConstMasterDropDown("EMPINFO", "SEX", "");

            // The null-conditional call means a null master list produces no Where call and is
            // passed to SelectList as null.
            ViewBag.f_Gender = new SelectList(lstDropDown?.Where(x => x.Value != "O"), "Value", "Text");

        }

        /// <summary>
        /// Same clear-inactive-then-save sequence as the qualification helper, using the
        /// "familymem" field list and FamilyMembersManager.Save.
        /// </summary>
        private bool SaveFamilyDetails(Employee obj)
        {
            try
            {
                System.Reflection.PropertyInfo property = null;
                string strMsg = string.Empty;

                lstPageField = GethdnCtrlsList("familymem");

                
                foreach (PageField pf in lstPageField)
                {
                    if (pf.IsActive == 0)
                    {
                        property = obj.GetType().GetProperty(pf.FieldName);

                        if (property != null)
                        {


                            property.SetValue(obj, null);
                        }

                    }
                }

                objFamilyMemberManager = new FamilyMembersManager(objDalriTra);
                strMsg = objFamilyMemberManager.Save(obj, lstPageField);

                if (strMsg == string.Empty)
                {

                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {

                    this.AddToastMessage("Error", strMsg, ToastType.Error);
                    return false;
                }
            }

            catch (Exception ex)
            {

                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }

        }



        #endregion

        #region VisaInformation

        /// <summary>
        /// Builds the visa form's person dropdown: a "Self" entry first, then the employee's family
        /// members, with MemName used as both value and text, so two members with the same name
        /// give two options with one value.
        /// </summary>
        private void GetVisaInfoDropDown(Employee obj)
        {
            FamilyMembersManager objMgr = new FamilyMembersManager(objDalriTra);

            List<FamilyMembers> lstFml = new List<FamilyMembers>();

            List<FamilyMembers> lstFamilyFml = new List<FamilyMembers>();

            lstFml.Add(new FamilyMembers()
            {
                MemName = "Self"
            });



            lstFamilyFml = objMgr.GetList(obj.emp_code);

            // A null family list is allowed, so the dropdown then holds only "Self".
            if (lstFamilyFml != null)
            {
                lstFml.AddRange(lstFamilyFml);
            }

            ViewBag.Family = new SelectList(lstFml, "MemName", "MemName");
          
            VisaInfo objVisaInfo= new VisaInfo();
            // The uploader is given VisaDocPath as its target and six accepted extensions, then
            // handed to the view through ViewBag.VisaDoc.
            FileUploder objFlUpldr = new FileUploder();
            objFlUpldr.uploadPath = VisaDocPath;
            objFlUpldr.AcceptedExtensions = ".txt,.pdf,.doc,.png,.jpg,.docx";

         
            ViewBag.VisaDoc = objFlUpldr;
        }

        /// <summary>
        /// Uses GetFamilyVisaList, while the GetVisaInfoDetails helper below uses GetList, so the
        /// JSON list and the helper's list come from different manager methods.
        /// </summary>
        public ActionResult GetVisaInfoDetailsList(int emp_code)
        {
            try
            {
                objVisaInfoManager = new VisaInfoManager(objDalriTra);

                List<VisaInfo> lstFml = objVisaInfoManager.GetFamilyVisaList(emp_code);

                return Json(new { success = true, data = lstFml }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);

            }
        }

        List<VisaInfo> GetVisaInfoDetails(int emp_code)
        {
            objVisaInfoManager = new VisaInfoManager(objDalriTra);
            return objVisaInfoManager.GetList(emp_code);
        }

        /// <summary>
        /// Same sequence as the other save helpers with the "visa" field list; the manager receives
        /// the whole Employee object and not a single VisaInfo.
        /// </summary>
        private bool SaveVisaDetails(Employee obj)
        {
            try
            {
                System.Reflection.PropertyInfo property = null;
                string strMsg = string.Empty;

              

                lstPageField = GethdnCtrlsList("visa");

                


                foreach (PageField pf in lstPageField)
                {
                    if (pf.IsActive == 0)
                    {
                        property = obj.GetType().GetProperty(pf.FieldName);

                        if (property != null)
                        {
                            property.SetValue(obj, null);
                        }

                    }


                }

                objVisaInfoManager = new VisaInfoManager(objDalriTra);
                strMsg = objVisaInfoManager.Save(obj,lstPageField);

                if (strMsg == string.Empty)
                {
                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", strMsg, ToastType.Error);
                    return false;
                }
            }

            catch (Exception ex)
            {
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
           
        }
        #endregion

        #region BankDetails
        /// <summary>
        /// Wraps BankDetailManager.ValidateBankDetails for the client; data holds its bool result
        /// only when success is true, so the client must check success before reading data.
        /// </summary>
        public ActionResult ValidateBankDetails(int emp_code, string AccBaseType, int SrNo)
        {
            try
            {
                objBankDetailManager = new BankDetailManager(objDalriTra);
                bool outResult = objBankDetailManager.ValidateBankDetails(emp_code, AccBaseType, SrNo);

                return Json(new { success = true, data = outResult }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Like the other list helpers, this one has no exception handling of its own.
        /// </summary>
        List<BankDetail> GetBankDetails(int emp_code)
        {
            objBankDetailManager = new BankDetailManager(objDalriTra);
            return objBankDetailManager.GetList(emp_code);
        }

        /// <summary>
        /// On an exception this returns success false with no data, so the client cannot tell a
        /// failed load from other errors.
        /// </summary>
        public ActionResult GetBankDetailsList(int emp_code)
        {
            try
            {
                objBankDetailManager = new BankDetailManager(objDalriTra);
                List<BankDetail> lstBD = objBankDetailManager.GetList(emp_code);

                return Json(new { success = true, data = lstBD }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);

            }
        }

        /// <summary>
        /// Fills four ViewBag entries from the BankDetail constant master: TypeDisp from the
        /// entity-list variant, and Type, TransType and AccBaseType as SelectLists, each called
        /// with a different third argument.
        /// </summary>
        private void GetBankDropDown(Employee obj)
        {
            ViewBag.TypeDisp = CommonController.FillConstMasterDropDown_EntityList("BankDetail", "Type");
            ViewBag.Type = CommonController.FillConstMasterDropDown("BankDetail", "Type", null);

            ViewBag.TransType = CommonController.FillConstMasterDropDown("BankDetail", "transType", "N");
   
            ViewBag.AccBaseType = CommonController.FillConstMasterDropDown("BankDetail", "AccBaseType", "1");

        }

        /// <summary>
        /// Uses the "BankDetail" key, with different capitalisation from the lowercase keys in the
        /// other save helpers, to fetch the field list; after that it follows the same sequence of
        /// clearing inactive properties, saving, and returning a toast and a bool.
        /// </summary>
        private bool SaveBankDetails(Employee obj)
        {
            try
            {
                System.Reflection.PropertyInfo property = null;
                string strMsg = string.Empty;
                // Overwrites the shared lstPageField, so this becomes the list that other members
                // reading that field will see.
                lstPageField = GethdnCtrlsList("BankDetail");

                foreach (PageField pf in lstPageField)
                {
                    if (pf.IsActive == 0)
                    {
                        property = obj.GetType().GetProperty(pf.FieldName);

                        if (property != null)
                        {


                            property.SetValue(obj, null);
                        }

                    }
                }

                objBankDetailManager = new BankDetailManager(objDalriTra);
                strMsg = objBankDetailManager.Save(obj, lstPageField);

                if (strMsg == string.Empty)
                {

                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {

                    this.AddToastMessage("Error", strMsg, ToastType.Error);
                    return false;
                }
            }

            catch (Exception ex)
            {

                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }

           
        }
        #endregion

        #region Policies
        /// <summary>
        /// Plain lookup of the employee's policies with no exception handling.
        /// </summary>
        List<Policies> GetPoliciesDetails(int emp_code)
        {
            objPoliciesManager = new PoliciesManager(objDalriTra);
            return objPoliciesManager.GetList(emp_code);
        }

        /// <summary>
        /// JSON form of the policies list, reporting success false without detail when an exception
        /// occurs.
        /// </summary>
        public ActionResult GetPoliciesDetailsList(int emp_code)
        {
            try
            {
                objPoliciesManager = new PoliciesManager(objDalriTra);
                List<Policies> lstPol = objPoliciesManager.GetList(emp_code);

                return Json(new { success = true, data = lstPol }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);

            }
        }
        
        #endregion
    }
}
