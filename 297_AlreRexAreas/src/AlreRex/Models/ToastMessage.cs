using System;

namespace AlreRex.Models
{
    /// <summary>
    /// One message shown to the user as a toast on the next page rendered.
    /// </summary>
    [Serializable]
    public class ToastMessage
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public ToastType ToastType { get; set; }
    }
}
