/*
 * An MVC controller with only an empty constructor and no actions of its own.
 */
using System.Web;
using System.Web.Mvc;
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;

namespace AlreRex.Areas.GeneralUtility.Controllers
{
    public class ImageUploadController : Controller
    {
        

        #region Constructor
        public ImageUploadController()
        {
        }
        #endregion
    }
}
