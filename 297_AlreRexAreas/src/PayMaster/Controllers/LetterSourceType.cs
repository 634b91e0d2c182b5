/*
 * Tells the two sources of a letter apart, letter writing or DocxBuilder; numbering starts at 1,
 * so the default value 0 matches neither member.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using AlreRex.Models;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public enum LetterSourceType
    {
        /// <summary>
        /// Letter Writing
        /// </summary>
        LetterWriting = 1,

        /// <summary>
        /// DocxBuilder
        /// </summary>
        DocxBuilder = 2,
    }
}
