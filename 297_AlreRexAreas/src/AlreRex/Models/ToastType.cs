using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace AlreRex.Models
{
    /// <summary>
    /// Unlike the other enums here, this one starts at 0, so an unset value reads as Info.
    /// </summary>
    public enum ToastType
    {
        /// <summary>
        /// Info
        /// </summary>
        Info = 0,
        /// <summary>
        /// Error
        /// </summary>
        Error = 1,
        /// <summary>
        /// Success
        /// </summary>
        Success = 2,
        /// <summary>
        /// Warning
        /// </summary>
        Warning = 3
    }
}
