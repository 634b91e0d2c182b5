// Written for the build (HRUserSetup was not shipped): the mobile number length read by the visitor pages.
namespace HRUserSetup
{
    public partial class WebSetUp
    {
        /// <summary>Digits a mobile number may have (WebSetUp row "AllowNoOfDigitforMobile", read by ReturnNotificationSetup).</summary>
        public string AllowNoOfDigitforMobile { get; set; }
    }
}
