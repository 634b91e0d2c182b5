// Written for the build (SpineAttendance was not shipped): the muster days a page saves in one call, with what
// they carry (second-half type, overtime) and whether the days are locked (DayLock) once saved.
using System.Collections.Generic;

namespace SpineAttendance
{
    public class MusterSaveDetails
    {
        public int HasAltAttenType { get; set; }
        public int HasOtDetails { get; set; }
        public int LockData { get; set; }
        public bool IsMusterImport { get; set; }
        public List<MusterData> lstMusterData { get; set; }
    }
}
