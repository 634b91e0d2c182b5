/*
 * Holds the choices for producing one quarterly 24Q return as plain properties. These cover
 * company, signatory, year range and quarter, Y/N answers, a previous acknowledgement number,
 * extension text, and checkbox and print options.
 */
using System;

namespace DraroTro.BO.Tax
{
    public class Form24Q
    {
        #region Properties
        public int CompId { get; set; } = 0;
        public int SignId { get; set; } = 0;
        public int FromYear { get; set; } = 0;
        public int ToYear { get; set; } = 0;
        public int quarter { get; set; } = 0;
        /// <summary>
        /// The payer and previous-acknowledgement answers start "Y", and the two address-change
        /// answers start "N".
        /// </summary>
        public string RD_PayingIsEmployer { get; set; } = "Y";
        public string RD_EmpAddChange { get; set; } = "N";
        public string RD_CompAddChange { get; set; } = "N";
        public string RD_PreviousAck { get; set; } = "Y";
        public string PreviousAckNo { get; set; } = string.Empty;
        public string Extension { get; set; } = string.Empty;
        public bool chkShowEmpCode { get; set; } = false;

        /// <summary>
        /// Members from State down have no initializer, so the strings start null, State at 0 and
        /// PrintDate at DateTime.MinValue.
        /// </summary>
        public int State { get; set; }
        public string DeductorType { get; set; }
        public string MinistryType { get; set; }
        public string MinistryOtherType { get; set; }
        public bool chkGenfileWithoutPan { get; set; }
        public DateTime PrintDate { get; set; }
        #endregion
    }

}
