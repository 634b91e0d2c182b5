/*
 * Holds a candidate's employment details: company, grade, branch and department as both string
 * codes and integer IDs, joining dates, cost amounts, flags and a link back to CandidateMaster. It
 * is a plain property bag, and nothing in it keeps the codes and IDs in step.
 */
using System;

namespace DraroTro.BO.Recruitment
{
    public class CanEmpInfo
    {
        public int CandidateID { get; set; }
        public int Compid { get; set; }
        public string Emp_t_code { get; set; }
        public string gr_code { get; set; }
        public string br_code { get; set; }
        public string dept { get; set; }
        public int desigid { get; set; }
        /// <summary>
        /// This is non-nullable, so when never set it reads as DateTime.MinValue, whereas ProbDate,
        /// PF_joindt and groupjoindt read as null.
        /// </summary>
        public DateTime do_join { get; set; }
        public DateTime date_cm { get; set; }
        public DateTime? ProbDate { get; set; }
        public byte TrFlag { get; set; }
        public byte IsJoined { get; set; }
        public double RecrCost { get; set; }
        public double ConsultFee { get; set; }
        public double JoinBonus { get; set; }
        public double ShiftCharge { get; set; }
        public byte? pf_flag { get; set; } = 0;
        public byte? esic_flag { get; set; } = 0;
        public byte? lab_flag { get; set; } = 0;
        public bool LockRow { get; set; } = false;
        public string Remark { get; set; }
        public int GradeId { get; set; }
        public int BranchId { get; set; }
        public int DeptId { get; set; }
        /// <summary>
        /// It has no initializer, so it is null until assigned.
        /// </summary>
        public CandidateMaster CandidateMaster { get; set; }
        public int DivisionId { get; set; }
        public int UnitID { get; set; }
        public int CategoryID { get; set; }
        public int GroupId { get; set; }
        public DateTime? PF_joindt { get; set; }
        public DateTime? groupjoindt { get; set; }
    }
}
