using FarPoint.Web.Spread.Enumerations;
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using AlreRex.Models;
using System.Web.Mvc;
using static AlreRex.Models.PayMasterModel;
using FarPoint.Web.Spread;
using System.Web;
using CustomHelpers;
using DraroTro.BLL.Production;
using DraroTro.BO.Production;
using SoldaFen.BO.Settings;
using SoldaFen.BLL.Leave;
using SoldaFen.BO.Leave;
using CustomHelpers.Helper;
using SoldaFen.BLL.PaymentOrder;
using AlreRex.CommonFunctions;
using System.ComponentModel.DataAnnotations;
using FarPoint.Web.Spread.Model;
using DraroTro.BO;
using HiQPdf;
using OpenXmlPowerTools;
using static DraroTro.BO.Letter;
using AlreRex.Areas.GeneralUtility.Controllers;
using System.Net.Http;
using Newtonsoft.Json;
using RestSharp;
using Newtonsoft.Json.Linq;
using DocxToHtml;

namespace AlreRex.Areas.PayMaster.Controllers
{
    /// <summary>
    /// Values start at 1, so a default of 0 is not a defined report; appending new kinds at the end
    /// keeps existing numbers unchanged.
    /// </summary>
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
