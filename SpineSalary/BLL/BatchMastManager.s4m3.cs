using System;
using DraroTro.BO.Salary;

namespace SpineSalary.BLL
{
    public partial class BatchMastManager
    {
        /// <summary>
        /// The month (mnth_year) of the chosen batches (batchIds: a comma list of BatchIds) and, in
        /// batchId, the first of them. 0 (and batchId 0) when a batch is not found or the batches
        /// belong to different months.
        /// </summary>
        public int GetMultiBatchMnthYear(string batchIds, out int batchId)
        {
            batchId = 0;
            int mnthYear = 0;
            int first = 0;
            foreach (string id in Convert.ToString(batchIds ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                BatchMast obj = GetItem(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(id.Trim())));
                if (obj == null || (mnthYear != 0 && obj.mnth_year != mnthYear))
                    return 0;
                mnthYear = obj.mnth_year;
                if (first == 0)
                    first = obj.Batchid;
            }
            batchId = first;
            return mnthYear;
        }
    }
}
