/*
 * Labels three kinds of amount (opening, exempted and exempted declared), numbered 1 to 3, so an
 * unset value of 0 names none of them.
 */
using SpineCommonLib;
using AlreRex.Models;



using System.Web.Mvc;
using SoldaFen.BO;
using DraroTro.BO;
using FarPoint.Web.Spread;
using AlreRex.Areas.PayMaster.Controllers;

namespace AlreRex.Areas.Reim.Controllers
{
    public enum AmountType
    {
        /// <summary>
        /// Opening Amount
        /// </summary>
        OpeningAmount = 1,

        /// <summary>
        /// ExemptedAmount
        /// </summary>
        ExemptedAmount = 2,

        /// <summary>
        /// ExemptedDeclaredAmount
        /// </summary>
        ExemptedDeclaredAmount = 3,
    }
}
