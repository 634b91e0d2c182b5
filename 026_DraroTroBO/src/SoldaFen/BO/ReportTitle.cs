/*
 * Carries report and export settings: font size, frozen column count, three titles, many print and
 * total flags, separators, naming strings, a user id list and bank-specific file-name options.
 * ReportTitle has no initializers, so every Boolean starts false, ints start at 0, and strings and
 * UserId start null. TableFieldMaster pairs master and other field ids with table names, and its
 * strings start empty instead.
 */
using System;
using System.Collections.Generic;

namespace SoldaFen.BO 
{
    public class ReportTitle
    {
        public int FontSize { get; set; }
        public int FreezeColumn { get; set; }
        public string Title1 { get; set; }
        public string Title2 { get; set; }
        public string Title3 { get; set; }
        public Boolean PrintSerialNo { get; set; }
        public Boolean PrintDecimalPlaces { get; set; }
        public Boolean NotPrintSelMnthYear { get; set; }
        public Boolean PrintRunDate { get; set; }
        public Boolean PrintChkApprBy { get; set; }
        public Boolean PrintNoSeparator { get; set; }
        public Boolean PrintSelectionCriteria { get; set; }
        public Boolean ShowArrearsPaidinSepCol { get; set; }
        /// <summary>
        /// RoundOff and RoundUp of CalcFields
        /// </summary>
        public Boolean CalcFieldRoundOff { get; set; }

        /// <summary>
        /// This is independent of CalcFieldRoundOff, and nothing here stops both from being true.
        /// </summary>
        public Boolean CalcFieldRoundUp { get; set; }
        public string RptDate { get; set; }
        public Boolean ShowRowTotal { get; set; }
        public Boolean ShowEmpWiseTotal { get; set; }
        public Boolean ShowColumnTotal { get; set; }
        public Boolean ShowGrandTotal { get; set; }
        public Boolean HideGrandTotalZeroColumn { get; set; }
        public Boolean ShowLeaves { get; set; }

        public Boolean ShowVar { get; set; }
        /// <summary>
        /// Both separators start null, so a separator read before it is set is null, not an empty
        /// string.
        /// </summary>
        public string ExportSeparator { get; set; }
        public string OtherSeparator { get; set; }
        /*
         * To skip Header from Generation 
         */
        public Boolean IncludeHeader { get; set; }
        public string ConstantName { get; set; }
        public string VariableName { get; set; }
        public string ExtnName { get; set; }

        /* For Generic Bank Format */
        public string BatchName { get; set; }
        /// <summary>
        /// This list starts null rather than empty, so it must be assigned before anything is added
        /// to it.
        /// </summary>
        public List<int> UserId { get; set; }
        public Boolean PrintEmployeeCode { get; set; }

        public string HeaderFields { get; set; }
        public Boolean DoNotShowZeroRow { get; set; }

        /*For HDFC OtherBanktransfer Format*/
        public string HDFCfileNamePrefix{get;set;}
        public string HDFCfileName { get; set; }
        public string HDFCfileExtension { get; set; }
        public bool  isHDFCFormate { get; set; }
        public Boolean TransferFileToRootFolder { get; set; }

        public Boolean isAxisFormat { get; set; }

        public string AxisfileNamePrefix { get; set; }   
        public Boolean ShowColCntValgtZero { get; set; }  
        public Boolean CustFltCndFrClubAmt { get; set; }  
        
        /* For Gross consider only the final processed amount */
        public Boolean ForGrossConsiderOnlyProcessAmt { get; set; } 

    }
   
    /// <summary>
    /// Unlike ReportTitle, every string here starts empty, so reading a member of a fresh instance
    /// never yields null.
    /// </summary>
    public class TableFieldMaster
    {
        public string FieldTableName { get; set; } = string.Empty;
        public string MasterFieldID { get; set; } = string.Empty;
        public string OtherFieldID { get; set; } = string.Empty;
        public string OtherFieldTableName { get; set; } = string.Empty;
        public string MasterFieldName { get; set; } = string.Empty;
    }
}
