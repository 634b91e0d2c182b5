// Written for the build (HRUserSetup was not shipped): the memorandum report settings (UserSetup rows).
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        /// <summary>The memorandum shows the department ("Y").</summary>
        public string MShowDept { get; set; }
        /// <summary>The memorandum shows the designation ("Y").</summary>
        public string MShowDesig { get; set; }

        /// <summary>Loads the memorandum settings.</summary>
        public void GetMemorandumSett()
        {
            Load("MShowDept", "MShowDesig");
        }
    }
}
