using System.Collections.Generic;
using DraroTro.BO.Salary;
using SoldaFen.BO;
using SpineCommonLib;
using SpineSalary.DAL;

namespace SpineSalary.BLL
{
    /// <summary>The salary batches (BatchMast) of the salary screens, read through BatchMastDB.</summary>
    public partial class BatchMastManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.BatchMastManager";
        private readonly DalriTra objDalriTra;
        private readonly BatchMastDB objBatchMastDB;

        public BatchMastManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            string mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objBatchMastDB = new BatchMastDB(mCompanyCode, objDalriTra);
        }

        /// <summary>One batch by id; null when not found.</summary>
        public BatchMast GetItem(int batchId)
        {
            return objBatchMastDB.GetItem(batchId, 0);
        }

        /// <summary>One batch by id; a non-zero mnth_year must match too. Null when not found.</summary>
        public BatchMast GetItem(int batchId, int mnth_year)
        {
            return objBatchMastDB.GetItem(batchId, mnth_year);
        }

        /// <summary>One page of batches for the standard filter picker (rows { Id, Name, TotalRows }).</summary>
        public List<object> GetList(DraroTro.BO.StandardFilters filters, string filterQuery, ref int totalRecords)
        {
            return objBatchMastDB.GetList(filters, filterQuery, ref totalRecords);
        }
    }
}
