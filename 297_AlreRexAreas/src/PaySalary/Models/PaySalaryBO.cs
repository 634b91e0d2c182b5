/*
 * Carries the month range, the adjust month, the filters and the batch posted by the salary and
 * arrears screens. In arrears, mnth_year and toMnthYear bound the period and AdjustInMnth_Year is
 * the month the arrears are paid in.
 */
using DraroTro.BO;
using DraroTro.BO.Salary;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;
using AlreRex.Areas.PaySalary.Models;
using SoldaFen.BLL;
using SoldaFen.BO;
using SpineCommonLib;

namespace AlreRex.Areas.PaySalary.Models
{
    public class PaySalaryBO
    {
        public int mnth_year { get; set; } = 0;
        public int toMnthYear { get; set; } = 0;
        public string mnth_year_text { get; set; } = string.Empty;
        public string mnthName { get; set; } = string.Empty;
        public int mnth { get; set; } = 0;
        public int year { get; set; } = 0;
        public string lock_st { get; set; } = "N";
        public int Methods { get; set; } = 0;
        public int NoOfEmployees { get; set; } = 0;
        public string PayMode { get; set; } = string.Empty;
        /// <summary>
        /// Starts non-null so a post without filter fields still binds; an uploaded file replaces
        /// it.
        /// </summary>
        public DraroTro.BO.StandardFilters objStandardFilters { get; set; } = new DraroTro.BO.StandardFilters();
        public bool BatchRedirectMode { get; set; } = false;
        public string BatchRedirectUrl { get; set; } = string.Empty;
        /// <summary>
        /// Starts non-null, so reading Batchid on a post without batch data gets the default value
        /// instead of failing.
        /// </summary>
        public BatchMast objBatchMast { get; set; } = new BatchMast();
        public bool DoNotShowProcessedEmp { get; set; }
        public byte DoNotRestrictPF { get; set; }
        public DraroTro.BO.FileUploder objFileUploder { get; set; } = new DraroTro.BO.FileUploder();
        public bool AdjustSuppDayAbsForMonth { get; set; }
        public bool ViewPayBaskSalaryDays { get; set; } = false;
        public int AdjustInMnth_Year { get; set; } = 0;
    }
}
