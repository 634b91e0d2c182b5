/*
 * Holds leave settings beside a gr_code string as a flat set of properties with no methods, so
 * every rule lives in the code that reads it. Most members come in repeated groups, one per kind.
 * The first block uses sk, priv, com, cas and Oth, and numbered kinds L1 through L5 follow. Later
 * groups use PL, CL, SL, OL, CO and L1–L5 prefixes, with LWP, COPlus, OD or COMinus added in some.
 * No member has an initializer, so numbers read 0 and strings read null until set.
 */
namespace DraroTro.BO.Leave
{
    public class LeaveInfo
    {
        /// <summary>
        /// gr_code is a string, while GradeId further down is an int; nothing in this class keeps
        /// the two consistent when only one is set.
        /// </summary>
        public string gr_code { get; set; }
        /// <summary>
        /// Each of sk, priv, com and cas has a decimal amount with a c_ byte and y_ and l_
        /// decimals; com and cas declare l_ before c_, and all four keep their lm_ values further
        /// down.
        /// </summary>
        public decimal sk_leave { get; set; }
        public byte c_sk_leave { get; set; }
        public decimal y_sk_leave { get; set; }
        public decimal l_sk_leave { get; set; }
        public decimal priv_leave { get; set; }
        public byte c_priv_leave { get; set; }
        public decimal y_priv_leave { get; set; }
        public decimal l_priv_leave { get; set; }
        public decimal com_leave { get; set; }
        public decimal l_com_leave { get; set; }
        public byte c_com_leave { get; set; }
        public decimal y_com_leave { get; set; }
        public decimal cas_leave { get; set; }
        public decimal l_cas_leave { get; set; }
        public byte c_cas_leave { get; set; }
        public decimal y_cas_leave { get; set; }
        /// <summary>
        /// cal and the prop_ members after it are bytes holding 0 to 255; these four prop_ bytes
        /// use sl, cl, pl and co prefixes rather than the sk, cas, priv and com names above.
        /// </summary>
        public byte cal { get; set; }
        public byte prop_sl { get; set; }
        public byte prop_cl { get; set; }
        public byte prop_pl { get; set; }
        public byte prop_co { get; set; }

        /// <summary>
        /// The Oth set has an amount plus l_, c_ and y_ members in the same order as com and cas,
        /// and declares its prop_Oth byte here rather than beside the other prop_ bytes.
        /// </summary>
        public decimal OthLeave { get; set; }
         public decimal l_OthLeave { get; set; }
        public byte c_OthLeave { get; set; }
        public decimal y_OthLeave { get; set; }
        public byte prop_Oth { get; set; }
        /// <summary>
        /// pr01 to pr12 are twelve separate decimals; nothing in the class groups them, so code
        /// that walks all twelve has to name each one.
        /// </summary>
        public decimal pr01 { get; set; }
        public decimal pr02 { get; set; }
        public decimal pr03 { get; set; }
        public decimal pr04 { get; set; }
        public decimal pr05 { get; set; }
        public decimal pr06 { get; set; }
        public decimal pr07 { get; set; }
        public decimal pr08 { get; set; }
        public decimal pr09 { get; set; }
        public decimal pr10 { get; set; }
        public decimal pr11 { get; set; }
        public decimal pr12 { get; set; }
        /// <summary>
        /// The lm_ members for the first five kinds sit together here, apart from their groups,
        /// while L1 to L5 keep theirs inside their own groups.
        /// </summary>
        public decimal lm_sk_leave { get; set; }
        public decimal lm_priv_leave { get; set; }
        public decimal lm_com_leave { get; set; }
        public decimal lm_cas_leave { get; set; }
        public decimal lm_OthLeave { get; set; }
        
        /// <summary>
        /// These four members have no kind prefix, and the same four reappear per kind from
        /// pl_cr_date_type on; the class does not say which applies when both are set.
        /// </summary>
        public string cr_date_type { get; set; }
        public int cr_after_mnth { get; set; }
        public string use_date_type { get; set; }
        public int use_after_mnth { get; set; }
        /// <summary>
        /// use_lastyr_bal is a byte, not a bool, so any value from 0 to 255 can be stored.
        /// </summary>
        public byte use_lastyr_bal { get; set; }
        /// <summary>
        /// Each kind has four decimal web limits: Min, Max, Mnth and Year. The class does not check
        /// that Min is at most Max, so a Min of 5 with a Max of 2 is stored as given.
        /// </summary>
        public decimal PL_WebMinLimit { get; set; }
        public decimal PL_WebMaxLimit { get; set; }
        public decimal PL_WebMnthLimit { get; set; }
        public decimal PL_WebYearLimit { get; set; }
        public decimal CL_WebMinLimit { get; set; }
        public decimal CL_WebMaxLimit { get; set; }
        public decimal CL_WebMnthLimit { get; set; }
        public decimal CL_WebYearLimit { get; set; }
        public decimal SL_WebMinLimit { get; set; }
        public decimal SL_WebMaxLimit { get; set; }
        public decimal SL_WebMnthLimit { get; set; }
        public decimal SL_WebYearLimit { get; set; }
        public decimal OL_WebMinLimit { get; set; }
        public decimal OL_WebMaxLimit { get; set; }
        public decimal OL_WebMnthLimit { get; set; }
        public decimal OL_WebYearLimit { get; set; }


        /// <summary>
        /// Both are bytes with no kind prefix, so each holds one value for the whole object rather
        /// than one value per kind.
        /// </summary>
        public byte WebLeaveTypeApp { get; set; }
        public byte WebPastLeaveApp { get; set; }
        
        /// <summary>
        /// Opening values are strings, not decimals, and each has a Type_ string for the same kind.
        /// Nothing here limits their format, so a reader that needs a number must convert them
        /// itself.
        /// </summary>
        public string prop_pl_opening{ get; set; }
        public string prop_sl_opening{ get; set; }
        public string prop_cl_opening{ get; set; }
        public string prop_co_opening{get; set; }
        public string prop_ol_opening{get; set; }
        public string Type_prop_pl_opening {get; set; }
        public string Type_prop_sl_opening { get; set; }
        public string Type_prop_cl_opening { get; set; }
        public string Type_prop_co_opening {get; set; }
        public string Type_prop_ol_opening { get; set; }
        /// <summary>
        /// These per-kind date-type strings and int month counts run in the order pl, sl, cl, co,
        /// ol, which differs from the pl, cl, sl, ol, co order of the m_inst and y_inst members
        /// below.
        /// </summary>
        public string pl_cr_date_type {get; set; }
        public string sl_cr_date_type { get; set; }
        public string cl_cr_date_type {get; set; }
        public string co_cr_date_type {get; set; }
        public string ol_cr_date_type {get; set; }
        public int pl_cr_after_mnth {get; set; }
        public int sl_cr_after_mnth {get; set; }
        public int cl_cr_after_mnth {get; set; }
        public int co_cr_after_mnth { get; set; }
        public int ol_cr_after_mnth { get; set; }
        public string pl_use_date_type {get; set; }
        public string sl_use_date_type { get; set; }
        public string cl_use_date_type { get; set; }
        public string co_use_date_type { get; set; }
        public string ol_use_date_type { get; set; }
        public int pl_use_after_mnth { get; set; }
        public int sl_use_after_mnth { get; set; }
        public int cl_use_after_mnth { get; set; }
        public int co_use_after_mnth { get; set; }
        public int ol_use_after_mnth { get; set; }
        /// <summary>
        /// Each kind has its own code string with no constraint; two kinds can hold the same code,
        /// because nothing here compares them.
        /// </summary>
        public string pl_code { get; set; }
        public string sl_code { get; set; }
        public string cl_code { get; set; }
        public string co_code { get; set; }
        public string ol_code { get; set; }
        public decimal pl_m_inst { get; set; }
        public decimal cl_m_inst { get; set; }
        public decimal sl_m_inst { get; set; }
        public decimal ol_m_inst { get; set; }
        public decimal co_m_inst { get; set; }
        public decimal pl_y_inst { get; set; }
        public decimal cl_y_inst { get; set; }
        public decimal sl_y_inst { get; set; }
        public decimal ol_y_inst { get; set; }
        public decimal co_y_inst { get; set; }
        /// <summary>
        /// Web_ bytes exist for PL, CL, SL, OL, CO and LWP, while the numbered kinds spell the
        /// prefix WEB_ in upper case, so any lookup by name must use each spelling as written.
        /// </summary>
        public byte Web_PL { get; set; }
        public byte Web_CL { get; set; }
        public byte Web_SL { get; set; }
        public byte Web_OL { get; set; }
        public byte Web_CO { get; set; }
        public byte Web_LWP { get; set; }
        /// <summary>
        /// ExcludeWOPH and AllowNegBal are single bytes with no kind prefix, while per-kind NegBal
        /// ints appear in the additional region; the class keeps no link between them.
        /// </summary>
        public byte ExcludeWOPH { get; set; }
        public byte AllowNegBal { get; set; }
        public string MergeLeaves { get; set; }
        /// <summary>
        /// PreDeny and PostDeny are strings for each kind, not numbers, so their content is not
        /// typed here and each reader must interpret it.
        /// </summary>
        public string PL_PreDeny { get; set; }
        public string PL_PostDeny { get; set; }
        public string CL_PreDeny { get; set; }
        public string CL_PostDeny { get; set; }
        public string SL_PreDeny { get; set; }
        public string SL_PostDeny { get; set; }
        public string OL_PreDeny { get; set; }
        public string OL_PostDeny { get; set; }
        public string CO_PreDeny { get; set; }
        public string CO_PostDeny { get; set; }
        /// <summary>
        /// L1 declares one full per-kind set of twenty-two members. These are the amount, c_, y_,
        /// l_, prop_ and lm_, the four web limits, the opening and Type_ opening, the cr_ and use_
        /// date types and months, the code, m_inst, y_inst, the WEB_ byte, and Pre and PostDeny. L2
        /// to L5 repeat the same layout in the same order, so a new numbered kind needs all
        /// twenty-two plus its members in the later blocks, such as L1_sand and L1PastDays.
        /// </summary>
        public decimal L1_leave { get; set; }
        public byte c_L1_leave { get; set; }
        public decimal y_L1_leave { get; set; }
        public decimal l_L1_leave { get; set; }
        public byte prop_L1 { get; set; }
        public decimal lm_L1_leave { get; set; }
        public decimal L1_WebMinLimit { get; set; }
        public decimal L1_WebMaxLimit { get; set; }
        public decimal L1_WebMnthLimit { get; set; }
        public decimal L1_WebYearLimit { get; set; }
        public string prop_L1_opening { get; set; }
        public string Type_prop_L1_opening { get; set; }
        public string L1_cr_date_type { get; set; }
        public int L1_cr_after_mnth{ get; set; }
        public string L1_use_date_type { get; set; }
        public int L1_use_after_mnth { get; set; }
        public string L1_code { get; set; }

        public decimal L1_m_inst { get; set; }
        public decimal L1_y_inst { get; set; }
        public byte WEB_L1 { get; set; }
        public string L1_PreDeny { get; set; }
        public string L1_PostDeny { get; set; }
        public decimal L2_leave { get; set; }
        public byte c_L2_leave { get; set; }
        public decimal y_L2_leave { get; set; }
        public decimal l_L2_leave { get; set; }
        public byte prop_L2 { get; set; }
        public decimal lm_L2_leave { get; set; }
        public decimal L2_WebMinLimit { get; set; }
        public decimal L2_WebMaxLimit { get; set; }
        public decimal L2_WebMnthLimit { get; set; }
        public decimal L2_WebYearLimit { get; set; }
        public string prop_L2_opening { get; set; }
        public string Type_prop_L2_opening { get; set; }
        public string L2_cr_date_type { get; set; }
        public int L2_cr_after_mnth {get; set; }
        public string L2_use_date_type { get; set; }
        public int L2_use_after_mnth { get; set; }
        public string L2_code { get; set; }

        public decimal L2_m_inst { get; set; }
        public decimal L2_y_inst { get; set; }
        public byte WEB_L2 { get; set; }
        public string L2_PreDeny { get; set; }
        public string L2_PostDeny { get; set; }
        public decimal L3_leave { get; set; }
        public byte c_L3_leave { get; set; }
        public decimal y_L3_leave { get; set; }
        public decimal l_L3_leave { get; set; }
        public byte prop_L3 { get; set; }
        public decimal lm_L3_leave { get; set; }
        public decimal L3_WebMinLimit { get; set; }
        public decimal L3_WebMaxLimit { get; set; }
        public decimal L3_WebMnthLimit { get; set; }
        public decimal L3_WebYearLimit { get; set; }
        public string prop_L3_opening { get; set; }
        public string Type_prop_L3_opening { get; set; }
        public string L3_cr_date_type { get; set; }
        public int L3_cr_after_mnth { get; set; }
        public string L3_use_date_type { get; set; }
        public int L3_use_after_mnth { get; set; }
        public string L3_code { get; set; }

        public decimal L3_m_inst { get; set; }
        public decimal L3_y_inst { get; set; }
        public byte WEB_L3 { get; set; }
        public string L3_PreDeny { get; set; }
        public string L3_PostDeny { get; set; }
        public decimal L4_leave { get; set; }
        public byte c_L4_leave { get; set; }
        public decimal y_L4_leave { get; set; }
        public decimal l_L4_leave { get; set; }
        public byte prop_L4 { get; set; }
        public decimal lm_L4_leave { get; set; }
        public decimal L4_WebMinLimit { get; set; }
        public decimal L4_WebMaxLimit { get; set; }
        public decimal L4_WebMnthLimit { get; set; }
        public decimal L4_WebYearLimit { get; set; }
        public string prop_L4_opening { get; set; }
        public string Type_prop_L4_opening { get; set; }
        public string L4_cr_date_type { get; set; }
        public int L4_cr_after_mnth { get; set; }
        public string L4_use_date_type { get; set; }
        public int L4_use_after_mnth { get; set; }
        public string L4_code { get; set; }

        public decimal L4_m_inst { get; set; }
        public decimal L4_y_inst { get; set; }
        public byte WEB_L4 { get; set; }
        public string L4_PreDeny { get; set; }
        public string L4_PostDeny { get; set; }
        public decimal L5_leave { get; set; }
        public byte c_L5_leave { get; set; }
        public decimal y_L5_leave { get; set; }
        public decimal l_L5_leave { get; set; }
        public byte prop_L5 { get; set; }
        public decimal lm_L5_leave { get; set; }
        public decimal L5_WebMinLimit { get; set; }
        public decimal L5_WebMaxLimit { get; set; }
        public decimal L5_WebMnthLimit { get; set; }
        public decimal L5_WebYearLimit { get; set; }
        public string prop_L5_opening  { get; set; }
        public string Type_prop_L5_opening  { get; set; }
        public string L5_cr_date_type { get; set; }
        public int L5_cr_after_mnth { get; set; }
        public string L5_use_date_type  { get; set; }
        public int L5_use_after_mnth { get; set; }
        public string L5_code { get; set; }

        public decimal L5_m_inst { get; set; }
        public decimal L5_y_inst { get; set; }
        public byte WEB_L5 { get; set; }
        public string L5_PreDeny { get; set; }
        public string L5_PostDeny { get; set; }

        /// <summary>
        /// One _sand string exists per kind, ten in all. The first five use the first-block names
        /// sk, priv, cas, com and oth, and LWP_Sand is declared further down.
        /// </summary>
        public string sk_sand { get; set; }
        public string priv_sand { get; set; }
        public string cas_sand { get; set; }
        public string com_sand { get; set; }
        public string oth_sand { get; set; }
        public string L1_sand { get; set; }
        public string L2_sand { get; set; }
        public string L3_sand { get; set; }
        public string L4_sand { get; set; }
        public string L5_sand { get; set; }

        #region Additional Properties
        /// <summary>
        /// GradeId opens the additional region, whose groups use PL, CL, SL, OL, CO and L1–L5
        /// prefixes, ten per group, with some groups adding COPlus, OD or LWP.
        /// </summary>
        public int GradeId { get; set; }
        /// <summary>
        /// PastDays, FutureDays, NegBal, Wtg, WtgforDay and ContAllow are ints, so unlike the
        /// decimal web limits they hold only whole numbers; a value of 1.5 cannot be stored in
        /// them.
        /// </summary>
        public int PLPastDays { get; set; }
        public int CLPastDays { get; set; }
        public int SLPastDays { get; set; }
        public int OLPastDays { get; set; }
        public int COPastDays { get; set; }
        public int L1PastDays { get; set; }
        public int L2PastDays { get; set; }
        public int L3PastDays { get; set; }
        public int L4PastDays { get; set; }
        public int L5PastDays { get; set; }
        public int PLFutureDays { get; set; }
        public int CLFutureDays { get; set; }
        public int SLFutureDays { get; set; } 
        public int OLFutureDays { get; set; }
        public int COFutureDays { get; set; } 
        public int L1FutureDays { get; set; }
        public int L2FutureDays { get; set; }
        public int L3FutureDays { get; set; } 
        public int L4FutureDays { get; set; } 
        public int L5FutureDays { get; set; }
        public int PLNegBal { get; set; }
        public int CLNegBal { get; set; }
        public int SLNegBal { get; set; }
        public int OLNegBal { get; set; }
        public int CONegBal { get; set; }
        public int L1NegBal { get; set; }
        public int L2NegBal { get; set; }
        public int L3NegBal { get; set; }
        public int L4NegBal { get; set; }
        public int L5NegBal { get; set; }
        public int PLWtg { get; set; }
        public int CLWtg { get; set; }
        public int SLWtg { get; set; }
        public int OLWtg { get; set; } 
        public int COWtg { get; set; } 
        public int L1Wtg { get; set; } 
        public int L2Wtg { get; set; } 
        public int L3Wtg { get; set; }
        public int L4Wtg { get; set; } 
        public int L5Wtg { get; set; }
      
        /// <summary>
        /// WtgforDay is a separate int from Wtg for each kind, and the class does not derive one
        /// from the other.
        /// </summary>
        public int PLWtgforDay { get; set; }
        public int CLWtgforDay { get; set; }
        public int SLWtgforDay { get; set; }
        public int OLWtgforDay { get; set; } 
        public int COWtgforDay { get; set; } 
        public int L1WtgforDay { get; set; }
        public int L2WtgforDay { get; set; }
        public int L3WtgforDay { get; set; } 
        public int L4WtgforDay { get; set; }
        public int L5WtgforDay { get; set; }
       
        /// <summary>
        /// These ContAllow ints sit beside the Is...ContAllow bytes at the end of the class, but
        /// nothing here makes either value depend on the other.
        /// </summary>
        public int PLContAllow { get; set; }
        public int CLContAllow { get; set; } 
        public int SLContAllow { get; set; } 
        public int OLContAllow { get; set; }
        public int COContAllow { get; set; } 
        public int L1ContAllow { get; set; } 
        public int L2ContAllow { get; set; }
        public int L3ContAllow { get; set; }
        public int L4ContAllow { get; set; } 
        public int L5ContAllow { get; set; }
        /// <summary>
        /// The MINUTIL decimals use the prefix OTH where other groups in this region use OL, and
        /// they list CO before OTH.
        /// </summary>
        public decimal PL_MINUTIL { get; set; }
        public decimal CL_MINUTIL { get; set; }
        public decimal SL_MINUTIL { get; set; }
        public decimal CO_MINUTIL { get; set; }
        public decimal OTH_MINUTIL { get; set; }
        public decimal L1_MINUTIL { get; set; }
        public decimal L2_MINUTIL { get; set; }
        public decimal L3_MINUTIL { get; set; }
        public decimal L4_MINUTIL { get; set; }
        public decimal L5_MINUTIL { get; set; }

        /// <summary>
        /// COPlus and OD get PastDays, FutureDays, NegBal, ContAllow and PastDays1, but no Wtg,
        /// WtgforDay, web limits or MINUTIL members.
        /// </summary>
        public int COPlusPastDays { get; set; }
        public int ODPastDays { get; set; } 
        public int COPlusFutureDays { get; set; } 
        public int ODFutureDays { get; set; } 
        public int COPlusNegBal { get; set; } 
        public int ODNegBal { get; set; }    
        public int COPlusContAllow { get; set; } 
        public int ODContAllow { get; set; }  
        
               
        /// <summary>
        /// Each PastDays1 int is a separate value beside its PastDays int, covering all ten kinds
        /// plus COPlus and OD; no member links the two.
        /// </summary>
        public int PLPastDays1 { get; set; }
        public int CLPastDays1 { get; set; } 
        
        public int SLPastDays1 { get; set; } 
       
        public int OLPastDays1 { get; set; } 
      
        public int COPastDays1 { get; set; } 
        
        public int L1PastDays1 { get; set; } 
       
        public int L2PastDays1 { get; set; } 
       
        public int L3PastDays1 { get; set; } 
      
        public int L4PastDays1 { get; set; } 
       
        public int L5PastDays1 { get; set; }
       
        public int COPlusPastDays1 { get; set; } 

        public int ODPastDays1 { get; set; }
        /// <summary>
        /// SkipType strings cover the ten kinds here, and COMinus and LWP have their own further
        /// down.
        /// </summary>
        public string PL_SkipType { get; set; }
        public string CL_SkipType { get; set; }
        public string SL_SkipType { get; set; }
        public string OL_SkipType { get; set; }
        public string CO_SkipType { get; set; }
        public string L1_SkipType { get; set; }
        public string L2_SkipType { get; set; }
        public string L3_SkipType { get; set; }
        public string L4_SkipType { get; set; }
        public string L5_SkipType { get; set; }
        /// <summary>
        /// LWP_Sand uses a capital S, unlike the lower-case _sand names in the earlier block.
        /// </summary>
        public string LWP_Sand { get; set; }
        /// <summary>
        /// COMinus has web limits, m_inst and y_inst, Pre and PostDeny, and SkipType, but no
        /// amount, day counts or ContAllow members in this class.
        /// </summary>
        public decimal COMinus_WebMinLimit { get; set; }
        public decimal COMinus_WebMaxLimit { get; set; }
        public decimal COMinus_WebMnthLimit { get; set; }
        public decimal COMinus_WebYearLimit { get; set; }
        public decimal COMinus_m_inst { get; set; }
        public decimal COMinus_y_inst { get; set; }
        public string COMinus_PreDeny { get; set; }
        public string COMinus_PostDeny { get; set; }
        public string COMinus_SkipType { get; set; }
        public string LWP_PreDeny { get; set; }
        public string LWP_PostDeny { get; set; }
        public string LWP_SkipType { get; set; }
        /// <summary>
        /// IgnoreLWPContinueAbsent is a byte, so values other than 0 and 1 fit, and the class
        /// leaves their meaning to its readers.
        /// </summary>
        public byte IgnoreLWPContinueAbsent { get; set; }

        /// <summary>
        /// LWP has the fullest set in this region: all six int day counts plus PastDays1, four web
        /// limits declared Max first, and inst values. Its inst members are spelled m_Inst and
        /// y_Inst with a capital I, unlike every other kind.
        /// </summary>
        public int LWPPastDays { get; set; }
        public int LWPPastDays1 { get; set; }
        public int LWPFutureDays { get; set; }
        public int LWPNegBal { get; set; }
        public int LWPContAllow { get; set; }
        public int LWPWtg { get; set; }
        public int LWPWtgforDay { get; set; }
        public decimal LWP_WebMaxLimit { get; set; }
        public decimal LWP_WebMinLimit { get; set; }
        public decimal LWP_WebMnthLimit { get; set; }
        public decimal LWP_WebYearLimit { get; set; }
        public decimal LWP_m_Inst { get; set; }
        public decimal LWP_y_Inst { get; set; }
        /// <summary>
        /// Is...ContAllow bytes exist for the ten kinds but not for COPlus, OD or LWP, and L3's is
        /// declared after L4 and L5; declaration order has no effect on property access.
        /// </summary>
        public byte IsPLContAllow { get; set; }
        public byte IsCLContAllow { get; set; }
        public byte IsSLContAllow { get; set; }
        public byte IsOLContAllow { get; set; }
        public byte IsCOContAllow { get; set; }
        public byte IsL1ContAllow { get; set; }
        public byte IsL2ContAllow { get; set; }
       
        public byte IsL4ContAllow { get; set; }
        public byte IsL5ContAllow { get; set; }
        public byte IsL3ContAllow { get; set; }
        #endregion
    }
}
