using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.UI;

namespace AlreRex.Models
{
    /// <summary>
    /// The values are implicit, from Add = 0 to Print = 4, and attribute arguments such as
    /// UserAction.View compile to those numbers, so inserting a member shifts them.
    /// </summary>
    public enum UserAction
    {
        /// <summary>
        ///  Add Action
        /// </summary>
        Add,

        /// <summary>
        /// Edit Action
        /// </summary>
        Edit,

        /// <summary>
        /// Delete Action
        /// </summary>
        Delete,

        /// <summary>
        /// View Action
        /// </summary>
        View,

        /// <summary>
        /// Print Action
        /// </summary>
        Print,

        /// <summary>
        /// Another name for Edit (logged as a change)
        /// </summary>
        Modify = Edit
    }
}
