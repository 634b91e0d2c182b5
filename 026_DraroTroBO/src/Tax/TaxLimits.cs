namespace DraroTro.BO.Tax
{
    /// <summary>
    /// Deduction caps and related figures, one double per item. None has an initializer, so an
    /// unset limit reads as 0 and cannot be told apart from one set to 0.
    /// </summary>
    public class TaxLimits
    {
        public double m80C { get; set; } //Deduction under section 80C
        public double m80CCC { get; set; }  //Deduction under section 80CCC
        public double m80CCD1B { get; set; }    //Deduction under section 80CCD 1B
        public double m80CCG { get; set; }        //Deduction under section 80CCG
        public double m80D { get; set; }      //Deduction under section 80D
        public double m80DD { get; set; }       //Deduction under section 80DD
        public double m80DDB { get; set; }       //Deduction under section 80DDB
        public double m80E { get; set; }      //Deduction under section 80E
        public double m80EE { get; set; }       //Deduction under section 80EE
        public double m80G { get; set; }     //Donation under section 80G
        public double m80GG { get; set; }          //Deduction under section 80GG
        public double m80L { get; set; }          //Deduction under section 80L
        public double m80U { get; set; }          //Deduction under section 80U
        public double m87A { get; set; }          //Deduction under Section 87a
        public double mHSGLOAN { get; set; }      //Home Sanction (Loan)
        public double m80CCF { get; set; }        //Local Authority Bonds
        public double mLOSSHP100 { get; set; }    //Loss from HP up to
        public double mLOSSHP99 { get; set; }     //Loss from HP till 1999/2000
        public double mMedicalSSR { get; set; }     //Medical up to for SSR
        /// <summary>
        /// This is a rate, not an amount, so it must not be added to the limits around it.
        /// </summary>
        public double mPFIntRate { get; set; }    //PF Int. Rate
        /// <summary>
        /// These three accommodation figures are per month, so for a full twelve-month year a value
        /// of 1,000 stands for 12,000.
        /// </summary>
        public double mAccoMetro { get; set; }    //Deduction Per Month
        public double mAccoNonMetro { get; set; }         //Deduction Per Month
        public double mAccoSemiMetro { get; set; }    //Deduction Per Month
        public double StandardDed { get; set; }     //Standard Deduction
        public double m80TTA { get; set; }          //16093-Deduction of interest on deposits in saving account
        public double m80EEA { get; set; }          // Invest Tax Code-16228 - Section 80EEA EMP, Lbl Tax Code-16086 - Deduction of interest on loan taken for certain house property
        public double m80EEB { get; set; }          // Invest Tax Code-16230 - Section 80EEB EMP,Lbl Tax Code-16091 - Interest on loan taken for certain electric/electronic vehicle
        public double m80TTB { get; set; }		//Deduction of interest income earned from savings account, 50K for Senior Citizen, 15.02.2024
        public double m80GGC { get; set; }		//FCRA & 12AA Org, Donations Receipent, variable Don_Flag check, 10.09.2024
        public double mLossIsLetOut { get; set; }
    }
}
