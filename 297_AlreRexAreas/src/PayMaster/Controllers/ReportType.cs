/*
 * Picks one of three reports: saved letter generations, detailed sent mail, or sent mail
 * summarized per company. Values run from 1 to 3, so an unset value of 0 matches no member.
 */
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using AlreRex.Models;
using System.Web.Mvc;
using FarPoint.Web.Spread;
using System.Web;
using System.ComponentModel.DataAnnotations;
using DraroTro.BO;
using System.Net.Http;
using Newtonsoft.Json;
using RestSharp;
using Newtonsoft.Json.Linq;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public enum ReportType
    {
        /// <summary>
        /// LetterGenerationSavedReport
        /// </summary>

        LetterGenerationSavedReport = 1,
        /// <summary>
        /// MailSentDetailedReport
        /// </summary>

        MailSentDetailedReport = 2,
        /// <summary>
        /// MailSentCompanyWiseSummaryReport
        /// </summary>
        MailSentCompanyWiseSummaryReport = 3,

    }
}
