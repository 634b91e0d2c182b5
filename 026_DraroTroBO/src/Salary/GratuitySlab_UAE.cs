/*
 * Models a gratuity slab keyed by grade, contract type, exit type and country, and holds a days
 * range with the gratuity days for it. Each code has a matching name field for display.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DraroTro.BO.Salary
{
    public class GratuitySlab_UAE
    {
        public SingleSelection objSingleSelection { get; set; } = new SingleSelection();
        public int SlabID { get; set; }
        public string col_code { get; set; }
        public int GradeId { get; set; }
        public string Grade { get; set; }
        public byte ContractType { get; set; }
        public string ContractTypeName { get; set; }
        public byte ExitType { get; set; }
        public string ExitTypeName { get; set; }
        public int CountryId { get; set; }
        public string CountryIdName { get; set; }
        public double FromDays { get; set; }
        public double ToDays { get; set; }
        public double GratuityDays { get; set; }
        /// <summary>
        /// The slab list and both filter objects are created with the instance, so callers can use
        /// them without a null check. SlabMast_UAE holds days as int, while this class uses double.
        /// </summary>
        public List<SlabMast_UAE> lstSlabMast { get; set; } = new List<SlabMast_UAE>();
        public StandardFilters objStandardFilters { get; set; } = new StandardFilters();
    }
    public class SlabMast_UAE
    {
        public int FromDays { get; set; }
        public int ToDays { get; set; }
        public double Graduity { get; set; }
    }
}
