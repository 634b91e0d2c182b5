/*
 * Plain data record with no behavior; Srno is a double that starts at 0, and the strings start
 * empty.
 */
using System;

namespace DraroTro.BO.Helper.DataUpgrade
{
    public class DataBaseVersion
    {
        public double Srno { get; set; } = 0;
        public string Version { get; set; } = string.Empty;
        public string Function { get; set; } = string.Empty;
        public string CountryCode { get; set; } = string.Empty;
    }
}
