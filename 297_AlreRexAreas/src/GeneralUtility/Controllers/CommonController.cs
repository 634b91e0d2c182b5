using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using FarPoint.Web.Spread;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using AlreRex.Models;

namespace AlreRex.Areas.GeneralUtility.Controllers
{
    /// <summary>
    /// Stored values run from 1 to 10, and 0 is not a defined module, so renumbering changes what
    /// saved values mean.
    /// </summary>
    public enum EmailModule
    {
        /// <summary>
        ///  PaySlip
        /// </summary>
        PaySlip = 1,

        /// <summary>
        /// TaxProjection
        /// </summary>
        TaxProjection = 2,

        /// <summary>
        /// Form16
        /// </summary>
        Form16 = 3,

        /// <summary>
        /// Form12BB
        /// </summary>
        Form12BB = 4,

        /// <summary>
        /// Letters
        /// </summary>
        Letters = 5,

        /// <summary>
        /// SuppPayslip
        /// </summary>
        SuppPayslip = 6,
        /// <summary>
        /// YearlyPayslip
        /// </summary>
        YearlyPayslip = 7,

        /// <summary>
        /// EmpCTC
        /// </summary>
        EmpCTC = 8,

        /// <summary>
        /// ArrearPayslip
        /// </summary>
        ArrearPayslip = 9,

        /// <summary>
        /// FNFStatement
        /// </summary>
        FNFStatement = 10,
    }
    /// <summary>
    /// The display names are what users see, while stored values stay 1 and 2.
    /// </summary>
    public enum EmailOption
    {
        /// <summary>
        /// Primary Address
        /// </summary>
        [Display(Name = "Primary Address")]
        Primary_Mail = 1,

        /// <summary>
        /// Alternative Address
        /// </summary>
        [Display(Name = "Alternate Address")]
        Alternate_Mail = 2,
    }
}
