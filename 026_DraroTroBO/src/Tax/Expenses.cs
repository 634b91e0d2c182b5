/*
 * Holds one declared expense or investment row for an employee as plain properties with no
 * behaviour. It carries identifiers, a date and type text, and declared, web and recovered
 * amounts. It also carries rent, furniture, vehicle and house-owner details, and remarks. Most
 * strings start as string.Empty and most numbers at 0.
 */
using System;
using System.Linq;

namespace DraroTro.BO.Tax
{
    public class Expenses
    {

        #region Properties
        public int sr_no { get; set; } = 0;
        public int emp_code { get; set; } = 0;
        public int SectionId { get; set; }
        /// <summary>
        /// dt has no initializer, so an unset row carries DateTime.MinValue.
        /// </summary>
        public DateTime dt { get; set; }
        /// <summary>
        /// Unlike the other strings, TaxCode and InvDetails have no initializer and start null, so
        /// a reader cannot treat every string here as non-null.
        /// </summary>
        public string TaxCode { get; set; }
        public string type { get; set; } = string.Empty;
        public string type_of_payment { get; set; } = string.Empty;
        public string nar { get; set; } = string.Empty;
        /// <summary>
        /// amt and decamt are separate doubles. Nothing in the class links them or the web amounts
        /// below, so any total or cap is worked out by whichever code fills the row.
        /// </summary>
        public double amt { get; set; } = 0;
        public double decamt { get; set; } = 0;
        public string InvDetails { get; set; }
        public string stayingin { get; set; } = string.Empty;
        public double cost_of_fur { get; set; } = 0;
        public double rent_per_a { get; set; } = 0;
        public double rent_value { get; set; } = 0;
        public string Vehiexpby { get; set; } = string.Empty;
        public string providedfor { get; set; } = string.Empty;
        public string driver { get; set; } = string.Empty;
        public string hp { get; set; } = string.Empty;
        public double VehicleValue { get; set; } = 0;
        public byte NRITaxFlag { get; set; } = 0;
        public int UploadId { get; set; } = 0;
        public int Inv_id { get; set; } = 0;
        public double WebDecAmt { get; set; } = 0;
        public byte WebFlag { get; set; } = 0;
        public string IsHouseLetOut { get; set; } = string.Empty;
        public string DocName { get; set; } = string.Empty;
        public string SubmitFlag { get; set; } = string.Empty;
        public string HOwnerName { get; set; } = string.Empty;
        public string HOwnerAdd1 { get; set; } = string.Empty;
        public string HOwnerAdd2 { get; set; } = string.Empty;
        public string HOwnerAdd3 { get; set; } = string.Empty;
        public string HOwnerAdd4 { get; set; } = string.Empty;
        public string LenderType { get; set; } = string.Empty;
        public string ApproverRemark { get; set; } = string.Empty;
        public string HOwnerPan { get; set; } = string.Empty;
        public double PerkValue { get; set; } = 0;

        // Recovered from Employer
        public double RecrAmtFromEmp { get; set; } = 0;

        // For AddHsgInterestExempt Flag
        public string AddHsgExempt { get; set; } = string.Empty;

        // For Web Ex Form
        public double WebMadeAmt { get; set; } = 0;

        public double AccomodationAdjustment { get; set; }=0.0;

        /// <summary>
        /// RefSr_no is a plain int beside sr_no. Nothing here checks that it refers to an existing
        /// row, and 0 is its unset value.
        /// </summary>
        public int RefSr_no { get; set; } = 0;

        public double InvAmt { get; set; } = 0;

        //For Furniture owned Leased From Emp
        public byte LeasedByEmployer { get; set; } = 0;
        public double LeaseRentAmt { get; set; } = 0;

        public double rent_of_fur { get; set; } = 0;
        public double rent_of_fur_RecrEmp { get; set; } = 0;
        public string Remark { get; set; } = string.Empty;
        #endregion
    }
}
