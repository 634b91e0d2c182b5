/*
 * Serves the candidate screens as an MVC controller: it renders the candidate list and the
 * add/edit form, and answers AJAX calls that load or save a candidate's languages, qualifications,
 * experience and skills as JSON. The constructor restores a session-scoped DalriTra object, and
 * every manager created in the actions receives it. Each save path first asks GethdnCtrlsList for
 * the PageField rows of one module and nulls every CandidateMaster property whose field is
 * inactive. It then hands the object and those rows to the matching manager's Save, and an empty
 * returned string is read as success. Rendering the form goes through FillDropDown, which loads
 * ViewBag with select lists and FileUploder settings for the main record and each child section.
 */
using DraroTro.BLL.EmployeeInfo;
using DraroTro.BO.EmployeeInfo;
using AlreRex.Areas.GeneralUtility.Controllers;
using SoldaFen.BLL;
using SoldaFen.BO;
using SpineCommonLib;
using DraroTro.BLL.Recruitment;
using DraroTro.BO.Recruitment;

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using DraroTro.BLL;
using DraroTro.BO;

namespace AlreRex.Areas.Candidate.Controllers
{
    /// <summary>
    /// Each request gets a new controller instance, so the fields below hold state only for one
    /// request and are not shared between users.
    /// </summary>
    public class CandidateMasterController : Controller
    {
        /// <summary>
        /// Assigned anew inside GethdnCtrlsList on every call rather than in the constructor.
        /// </summary>
        PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// Context restored from session in the constructor and passed to every manager; it stays
        /// null when the session has no matching entry.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Holds the PageField rows most recently loaded by a Save* method; the same list is used
        /// to null hidden properties and is then passed to the manager's Save.
        /// </summary>
        List<PageField> lstPageField;
        CandidateLangManager objCandidateLangManager = null;
        List<CandidateLang> lstCandidateLang = null;
        List<CandidateQualification> lstCandidateQualification = null;
        List<CandidateExpMaster> lstCandidateExpMaster = null;
        CandidateQualificationManager objCandidateQualificationManager = null;
        CandidateExpMasterManager objCandidateExpMasterManager = null;
        CandidateSkillsManager objCandidateSkillsManager = null;
        List<CandidateSkills> lstCandidateSkills = null;
        


        /// <summary>
        /// Upload folders are copied from CommonController's static values when the controller is
        /// constructed, and FillDropDown and GetDropDownExperience read them when they build the
        /// uploaders.
        /// </summary>
        string candidateMasterResume = CommonController.candidateMasterResume;
        string candidateMasterDoc1 = CommonController.candidateMasterDoc1;
        string candidateMasterDoc2 = CommonController.candidateMasterDoc2;
        string candidateMasterDoc3 = CommonController.candidateMasterDoc3;
        string candidateMasterDoc4 = CommonController.candidateMasterDoc4;
        string candidateMasterDoc5 = CommonController.candidateMasterDoc5;

        /// <summary>
        /// Folder for skill documents, read by GetSkillDropDown; the five values that follow serve
        /// the experience attachments AttDoc1 to AttDoc5.
        /// </summary>
        string candidateSkillDocs = CommonController.candidateSkillDocs;
        string candidateExpAttDoc1 = CommonController.candidateExpAttDoc1;
        string candidateExpAttDoc2 = CommonController.candidateExpAttDoc2;
        string candidateExpAttDoc3 = CommonController.candidateExpAttDoc3;
        string candidateExpAttDoc4 = CommonController.candidateExpAttDoc4;
        string candidateExpAttDoc5 = CommonController.candidateExpAttDoc5;

        /// <summary>
        /// Reads System.Web.HttpContext.Current directly, because the controller's own HttpContext
        /// is not yet set during construction.
        /// </summary>
        public CandidateMasterController()
        {
            // The session key is "DalriTra" followed by the session ID, so each session reads only
            // the entry stored under its own ID.
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The stored value is encrypted and serialized, and
                // Validate.Decrypt_Deserialize_Object turns it back into a DalriTra instance.
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
 
                // The title is set only when the session entry exists, so views rendered without
                // it receive no title from here.
                ViewBag.Title = "Candidate Master";
            }
        }

        //---------------------------Candidate Master Section-------------------------
        public ActionResult List()
        {
            // GetCandidateList loads every candidate through CandidateMasterManager.GetList, and
            // the result is the model of the List view.
            return View("List", GetCandidateList());
        }

        /// <summary>
        /// Renders an empty form: FillDropDown loads the lookup lists and the empty upload slots
        /// before the Add view is returned.
        /// </summary>
        [HttpGet]
        public ActionResult Add()
        {
            CandidateMaster objCandidateMaster = new CandidateMaster();
            FillDropDown(objCandidateMaster);
            return View("Add", objCandidateMaster);
        }

        /// <summary>
        /// Receives the posted form and replies with JSON; the message is whatever SaveData
        /// returns, whether success text or an error text.
        /// </summary>
        [HttpPost]
        public ActionResult Add(CandidateMaster objCandidateMaster)
        {
            // SaveData already catches its own exceptions, so this catch handles only failures
            // outside it and replaces them with the generic SaveError resource.
            try
            {
                return Json(new
                {
                    Message = SaveData(objCandidateMaster)
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception Exp)
            {
                return Json(new
                {
                    Message = SpineCommonLib.Properties.Resources.SaveError
                }, JsonRequestBehavior.AllowGet);
            }

        }

        /// <summary>
        /// Loads the candidate by ID and renders it in the same Add view, with dropdowns
        /// preselected from the stored values.
        /// </summary>
        public ActionResult Edit(int CandidateID)
        {
            // This new instance is replaced right away by the object returned from GetItem.
            CandidateMaster objCandidateMaster = new CandidateMaster();
            CandidateMasterManager objCandidateMasterManager = new CandidateMasterManager(objDalriTra);
            objCandidateMaster = objCandidateMasterManager.GetItem(CandidateID);
            FillDropDown(objCandidateMaster);
            return View("Add", objCandidateMaster);
        }
        /// <summary>
        /// Builds the same model as Edit and renders the Add view as well.
        /// </summary>
        public ActionResult Details(int CandidateID)
        {
            CandidateMaster objCandidateMaster = new CandidateMaster();
            CandidateMasterManager objCandidateMasterManager = new CandidateMasterManager(objDalriTra);
            objCandidateMaster = objCandidateMasterManager.GetItem(CandidateID);
            FillDropDown(objCandidateMaster);
            return View("Add", objCandidateMaster);
        }

        /// <summary>
        /// Deletes each posted candidate in turn through one manager instance.
        /// </summary>
        public ActionResult Delete(List<CandidateMaster> lstCandidateMaster)
        {
            try
            {
                // Reassigned on each pass, so the JSON carries only the message of the last
                // candidate processed; an empty list leaves it "".
                string strResult = "";
                CandidateMasterManager objCandMgr = new CandidateMasterManager(objDalriTra);
                foreach (CandidateMaster candidate in lstCandidateMaster)
                {
                    // Any exception stops the loop, so candidates after the failing one are not
                    // processed, and the catch below answers with DeleteError.
                    strResult = objCandMgr.Delete(candidate);
                }
                return Json(new
                {
                    Message = strResult
                }, JsonRequestBehavior.AllowGet); ;
            }
            catch (Exception Exp)
            {
                // Also covers a null list, because the foreach throws before any delete runs.
                return Json(new
                {
                    Message = SpineCommonLib.Properties.Resources.DeleteError
                }, JsonRequestBehavior.AllowGet);
            }
        }




        //--------------------------------Candidate Language Section------------------

        public ActionResult GetLanguageDetailsList(int candidateID)
        {
            // Loads a candidate's language rows so the client can bind them in edit mode; any
            // exception produces Success = false with no Model.
            try
            {
                
                // Assigns the shared field, while the list is held in a local that hides the
                // lstCandidateLang field.
                objCandidateLangManager = new CandidateLangManager(objDalriTra);
                List<CandidateLang> lstCandidateLang = objCandidateLangManager.GetList(candidateID);
                //for bind list of Languages for Edit Mode UI   
                return Json(new
                {
                    Success = true,
                    Model = lstCandidateLang
                }, JsonRequestBehavior.AllowGet);

            }
            catch (Exception Exp)
            {
                return Json(new
                {
                    Success = false
                }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// SaveLanguageDetails returns string.Empty on success and a message otherwise, and that
        /// decides the Success flag sent back.
        /// </summary>
        [HttpPost]
        public ActionResult LauguageDetailPartial(CandidateMaster obj)
        {
            string strResult = SaveLanguageDetails(obj);
            // Compares against the empty string, so a non-empty message from the manager counts as
            // a failure even if it reports success.
            if (strResult == string.Empty)
            {
                return Json(new
                {
                    Success = true,
                    Message = SpineCommonLib.Properties.Resources.SaveSuccess
                }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new
                {
                    Success = false,
                    Message = strResult
                }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Same pattern as the language list, using GetQualificationDetails.
        /// </summary>
        public ActionResult GetQualificationDetailsList(int candidateID)
        {
            try
            {
                List<CandidateQualification> lstCandidateQualification = GetQualificationDetails(candidateID);

                    return Json(new
                    {
                        Success = true,
                        Model = lstCandidateQualification
                    }, JsonRequestBehavior.AllowGet);

            }
            catch (Exception Exp)
            {
                return Json(new
                {
                    Success = false
                }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Posts the whole CandidateMaster, from which the manager takes the qualification data;
        /// the reply follows the empty-string-means-success rule.
        /// </summary>
        [HttpPost]
        public ActionResult QualificationDetailPartial(CandidateMaster obj)
        {
            string strResult = SaveQualificationDetails(obj);
            if (strResult == string.Empty)
            {

                return Json(new
                {
                    Success = true,
                    Message = SpineCommonLib.Properties.Resources.SaveSuccess
                }, JsonRequestBehavior.AllowGet);
            }
            else
            {

                return Json(new
                {
                    Success = false,
                    Message = strResult
                }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Same pattern as the language list, using GetExperienceDetails.
        /// </summary>
        public ActionResult GetExperienceDetailsList(int candidateID)
        {
            try
            {
                List<CandidateExpMaster> lstCandidateExpMaster = GetExperienceDetails(candidateID);
               
               
                    return Json(new
                    {
                        Success = true,
                        Model = lstCandidateExpMaster
                    }, JsonRequestBehavior.AllowGet);

            }
            catch (Exception Exp)
            {
                return Json(new
                {
                    Success = false
                }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Saves experience rows with the same success rule as the other partial saves.
        /// </summary>
        [HttpPost]
        public ActionResult ExperienceDetailPartial(CandidateMaster obj)
        {
            string strResult = SaveExperienceDetails(obj);
            if (strResult == string.Empty)
            {
                return Json(new
                {
                    Success = true,
                    Message = SpineCommonLib.Properties.Resources.SaveSuccess
                }, JsonRequestBehavior.AllowGet);
            }
            else
            {

                return Json(new
                {
                    Success = false,
                    Message = strResult
                }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// With the default empty module, the result covers the PageField rows of all five
        /// candidate modules; with one module name, only that module's rows.
        /// </summary>
        public JsonResult GethdnCtrls(string module = "")
        {
            List<PageField> objList = GethdnCtrlsList(module);            

            return Json(new
            {
                Success = true,
                Model = objList
            }, JsonRequestBehavior.AllowGet);
        }

        //--------------------Skill Section ---------------------
        public ActionResult GetSkill()
        {
            // Returns the full skill master list as a bare JSON array; on any exception the client
            // receives an empty array instead.
            try
            {
                SkillsManager objskillmgr = new SkillsManager(objDalriTra);
                return Json(objskillmgr.GetList(), JsonRequestBehavior.AllowGet);

            }
            catch (Exception Exp)
            {
                return Json(new List<Skills>(), JsonRequestBehavior.AllowGet);
            }
        }

        //For binding Record in Edit Mode
        public ActionResult GetSkillDetailsList(int candidateID)
        {
            // Wraps GetSkillDetails for edit-mode binding.
            try
            {
                return Json(new
                {
                    Success = true,
                    Model = GetSkillDetails(candidateID)
                }, JsonRequestBehavior.AllowGet);

            }
            catch (Exception Exp)
            {
                return Json(new
                {
                    Success = true
                }, JsonRequestBehavior.AllowGet);
            }
        }

        //To Save recored of Skill
        [HttpPost]
        public ActionResult SkillsDetailPartial(CandidateMaster obj)
        {
            // Same flow as the other partial saves, using SaveSkillsDetails.
            string strResult = SaveSkillsDetails(obj);
            if (strResult == string.Empty)
            {
                return Json(new
                {
                    Success = true,
                    Message = SpineCommonLib.Properties.Resources.SaveSuccess
                }, JsonRequestBehavior.AllowGet);
            }
            else
            {

                return Json(new
                {
                    Success = false,
                    Message = strResult
                }, JsonRequestBehavior.AllowGet);
            }
        }



        #region Private Method
        /// <summary>
        /// Builds the list of module keys whose PageField rows are wanted; the comparisons below
        /// lowercase the argument, so "CandidateLang" matches "candidatelang".
        /// </summary>
        private List<PageField> GethdnCtrlsList(string forModule)
        {
            // Created on each call with the session context.
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // Stays empty when forModule matches none of the known names, and that empty list is
            // what gets passed to GetList.
            List<string> lstModule = new List<string>();
           
              // An empty module name adds all five keys; none of the branches below matches "", so
              // no key is added twice.
              if (forModule == "") // For All Module
            {
                lstModule.Add("candidatemaster");
                lstModule.Add("candidatequalimaster");
                lstModule.Add("candidateexpmaster");
                lstModule.Add("candidatelang");
                lstModule.Add("candidateskills");
            }
              // Each named module adds exactly its own key.
              if (forModule.ToLower() == "candidatemaster")
            {
                lstModule.Add("candidatemaster");
            }
            else if (forModule.ToLower() == "candidatequalimaster")
            {
                lstModule.Add("candidatequalimaster");
            }
            else if (forModule.ToLower() == "candidateexpmaster")
            {
                lstModule.Add("candidateexpmaster");
            }
            else if (forModule.ToLower() == "candidatelang")
            {
                lstModule.Add("candidatelang");
            }
            else if (forModule.ToLower() == "candidateskills")
            {
                lstModule.Add("candidateskills");
            }


            // The two false arguments are passed unchanged to PageFieldManager.GetList.
            return objPageFieldManager.GetList(lstModule, false, false);
        }



        /// <summary>
        /// Returns all candidates from the manager with no filtering here.
        /// </summary>
        List<CandidateMaster> GetCandidateList()
        {
            CandidateMasterManager objCandMgr = new CandidateMasterManager(objDalriTra);
            return objCandMgr.GetList();
        }

        /// <summary>
        /// Prepares everything the Add view needs: ViewBag select lists preselected from the model,
        /// FileUploder settings for the resume and five documents, and the child-section dropdowns.
        /// </summary>
        private void FillDropDown(CandidateMaster objCandidateMaster)
        {
             // RefId is set to 1 on every call, so both a new and a loaded candidate reach the
             // view with RefId 1.
             objCandidateMaster.RefId = 1;
             // Each list comes from the constant master for the CANDIDATEMASTER group and the
             // named key, with the model's current value as the selected item.
             ViewBag.CandidateType = CommonController.FillConstMasterDropDown("CANDIDATEMASTER", "CANDIDATETYPE", objCandidateMaster.CandidateType);
             ViewBag.CanTitle = CommonController.FillConstMasterDropDown("CANDIDATEMASTER", "CANTITLE", objCandidateMaster.CanTitle);
             ViewBag.Status = CommonController.FillConstMasterDropDown("CANDIDATEMASTER", "STATUS", objCandidateMaster.Status);
             ViewBag.RefBy = CommonController.FillConstMasterDropDown("CANDIDATEMASTER", "REFBY", objCandidateMaster.RefBy);



            // For Candidate Resume
             FileUploder fileUploader = new FileUploder();
             // The uploader gets the resume folder and the allowed extensions, and both its saved
             // and user file names are set to the stored ResumeFile, so edit mode shows the
             // existing file.
             fileUploader.uploadPath = candidateMasterResume;
             fileUploader.AcceptedExtensions = ".txt,.pdf,.doc";
             fileUploader.savedFileName = objCandidateMaster.ResumeFile;
             fileUploader.userFileName = objCandidateMaster.ResumeFile;
             ViewBag.fileUploader = fileUploader;
            // End Candidate Resume
            // For Certificate / References Attachment selection FileUploder1 till 5
             fileUploader = new FileUploder();
             // The five document slots repeat the resume setup, each with its own folder, model
             // property and ViewBag key Doc1 to Doc5.
             fileUploader.uploadPath = candidateMasterDoc1;
             fileUploader.AcceptedExtensions = ".txt,.pdf,.doc";
             fileUploader.savedFileName = objCandidateMaster.Doc1;
             fileUploader.userFileName = objCandidateMaster.Doc1;
             ViewBag.Doc1 = fileUploader;

             fileUploader = new FileUploder();
             fileUploader.uploadPath = candidateMasterDoc2;
             fileUploader.AcceptedExtensions = ".txt,.pdf,.doc";
             fileUploader.savedFileName = objCandidateMaster.Doc2;
             fileUploader.userFileName = objCandidateMaster.Doc2;
             ViewBag.Doc2 = fileUploader;

             fileUploader = new FileUploder();
             fileUploader.uploadPath = candidateMasterDoc3;
             fileUploader.AcceptedExtensions = ".txt,.pdf,.doc";
             fileUploader.savedFileName = objCandidateMaster.Doc3;
             fileUploader.userFileName = objCandidateMaster.Doc3;
             ViewBag.Doc3 = fileUploader;

             fileUploader = new FileUploder();
             fileUploader.uploadPath = candidateMasterDoc4;
             fileUploader.AcceptedExtensions = ".txt,.pdf,.doc";
             fileUploader.savedFileName = objCandidateMaster.Doc4;
             fileUploader.userFileName = objCandidateMaster.Doc4;
             ViewBag.Doc4 = fileUploader;

             fileUploader = new FileUploder();
             fileUploader.uploadPath = candidateMasterDoc5;
             fileUploader.AcceptedExtensions = ".txt,.pdf,.doc";
             fileUploader.savedFileName = objCandidateMaster.Doc5;
             fileUploader.userFileName = objCandidateMaster.Doc5;
             ViewBag.Doc5 = fileUploader;
            // End FileUploder1 til 5


             GetLanguageDropDown();
             // Qualification, experience and skill dropdowns are filled after the main record's
             // lists; the language dropdown is filled just before.
             GetDropDownQualification();
             GetDropDownExperience();
             GetSkillDropDown();
         }

        /// <summary>
        /// Fills the add-mode language lists with no preselected language.
        /// </summary>
        private void GetLanguageDropDown() // perferable for add mode
         {
             // Passing null means the SelectList marks no item as selected.
             ViewBag.Lang_ID = FillLanguageDropDown(null);
             // The chained assignment stores one SelectList object under all three competency
             // keys, built from the CandidateLang ReadCompetency constants with "" as the selected
             // value.
             ViewBag.ReadCompetency = ViewBag.WriteCompetency = ViewBag.SpeakCompetency = CommonController.FillConstMasterDropDown("CandidateLang", "ReadCompetency", "");
         }


         /// <summary>
         /// Nulls hidden language fields on the posted object, then saves; any exception is turned
         /// into its message, so the caller never sees a throw from here.
         /// </summary>
         private string SaveLanguageDetails(CandidateMaster obj)
         {
             try
             {
                 PropertyInfo prop = null;
                 string strReturnMessage = string.Empty;
                 //Set Null for Hidden Columns
                 lstPageField = GethdnCtrlsList("CandidateLang");
                 foreach (var item in lstPageField)
                 {
                     // A row with IsActive 0 is a hidden field: if its FieldName matches a public
                     // property of CandidateMaster, that property is set to null before saving, so
                     // a hidden field saves no posted value.
                     if (item.IsActive == 0)
                     {
                         prop = obj.GetType().GetProperty(item.FieldName);
                         // A FieldName with no matching property on CandidateMaster is skipped and
                         // no error is raised.
                         if (prop != null)
                         {
                             prop.SetValue(obj, null);
                         }
                     }
                 }

                 objCandidateLangManager = new CandidateLangManager(objDalriTra);
                 // The same PageField list used for nulling is passed on to the manager's Save.
                 strReturnMessage = objCandidateLangManager.Save(obj, lstPageField);
                 return strReturnMessage;
             }

             catch (Exception ex)
             {
                 return ex.Message;
             }
         }
        //END LANGUAGE SAVE

         private List<CandidateLang> GetLanguageDetails(int candidateID)
         {
             // Used only by the edit-mode flow, which GetLanguageDetailsList calls directly
             // through the manager instead.
             objCandidateLangManager = new CandidateLangManager(objDalriTra);
             return objCandidateLangManager.GetList(candidateID);
         }
        //END LANGUAGE GET

         private string SaveQualificationDetails(CandidateMaster obj)
         {
             // Same hidden-field nulling and save flow as SaveLanguageDetails, for the
             // candidatequalimaster module.
             string strReturnMessage = string.Empty;
             try
             {
                 PropertyInfo prop = null;
                 lstPageField = GethdnCtrlsList("candidatequalimaster");
                 foreach (var item in lstPageField)
                 {
                     if (item.IsActive == 0)
                     {
                         prop = obj.GetType().GetProperty(item.FieldName);
                         if (prop != null)
                         {
                             prop.SetValue(obj, null);
                         }
                     }
                 }


                 objCandidateQualificationManager = new CandidateQualificationManager(objDalriTra);
                 // The assignment to strReturnMessage has no effect beyond returning the manager's
                 // message.
                 return strReturnMessage = objCandidateQualificationManager.Save(obj, lstPageField);
             }

             catch (Exception ex)
             {
                 return ex.Message;
             }
         }
        //END Qual Save

         private List<CandidateQualification> GetQualificationDetails(int candidateID)
         {
             // Returns the candidate's qualification rows from the manager.
             objCandidateQualificationManager = new CandidateQualificationManager(objDalriTra);
             return objCandidateQualificationManager.GetList(candidateID);
         }
        // END QUAL GET

         private void GetDropDownQualification() // perferable for add mode
         {
             // Degree and University lists are built without a preselected value.
             ViewBag.Degree = FillDegreeDropDown("");

             ViewBag.University = FillQualificationDropDown("");
         }

         /// <summary>
         /// Same hidden-field nulling and save flow, for the candidateexpmaster module.
         /// </summary>
         private string SaveExperienceDetails(CandidateMaster obj)
         {
             string strReturnMessage = string.Empty;
             try
             {
                 PropertyInfo prop = null;

                 lstPageField = GethdnCtrlsList("candidateexpmaster");
                 foreach (var item in lstPageField)
                 {
                     if (item.IsActive == 0)
                     {
                         prop = obj.GetType().GetProperty(item.FieldName);
                         if (prop != null)
                         {
                             prop.SetValue(obj, null);
                         }
                     }
                 }


                 objCandidateExpMasterManager = new CandidateExpMasterManager(objDalriTra);
                 return strReturnMessage = objCandidateExpMasterManager.Save(obj, lstPageField);
             }

             catch (Exception ex)
             {
                 return ex.Message;
             }
         }
         //END Exp Save


         private List<CandidateExpMaster> GetExperienceDetails(int candidateID)
         {
             // Returns the candidate's experience rows from the manager.
             objCandidateExpMasterManager = new CandidateExpMasterManager(objDalriTra);
             return objCandidateExpMasterManager.GetList(candidateID);
         }
         /// <summary>
         /// Sets up the five experience attachment uploaders for add mode.
         /// </summary>
         private void GetDropDownExperience() // perferable for add mode
         {
             // A new CandidateExpMaster supplies the file names, so the uploaders hold that new
             // object's initial values rather than any candidate's stored files.
             CandidateExpMaster objCandidateExpMaster = new CandidateExpMaster();
             // For Experience Attachment selection AttFile1 till 5
             FileUploder fileUploader = new FileUploder();
             // Each slot pairs its own folder with the matching AttDoc property and ViewBag key
             // AttDoc1 to AttDoc5.
             fileUploader.uploadPath = candidateExpAttDoc1;
             fileUploader.AcceptedExtensions = ".txt,.pdf,.doc";
             fileUploader.savedFileName = objCandidateExpMaster.AttDoc1;
             fileUploader.userFileName = objCandidateExpMaster.AttDoc1;
             ViewBag.AttDoc1 = fileUploader;

             fileUploader = new FileUploder();
             fileUploader.uploadPath = candidateExpAttDoc2;
             fileUploader.AcceptedExtensions = ".txt,.pdf,.doc";
             fileUploader.savedFileName = objCandidateExpMaster.AttDoc2;
             fileUploader.userFileName = objCandidateExpMaster.AttDoc2;
             ViewBag.AttDoc2 = fileUploader;

             fileUploader = new FileUploder();
             fileUploader.uploadPath = candidateExpAttDoc3;
             fileUploader.AcceptedExtensions = ".txt,.pdf,.doc";
             fileUploader.savedFileName = objCandidateExpMaster.AttDoc3;
             fileUploader.userFileName = objCandidateExpMaster.AttDoc3;
             ViewBag.AttDoc3 = fileUploader;

             fileUploader = new FileUploder();
             fileUploader.uploadPath = candidateExpAttDoc4;
             fileUploader.AcceptedExtensions = ".txt,.pdf,.doc";
             fileUploader.savedFileName = objCandidateExpMaster.AttDoc4;
             fileUploader.userFileName = objCandidateExpMaster.AttDoc4;
             ViewBag.AttDoc4 = fileUploader;

             fileUploader = new FileUploder();
             fileUploader.uploadPath = candidateExpAttDoc5;
             fileUploader.AcceptedExtensions = ".txt,.pdf,.doc";
             fileUploader.savedFileName = objCandidateExpMaster.AttDoc5;
             fileUploader.userFileName = objCandidateExpMaster.AttDoc5;
             ViewBag.AttDoc5 = fileUploader;
             // End AttFile1 til 5
         }



         /// <summary>
         /// Saves the main candidate record after nulling the hidden fields of the candidatemaster
         /// module; an exception comes back as its message, which Add sends to the client.
         /// </summary>
         private string SaveData(CandidateMaster obj)
         {
             try
             {
                 PropertyInfo prop = null;
                 string strReturnMessage = string.Empty;
                 //Set Null for Hidden Columns

                 lstPageField = GethdnCtrlsList("candidatemaster");
                 foreach (var item in lstPageField)
                 {
                     if (item.IsActive == 0)
                     {
                         prop = obj.GetType().GetProperty(item.FieldName);
                         if (prop != null)
                         {
                             prop.SetValue(obj, null);
                         }
                     }
                 }



                 // Save receives both the cleaned object and the PageField list.
                 CandidateMasterManager objCandMgr = new CandidateMasterManager(objDalriTra);
                 strReturnMessage = objCandMgr.Save(obj, lstPageField);
                 return strReturnMessage;
             }

             catch (Exception ex)
             {
                 return ex.Message;
             }
         }






         /// <summary>
         /// Returns the candidate's skill rows for edit-mode binding.
         /// </summary>
         private List<CandidateSkills> GetSkillDetails(int candidateID)
        {
            objCandidateSkillsManager = new CandidateSkillsManager(objDalriTra);
            return objCandidateSkillsManager.GetList(candidateID);
        }
        /// <summary>
        /// Fills the add-mode skill list, the competency list and the skill document uploader.
        /// </summary>
        private void GetSkillDropDown() // perferable for add mode
        {
            // Null leaves no skill preselected.
            ViewBag.SkillId = FillSkillDropDown(null);

            // Competency options come from the CandidateSkills Competency constants with no
            // selection.
            ViewBag.Competency = CommonController.FillConstMasterDropDown("CandidateSkills", "Competency", "");

            // For Skill Documents
            CandidateSkills objCandidateSkills = new CandidateSkills();
            FileUploder fileUploader = new FileUploder();
            fileUploader.uploadPath = candidateSkillDocs;
            fileUploader.AcceptedExtensions = ".txt,.pdf,.doc";
            // File names come from a new CandidateSkills object, so the uploader starts from that
            // object's initial Docs value.
            fileUploader.savedFileName = objCandidateSkills.Docs;
            fileUploader.userFileName = objCandidateSkills.Docs;
            ViewBag.Docs = fileUploader;
            // End Skill Documents
        }

        /// <summary>
        /// Same hidden-field nulling and save flow, for the candidateskills module.
        /// </summary>
        private string SaveSkillsDetails(CandidateMaster obj)
        {
            try
            {
                PropertyInfo prop = null;
                string strReturnMessage = string.Empty;
                //Set Null for Hidden Columns
                lstPageField = GethdnCtrlsList("CandidateSkills");
                foreach (var item in lstPageField)
                {
                    if (item.IsActive == 0)
                    {
                        prop = obj.GetType().GetProperty(item.FieldName);
                        if (prop != null)
                        {
                            prop.SetValue(obj, null);
                        }
                    }
                }

                objCandidateSkillsManager = new CandidateSkillsManager(objDalriTra);
                strReturnMessage = objCandidateSkillsManager.Save(obj, lstPageField);
                return strReturnMessage;
            }

            catch (Exception ex)
            {
                return ex.Message;
            }
        }



        #endregion
        
        #region Other Action

        /// <summary>
        /// NonAction keeps MVC from routing requests to this public helper; the list uses Lang_Id
        /// as value and Lang_Name as text, with langid as the selected item.
        /// </summary>
        [NonAction]
        public SelectList FillLanguageDropDown(int? langid)
        {

            LanguageManager objlngMgr = new LanguageManager(objDalriTra);
            List<Language> Lang = objlngMgr.GetList();
            return new SelectList(Lang, "Lang_Id", "Lang_Name", langid);
        }

        /// <summary>
        /// Degree serves as both value and text; the argument is not read by this code, and no item
        /// is preselected.
        /// </summary>
        [NonAction]
        public SelectList FillDegreeDropDown( string degreename="")
        {
            QualificationManager objMgr = new QualificationManager(objDalriTra);
            List<Qualification> lstDegree = objMgr.GetDegree();
            return new SelectList(lstDegree, "Degree", "Degree");
        }

        /// <summary>
        /// University serves as both value and text, with "" passed as the selected value; the
        /// argument is not read here.
        /// </summary>
        [NonAction]
        public SelectList FillQualificationDropDown( string qualificationname="")
        {
            QualificationManager objMgr = new QualificationManager(objDalriTra);
            List<Qualification> lstUniversity = objMgr.GetUniversity();
            return new SelectList(lstUniversity, "University", "University", "");
        }



        /// <summary>
        /// Builds the skill list with SkillId as value and SkillName as text, selecting the given
        /// SkillId when it is not null.
        /// </summary>
        [NonAction]
        public SelectList FillSkillDropDown(int? SkillId)
        {

            SkillsManager objSkillsMgr = new SkillsManager(objDalriTra);
            List<Skills> Skills = objSkillsMgr.GetList();
            return new SelectList(Skills, "SkillId", "SkillName", SkillId);
        }

        #endregion


    }

    
}
