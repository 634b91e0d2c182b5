using System;
using System.Collections.Generic;
using System.Data;
using SoldaFen.BO;
using SpineCommonLib;
using SpineSalary.DAL.ReportWriter;

namespace SpineSalary.BLL.ReportWriter
{
    /// <summary>
    /// The report writer on the payroll side: one row per employee with the requested master and
    /// summed monthly salary columns, read through ReportWriterDB.
    /// </summary>
    public partial class ReportWriterManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.ReportWriter.ReportWriterManager";
        private readonly DalriTra objDalriTra;
        private readonly string mCompanyCode = string.Empty;
        private readonly ReportWriterDB objReportWriterDB;

        public ReportWriterManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objReportWriterDB = new ReportWriterDB(mCompanyCode);
        }

        /// <summary>
        /// The report of the given columns (name => "table.M" for a master table, "table.S" for a monthly
        /// salary table summed over frmMnthYr..toMnthYr) for the employees the filters select.
        /// </summary>
        public DataTable GetReportWriter(Dictionary<string, string> dicColumns, DraroTro.BO.StandardFilters objStandardFilters, DalriTra objDalriTra,
            DateTime? fromDt, DateTime? toDt, int frmMnthYr, int toMnthYr, EmpSettleType settleType = EmpSettleType.All)
        {
            return objReportWriterDB.GetReportWriter(dicColumns, objStandardFilters, objDalriTra, fromDt, toDt, frmMnthYr, toMnthYr, settleType);
        }
    }
}
