/*
 * Serves the comparison operators a filter screen may offer for a field type, as JSON lists of
 * Value/Text pairs. GetOperators rebuilds the whole table through FillOperators on every call and
 * returns the list stored under the requested type id.
 */
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.GeneralUtility.Controllers
{
    public class FieldFilterConditionController : Controller
    {
        DalriTra objDalriTra = null;
        #region Variables

        PageFieldManager objPageFieldManager = null;
        #region Constructor
        /// <summary>
        /// Loads the session object stored under "DalriTra" plus the session ID, so session ID abc
        /// gives the key DalriTraabc. When that entry is absent, objDalriTra stays null.
        /// </summary>
        public FieldFilterConditionController()
        {
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
        }
        #endregion

        #endregion

        [HttpPost]
        public JsonResult GetOperators(int FieldTypeId)
        {
            Dictionary<int, List<object>> operators = FillOperators();
            // Only ids 2, 8, 9, 11, 12 and 14 exist. Any other id makes the indexer throw
            // KeyNotFoundException, which is not caught here.
            List<object> operatorData = operators[FieldTypeId];
            return Json(operatorData, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// NonAction keeps MVC from routing requests to this public method.
        /// </summary>
        [NonAction]
        public Dictionary<int, List<object>> FillOperators()
        {
            List<object> data = new List<object>()
            {
                new {Value="=", Text="Equals" },
                new {Value="!=", Text="Not Equals" },
                new {Value="LIKE '%|%'", Text="Contains" },
                new {Value="NOT LIKE '%|%'", Text="Not Contains" }
            };

            List<object> employee_operator = new List<object>()
            {
                new{ Value="=", Text= "Equal To" },
                new{ Value="<>", Text= "Not Equal To" },
                new{Value=">", Text="Greater Than"},
                new{Value=">=", Text="Greater Than Equal To"},
                new{Value="<", Text="Less Than" },
                new{Value="<=", Text="Less Than Equal To" }
            };

            #region Appending Filter Operators

            Dictionary<int, List<object>> result = new Dictionary<int, List<object>>();
            // Ids 2, 8, 9, 11 and 12 share one employee_operator list instance, and only 14 gets
            // the text operators. Each key is added once, because Add throws on a duplicate.
            result.Add(8, employee_operator);
            result.Add(9, employee_operator);
            result.Add(11, employee_operator);
            result.Add(12, employee_operator);
            result.Add(14, data);
            result.Add(2, employee_operator);
            return result;
            #endregion

        }



    }
}
