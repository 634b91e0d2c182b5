using System;
using System.Collections.Generic;

namespace AlreRex.Models
{
    /// <summary>
    /// The toasts waiting to be shown, kept in TempData["Toastr"] until the next view reads them.
    /// </summary>
    [Serializable]
    public class Toastr
    {
        public List<ToastMessage> ToastMessages { get; set; } = new List<ToastMessage>();

        public ToastMessage AddToastMessage(string title, string message, ToastType toastType)
        {
            var toast = new ToastMessage
            {
                Title = title,
                Message = message,
                ToastType = toastType
            };
            ToastMessages.Add(toast);
            return toast;
        }
    }
}
