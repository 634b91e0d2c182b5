namespace AlreRex.Areas.PaySalary.Controllers
{
    public partial class FileGeneratorController
    {
        /// <summary>AppSetUp.DisplayValue groups the bank formats read (the names are the stored text).</summary>
        public enum InputType
        {
            Masters,
            Reports
        }

        /// <summary>AppSetUp.SetupType values the bank formats read (the names are the stored text).</summary>
        public enum AppSetUpType
        {
            ActualMaster,
            DispArrears,
            DispSuplimen
        }
    }
}
