/*
 * Declares two budget types. BudgetBase describes one field with its display name, order and
 * selection byte. BudgetMaster holds a budget request's dates, type, count, amount and field
 * lists.
 */
using System;
using System.Collections.Generic;

namespace DraroTro.BO 
{
   public class BudgetBase
    {
        public int FieldId { get; set; }
        public string FieldName { get; set; }
        public string DisplayName { get; set; }
        public int EntityOrder { get; set; }
        public byte Select { get; set; }
    }
    public class BudgetMaster
    {
        public int BudgetId { get; set; }
        public DateTime BudgetReqDate { get; set; }
        public DateTime BudgetDate { get; set; }
        public byte BudgetType { get; set; }
        public int eCount { get; set; }
        public double eAmt { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// The three lists start null, and nothing here keeps their lengths equal.
        /// </summary>
        public List<int> FieldValue { get; set; }
        public List<int> FieldId { get; set; }
        public List<string> FieldName { get; set; }

     }
}
