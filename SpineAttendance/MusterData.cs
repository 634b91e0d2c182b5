// Written for the build (SpineAttendance was not shipped): one day of an employee's muster as the muster pages
// save it (DailyAtten: emp_code, Dt, DAType1 / DAType2 and the user's names UDAType1 / UDAType2, Portion, OtHrs, nOtHrs).
using System;

namespace SpineAttendance
{
    public class MusterData
    {
        public int srno { get; set; }
        public int emp_code { get; set; }
        public DateTime Dt { get; set; }
        public string DAType1 { get; set; }
        public string DAType2 { get; set; }
        public string UDAType1 { get; set; }
        public string UDAType2 { get; set; }
        public decimal Portion { get; set; }
        public decimal OtHrs { get; set; }
        public decimal nOtHrs { get; set; }
    }
}
