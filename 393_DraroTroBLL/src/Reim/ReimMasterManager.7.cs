/*
 * Declares a nested enum inside the partial ReimMasterManager class that names eight operations
 * with fixed integer codes from 1 to 8.
 */
using System;
using System.Data.SqlClient;
using System.Windows;

using DraroTro.DAL;
using DraroTro.BO;
using SoldaFen.BLL;
using SoldaFen.DAL;
using j = DraroTro.BO.Reim;

using SoldaFen.BO;
using SpineSalary.DAL;
using FarPoint.Web.Spread;
using FarPoint.Mvc;
using System.Windows.Forms;
using DraroTro.BO.Salary;
using Microsoft.VisualBasic;

namespace DraroTro.BLL.Reim
{
    public partial class ReimMasterManager
    {
         #region Enum
        /// <summary>
        /// Every member has an explicit value, so reordering or inserting members does not change
        /// the integer any existing member converts to.
        /// </summary>
        public enum ReimUtility
        {
            UpdateReimValue = 1,
            UpdateExemptedAmount = 2,
            UpdateExemptedDecAmount = 3,
            UpdateVoucherAmount = 4,
            Recalculate = 5,
            DeleteMultiple = 6,
            /// <summary>
            /// The member after this one is declared on the next line with a leading comma and
            /// takes the value 8.
            /// </summary>
            CheckDuplicateEntries=7
            , UpdateReimValue_New = 8
        }

        #endregion
    }
}
