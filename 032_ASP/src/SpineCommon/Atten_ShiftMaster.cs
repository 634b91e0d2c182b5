/*
 * Holds one shift's settings as string properties and delegates storage to a data-access object.
 * getShiftMaster asks that object for the shift table of the company in CompanyId, and
 * ManageShiftMaster hands it the whole object, so callers set the properties first and then call.
 * Inside the page class of the same simple name in the global namespace, that name binds to the
 * page itself, so this type must be written there as SpineCommon.Atten_ShiftMaster.
 */
using System.Data.SqlClient;
using System.Data;
namespace SpineCommon
{
    /// <summary>
    /// Summary description for Atten_ShiftMaster
    /// </summary>
    public class Atten_ShiftMaster
    {
        /// <summary>
        /// These fields, down to _strUpdatedBy, start as empty strings, so a new object reports ""
        /// for settings never assigned. _strIncludeWeekOff and every field after _strUpdatedBy
        /// start as null instead.
        /// </summary>
        private string _strShiftId = string.Empty;
        private string _strShiftName = string.Empty;
        private string _strShiftType = string.Empty;
        private string _strShiftMaxtime = string.Empty;
        private string _strShiftMintime = string.Empty;
        private string _strIsOverStay = string.Empty;
        private string _strShiftEarlytime = string.Empty;
        private string _strShiftLatetime = string.Empty;
        private string _strShifthours = string.Empty;
        private string _strOTAllowed = string.Empty;
        private string _strlunchDuration = string.Empty;
        private string _strDescription = string.Empty;
        private string _strDayWorking = string.Empty;
        private string _strTotalHrs = string.Empty;
        private string _strHalfHrs = string.Empty;
        private string _strMnthlyGraceTime = string.Empty;
        private string _strDayGraceTime = string.Empty;
        private string _strMnthGraceInstances = string.Empty;
        private string _strIsLateCutOffInTime =string.Empty;
        private string _strInCutOffTime = string.Empty;
        private string _strIsLateCutOffOutTime = string.Empty;
        private string _strOutCutOffTime = string.Empty;
        private string _strRemoveLateHrinToHrDayWork = string.Empty;
        
        private string[] _strIncludeWeekOff;
        private string _strRemoveEarlyHrinToHrDayWork = string.Empty;
        private string _strUpdatedBy = string.Empty;
        private string _strISEdit;
        private string _strCompanyId;

        private string _strTaxDeductionPercentage;
        private string _strGraceTimeMin;
        private string _strNoInManualMPunch;
        private string _strMonthlyGraceTaxInstance;


        /// <summary>
        /// Created with each instance, so every object carries its own data-access object, and both
        /// public methods go through it.
        /// </summary>
        Atten_ShiftMasterDAL objDAL = new Atten_ShiftMasterDAL();
        public string ShiftId
        {
            get { return _strShiftId; }
            set { _strShiftId = value; }
        }
        public string ShiftName
        {
            get { return _strShiftName; }
            set { _strShiftName = value; }
        }
        public string ShiftType
        {
            get { return _strShiftType; }
            set { _strShiftType = value; }
        }
        public string ShiftMaxtime
        {
            get { return _strShiftMaxtime; }
            set { _strShiftMaxtime = value; }
        }
        public string ShiftMintime
        {
            get { return _strShiftMintime; }
            set { _strShiftMintime = value; }
        }
        public string IsOverStay
        {
            get { return _strIsOverStay; }
            set { _strIsOverStay = value; }
        }
        public string ShiftEarlytime
        {
            get { return _strShiftEarlytime; }
            set { _strShiftEarlytime = value; }
        }
        public string ShiftLatetime
        {
            get { return _strShiftLatetime; }
            set { _strShiftLatetime = value; }
        }
        public string Shifthours
        {
            get { return _strShifthours; }
            set { _strShifthours = value; }
        }
        public string OTAllowed
        {
            get { return _strOTAllowed; }
            set { _strOTAllowed = value; }
        }
        public string lunchDuration
        {
            get { return _strlunchDuration; }
            set { _strlunchDuration = value; }
        }
        public string Description
        {
            get { return _strDescription; }
            set { _strDescription = value; }
        }
        public string DayWorking
        {
            get { return _strDayWorking; }
            set { _strDayWorking = value; }
        }
        public string TotalHrs
        {
            get { return _strTotalHrs; }
            set { _strTotalHrs = value; }
        }
        public string HalfHrs
        {
            get { return _strHalfHrs; }
            set { _strHalfHrs = value; }
        }
        public string MnthlyGraceTime
        {
            get { return _strMnthlyGraceTime; }
            set { _strMnthlyGraceTime = value; }
        }
        public string DayGraceTime
        {
            get { return _strDayGraceTime; }
            set { _strDayGraceTime = value; }
        }
        public string MnthGraceInstances
        {
            get { return _strMnthGraceInstances; }
            set { _strMnthGraceInstances = value; }
        }

        /// <summary>
        /// These four properties, like ISEdit and CompanyId, read null rather than "" until they
        /// are assigned.
        /// </summary>
        public string TaxDeductionPercentage
        {
            get { return _strTaxDeductionPercentage; }
            set { _strTaxDeductionPercentage = value; }
        }
        public string GraceTimeMin
        {
            get { return _strGraceTimeMin; }
            set { _strGraceTimeMin = value; }
        }
        public string NoInManualMPunch
        {
            get { return _strNoInManualMPunch; }
            set { _strNoInManualMPunch = value; }
        }
        public string MonthlyGraceTaxInstance
        {
            get { return _strMonthlyGraceTaxInstance; }
            set { _strMonthlyGraceTaxInstance = value; }
        }



        public string IsLateCutOffInTime
        {
            get { return _strIsLateCutOffInTime; }
            set { _strIsLateCutOffInTime = value; }
        }
        public string InCutOffTime
        {
            get { return _strInCutOffTime; }
            set { _strInCutOffTime = value; }
        }
        public string IsLateCutOffOutTime
        {
            get { return _strIsLateCutOffOutTime; }
            set { _strIsLateCutOffOutTime = value; }
        }
        public string OutCutOffTime
        {
            get { return _strOutCutOffTime; }
            set { _strOutCutOffTime = value; }
        }
        /// <summary>
        /// Null until assigned. The getter and setter pass the same array reference through, so
        /// later edits to its elements show up in this object too.
        /// </summary>
        public string[] IncludeWeekoff
        {
            get { return _strIncludeWeekOff; }
            set { _strIncludeWeekOff = value; }
        }
        public string RemoveLateHrinToHrDayWork
        {
            get { return _strRemoveLateHrinToHrDayWork; }
            set { _strRemoveLateHrinToHrDayWork = value; }
        }
        public string RemoveEarlyHrinToHrDayWork
        {
            get { return _strRemoveEarlyHrinToHrDayWork; }
            set { _strRemoveEarlyHrinToHrDayWork = value; }
        }
        public string UpdatedBy
        {
            get { return _strUpdatedBy; }
            set { _strUpdatedBy = value; }
        }
        public string ISEdit
        {
            get { return _strISEdit; }
            set { _strISEdit = value; }
        }
        /// <summary>
        /// getShiftMaster uses this as its only argument; if it is never set, null is passed on.
        /// </summary>
        public string CompanyId
        {
            get { return _strCompanyId; }
            set { _strCompanyId = value; }
        }
        /// <summary>
        /// Reads with CompanyId alone and ignores every other property; the DataTable is returned
        /// as the data-access object gives it.
        /// </summary>
        public DataTable getShiftMaster()
        {
            return objDAL.getShiftMaster(_strCompanyId);
        }

        /// <summary>
        /// Passes this object itself, so the data-access object sees the property values as they
        /// stand at the call; any value left unset is still "" or null, as its field started.
        /// </summary>
        public void ManageShiftMaster()
        {
            objDAL.ManageShiftMaster(this);
        }
    }
}
