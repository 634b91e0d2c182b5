// Written for the build: the tax declaration settings that the investment entry pages read
// (InvestmentEntries, PerkList, CopyInvestmentEntries), saved as UserSetup rows like the other settings.
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        #region getWebStdSetting
        /// <summary>The notes shown on the tax declaration pages (HTML encoded).</summary>
        public string TaxProjectionNotes { get; set; } = "";
        /// <summary>"Y": a made (proof) entry needs an uploaded document.</summary>
        public string DontAllowInvMade { get; set; } = "";
        /// <summary>"Y": the payroll admin gets an e-mail / SMS when an employee saves an investment entry.</summary>
        public string EmailToPayInvSheet { get; set; } = "";
        public string SMSToPayInvSheet { get; set; } = "";
        /// <summary>The investment types hidden while adding declarations: "type_typeOfPayment" items, comma separated.</summary>
        public string HideSectionwhileAddDec_Options { get; set; } = "";

        /// <summary>Loads the tax declaration page settings.</summary>
        public void getWebStdSetting()
        {
            Load("TaxProjectionNotes", "DontAllowInvMade", "EmailToPayInvSheet", "SMSToPayInvSheet", "HideSectionwhileAddDec_Options");
        }
        #endregion

        #region getForm16StdSetup
        /// <summary>1: investment entries are locked once a Form 16 is issued for the year.</summary>
        public int mRestrictInvest { get; set; }
        /// <summary>1: the landlord's / lender's PAN must be valid.</summary>
        public int mValidatePanNoL { get; set; }
        public int mValidatePanNoO { get; set; }

        /// <summary>Loads the Form 16 settings the declaration pages use.</summary>
        public void getForm16StdSetup()
        {
            Load("mRestrictInvest", "mValidatePanNoL", "mValidatePanNoO");
        }
        #endregion

        #region ReturnPayslipSetup
        // What the payslip prints: TopBasicValPrint is the salary head (col_code) printed as the basic
        // at the top, under the caption TopBasicPrint; AaddressType "Company" prints the company's
        // address, else the branch's; the ...Print / ...Disp switches are "1" to print, Skip... "0" to
        // print; the ...Label texts caption the employee's grade, branch, department and so on.
        public string TopBasicValPrint { get; set; } = "";
        public string TopBasicPrint { get; set; } = "";
        public string AaddressType { get; set; } = "";
        public string CompanyLogoPrint { get; set; } = "";
        public string CompanyNamePrint { get; set; } = "";
        public string AddressPrint { get; set; } = "";
        public string EmpAddressPrint { get; set; } = "";
        public string NumToWordsDispPrint { get; set; } = "";
        public string EarningHeadPrint { get; set; } = "";
        public string DeductionHeadPrint { get; set; } = "";
        public string GradeDisp { get; set; } = "";
        public string GradeLabel { get; set; } = "";
        public string BranchLabel { get; set; } = "";
        public string DesigDisp { get; set; } = "";
        public string SkipDept { get; set; } = "";
        public string DepartmentLabel { get; set; } = "";
        public string SkipESICNo { get; set; } = "";
        public string SkipPFNo { get; set; } = "";
        public string SkipDivision { get; set; } = "";
        public string DivisionLabel { get; set; } = "";
        public string DojPrint { get; set; } = "";
        public string PANNoDisp { get; set; } = "";
        public string UnitNameDisp { get; set; } = "";
        public string UnitNameLabel { get; set; } = "";
        public string CategoryDisp { get; set; } = "";
        public string CategoryLabel { get; set; } = "";
        public string GroupDisp { get; set; } = "";
        public string GroupLabel { get; set; } = "";

        /// <summary>Loads the payslip print settings.</summary>
        public void ReturnPayslipSetup()
        {
            Load("TopBasicValPrint", "TopBasicPrint", "AaddressType", "CompanyLogoPrint", "CompanyNamePrint", "AddressPrint", "EmpAddressPrint", "NumToWordsDispPrint", "EarningHeadPrint", "DeductionHeadPrint", "GradeDisp", "GradeLabel", "BranchLabel", "DesigDisp", "SkipDept", "DepartmentLabel", "SkipESICNo", "SkipPFNo", "SkipDivision", "DivisionLabel", "DojPrint", "PANNoDisp", "UnitNameDisp", "UnitNameLabel", "CategoryDisp", "CategoryLabel", "GroupDisp", "GroupLabel");
        }
        #endregion
    }
}
