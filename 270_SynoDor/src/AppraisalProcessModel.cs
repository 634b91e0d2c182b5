/*
 * Holds the data for one appraisal record as get/set properties, with no validation, calculation
 * or behaviour of its own, so whatever a caller assigns is returned unchanged. The explicitly
 * backed properties start at string.Empty or zero. The auto-properties from RecordType onward
 * start at null for strings and nullable types, so readers must handle the two groups differently
 * when nothing has been set. No state is shared between instances and no order of calls is
 * required.
 */
namespace SynoDor
{
    public class AppraisalProcessModel
    {
        /// <summary>
        /// Initialising to string.Empty lets SelfDesc, HeadDesc and HRDesc be read, compared or
        /// concatenated without a null check, until a caller assigns null.
        /// </summary>
        private string _SelfDesc = string.Empty;
        private double _SelfValue = 0.0;

        private string _HeadDesc = string.Empty;
        private double _HeadValue = 0.0;

        private string _HRDesc = string.Empty;
        private double _HRValue = 0.0;

        private int _AppId = 0;
        private int _EmpCode = 0;
        /// <summary>
        /// Byte flag: nothing here limits it to 0 or 1, so any value from 0 to 255 is stored as
        /// given.
        /// </summary>
        private byte _ForHODOnly = 0;

        /// <summary>
        /// The goal values are float while the score fields are double, so values lose or gain
        /// precision when moved between them. For example, a double 0.1 stored here reads back into
        /// a double as 0.100000001490116.
        /// </summary>
        private float _GoalBaseVal = 0;
        private float _GoalGraceVal = 0;

        /// <summary>
        /// There are six submit flags: the unnumbered one plus 1 to 5. They match the six
        /// HeadEmp_Code fields below by name only, and nothing in this class keeps a flag
        /// consistent with its code.
        /// </summary>
        private byte _SubmitHODFlag = 0;
        private byte _SubmitHODFlag1 = 0;
        private byte _SubmitHODFlag2 = 0;
        private byte _SubmitHODFlag3 = 0;
        private byte _SubmitHODFlag4 = 0;
        private byte _SubmitHODFlag5 = 0;
        private byte _SubmitHRFlag = 0;

        /// <summary>
        /// Each code defaults to zero, so an unset slot cannot be told apart from a code that was
        /// set to zero.
        /// </summary>
        private int _HeadEmp_Code = 0;
        private int _HeadEmp_Code1 = 0;
        private int _HeadEmp_Code2 = 0; 
        private int _HeadEmp_Code3 = 0;
        private int _HeadEmp_Code4 = 0;
        private int _HeadEmp_Code5 = 0;
        private int _HREmp_Code = 0;
        /// <summary>
        /// Has no initialiser but, as an int field, still starts at 0 like its neighbours.
        /// </summary>
        private int _PeriodId;

        private byte _CompletedByHRFlag = 0;

        /// <summary>
        /// The score value and the percentage are stored independently and neither is derived from
        /// the other, so a caller that sets one must set the other itself.
        /// </summary>
        private double _FinalScoreVal = 0.0;
        private double _FinalScorePer = 0.0;

        /// <summary>
        /// Stored as given and not checked against how many HeadEmp_Code slots are non-zero.
        /// </summary>
        private int _multiStageApproverCount = 0;

        private string _docName = string.Empty;
        public byte SubmitHRFlag
        {
            get { return _SubmitHRFlag; }
            set { _SubmitHRFlag = value; }
        }
        public byte SubmitHODFlag1
        {
            get { return _SubmitHODFlag1; }
            set { _SubmitHODFlag1 = value; }
        }
        public byte SubmitHODFlag2
        {
            get { return _SubmitHODFlag2; }
            set { _SubmitHODFlag2 = value; }
        }
        public byte SubmitHODFlag3
        {
            get { return _SubmitHODFlag3; }
            set { _SubmitHODFlag3 = value; }
        }
        public byte SubmitHODFlag4
        {
            get { return _SubmitHODFlag4; }
            set { _SubmitHODFlag4 = value; }
        }
        public byte SubmitHODFlag5
        {
            get { return _SubmitHODFlag5; }
            set { _SubmitHODFlag5 = value; }
        }
        public byte SubmitHODFlag
        {
            get { return _SubmitHODFlag; }
            set { _SubmitHODFlag = value; }
        }

        public int HeadEmp_Code
        {
            get { return _HeadEmp_Code; }
            set { _HeadEmp_Code = value; }
        }
        public int HeadEmp_Code1
        {
            get { return _HeadEmp_Code1; }
            set { _HeadEmp_Code1 = value; }
        }
        public int HeadEmp_Code2
        {
            get { return _HeadEmp_Code2; }
            set { _HeadEmp_Code2 = value; }
        }
        public int HeadEmp_Code3
        {
            get { return _HeadEmp_Code3; }
            set { _HeadEmp_Code3 = value; }
        }
        public int HeadEmp_Code4
        {
            get { return _HeadEmp_Code4; }
            set { _HeadEmp_Code4 = value; }
        }
        public int HeadEmp_Code5
        {
            get { return _HeadEmp_Code5; }
            set { _HeadEmp_Code5 = value; }
        }

        public int HREmp_Code
        {
            get { return _HREmp_Code; }
            set { _HREmp_Code = value; }
        }

        public byte CompletedByHRFlag
        {
            get { return _CompletedByHRFlag; }
            set { _CompletedByHRFlag = value; }
        }

        public double FinalScoreVal
        {
            get { return _FinalScoreVal; }
            set { _FinalScoreVal = value; }
        }

        public double FinalScorePer
        {
            get { return _FinalScorePer; }
            set { _FinalScorePer = value; }
        }

        public int MultiStageApproverCount
        {
            get { return _multiStageApproverCount; }
            set { _multiStageApproverCount = value; }
        }

        /// <summary>
        /// Unlike the document properties further down, DocName starts as string.Empty rather than
        /// null.
        /// </summary>
        public string DocName
        {
            get { return _docName; }
            set { _docName = value; }
        }
        public int PeriodId
        {
            get { return _PeriodId; }
            set { _PeriodId = value; }
        }

        public string SelfDesc
        {
            get { return _SelfDesc; }
            set { _SelfDesc = value; }
        }

        public double SelfValue
        {
            get { return _SelfValue; }
            set { _SelfValue = value; }
        }

        public string HeadDesc
        {
            get { return _HeadDesc; }
            set { _HeadDesc = value; }
        }

        public double HeadValue
        {
            get { return _HeadValue; }
            set { _HeadValue = value; }
        }

        public string HRDesc
        {
            get { return _HRDesc; }
            set { _HRDesc = value; }
        }

        public double HRValue
        {
            get { return _HRValue; }
            set { _HRValue = value; }
        }

        public int AppId
        {
            get { return _AppId; }
            set { _AppId = value; }
        }

        public int EmpCode
        {
            get { return _EmpCode; }
            set { _EmpCode = value; }
        }

        public byte ForHODOnly
        {
            get { return _ForHODOnly; }
            set { _ForHODOnly = value; }
        }

        public float GoalBaseVal
        {
            get { return _GoalBaseVal; }
            set { _GoalBaseVal = value; }
        }

        public float GoalGraceVal
        {
            get { return _GoalGraceVal; }
            set { _GoalGraceVal = value; }
        }


        /// <summary>
        /// From here on there are no initialisers: strings start as null, bools as false, bytes as
        /// 0, and the nullable int and byte properties as null.
        /// </summary>
        public string RecordType { get; set; }
        public bool AddRecord { get; set; }

        public byte PromoFlag { get; set; }
        public string PromoRemark { get; set; }

        /// <summary>
        /// Nullable, unlike PromoEmp_Code, so null can mean "no value" where the non-nullable codes
        /// can only use zero.
        /// </summary>
        public int? PromoHODEmp_Code { get; set; }

        public int PromoEmp_Code { get; set; }
        public string PromoEmp_Name { get; set; }
        public string PromoApr_level_Name { get; set; }
        /// <summary>
        /// A byte? has three possible states: null, zero, or a non-zero value.
        /// </summary>
        public byte? PromoIsKeyEmp { get; set; }
        public string PromoGr_code_new { get; set; }
        public int? PromoEmp_code_sucr { get; set; }
        public string PromoBr_code_new { get; set; }
        public string PromoDept_new { get; set; }
        public int? PromoDesigId_New { get; set; }
        public int? PromoDivisionId_New { get; set; }
        public int? PromoGroupId_New { get; set; }
        public int? PromoUnitId_New { get; set; }
        public int? PromoCategoryId_New { get; set; }
        /// <summary>
        /// Each Disp string sits beside a matching nullable int id above, but nothing here keeps a
        /// pair in step when only one side is assigned.
        /// </summary>
        public string PromoDispDesigId_New { get; set; }
        public string PromoDispDivisionId_New { get; set; }
        public string PromoDispGroupId_New { get; set; }
        public string PromoDispUnitId_New { get; set; }
        public string PromoDispCategoryId_New { get; set; }
        public string DocSelfAppr { get; set; }
        /// <summary>
        /// There are five numbered HOD document slots, against the six submit flags and head codes
        /// above, which include an unnumbered one.
        /// </summary>
        public string HOD1Doc { get; set; }
        public string HOD2Doc { get; set; }
        public string HOD3Doc { get; set; }
        public string HOD4Doc { get; set; }
        public string HOD5Doc { get; set; }
    }
}
