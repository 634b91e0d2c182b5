/*
 * Holds one employee's attendance for one day as plain properties with no logic. It covers shift
 * times, actual in and out times, hour totals, day-type codes, approval strings, flags and grade,
 * branch and department keys. No property has an initialiser, so an unset DateTime stays
 * DateTime.MinValue, every string stays null and every number stays zero. Any code that reads or
 * saves this object must set what it needs first.
 */
using System;

namespace DraroTro.BO.Attend
{
    public class DailyAtten
    {
        public int srno { get; set; }
        public int emp_code { get; set; }        
        /// <summary>
        /// Dt and the four shift and in/out times are full DateTime values. Because they carry a
        /// date as well as a time, an out time can fall on a later date than Dt.
        /// </summary>
        public DateTime Dt { get; set; }
        public int ShiftId { get; set; }
        public DateTime ShiftInTime { get; set; }
        public DateTime ShiftOutTime { get; set; }
        public DateTime InTime { get; set; }
        public DateTime OutTime { get; set; }
        /// <summary>
        /// The hour totals are plain doubles. Nothing here computes them or limits their range, so
        /// they hold whatever the caller assigns.
        /// </summary>
        public double TotHrs { get; set; }
        public double LateHrs { get; set; }
        public double EarlyHrs { get; set; }
        public double ExtraHrs { get; set; }
        public double OtHrs { get; set; }
        /// <summary>
        /// DAType1 and DAType2 are free strings with Portion between them. This class checks
        /// neither the codes nor the range of Portion.
        /// </summary>
        public string DAType1 { get; set; }
        public double Portion { get; set; }
        public string DAType2 { get; set; }
        public string Remarks { get; set; }
        public int VehicleID { get; set; }
        public double LateMark { get; set; }
        public string gr_code { get; set; }
        public string br_code { get; set; }
        public string dept { get; set; }
        public double CardPunch { get; set; }
        public string InTimeApprov { get; set; }
        public string OutTimeApprov { get; set; }
        public string InOTApprov { get; set; }
        public string OutOTApprov { get; set; }
        public double nOtHrs { get; set; }
        public int UploadId { get; set; }      
        public string UDAType1 { get; set; }        
        public string UDAType2 { get; set; }        
        /// <summary>
        /// The flag properties here and below are bytes, not bools. Nothing in this class limits
        /// them to 0 or 1.
        /// </summary>
        public byte IsTransferred { get; set; }       
        public double ActOTHrs { get; set; }        
        public double EffectiveHrs { get; set; }        
        public int mnth_year { get; set; }
        public int BusRouteId { get; set; }        
        public double EffectiveHrsOT { get; set; }        
        public double EffectiveHrsShift { get; set; }        
        public double CompMinHrs { get; set; }        
        public double LatemarkIn { get; set; }        
        public double LatemarkOut { get; set; }        
        public byte DayLock { get; set; }        
        public double Co_plus_credit { get; set; }        
        public double LM_ABS { get; set; }        
        public double InLateMark { get; set; }        
        public double OutLateMark { get; set; }        
        public int emp_code_HR { get; set; }        
        public DateTime ModDate { get; set; }
        /// <summary>
        /// Weekly Off At this Day is wekly off or not
        /// </summary>
        public byte IsWO { get; set; }        
        /// <summary>
        /// Paid Holiday At this Day is Paid Holiday or not
        /// </summary>
        public byte IsPH { get; set; }
        public byte IsLeave { get; set; }
        public byte ISSwipe { get; set; }
        /// <summary>
        /// Is FirstHalf DP deducted already or not
        /// </summary>
        public byte IsFirstHalfDP { get; set; }        
        /// <summary>
        /// Is SecondHalf DP deducted already or not
        /// </summary>
        public byte IsSecondHalfDP { get; set; }
        /// <summary>
        /// time to be count on next Day
        /// </summary>
        public double CutOffRollOverTime { get; set; }
        /// <summary>
        /// OldDaType1 and OldDaType2 are separate strings stored next to DAType1 and DAType2.
        /// Nothing here copies one pair into the other.
        /// </summary>
        public string OldDaType1 { get; set; }
        public string OldDaType2 { get; set; }

        /// <summary>
        /// These are ten fixed AF/AT pairs, and MonthlyAtten declares the same pairs. Adding an
        /// eleventh pair means changing both classes and every mapping between them.
        /// </summary>
        public double AF1 { get; set; }        
        public double AT1 { get; set; }
        public double AF2 { get; set; }        
        public double AT2 { get; set; }
        public double AF3 { get; set; }        
        public double AT3 { get; set; }
        public double AF4 { get; set; }        
        public double AT4 { get; set; }        
        public double AF5 { get; set; }        
        public double AT5 { get; set; }        
        public double AF6 { get; set; }        
        public double AT6 { get; set; }        
        public double AF7 { get; set; }        
        public double AT7 { get; set; }        
        public double AF8 { get; set; }        
        public double AT8 { get; set; }        
        public double AF9 { get; set; }        
        public double AT9 { get; set; }        
        public double AF10 { get; set; }        
        public double AT10 { get; set; }

        /// <summary>
        /// The numeric ids are independent of the gr_code, br_code and dept strings above. Nothing
        /// keeps the two sets in step, so a caller can set one and leave the other at its default.
        /// </summary>
        public int GradeId { get; set; }        
        public int BranchId { get; set; }        
        public int DeptId { get; set; }
    }
}
