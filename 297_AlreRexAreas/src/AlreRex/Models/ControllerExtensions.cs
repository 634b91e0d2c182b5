using System.Web.Mvc;

namespace AlreRex.Models
{
    public static class ControllerExtensions
    {
        /// <summary>
        /// Queues a toast in TempData["Toastr"]; the next view rendered (after a redirect too) shows it.
        /// </summary>
        public static ToastMessage AddToastMessage(this Controller controller, string title, string message, ToastType toastType = ToastType.Info)
        {
            Toastr toastr = controller.TempData["Toastr"] as Toastr;
            toastr = toastr ?? new Toastr();

            var toastMessage = toastr.AddToastMessage(title, message, toastType);
            controller.TempData["Toastr"] = toastr;
            return toastMessage;
        }
    }
}
