using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BO.Tax;
using SpineCommonLib;
using SpineCommonLib.Properties;
using SpineSalary.BLL.Tax;
using AlreRex.Models;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SpineSalary.BLL;
using DraroTro.BLL;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public class TDSAdjustmentController : Controller
    {
        #region Data Members
        private const string MYNAMESPACE = "AlreRex.Areas.TaxManager.TDSAdjustmentController";
        //DalriTra
        private DalriTra objDalriTra = null;
        private TDSChallanEntryManager objTDSChallanEntryManager = null;
        private TDSAdjustment objTDSAdjustment = null;
        private ColumnSetupManager objColumnSetupManager = null;
        string ErrorMsg = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        public TDSAdjustmentController()
        {
            // The user identity is stored in session under a key that ends in the session ID. When
            // it is missing, objDalriTra stays null and the page title is not set.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);

                string PageHeader = objUserPageManager.GetPageHeader("TDSAdjEntry");
                ViewBag.Title = PageHeader;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Launch the Tds Adjustment entry interface
        /// </summary>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View, (int)MainPageNames.TDSAdjEntry)]
        public ActionResult Index(string emp_code, string TDSAdjCol, string FromFy, string ToFy)
        {
            objTDSAdjustment = new TDSAdjustment();

            objTDSChallanEntryManager = new TDSChallanEntryManager(objDalriTra);
            objColumnSetupManager = new ColumnSetupManager(objDalriTra);

            // Convert.ToInt32 returns 0 for a null string, so opening the page with no employee
            // selected still gives a numeric emp_code for the name lookup below.
            objTDSAdjustment.emp_code = Convert.ToInt32(emp_code);
            // The TDS column is looked up on every request. Its col_code is used to fetch the
            // adjustments and is left out of the pay component dropdown.
            ColumnSetup objColSetup = objColumnSetupManager.GetItem("TDS");

            if (!string.IsNullOrEmpty(emp_code))
            {
                objTDSAdjustment.lstTDSAdj = objTDSChallanEntryManager.GetTdsAdjList(emp_code, TDSAdjCol, FromFy, ToFy, objColSetup.col_code);
                // A null list means there are no adjustments for the selection, so an info message
                // is shown and the grid is rendered empty.
                if (objTDSAdjustment.lstTDSAdj == null)//Display information message when there is no data.
                {
                    this.AddToastMessage(string.Empty, Resources.NoDetails, ToastType.Info);
                }
            }

            GetSelectedEmployeeDetail(objTDSAdjustment);

            //Getting back the filter parameters
            FillDropDown(objColSetup.col_code, TDSAdjCol);
            // The selected from-year is passed back so the view can restore the filter after the
            // postback.
            ViewBag.fromfy = FromFy;
            return View(objTDSAdjustment);
        }//end

        /// <summary>
        /// Save the TDS Adjustment
        /// </summary>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Add, (int)MainPageNames.TDSAdjEntry)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Index(List<TDSAdjustment> lstTDSAdjustment, string emp_code, string emp_name, string TDSAdjCol, string FromFy, string ToFy)
        {
            try
            {
                objTDSAdjustment = new TDSAdjustment();


                string isSaved = string.Empty;
                objColumnSetupManager = new ColumnSetupManager(objDalriTra);
                objTDSChallanEntryManager = new TDSChallanEntryManager(objDalriTra);
                ColumnSetup objColSetup = objColumnSetupManager.GetItem("TDS");

                objTDSAdjustment.emp_code = Convert.ToInt32(emp_code);
                isSaved = objTDSChallanEntryManager.Save(lstTDSAdjustment, emp_code, emp_name, objColSetup.col_code, TDSAdjCol, FromFy, ToFy);
                // An empty string from Save means success; any other text is the error message and
                // is shown to the user as it is.
                if (isSaved == string.Empty)
                {
                    this.AddToastMessage("Success", Resources.SaveSuccess, ToastType.Success);
                    objTDSAdjustment.lstTDSAdj = objTDSChallanEntryManager.GetTdsAdjList(emp_code, TDSAdjCol, FromFy, ToFy, objColSetup.col_code);
                }
                else
                {
                    this.AddToastMessage("Error", isSaved, ToastType.Error);
                }

                // The grid is rebuilt from the posted rows, so the page shows exactly what the
                // user submitted, whether or not the save succeeded.
                objTDSAdjustment.lstTDSAdj = lstTDSAdjustment;
                GetSelectedEmployeeDetail(objTDSAdjustment);

                //Getting back the filter parameters
                FillDropDown(objColSetup.col_code, TDSAdjCol);
                ViewBag.fromfy = FromFy;
                return View(objTDSAdjustment);
            }
            catch (Exception ex)
            {
                Type thisController = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(ErrorMsg, ex, thisController, SpineException.SpineExceptionType.ExceptionCatch);
                // On any exception the error is logged and the user is sent back to the GET action
                // with no filter values, so the page opens with an empty selection.
                return RedirectToAction("Index");
            }
        }//end
        #endregion

        /// <summary>
        /// Method to fill TDS parameters into a dropdown
        /// </summary>
        /// <param name="tdscol_code">Contains the tds column code</param>
        /// <param name="selectedvalue">Contains the selected value</param>
        private void FillDropDown(string tdscol_code, string selectedvalue)
        {
            //Get the input list from the SalaryColumnManager for adding the count to the a dictionary
            SalaryColumnManager objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            List<object> obj = new List<object>();
            // The search option restricts the list to normal salary columns.
            obj.Add(SalaryColumn.SalaryColumnType.NormalColumn);//Getting only normal columns

            List<SalaryColumn> objList = new List<SalaryColumn>();

            //Passing in the last  parameter (order by) as "d" for sorting in descending order
            objList = objSalaryColumnManager.GetList(GridColumns: null, SearchText: null, SortIndex: null, startRowIndex: 0, searchOption: obj, orderBy: "d");

            //Fill the dicitonary for the drop down
            Dictionary<string, string> dicColumnId = new Dictionary<string, string>();
            if (objList != null && objList.Count > 0)
            {
                // Column codes are made distinct first, so each code becomes one dropdown entry
                // even if the list returns the same code more than once.
                List<string> lstColumnCode = new List<string>(objList.Select(x => x.col_code).Distinct());
                string strColName = string.Empty;

                foreach (string col_code in lstColumnCode)
                {
                    // The first name found for a code is used, trimmed. A code whose name is null
                    // or blank is left out of the dropdown.
                    strColName = Convert.ToString(objList.Where(x => x.col_code == col_code).Select(x => x.col_name).FirstOrDefault() ?? "").Trim();
                    //Addd to the list only if not already added in the list and not the TDS column
                    if (strColName != string.Empty && !dicColumnId.Keys.Contains(col_code) && col_code != tdscol_code)
                    {
                        dicColumnId.Add(col_code, strColName);
                    }
                }
            }

            if (dicColumnId != null)
            {
                // The selected value restores the user's choice after a postback. If that value
                // matches no key, nothing is preselected.
                ViewBag.TDSAdjCol = new SelectList(dicColumnId, "key", "value", selectedvalue);//For Select
            }
            else
            {
                ViewBag.TDSAdjCol = new SelectList(string.Empty, "key", "value", selectedvalue);
            }
        }

        /// <summary>
        /// Method to display the name of selected employee for display in the screen
        /// </summary>
        /// <param name="objTDSAdjustment">Contain the instance of TDS adjustment</param>
        /// <returns>Return the current adjustment object after setting the employee ID and name</returns>
        private TDSAdjustment GetSelectedEmployeeDetail(TDSAdjustment objTDSAdjustment)
        {
            string EmpName = "";
            StandardFiltersManager objStandardFiltersManager = new StandardFiltersManager(objDalriTra);//Get the employee name and display in the lbl on the tds adjustment entry page.

            // The employee code is sent as a string ID list with the Employee list type. The name
            // returned fills the label shown next to the selection.
            EmpName = objStandardFiltersManager.GetGetNamesByIds(objTDSAdjustment.emp_code.ToString(), SelectListType.Employee.ToString());
            objTDSAdjustment.objSingleSelection.Sngl_EmployeeName = EmpName;
            // The ID is set together with the name so the single-employee selector keeps its value
            // when the view is redrawn.
            objTDSAdjustment.objSingleSelection.Sngl_EmployeeID = objTDSAdjustment.emp_code.ToString();
            return objTDSAdjustment;
        }

    }
}
