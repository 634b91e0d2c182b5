namespace SpineCommonLib
{
    public static partial class SpineStdFunctions
    {
        /// <summary>
        /// The IFSC code that replaces an employee's bank IFSC code when the bank is marked for internal transfer
        /// (BankMaster.ICICIntrTransfer = 1); the same code the bank master stores for such banks.
        /// </summary>
        public const string ICICIIFSCIntercode = "ICIC0000011";
    }
}
