/*
 * Turns a table description posted from the browser into generated source files for a layered web
 * app: controller, business, data-access and business-object classes, two views and a SQL script.
 * Helper actions feed the designer page with the database's tables and fields, a tested
 * connection, and field-type and constraint choices. Save runs one generator per artefact in
 * parallel, and each one writes through CreateFile into a per-tab folder under SharedFolderPath.
 * GeneratedFileDownloadZip then zips that folder, DownloadZipWithFolder streams the zip, and
 * DeleteAllFiles removes both. Every path built from request input is checked with IsWithinFolder
 * before anything is written, zipped or deleted.
 */
using SpineCommonLib;
using SoldaFen.BO;
using DraroTro.BLL.DesignFirst;
using DraroTro.BO.DesignFirst;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using static System.String;
using System.IO;
using System.IO.Compression;
using SoldaFen.BLL;
using System.Threading.Tasks;
using System.Diagnostics;

namespace AlreRex.Areas.DesignFirst.Controllers
{
    public class MasterCreatorController : Controller
    {
        /// <summary>
        /// Passed to Type.GetType when DownloadZipWithFolder logs an exception.
        /// </summary>
        private const string MYNAMESPACE = "AlreRex.Areas.DesignFirst.Controllers";
        MasterCreator objMasterCreator = null;
        /// <summary>
        /// Stays null unless the constructor finds the session entry, so every action that calls it
        /// needs that session entry to be present.
        /// </summary>
        MasterCreatorManager objMasterCreatorManager = null;
        DalriTra objDalriTra = null;
        /// <summary>
        /// Virtual root for all generated output. GeneratedFileDownloadZip and DeleteAllFiles
        /// append TabName to this field, so any later use within the same controller instance sees
        /// the longer path.
        /// </summary>
        public string SharedFolderPath = "~/Areas/DesignFirst/Shared/";
        public MasterCreatorController()
        {
            // The session key is "DalriTra" followed by the session id. Its stored value is
            // decrypted and deserialized before the manager is built from it.
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                ViewBag.Title = "Master Creator";
                objMasterCreatorManager = new MasterCreatorManager(objDalriTra);
            }
        }

        [SkipDecryptActionParam]
        public ActionResult Index()
        {
            MasterProperty objMasterProperty = new MasterProperty();
            // The view reads its ControlType and SpecialCharType lists from ViewBag, so both GET
            // and POST must fill them before rendering.
            FillDropDown();
            return View(objMasterProperty);
        }

        [SkipDecryptActionParam][ValidateAntiForgeryToken][HttpPost()]
        public ActionResult Index(MasterProperty objMasterProperty)
        {

            // Nothing is saved here. The posted model is shown again with the dropdowns filled in.
            FillDropDown();
            return View(objMasterProperty);
        }

        [HttpGet]
        public ActionResult List()
        {
            // Provider is the enum member name for value 2 of GetDatabaseType, found through
            // Enum.GetName.
            string provider = Enum.GetName(typeof(GlobalFunctions.GetDatabaseType), 2);
            MasterCreator objMasterCreator = new MasterCreator();
            objMasterCreator.Provider = provider;
            return View(objMasterCreator);
        }

        [HttpPost()]
        public ActionResult GetAllTables(string connectionString, string provider)
        {
            List<SelectListItem> listTable = null;
            bool status = false;
            // The table names are sorted and used as both text and value. ToList never yields
            // null, so Status is true whenever GetAllTable returns without throwing.
            listTable = objMasterCreatorManager.GetAllTable(connectionString, provider).OrderBy(x => x).Select(x => new SelectListItem { Text = x, Value = x }).ToList();
            if (listTable != null) { status = true; }
            return Json(new { Status = status, List = listTable }, JsonRequestBehavior.AllowGet);
        }

        [HttpPost()]
        public ActionResult GetFields(string connectionString, string provider, string tableName, string dbConstraint)
        {
            List<string> listField = null;
            bool status = false;
            // When dbConstraint is "F", only the unique fields come back. Any other value, null
            // included, returns all of the table's fields.
            if (dbConstraint == "F") { listField = objMasterCreatorManager.GetUniqueFieldByTableName(connectionString, provider, tableName); }
            else { listField = objMasterCreatorManager.GetAllFieldByTableName(connectionString, provider, tableName); }
            if (listField != null) { status = true; }
            return Json(new { status = status, lstField = listField }, JsonRequestBehavior.AllowGet);
        }

        [HttpPost()]
        public ActionResult TestConnection(string connectionString, string provider)
        {
            List<string> listField = null;
            bool status = objMasterCreatorManager.TestConnection(connectionString, provider);
            return Json(new { TestStatus = status }, JsonRequestBehavior.AllowGet);
        }

        [HttpPost()]
        public ActionResult GetFieldType(string controlType)
        {
            List<SelectListItem> listFieldType = null;

            // Each public field of DbConstraint becomes an option: the field name is the text and
            // its value, converted to a string, is the value.
            List<SelectListItem> listRelation = typeof(DbConstraint).GetFields().Select(x => new SelectListItem { Value = Convert.ToString(x.GetValue(x)), Text = x.Name }).ToList();
            // controlType must not be null, because ToLower is called on it. The checks ignore
            // case, so "TextArea" from FillDropDown matches "textarea".
            if (controlType.ToLower() == "text" || controlType.ToLower() == "email" || controlType.ToLower() == "textarea")
            {
                listFieldType = new List<SelectListItem>()
                {
                    new SelectListItem(){Text="NVarchar",Value="nvarchar" }
                };
                // Text and email keep the full constraint list, but a textarea gets none.
                if (controlType.ToLower() == "textarea") { listRelation = null; }
            }
            else if (controlType.ToLower() == "number")
            {
                listFieldType = new List<SelectListItem>()
                {
                    new SelectListItem(){Text="Integer",Value="int" },
                };
            }
            else if (controlType.ToLower() == "money")
            {
                listFieldType = new List<SelectListItem>()
                {
                    new SelectListItem(){Text="Money",Value="money" },
                };
                listRelation = null;
            }
            else if (controlType.ToLower() == "datetime")
            {
                listFieldType = new List<SelectListItem>()
                {
                    new SelectListItem(){Text="DateTime",Value="datetime" },
                };
                listRelation = null;
            }
            else if (controlType.ToLower() == "dropdown" || controlType.ToLower() == "checkbox" || controlType.ToLower() == "radio")
            {
                listFieldType = new List<SelectListItem>()
                {
                    new SelectListItem(){Text="Bit",Value="bit" },
                    new SelectListItem(){Text="TinyInt",Value="tinyint" },
                    new SelectListItem(){Text="Integer",Value="int" },
                    new SelectListItem(){Text="NVarchar",Value="nvarchar" }
                };
                // A dropdown keeps every constraint except "P" and "U". A checkbox or radio keeps
                // only values containing "C" or "UD", so "UD" stays and "P" is dropped.
                if (controlType.ToLower() == "dropdown")
                { listRelation = listRelation.Where(x => x.Value != "P" && x.Value != "U").OrderBy(x => x.Text).ToList(); }
                else { listRelation = listRelation.Where(x => x.Value.Contains("C") || x.Value.Contains("UD")).OrderBy(x => x.Text).ToList(); }
            }
            else
            {
                // Every other control type, including the "hidden" value from FillDropDown, gets
                // the four general column types and the full constraint list.
                listFieldType = new List<SelectListItem>()
                {
                    new SelectListItem(){Text="Bit",Value="bit" },
                    new SelectListItem(){Text="TinyInt",Value="tinyint" },
                    new SelectListItem(){Text="Integer",Value="int" },
                    new SelectListItem(){Text="NVarchar",Value="nvarchar" }
                };
                
            }
            
            // Field types are sorted by text, so the dropdown group comes back as Bit, Integer,
            // NVarchar, TinyInt. A null relationType tells the client that no constraint applies.
            return Json(new { fieldType = listFieldType.OrderBy(x=>x.Text).ToList(), relationType = listRelation }, JsonRequestBehavior.AllowGet);
        }

        [HttpPost()]
        public ActionResult CheckFieldValidation(MasterProperty objMasterProperty)
        {
            bool status = true;
            string message = string.Empty;
            // The manager fills message through the ref parameter. That message goes back to the
            // client together with the result.
            status = objMasterCreatorManager.ValidateProperty(objMasterProperty, ref message);
            return Json(new { Status = status, Message = message }, JsonRequestBehavior.AllowGet);
        }

        [HttpPost()]
        public async Task<ActionResult> Save(MasterCreator objMasterCreator)
        {
            try
            {
                bool status = false;
                string message = string.Empty;
                // When validation fails, Status stays false and the manager's message explains
                // why.
                if (objMasterCreatorManager.ValidationData(objMasterCreator, ref message))
                {
                    Stopwatch stopWatch = Stopwatch.StartNew();

                    // First create folder and individual file
                    Task task1 = Task.Run(delegate { this.CreateController(objMasterCreator); });
                    Task task2 = Task.Run(delegate { this.CreateBLL(objMasterCreator); });
                    Task task3 = Task.Run(delegate { this.CreateDAL(objMasterCreator); });
                    Task task4 = Task.Run(delegate { this.CreateView(objMasterCreator); });
                    Task task5 = Task.Run(delegate { this.CreateScript(objMasterCreator); });
                    Task task6 = Task.Run(delegate { this.CreateBO(objMasterCreator); });
                     
                    // Any generator exception is rethrown here and ends in the catch, which
                    // returns a generic message instead of the exception text.
                    await Task.WhenAll(task1, task2, task3,task4,task5,task6);

                    stopWatch.Stop();
                    var t1 = stopWatch.ElapsedMilliseconds;

                    status = true;
                }

                return Json(new { Status = status, Message = message }, JsonRequestBehavior.AllowGet);
            }
            catch(Exception ex)
            {
                // Client sees only Status false and this fixed text; the exception detail is not
                // returned.
                return Json(new { Status = false, Message = "Something Went wrong while save" }, JsonRequestBehavior.AllowGet);
            }
        }

        [HttpPost()]
        public ActionResult GeneratedFileDownloadZip(string TabName)
        {
            try
            {

                bool status = false;
                // tempPath keeps the base folder before the tab is appended. It is returned as
                // Path so the client can pass it back as zipPath to DownloadZipWithFolder.
                string tempPath = SharedFolderPath;
                string baseFolder = Server.MapPath(tempPath);
                // A TabName whose text already occurs in the path, such as "Shared", is not
                // appended, and the source folder then stays the base folder.
                if (!SharedFolderPath.Contains(TabName))
                {
                    SharedFolderPath += TabName + "/";
                }
                // The zip is written next to the tab folder, for example Shared/Orders.zip beside
                // Shared/Orders/.
                String zipPath = Path.Combine(Server.MapPath(tempPath), string.Format("{0}.zip", TabName));
                string sourceFolder = Server.MapPath(SharedFolderPath);
                if (!IsWithinFolder(baseFolder, zipPath) || !IsWithinFolder(baseFolder, sourceFolder))
                {
                    throw new ArgumentException("Invalid tab name.", nameof(TabName));
                }
                // includeBaseDirectory is true, so the archive holds the tab folder itself at its
                // root. CreateFromDirectory throws if the zip file already exists.
                ZipFile.CreateFromDirectory(sourceFolder, zipPath, CompressionLevel.Fastest, true);
                status = true;
                return Json(new { Status = status, Path = tempPath }, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                // On failure a toast carries the exception message and the action returns no JSON
                // body.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return null;
            }
        }

        [HttpPost()]
        public ActionResult DeleteAllFiles(string TabName)
        {
            bool status = false;
            string baseFolder = Server.MapPath(SharedFolderPath);
            // The zip path is built before the tab is appended, so it points to the zip in the
            // base folder.
            string zipFilePath = SharedFolderPath + TabName + ".zip";
            if (!SharedFolderPath.Contains(TabName))
            {
                SharedFolderPath += TabName + "/";
            }
            string folderPath = Server.MapPath(SharedFolderPath);
            string zipFullPath = Server.MapPath(zipFilePath);
            if (!IsWithinFolder(baseFolder, folderPath) || !IsWithinFolder(baseFolder, zipFullPath))
            {
                return Json(new { Status = status }, JsonRequestBehavior.AllowGet);
            }
            // Deletes the tab folder and everything in it. A missing folder throws, and this
            // action has no catch for that.
            Directory.Delete(folderPath, true);
            if (System.IO.File.Exists(zipFullPath))
            {
                System.IO.File.Delete(zipFullPath);
            }

            return Json(new { Status = status }, JsonRequestBehavior.AllowGet);
        }

        [HttpPost()]
        public ActionResult DownloadZipWithFolder(String zipPath, String fileName)
        {
            try
            {
                string baseFolder = Server.MapPath(SharedFolderPath);
                // zipPath is a virtual path from the client, normally the Path returned by
                // GeneratedFileDownloadZip, and fileName is combined onto its mapped form.
                zipPath = Path.Combine(Server.MapPath(zipPath), fileName);
                // When the combined path leaves the shared folder, the action answers 404 and
                // reads nothing.
                if (!IsWithinFolder(baseFolder, zipPath))
                {
                    return HttpNotFound();
                }
                return File(zipPath, "application/zip", fileName);
            }
            catch(Exception ex)
            {
                Type typeClass = Type.GetType(MYNAMESPACE);
                // Errors are logged with the file name before a JSON error string is returned.
                SpineCommonLib.SpineException.ExceptionLog(String.Format("Error in zip file of {0}.", fileName), ex, typeClass, SpineCommonLib.SpineException.SpineExceptionType.HTML);
                return Json("Some error occured in zip file", JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Each Create method below runs inside a Save task. It writes nothing unless its own flag
        /// on the model is set.
        /// </summary>
        public void CreateController(MasterCreator objMasterCreator)
        {
            
            if (objMasterCreator.IsControllerRequired)
            {
                MvcControllerCreator objControllerCreator = new MvcControllerCreator();
                string Controller = objControllerCreator.ControllerBuilder(objMasterCreator);
               
                CreateFile(objMasterCreator.TabName, objMasterCreator.ControllerName+".cs", Controller);
            }
           
        }

        public void CreateBLL(MasterCreator objMasterCreator)
        {
            if(objMasterCreator.IsBLLRequired)
            {
                BLLCreator objBLLCreator = new BLLCreator();
                CreateFile(objMasterCreator.TabName, objMasterCreator.BLLClassName+".cs", objBLLCreator.GenerateBLL(objMasterCreator));
            }
           
        }

        public void CreateDAL(MasterCreator objMasterCreator)
        {
            if(objMasterCreator.IsDALRequired)
            {
                DALCreator objDALCreator = new DALCreator();
                string DAL = objDALCreator.DALBuilder(objMasterCreator);
               
                CreateFile(objMasterCreator.TabName, objMasterCreator.DALClassName+".cs", DAL);
            }
            
        }

        public void CreateView(MasterCreator objMasterCreator)
        {
            if(objMasterCreator.IsViewRequired)
            {
                MvcViewCreator objMvcViewCreator = new MvcViewCreator();
                // The view folder is the controller name with "Controller" removed, so
                // "ProductController" gives TabName/Product/Add.cshtml and List.cshtml. A null
                // ControllerName gives a null folder name.
                string folderName = objMasterCreator.ControllerName?.Replace("Controller", string.Empty);
                CreateFile(String.Format("{0}/{1}", objMasterCreator.TabName,folderName), "Add.cshtml", objMvcViewCreator.CreateAddView(objMasterCreator));
                CreateFile(String.Format("{0}/{1}", objMasterCreator.TabName,folderName), "List.cshtml", objMvcViewCreator.CreateListView(objMasterCreator));
            }
           
        }

        public void CreateScript(MasterCreator objMasterCreator)
        {
            // The script is written as TabName.txt when either the page-field flag or the table
            // flag is set.
            if (objMasterCreator.CreatePageField || objMasterCreator.CreateTable)
            {
                DBTableCreator objDBTableCreator = new DBTableCreator();
                string Script = objDBTableCreator.SqlScriptGenerator(objMasterCreator);
                CreateFile(objMasterCreator.TabName, objMasterCreator.TabName + ".txt", Script);
            }
        }

        public void CreateBO(MasterCreator objMasterCreator)
        {
            if (objMasterCreator.IsBoRequired)
            {
                BOCreator objBOCreator = new BOCreator();
                CreateFile(objMasterCreator.TabName, objMasterCreator.BoClassName + ".cs", objBOCreator.GenerateBO(objMasterCreator));

            }

        }

        void FillDropDown()
        {
            // The values keep their casing except "hidden". GetFieldType lowercases what it
            // receives, so the casing does not change which branch is taken.
            ViewBag.ControlType = new List<SelectListItem>()
            {
                new SelectListItem(){Text="CheckBox",Value="CheckBox"},
                new SelectListItem(){Text="DropDown",Value="DropDown"},
                new SelectListItem(){Text="DateTime",Value="DateTime"},
                new SelectListItem(){Text="Email",Value="Email"},
                new SelectListItem(){Text="Hidden",Value="hidden"},
                new SelectListItem(){Text="Money",Value="Money"},
                new SelectListItem(){Text="Number",Value="Number"},
                new SelectListItem(){Text="Radio",Value="Radio"},
                new SelectListItem(){Text="Text",Value="Text"},
                new SelectListItem(){Text="TextArea",Value="TextArea"}
            };
            // The special-character choices are the SpecialChar enum names, sorted and used as
            // both text and value.
            String[] listSpecialChar = (String[])Enum.GetNames(typeof(Validate.SpecialChar));

            ViewBag.SpecialCharType = listSpecialChar.OrderBy(x => x).Select(s => new SelectListItem { Value = s, Text = s }).ToList();
        }

        /// <summary>
        /// Creates the folder only if it does not exist. CreateDirectory also creates any missing
        /// parent folders.
        /// </summary>
        void CreateFolder(string path)
        {
            
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// tabName may contain a subfolder, as CreateView passes "Tab/Product". Both the folder and
        /// the file path must stay under the shared root, or an ArgumentException is thrown before
        /// anything is written.
        /// </summary>
        void CreateFile(string tabName, string FileName, string fileContaint)
        {
           
            string folderPath = Server.MapPath(SharedFolderPath);
            string tabNamePath = Path.Combine(folderPath, tabName);
            // If tabName or FileName is rooted, Path.Combine returns that rooted path on its own.
            // The check below then rejects it.
            string FilePath = Path.Combine(tabNamePath, FileName);
            if (!IsWithinFolder(folderPath, tabNamePath) || !IsWithinFolder(folderPath, FilePath))
            {
                throw new ArgumentException("Invalid file location.", nameof(FileName));
            }
           
            CreateFolder(folderPath);
            CreateFolder(tabNamePath);
            // WriteAllText replaces an existing file of the same name, so saving the same tab
            // again overwrites the earlier output.
            System.IO.File.WriteAllText(FilePath, fileContaint);

        }

        /// <summary>
        /// Both paths are resolved to full form, so ".." segments are removed before the prefix
        /// test. For example, base C:\app\Shared gives root C:\app\Shared\, and
        /// Shared\..\web.config resolves to C:\app\web.config, which is rejected.
        /// </summary>
        private static bool IsWithinFolder(string baseFolder, string path)
        {
            // Adding the trailing separator stops a sibling such as C:\app\SharedX from matching
            // C:\app\Shared.
            string root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            // The comparison ignores case, so paths that differ only in letter case still count as
            // inside the folder.
            return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

    }
}
