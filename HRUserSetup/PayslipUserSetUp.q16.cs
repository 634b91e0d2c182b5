// Written for the build (HRUserSetup was not shipped): the save of a settings page's UserSetup rows and the further
// travel desk and flexi basket settings their settings pages (062_ASP TravelDeskWebSetting, 515_part FlexiBasketSett) read, from their callers.
using System;
using System.Data;

namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        public string MakeRemarkMandatory { get; set; }
        public string DoNotAllowSameCity { get; set; }
        public string MakeTravelLocationOptional { get; set; }
        public string HideReportingDateTime { get; set; }
        public string ShowTourOnTravelRequest { get; set; }
        public string AllowPastXXDaysTravelRequest { get; set; }
        public string FlexiBasketColumn { get; set; }
        public string FlexiFillEmailEmp { get; set; }

        /// <summary>
        /// Saves a settings page's table (columns SetupType, SetupValue, DisplayValue) into UserSetup in one
        /// transaction, as the password policy page's save does: the rows of the group (DisplayValue = mDisplayValue)
        /// are removed, then each setting is updated where its SetupType stands, else inserted. False when it fails.
        /// </summary>
        public bool SaveUserSetup(DataTable dt, string mDisplayValue)
        {
            return new HRLeave.Passwordpolicies(mProvider).SaveUserSetup(dt, mDisplayValue);
        }
    }
}
