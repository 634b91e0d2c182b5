// Written for the build (SpineAttendance was not shipped): the attendance recalculation its callers start.
// The calculation engine itself (shifts, swipes, leave and holiday rules that produce the daily status) was
// not shipped and cannot be worked out from its callers, so ReCalculateAttendance records why in ex and
// reports failure; nothing is written.
using System;

namespace SpineAttendance
{
    public partial class DailyAttendance
    {
        /// <summary>Recalculates the daily attendance of the employees that pFilter selects (" and empinfo..."), from
        /// pFromDate to pToDate; pFinal is the callers' second, final pass. Not available in this build: returns false.</summary>
        public bool ReCalculateAttendance(DateTime pFromDate, DateTime pToDate, string pFilter, bool pFinal)
        {
            this.ex = new NotSupportedException("The attendance calculation engine is not part of this build.");
            return false;
        }
    }
}
